// Stand-in for a SQL Server connection: it opens the MariaDB server started by db/start through
// MySqlConnector, and hands every batch through TSql.Rewrite first.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public class SqlConnection : IDisposable
    {
        private readonly MySqlConnection _connection;

        /// <summary>
        /// Takes a SQL Server connection string. "Failover Partner" has no MariaDB meaning and is dropped.
        /// </summary>
        public SqlConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            builder.Remove("Failover Partner");
            var my = new MySqlConnectionStringBuilder(builder.ConnectionString)
            {
                AllowUserVariables = true,
                ConvertZeroDateTime = true,
                GuidFormat = MySqlGuidFormat.Char36,
            };
            _connection = new MySqlConnection(my.ConnectionString);
        }

        public ConnectionState State
        {
            get { return _connection.State; }
        }

        public void Open()
        {
            _connection.Open();
        }

        public void Close()
        {
            _connection.Close();
        }

        public DbTransaction BeginTransaction()
        {
            return _connection.BeginTransaction();
        }

        /// <summary>
        /// A command over the rewritten batch; each value is bound to @p0, @p1, … in order.
        /// </summary>
        public DbCommand CreateCommand(string tsql, DbTransaction transaction, params object[] values)
        {
            var command = new MySqlCommand(TSql.Rewrite(tsql), _connection, (MySqlTransaction)transaction);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        public DbDataAdapter CreateAdapter(DbCommand command)
        {
            return new MySqlDataAdapter((MySqlCommand)command);
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
