// Stand-in for System.Data.SqlClient.SqlTransaction: a MariaDB transaction through MySqlConnector.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction
    {
        internal readonly MySqlTransaction Inner;

        internal SqlTransaction(MySqlTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }
    }
}
