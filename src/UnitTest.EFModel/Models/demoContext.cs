/*
 * Builds an EF Core context over item, itemDetail and warning_item whose provider depends on the
 * runtime type of Connection. An Oracle connection uses Oracle and a SQL Server connection uses
 * SQL Server; any other connection type uses MySQL. With no Connection, the context connects to
 * MySQL using the write connection string from the base class. Both paths add the same two command
 * interceptors. Only the no-connection path enables lazy-loading proxies, and debug logging is
 * attached for Oracle and for the connection-string path. The model comes from three explicitly
 * applied mapping classes.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Logging;
using Oracle.EntityFrameworkCore.Infrastructure;
using Oracle.ManagedDataAccess.Client;
using Quantum.Framework.UnitTest.EFModel.Models.Mapping;
using Quantum.FrameWorkCore.EFEx;
using Quantum.FrameWorkCore.EFEx.MasterSlave;
using TestModel.Models;
using TestModel.Models.Mapping;

namespace UnitTest.EFModel.Models
{
    //只有基础构造函数
    public partial class demoContext : QuantumDbContext
    {
        /// <summary>
        /// Static, so one logger factory writing to debug output is shared by every instance.
        /// </summary>
        public static readonly ILoggerFactory factory
               = LoggerFactory.Create(builder =>
                    builder
                        .AddDebug());

        /// <summary>
        /// Read only in OnConfiguring, so it must be assigned before the context is first used.
        /// </summary>
        public DbConnection Connection { get; set; }
        protected override DeploymentType DeploymentType => DeploymentType.DATA_WRITE | DeploymentType.DATA_READ;
         
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (Connection != null)
            {
                if (Connection is OracleConnection)
                {
                    optionsBuilder.UseOracle(Connection, (b) => { b.UseOracleSQLCompatibility(OracleSQLCompatibility.DatabaseVersion19); });
                    optionsBuilder.UseLoggerFactory(factory);
                }
                else if (Connection is SqlConnection)
                {
                    optionsBuilder.UseSqlServer(Connection);
                }
                else
                {
                    // Fallback for any DbConnection that is neither an Oracle nor a SQL Server
                    // connection; AutoDetect reads the server version using the connection string.
                    optionsBuilder.UseMySql(Connection, ServerVersion.AutoDetect(Connection.ConnectionString));
                }
                optionsBuilder.AddInterceptors(new SQLServerNoLockInterceptor(), new AutoRouteRwCommandInterceptor());
                return;
            }
            string connectionString = GetConnectionString(DeploymentType.DATA_WRITE);
            optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
            optionsBuilder.UseLoggerFactory(factory);
            optionsBuilder.AddInterceptors(new SQLServerNoLockInterceptor(), new AutoRouteRwCommandInterceptor());
            optionsBuilder.UseLazyLoadingProxies();//启用延迟加载       
        }

        public virtual DbSet<item> item { get; set; }
        public virtual DbSet<itemDetail> item_detail { get; set; }
        public virtual DbSet<Quantum.Framework.UnitTest.EFModel.Models.warning_item> warning_item { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Only these three configurations are applied; no assembly scanning takes place.
            modelBuilder.ApplyConfiguration(new warning_itemMap());
            modelBuilder.ApplyConfiguration(new itemMap());
            modelBuilder.ApplyConfiguration(new itemDetailMap());
        }
    }
}
