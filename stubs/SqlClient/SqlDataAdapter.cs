// Stand-in for System.Data.SqlClient.SqlDataAdapter: fills a DataTable from MariaDB through
// MySqlConnector, opening and closing the connection itself when it was closed.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter() { }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand(selectCommandText, selectConnection);
        }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            // A missing SelectCommand or connection fails here with NullReferenceException.
            // SqlClient's adapter throws InvalidOperationException instead.
            SqlConnection connection = SelectCommand.Connection;
            bool wasClosed = connection.State != ConnectionState.Open;
            if (wasClosed)
                connection.Open();
            try
            {
                using (var adapter = new MySqlDataAdapter(SelectCommand.Prepared()))
                    return adapter.Fill(dataTable);
            }
            catch (MySqlException ex)
            {
                throw new SqlException(ex);
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }

        public void Dispose() { }
    }
}
