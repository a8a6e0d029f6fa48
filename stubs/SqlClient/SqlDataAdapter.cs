// SQL Server stand-in over SQLite: System.Data.SqlClient.SqlDataAdapter and SqlCommandBuilder.
// Fill and Update are System.Data's own (DbDataAdapter) over the stand-in's commands; the builder
// hands the adapter's select to Mono.Data.Sqlite's SqliteCommandBuilder, which reads the table's
// primary key from the SQLite schema, and hands its INSERT/UPDATE/DELETE back as SqlCommands.
using System.ComponentModel;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        internal SqlCommandBuilder Builder;

        public SqlDataAdapter() { }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
            : this(new SqlCommand(selectCommandText, selectConnection)) { }

        public SqlDataAdapter(string selectCommandText, string selectConnectionString)
            : this(selectCommandText, new SqlConnection(selectConnectionString)) { }

        public new SqlCommand SelectCommand
        {
            get => (SqlCommand)base.SelectCommand;
            set => base.SelectCommand = value;
        }

        public new SqlCommand InsertCommand
        {
            get => (SqlCommand)base.InsertCommand;
            set => base.InsertCommand = value;
        }

        public new SqlCommand UpdateCommand
        {
            get => (SqlCommand)base.UpdateCommand;
            set => base.UpdateCommand = value;
        }

        public new SqlCommand DeleteCommand
        {
            get => (SqlCommand)base.DeleteCommand;
            set => base.DeleteCommand = value;
        }

        // Like SqlCommandBuilder's handler: a row with no command of its kind gets the builder's,
        // with its parameters taken from the row.
        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            if (value.Command != null || Builder == null || value.Status != UpdateStatus.Continue) return;
            SqlCommand command;
            switch (value.StatementType)
            {
                case StatementType.Insert: command = Builder.GetInsertCommand(); break;
                case StatementType.Update: command = Builder.GetUpdateCommand(); break;
                case StatementType.Delete: command = Builder.GetDeleteCommand(); break;
                default: return;
            }
            DataRow row = value.Row;
            foreach (SqlParameter p in command.Parameters)
            {
                if (p.SourceColumn == "") continue;
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : p.SourceVersion;
                object v = row[p.SourceColumn, version];
                p.Value = p.SourceColumnNullMapping ? (object)(v is DBNull ? 1 : 0) : v;
            }
            value.Command = command;
        }
    }

    public sealed class SqlCommandBuilder : Component
    {
        readonly SqlDataAdapter adapter;
        SqlCommand insert, update, delete;

        /// <summary>
        /// This stub has no DataAdapter property, so a builder made this way keeps a null adapter
        /// and every Get…Command call throws, unlike the public class, where the adapter can be
        /// assigned later.
        /// </summary>
        public SqlCommandBuilder() { }

        public SqlCommandBuilder(SqlDataAdapter adapter)
        {
            this.adapter = adapter;
            adapter.Builder = this;
        }

        public SqlCommand GetInsertCommand() => insert ?? (insert = Generate(StatementType.Insert));

        public SqlCommand GetUpdateCommand() => update ?? (update = Generate(StatementType.Update));

        /// <summary>
        /// Internal in this stub, whereas the public SqlCommandBuilder exposes GetDeleteCommand
        /// publicly.
        /// </summary>
        internal SqlCommand GetDeleteCommand() => delete ?? (delete = Generate(StatementType.Delete));

        SqlCommand Generate(StatementType type)
        {
            SqlCommand select = adapter?.SelectCommand;
            SqlConnection connection = select?.Connection;
            if (connection == null)
                throw new InvalidOperationException("The DataAdapter.SelectCommand property needs to be initialized.");
            bool opened = connection.State == ConnectionState.Closed;
            if (opened) connection.Open();
            try
            {
                using (SqliteCommand source = select.ToSqlite())
                using (var sqliteAdapter = new SqliteDataAdapter(source))
                using (var builder = new SqliteCommandBuilder(sqliteAdapter))
                {
                    // Rows are found by their key alone, so values that SQLite keeps in another
                    // form than it hands out (REAL for DECIMAL) cannot fail the WHERE.
                    builder.ConflictOption = ConflictOption.OverwriteChanges;
                    SqliteCommand generated = type == StatementType.Insert ? builder.GetInsertCommand()
                        : type == StatementType.Update ? builder.GetUpdateCommand() : builder.GetDeleteCommand();
                    return SqlCommand.FromSqlite(generated, connection);
                }
            }
            catch (SqliteException e)
            {
                throw SqlException.From(e);
            }
            finally
            {
                if (opened) connection.Close();
            }
        }
    }
}
