// SQL Server stand-in over SQLite: System.Data.SqlClient.SqlCommand, SqlParameter and
// SqlParameterCollection. A command hands its text, translated from T-SQL (TSql), and its input
// parameters to a Mono.Data.Sqlite SqliteCommand on the connection's SQLite database.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        string commandText = "";
        SqlConnection connection;
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }

        public SqlCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText
        {
            get => commandText;
            set => commandText = value ?? "";
        }

        public override int CommandTimeout { get; set; } = 30;

        /// <summary>
        /// CommandType is stored and never read, so a StoredProcedure command still runs its text
        /// as a statement, whereas SqlClient calls the procedure named by it.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;

        public new SqlConnection Connection
        {
            get => connection;
            set => connection = value;
        }

        protected override DbConnection DbConnection
        {
            get => connection;
            set => connection = (SqlConnection)value;
        }

        public new SqlParameterCollection Parameters => parameters;

        protected override DbParameterCollection DbParameterCollection => parameters;

        protected override DbTransaction DbTransaction { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        /// <summary>
        /// Cancel does nothing here, where SqlClient asks the server to stop a running command.
        /// </summary>
        public override void Cancel() { }

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() => new SqlParameter();

        /// <summary>The SQLite command this one runs as: translated text, input parameters bound.</summary>
        internal SqliteCommand ToSqlite()
        {
            if (connection == null)
                throw new InvalidOperationException("The command's Connection property has not been initialized.");
            if (connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            var dateParams = new HashSet<string>();
            var c = new SqliteCommand(TSql.Translate(commandText, connection.DateColumns, dateParams), connection.Inner);
            c.CommandTimeout = CommandTimeout;
            foreach (SqlParameter p in parameters)
            {
                // Output and ReturnValue parameters are left out, and their Value is never set
                // after the run, unlike SqlClient, which fills them in.
                if (p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.ReturnValue) continue;
                string name = (p.ParameterName.StartsWith("@") ? p.ParameterName : "@" + p.ParameterName).ToLowerInvariant();
                c.Parameters.Add(new SqliteParameter(name, TSql.ToSqlite(p.Value, dateParams.Contains(name))));
            }
            return c;
        }

        /// <summary>A command made by SqliteCommandBuilder, as a SqlCommand on the given connection.</summary>
        internal static SqlCommand FromSqlite(SqliteCommand generated, SqlConnection connection)
        {
            var c = new SqlCommand(generated.CommandText, connection) { UpdatedRowSource = generated.UpdatedRowSource };
            foreach (SqliteParameter g in generated.Parameters)
                c.parameters.Add(new SqlParameter
                {
                    ParameterName = g.ParameterName,
                    DbType = g.DbType,
                    Direction = g.Direction,
                    SourceColumn = g.SourceColumn,
                    SourceVersion = g.SourceVersion,
                    SourceColumnNullMapping = g.SourceColumnNullMapping
                });
            return c;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                using (SqliteCommand c = ToSqlite()) return c.ExecuteNonQuery();
            }
            catch (SqliteException e)
            {
                throw SqlException.From(e);
            }
        }

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                using (SqliteCommand c = ToSqlite())
                using (SqliteDataReader r = c.ExecuteReader(behavior & ~CommandBehavior.CloseConnection))
                    return new SqlDataReader(r, (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
            }
            catch (SqliteException e)
            {
                throw SqlException.From(e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        public override object ExecuteScalar()
        {
            using (SqlDataReader r = ExecuteReader())
                return r.Read() ? r.GetValue(0) : null;
        }
    }

    public sealed class SqlParameter : DbParameter
    {
        string name = "";
        string sourceColumn = "";

        public SqlParameter() { }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// The SqlDbType argument is ignored and DbType stays String, where SqlClient sets the
        /// parameter's type from it.
        /// </summary>
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn)
        {
            ParameterName = parameterName;
            Size = size;
            SourceColumn = sourceColumn;
        }

        public override DbType DbType { get; set; } = DbType.String;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get => name;
            set => name = value ?? "";
        }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get => sourceColumn;
            set => sourceColumn = value ?? "";
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType() => DbType = DbType.String;
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));

        public override int Add(object value)
        {
            items.Add((SqlParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override int Count => items.Count;

        public override object SyncRoot => ((ICollection)items).SyncRoot;

        public override void Clear() => items.Clear();

        public override bool Contains(object value) => items.Contains(value as SqlParameter);

        public override bool Contains(string value) => IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => items.GetEnumerator();

        public override int IndexOf(object value) => items.IndexOf(value as SqlParameter);

        public override int IndexOf(string parameterName) =>
            items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));

        public override void Insert(int index, object value) => items.Insert(index, (SqlParameter)value);

        public override void Remove(object value) => items.Remove(value as SqlParameter);

        public override void RemoveAt(int index) => items.RemoveAt(index);

        /// <summary>
        /// An unknown name makes IndexOf give -1, so the list throws ArgumentOutOfRangeException
        /// here, where SqlClient throws IndexOutOfRangeException naming the parameter.
        /// </summary>
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));

        protected override DbParameter GetParameter(int index) => items[index];

        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];

        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlParameter)value;

        protected override void SetParameter(string parameterName, DbParameter value) =>
            items[IndexOf(parameterName)] = (SqlParameter)value;
    }
}
