// Stand-in for System.Data.SqlClient.SqlException: carries the MariaDB error that MySqlConnector
// raised under SQL Server's exception type.
using System.Data.Common;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        internal SqlException(DbException inner) : base(inner.Message, inner) { }
    }
}
