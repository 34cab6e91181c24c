/*
 * Base for MySQL EF Core contexts: connection strings are looked up by the subclass's runtime
 * class name and its declared deployment flags. The context always opens on the write connection
 * string and adds a read/write routing interceptor. Subclasses supply DeploymentType, and may
 * narrow which entity configuration classes from their own assembly go into the model.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Quantum.FrameWorkCore.EFEx.MasterSlave;

namespace Quantum.FrameWorkCore.EFEx
{
    /// <summary>
    /// 连接串取自 appsettings.json 的 ConnectionStrings:{上下文类名}:{DATA_WRITE|DATA_READ}
    /// </summary>
    public abstract class QuantumDbContext : DbContext
    {
        /// <summary>
        /// Built once per process and shared by every context; because the file is optional, a
        /// missing appsettings.json gives empty settings and every lookup returns null.
        /// </summary>
        internal static readonly IConfiguration configuration = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .Build();

        protected QuantumDbContext()
        {
        }

        protected abstract DeploymentType DeploymentType { get; }

        //上下文未部署该库时为 null
        internal string GetConnectionString(DeploymentType deploymentType)
        {
            // Example: a subclass named demoContext asking for DATA_WRITE reads the key
            // ConnectionStrings:demoContext:DATA_WRITE, but only if DeploymentType includes that
            // flag; otherwise null comes back without touching configuration.
            if (!DeploymentType.HasFlag(deploymentType))
                return null;
            return configuration[$"ConnectionStrings:{GetType().Name}:{deploymentType}"];
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            string connectionString = GetConnectionString(DeploymentType.DATA_WRITE);
            // AutoDetect connects to the server to read its version, so the write database must be
            // reachable when the context is first configured.
            optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
            optionsBuilder.AddInterceptors(new AutoRouteRwCommandInterceptor());
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Scans the subclass's assembly, not this one, for entity configuration classes,
            // asking the predicate about each one.
            modelBuilder.ApplyConfigurationsFromAssembly(GetType().Assembly, ModelBuilderApplyConfigurations);
        }

        //是否应用该实体配置类
        protected virtual bool ModelBuilderApplyConfigurations(Type t)
        {
            // Override to return false for configuration types this context should skip, for
            // example when several contexts share one assembly.
            return true;
        }
    }
}
