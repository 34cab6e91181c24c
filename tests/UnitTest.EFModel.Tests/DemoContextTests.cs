/*
 * Integration tests for demoContext. On a local MariaDB they save and read items, details and
 * warning items, and expect a warning item without QUERY_TEMP_GID to be refused. With an Oracle
 * connection they check that Oracle SQL is generated. The assembly attribute makes every test
 * class in this assembly run one at a time, as they share these databases.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Quantum.Framework.UnitTest.EFModel.Models;
using TestModel.Models;
using UnitTest.EFModel.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnitTest.EFModel.Tests
{
    public class DemoContextTests
    {
        internal static demoContext MariaDb()
        {
            // The explicit connection logs in as quantum, the account the routing tests expect for
            // writes and transactions.
            var db = new demoContext { Connection = new MySqlConnection("Server=127.0.0.1;Database=demo;User Id=quantum;Password=quantum") };
            // EnsureCreated does nothing when the database already exists, so schema changes are
            // not applied to an existing demo database.
            db.Database.EnsureCreated();
            return db;
        }

        [Fact]
        public void SavesAndReadsItemsDetailsAndWarningItems()
        {
            // Fresh GUIDs keep each run clear of rows left by earlier runs, since nothing is
            // deleted.
            string itemGid = Guid.NewGuid().ToString(), detailGid = Guid.NewGuid().ToString(), warningGid = Guid.NewGuid().ToString();
            using (var db = MariaDb())
            {
                db.item.Add(new item { ITEM_GID = itemGid, ITEM_NAME = "pen" });
                db.item_detail.Add(new itemDetail { DETAIL_GID = detailGid, ITEM_GID = itemGid, DETAIL_NAME = "blue" });
                db.warning_item.Add(new warning_item { WI_GUID = warningGid, QUERY_TEMP_GID = "T1", CREATED_BY = "test", CREATED_DATE = new DateTime(2026, 12, 11) });
                db.SaveChanges();
            }
            // A second context without an explicit connection reads through its own configuration,
            // and its empty change tracker makes the values come from the database.
            using (var db = new demoContext())
            {
                Assert.Equal("pen", db.item.Single(i => i.ITEM_GID == itemGid).ITEM_NAME);
                Assert.Equal("blue", db.item_detail.Single(d => d.ITEM_GID == itemGid).DETAIL_NAME);
                Assert.Equal("T1", db.warning_item.Single(w => w.WI_GUID == warningGid).QUERY_TEMP_GID);
            }
        }

        [Fact]
        public void RefusesWarningItemWithoutQueryTempGid()
        {
            using var db = MariaDb();
            // QUERY_TEMP_GID and CREATED_BY stay null; the test expects SaveChanges to fail on
            // this row.
            db.warning_item.Add(new warning_item { WI_GUID = Guid.NewGuid().ToString(), CREATED_DATE = DateTime.Now });
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }

        [Fact]
        public void RunsOnOracleAndGeneratesOracleSql()
        {
            // ToQueryString only translates the query, and the provider is expected to follow the
            // Oracle connection type.
            using var db = new demoContext { Connection = new Oracle.ManagedDataAccess.Client.OracleConnection("Data Source=127.0.0.1:1521/demo;User Id=quantum;Password=quantum") };
            Assert.True(db.Database.IsOracle());
            string sql = db.item.Where(i => i.ITEM_NAME == "pen").Take(1).ToQueryString();
            Assert.Contains("FROM \"item\" \"i\"", sql);
            // Take(1) must become FETCH FIRST and identifiers must be double-quoted.
            Assert.Contains("FETCH FIRST", sql);
        }
    }
}
