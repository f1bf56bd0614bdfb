// Stand-in for System.Data.SqlClient.SqlConnection (SQL Server's client): SQL Server can't run
// here, so it hands on to MariaDB through MySqlConnector. The connection string is the program's
// own (Data Source, Initial Catalog, User ID, Password); each session gets sql_mode='MSSQL'.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public ConnectionState State
        {
            get { return Inner.State; }
        }

        public void Open()
        {
            try
            {
                Inner.Open();
                using (var mode = new MySqlCommand("SET SESSION sql_mode='MSSQL'", Inner))
                    mode.ExecuteNonQuery();
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
        }

        public SqlTransaction BeginTransaction()
        {
            return new SqlTransaction(Inner.BeginTransaction());
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }
}
