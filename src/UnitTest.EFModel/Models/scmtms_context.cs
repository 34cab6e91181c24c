/*
 * A MySQL context over the single v_list_shipment_invoice set, configured through
 * v_list_shipment_invoiceMap, with lazy-loading proxies enabled on both paths. A DbConnection
 * passed to the constructor is used as is; otherwise the scmtmsContext connection string is read
 * from QuantumDbContext's static configuration.
 */
using System;
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Quantum.FrameWorkCore.EFEx;
using UnitTest.EFModel.Models.Mapping;

namespace UnitTest.EFModel.Models
{
    public partial class scmtmsContext : DbContext
    {
        private DbConnection _connection;
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseLazyLoadingProxies();//启用延迟加载
            if (_connection != null)
            {
                optionsBuilder.UseMySql(_connection, ServerVersion.AutoDetect(_connection.ConnectionString));
                return;
            }
            string connectionString = QuantumDbContext.configuration.GetConnectionString("scmtmsContext");
            optionsBuilder.UseMySql(connectionString, ServerVersion.AutoDetect(connectionString));
        }

        public scmtmsContext()
        {
        }
        /// <summary>
        /// Keeps the connection for OnConfiguring, where the server version is detected from its
        /// connection string.
        /// </summary>
        public scmtmsContext(DbConnection dbConection)
        {
            _connection = dbConection;
        }

        public DbSet<v_list_shipment_invoice> v_list_shipment_invoice { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {

            modelBuilder.ApplyConfiguration(new v_list_shipment_invoiceMap());
        }
    }
}
