/*
 * Tests the SQLServerNoLockInterceptor registered by demoContext. On SQL Server it must add WITH
 * (NOLOCK) after each table of a join, and it must leave MySQL SQL unchanged. The helper feeds the
 * translated query through the interceptor's sync and async hooks by hand, so the query itself is
 * never executed.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Quantum.FrameWorkCore.EFEx;
using UnitTest.EFModel.Models;
using Xunit;

namespace UnitTest.EFModel.Tests
{
    public class SQLServerNoLockInterceptorTests
    {
        //demoContext 自己注册的拦截器处理该上下文的一条连接查询：原 SQL 与处理后的 SQL
        static (string Sql, string Intercepted) Intercept(demoContext db)
        {
            // Reads the interceptors out of the context's options; Single fails unless exactly one
            // SQLServerNoLockInterceptor is registered.
            var interceptor = db.GetService<IDbContextOptions>().FindExtension<CoreOptionsExtension>().Interceptors.OfType<SQLServerNoLockInterceptor>().Single();
            string sql = db.item.Join(db.item_detail, i => i.ITEM_GID, d => d.ITEM_GID, (i, d) => new { Item = i.ITEM_NAME, Detail = d.DETAIL_NAME }).ToQueryString();
            DbCommand command = db.Connection.CreateCommand();
            command.CommandText = sql;
            // Event data is built by hand for a LINQ reader command, with no logger or event
            // definition.
            var eventData = new CommandEventData(null, null, db.Connection, command, db, DbCommandMethod.ExecuteReader,
                Guid.NewGuid(), Guid.NewGuid(), false, false, DateTimeOffset.Now, CommandSource.LinqQuery);
            interceptor.ReaderExecuting(command, eventData, default);
            string intercepted = command.CommandText;
            // Restoring the original text gives the async hook the same input as the sync one, so
            // the next check compares like with like.
            command.CommandText = sql;
            interceptor.ReaderExecutingAsync(command, eventData, default).AsTask().Wait();
            // Sync and async paths must rewrite identically.
            Assert.Equal(intercepted, command.CommandText);
            return (sql, intercepted);
        }

        [Fact]
        public void AddsNoLockToEveryTableOnSqlServer()
        {
            using var db = new demoContext { Connection = new SqlConnection("Server=127.0.0.1;Database=demo;User Id=quantum;Password=quantum") };
            Assert.True(db.Database.IsSqlServer());
            string sql = Intercept(db).Intercepted;
            Assert.Contains("FROM [item] AS [i] WITH (NOLOCK)", sql);
            Assert.Contains("JOIN [item_detail] AS [i0] WITH (NOLOCK)", sql);
            // Exactly two hints for two tables, one each on item and item_detail, and none
            // elsewhere.
            Assert.Equal(2, Regex.Matches(sql, "NOLOCK").Count);
        }

        [Fact]
        public void LeavesMySqlAlone()
        {
            using var db = DemoContextTests.MariaDb();
            var (sql, intercepted) = Intercept(db);
            Assert.Equal(sql, intercepted);
        }
    }
}
