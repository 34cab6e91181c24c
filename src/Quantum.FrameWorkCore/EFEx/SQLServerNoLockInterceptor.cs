/*
 * Rewrites the SQL of reader commands on SQL Server so that each bracketed table reference after
 * FROM or JOIN gets a WITH (NOLOCK) hint. Commands from other providers, or with no context, pass
 * through unchanged.
 */
using System.Data.Common;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace Quantum.FrameWorkCore.EFEx
{
    /// <summary>
    /// SQL Server 查询时给每个表加 WITH (NOLOCK)
    /// </summary>
    public class SQLServerNoLockInterceptor : DbCommandInterceptor
    {
        //FROM/JOIN 后的 [schema].[table] AS [alias]
        static readonly Regex TableRegex = new Regex(@"((?:FROM|JOIN)\s+(?:\[[^\]]+\]\.)?\[[^\]]+\] AS \[[^\]]+\])(?! WITH \(NOLOCK\))", RegexOptions.IgnoreCase);

        public override InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result)
        {
            AddNoLock(command, eventData);
            // The result is returned untouched, so EF goes on to execute the rewritten command
            // text.
            return result;
        }

        public override ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
        {
            AddNoLock(command, eventData);
            return new ValueTask<InterceptionResult<DbDataReader>>(result);
        }

        static void AddNoLock(DbCommand command, CommandEventData eventData)
        {
            // Only the bracketed form with single spaces around AS matches, e.g. "FROM
            // [dbo].[item] AS [i]" becomes "FROM [dbo].[item] AS [i] WITH (NOLOCK)". Derived
            // tables like "FROM (SELECT ...) AS [t]" are skipped, and the lookahead stops a second
            // hint from being added.
            if (eventData.Context != null && eventData.Context.Database.IsSqlServer())
                command.CommandText = TableRegex.Replace(command.CommandText, "$1 WITH (NOLOCK)");
        }
    }
}
