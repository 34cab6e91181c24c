/*
 * Saves an invoice through a context built on an explicit MySqlConnection to sample_test, then
 * reads it with the parameterless constructor, which uses the configured connection. The test
 * passes only if both reach the same data.
 */
using System;
using System.Linq;
using MySqlConnector;
using UnitTest.EFModel.Models;
using Xunit;

namespace UnitTest.EFModel.Tests
{
    public class ScmtmsContextTests
    {
        [Fact]
        public void SavesInvoiceOnGivenConnectionAndReadsItOnConfiguredOne()
        {
            const string connectionString = "Server=127.0.0.1;Database=sample_test;User Id=quantum;Password=quantum";
            // A new 32-digit id per run keeps the later Single from matching rows of earlier runs.
            string gid = Guid.NewGuid().ToString("N");
            using (var db = new scmtmsContext(new MySqlConnection(connectionString)))
            {
                db.v_list_shipment_invoice.Add(new v_list_shipment_invoice { INVOICE_GID = gid, INVOICE_ID = "INV1", SHIPMENT_ID = "S1", ORDER_ID = "O1", MERCY_GID = "M", MERCY_ID = "M", CREATED_BY = "test", DOMAIN_NAME = "D", TOTAL_GROSS_WEIGHT = 12.5m });
                db.SaveChanges();
            }
            using (var db = new scmtmsContext())
            {
                var invoice = db.v_list_shipment_invoice.Single(v => v.INVOICE_GID == gid);
                Assert.Equal("INV1", invoice.INVOICE_ID);
                // The decimal 12.5 must come back unchanged after the round trip through the
                // database.
                Assert.Equal(12.5m, invoice.TOTAL_GROSS_WEIGHT);
            }
        }
    }
}
