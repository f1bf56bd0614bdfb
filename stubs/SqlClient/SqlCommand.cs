// Stand-in for System.Data.SqlClient.SqlCommand, SqlParameter and SqlParameterCollection: runs the
// program's T-SQL on MariaDB through MySqlConnector, after TSql.Rewrite.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : IDisposable
    {
        internal readonly MySqlCommand Inner = new MySqlCommand();
        private SqlConnection connection;
        private SqlTransaction transaction;

        public SqlCommand()
        {
            Parameters = new SqlParameterCollection(Inner.Parameters);
            CommandType = CommandType.Text;
        }

        public SqlCommand(string cmdText) : this() { CommandText = cmdText; }

        public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText) { Connection = connection; }

        public SqlParameterCollection Parameters { get; private set; }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; Inner.Connection = value == null ? null : value.Inner; }
        }

        public SqlTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; Inner.Transaction = value == null ? null : value.Inner; }
        }

        internal MySqlCommand Prepared()
        {
            Inner.CommandType = CommandType;
            Inner.CommandText = CommandType == CommandType.Text ? TSql.Rewrite(CommandText) : CommandText;
            return Inner;
        }

        private T Run<T>(Func<MySqlCommand, T> run)
        {
            try { return run(Prepared()); }
            catch (MySqlException ex) { throw new SqlException(ex); }
        }

        public int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public object ExecuteScalar() { return Run(c => c.ExecuteScalar()); }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(Run(c => c.ExecuteReader())); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class SqlParameter
    {
        internal readonly MySqlParameter Inner;

        internal SqlParameter(MySqlParameter inner) { Inner = inner; }

        public object Value
        {
            get { return Inner.Value; }
            set { Inner.Value = value; }
        }
    }

    public sealed class SqlParameterCollection
    {
        private readonly MySqlParameterCollection inner;

        internal SqlParameterCollection(MySqlParameterCollection inner) { this.inner = inner; }

        /// <summary>A name with trailing blanks ("@Column1 ") is the name without them, as SQL Server reads it.</summary>
        public SqlParameter AddWithValue(string parameterName, object value)
        {
            return new SqlParameter(inner.AddWithValue(parameterName.TrimEnd(), value));
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return new SqlParameter(inner.Add(parameterName, Map(sqlDbType)));
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size)
        {
            return new SqlParameter(inner.Add(parameterName, Map(sqlDbType), size));
        }

        /// <summary>
        /// Every type other than Int, BigInt and Float becomes VarChar here, so a parameter
        /// declared as DateTime, Decimal or Bit is sent as text. SqlClient keeps the declared
        /// SqlDbType.
        /// </summary>
        private static MySqlDbType Map(SqlDbType type)
        {
            switch (type)
            {
                case SqlDbType.Int: return MySqlDbType.Int32;
                case SqlDbType.BigInt: return MySqlDbType.Int64;
                case SqlDbType.Float: return MySqlDbType.Double;
                default: return MySqlDbType.VarChar;
            }
        }
    }
}
