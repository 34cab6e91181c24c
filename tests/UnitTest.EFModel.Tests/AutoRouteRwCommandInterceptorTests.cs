/*
 * Checks read/write routing by asking the server which account runs each query. Reads outside a
 * transaction, sync or async, must run as the read account, and reads inside a transaction as the
 * write account. An insert through SaveChanges must succeed, and RolemanageContext reads must also
 * reach the read account.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using TestModel.Models;
using UnitTest.EFModel.Models;
using Xunit;

namespace UnitTest.EFModel.Tests
{
    public class AutoRouteRwCommandInterceptorTests
    {
        /// <summary>
        /// AsEnumerable makes Single run in memory, so the raw SELECT is sent as written instead of
        /// being composed into a subquery.
        /// </summary>
        static string CurrentUser(DbContext db) => db.Database.SqlQueryRaw<string>("SELECT CURRENT_USER()").AsEnumerable().Single();

        [Fact]
        public async Task ReadsOnReadDatabaseOutsideTransaction()
        {
            using var db = DemoContextTests.MariaDb();
            Assert.Equal("quantum_read@%", CurrentUser(db));
            Assert.Equal("quantum_read@%", (await db.Database.SqlQueryRaw<string>("SELECT CURRENT_USER()").ToListAsync()).Single());
            // Inside the transaction the same query must report quantum@%, the account in the
            // connection string from MariaDb().
            using (db.Database.BeginTransaction())
                Assert.Equal("quantum@%", CurrentUser(db));
        }

        [Fact]
        public void WritesOnWriteDatabase()
        {
            using var db = DemoContextTests.MariaDb();
            db.item.Add(new item { ITEM_GID = Guid.NewGuid().ToString(), ITEM_NAME = "cup" });
            Assert.Equal(1, db.SaveChanges());
        }

        [Fact]
        public void RolemanageContextReadsOnReadDatabase()
        {
            using var db = new RolemanageContext();
            Assert.Equal("quantum_read@%", CurrentUser(db));
        }
    }
}
