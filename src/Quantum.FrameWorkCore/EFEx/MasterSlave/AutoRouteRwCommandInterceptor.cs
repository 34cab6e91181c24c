/*
 * Sends read-only queries to a separate read database. Each reader hook asks
 * GetReadConnectionString whether the command qualifies, and if it does, runs a copy built by
 * CreateReadCommand on a new connection and hands EF that reader instead. Everything else,
 * including non-reader commands, runs on the context's own connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Diagnostics;

namespace Quantum.FrameWorkCore.EFEx.MasterSlave
{
    /// <summary>
    /// 读写分离：事务外的 SELECT 走读库（DATA_READ），其余走上下文自己的写库连接
    /// </summary>
    public class AutoRouteRwCommandInterceptor : DbCommandInterceptor
    {
        public override InterceptionResult<DbDataReader> ReaderExecuting(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result)
        {
            string readConnectionString = GetReadConnectionString(command, eventData);
            // Null means the command stays on the write connection, and returning result untouched
            // lets EF execute it as usual.
            if (readConnectionString == null)
                return result;
            DbCommand readCommand = CreateReadCommand(command, readConnectionString);
            try
            {
                readCommand.Connection.Open();
                // CloseConnection makes disposing the reader close the new connection, which
                // nothing else owns; SuppressWithResult stops EF running the original command.
                return InterceptionResult<DbDataReader>.SuppressWithResult(readCommand.ExecuteReader(CommandBehavior.CloseConnection));
            }
            catch
            {
                // After a failed open or execute the new connection has no owner, so it is
                // disposed before rethrowing.
                readCommand.Connection.Dispose();
                throw;
            }
        }

        public override async ValueTask<InterceptionResult<DbDataReader>> ReaderExecutingAsync(DbCommand command, CommandEventData eventData, InterceptionResult<DbDataReader> result, CancellationToken cancellationToken = default)
        {
            string readConnectionString = GetReadConnectionString(command, eventData);
            if (readConnectionString == null)
                return result;
            DbCommand readCommand = CreateReadCommand(command, readConnectionString);
            try
            {
                await readCommand.Connection.OpenAsync(cancellationToken);
                return InterceptionResult<DbDataReader>.SuppressWithResult(await readCommand.ExecuteReaderAsync(CommandBehavior.CloseConnection, cancellationToken));
            }
            catch
            {
                await readCommand.Connection.DisposeAsync();
                throw;
            }
        }

        //事务外的 SELECT，且上下文配置了读库时返回读库连接串，否则 null
        static string GetReadConnectionString(DbCommand command, CommandEventData eventData)
        {
            // Commands in a transaction must stay on that transaction's connection. The SELECT
            // test ignores case and leading spaces, so "  select 1" qualifies but a statement
            // starting with WITH does not.
            if (command.Transaction != null || !command.CommandText.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase))
                return null;
            // A context that is not a QuantumDbContext, or a null from GetConnectionString, gives
            // null.
            return (eventData.Context as QuantumDbContext)?.GetConnectionString(DeploymentType.DATA_READ);
        }

        //同一驱动的新连接上的同一命令
        static DbCommand CreateReadCommand(DbCommand command, string readConnectionString)
        {
            // The factory comes from the existing connection, so the copy uses the same driver,
            // e.g. MySqlConnector's factory for a MySqlConnection.
            DbProviderFactory factory = DbProviderFactories.GetFactory(command.Connection);
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = readConnectionString;
            DbCommand readCommand = connection.CreateCommand();
            readCommand.CommandText = command.CommandText;
            readCommand.CommandType = command.CommandType;
            readCommand.CommandTimeout = command.CommandTimeout;
            // Parameters are rebuilt property by property through readCommand, so each one belongs
            // to the new command.
            foreach (DbParameter parameter in command.Parameters)
            {
                DbParameter readParameter = readCommand.CreateParameter();
                readParameter.ParameterName = parameter.ParameterName;
                readParameter.DbType = parameter.DbType;
                readParameter.Direction = parameter.Direction;
                readParameter.Size = parameter.Size;
                readParameter.Precision = parameter.Precision;
                readParameter.Scale = parameter.Scale;
                readParameter.Value = parameter.Value;
                readCommand.Parameters.Add(readParameter);
            }
            return readCommand;
        }
    }
}
