using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Xml;
using ELVELIA.Security;
using SqlServer;

namespace DataAccessServices
{
    /// <summary>
    /// Sends SQL text to the database named by config_synoza.xml. Rows come back as strings, one
    /// string[] per row in the table's column order; a NULL cell is null. BeginTrans opens one shared
    /// connection that every instance uses until CommitTrans or RollbackTrans.
    /// </summary>
    public class DBAccess
    {
        private static string _connectionString;
        private static SqlConnection _transConnection;
        private static DbTransaction _transaction;

        public static DBAccess CreateInstance()
        {
            return new DBAccess();
        }

        /// <summary>
        /// The decrypted connectionstring attribute of the root database element of the config file.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (_connectionString == null)
                {
                    var doc = new XmlDocument();
                    doc.Load(ValidateLicense._Settings);
                    _connectionString = ELVELIA.Encryption.Crypto.ActionDecrypt(doc.DocumentElement.GetAttribute("connectionstring"));
                }
                return _connectionString;
            }
        }

        /// <summary>
        /// Forgets the connection string, so the next query reads the config file again.
        /// </summary>
        public static void StopDB()
        {
            _nestedTrans = 0;
            RollbackTrans();
            _connectionString = null;
        }

        // Transactions begun while one is open (a business save calling another, e.g. a booking
        // creating its daily schedules) join it: only the outermost commit or rollback ends it,
        // and an inner rollback makes the outer commit roll back.
        private static int _nestedTrans;
        private static bool _rollbackOnly;

        public static void BeginTrans()
        {
            if (_transaction != null)
            {
                _nestedTrans++;
                return;
            }
            _transConnection = new SqlConnection(ConnectionString);
            _transConnection.Open();
            _transaction = _transConnection.BeginTransaction();
            _nestedTrans = 0;
            _rollbackOnly = false;
        }

        public static void CommitTrans()
        {
            EndTrans(true);
        }

        public static void RollbackTrans()
        {
            EndTrans(false);
        }

        private static void EndTrans(bool commit)
        {
            if (_transaction == null)
                return;
            if (_nestedTrans > 0)
            {
                _nestedTrans--;
                if (!commit)
                    _rollbackOnly = true;
                return;
            }
            try
            {
                if (commit && !_rollbackOnly) _transaction.Commit();
                else _transaction.Rollback();
            }
            finally
            {
                _transConnection.Dispose();
                _transaction = null;
                _transConnection = null;
            }
        }

        private T Run<T>(Func<SqlConnection, DbTransaction, T> work)
        {
            if (_transaction != null)
                return work(_transConnection, _transaction);
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                return work(connection, null);
            }
        }

        public bool DARetrieve(string sql, out string[][] table)
        {
            return DARetrieve(sql, out table, new object[0]);
        }

        /// <summary>
        /// Runs a query whose values are bound to @p0, @p1, … in order.
        /// </summary>
        public bool DARetrieve(string sql, out string[][] table, params object[] values)
        {
            DataSet ds;
            ExecuteQuery(sql, out ds, values);
            DataTable data = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            table = new string[data.Rows.Count][];
            for (int i = 0; i < data.Rows.Count; i++)
            {
                table[i] = new string[data.Columns.Count];
                for (int j = 0; j < data.Columns.Count; j++)
                {
                    object cell = data.Rows[i][j];
                    table[i][j] = cell == DBNull.Value ? null : Convert.ToString(cell, CultureInfo.CurrentCulture);
                }
            }
            return true;
        }

        public bool DAQuery(string sql)
        {
            return DAQuery(sql, new object[0]);
        }

        public bool DAQuery(string sql, params object[] values)
        {
            return Run((connection, transaction) =>
            {
                using (DbCommand command = connection.CreateCommand(sql, transaction, values))
                    command.ExecuteNonQuery();
                return true;
            });
        }

        public void ExecuteQuery(string sql, out DataSet ds)
        {
            ExecuteQuery(sql, out ds, new object[0]);
        }

        public void ExecuteQuery(string sql, out DataSet ds, params object[] values)
        {
            ds = Run((connection, transaction) =>
            {
                var result = new DataSet();
                using (DbCommand command = connection.CreateCommand(sql, transaction, values))
                using (DbDataAdapter adapter = connection.CreateAdapter(command))
                    adapter.Fill(result);
                return result;
            });
        }
    }
}
