// Stand-in for ADODB (ActiveX Data Objects, COM): a Recordset over System.Data.SqlClient (the program's SQL
// Server). Open reads the SELECT into a DataTable through the OLE DB connection string less its Provider;
// the current record is the first row; UpdateBatch writes the fields set since Open back with an UPDATE of
// the SELECT's table under the SELECT's WHERE clause.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace ADODB
{
    public enum CursorTypeEnum
    {
        adOpenKeyset = 1,
        adOpenStatic = 3
    }

    public enum LockTypeEnum
    {
        adLockOptimistic = 3
    }

    public enum AffectEnum
    {
        adAffectCurrent = 1
    }

    public enum ObjectStateEnum
    {
        adStateOpen = 1
    }

    public class Recordset
    {
        private DataTable table;
        private string source;
        private string connectionString;

        // 0 closed, 1 open (ObjectStateEnum.adStateOpen).
        public int State => table == null ? 0 : 1;

        public int RecordCount => table.Rows.Count;

        public Fields Fields => new Fields(table);

        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            source = Convert.ToString(Source);
            connectionString = Regex.Replace(Convert.ToString(ActiveConnection), @"(?i)\bProvider\s*=[^;]*;?", "");
            var read = new DataTable();
            using (var connection = new SqlConnection(connectionString))
                new SqlDataAdapter(source, connection).Fill(read);
            table = read;
        }

        public void UpdateBatch(AffectEnum AffectRecords)
        {
            if (table.Rows.Count == 0 || table.Rows[0].RowState != DataRowState.Modified)
                return;
            var row = table.Rows[0];
            var query = Regex.Match(source, @"^\s*SELECT\s.+?\sFROM\s+(\S+)\s+WHERE\s(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!query.Success)
                throw new NotSupportedException("UpdateBatch needs a SELECT ... FROM table WHERE ...: " + source);
            var changed = table.Columns.Cast<DataColumn>()
                .Where(c => !Equals(row[c, DataRowVersion.Original], row[c, DataRowVersion.Current])).ToList();
            if (changed.Count == 0)
                return;
            using (var connection = new SqlConnection(connectionString))
            {
                connection.Open();
                var command = new SqlCommand("UPDATE " + query.Groups[1].Value + " SET "
                    + string.Join(", ", changed.Select((c, i) => c.ColumnName + " = @p" + i))
                    + " WHERE " + query.Groups[2].Value, connection);
                for (int i = 0; i < changed.Count; i++)
                    command.Parameters.AddWithValue("@p" + i, row[changed[i]]);
                command.ExecuteNonQuery();
            }
            row.AcceptChanges();
        }

        public void Close()
        {
            table = null;
        }
    }

    // The current record's fields, by name or 0-based position.
    public class Fields
    {
        private readonly DataTable table;

        internal Fields(DataTable table)
        {
            this.table = table;
        }

        public Field this[object Index] => new Field(table, Index is string ? table.Columns[(string)Index] : table.Columns[Convert.ToInt32(Index)]);
    }

    public class Field
    {
        private readonly DataTable table;
        private readonly DataColumn column;

        internal Field(DataTable table, DataColumn column)
        {
            if (column == null)
                throw new ArgumentException("Item cannot be found in the collection corresponding to the requested name or ordinal.");
            this.table = table;
            this.column = column;
        }

        // DBNull for a null column, as ADO gives it; reading or writing with no current record throws.
        public object Value
        {
            get { return table.Rows[0][column]; }
            set { table.Rows[0][column] = value ?? DBNull.Value; }
        }
    }
}
