// SQL Server stand-in over SQLite: System.Data.SqlClient.SqlDataReader. It reads the whole result
// of a SqliteDataReader at once (so no SQLite statement stays open and locks the file while the
// program keeps a reader) and types the values as SQL Server would: columns declared as dates come
// back as DateTime, DECIMAL(p,s) with its scale; computed numbers (SUM, arithmetic) as decimal and
// computed dates as DateTime.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlDataReader : DbDataReader
    {
        sealed class Result
        {
            public string[] Names;
            public Type[] Types;
            public List<object[]> Rows = new List<object[]>();
        }

        readonly List<Result> results = new List<Result>();
        readonly int recordsAffected;
        SqlConnection closeConnection;
        int result;
        int row = -1;
        bool closed;

        internal SqlDataReader(SqliteDataReader r, SqlConnection closeConnection)
        {
            this.closeConnection = closeConnection;
            do
            {
                int n = r.FieldCount;
                if (n == 0) continue;
                var res = new Result { Names = new string[n], Types = new Type[n] };
                var declared = new string[n];
                var scale = new int[n];
                for (int i = 0; i < n; i++)
                {
                    res.Names[i] = r.GetName(i);
                    declared[i] = (r.GetDataTypeName(i) ?? "").ToUpperInvariant();
                    Match m = Regex.Match(declared[i], @"^(DECIMAL|NUMERIC)\s*\(\s*\d+\s*,\s*(\d+)\s*\)");
                    scale[i] = m.Success ? int.Parse(m.Groups[2].Value) : declared[i].StartsWith("MONEY") ? 4 : -1;
                    res.Types[i] = declared[i] == "" ? null
                        : declared[i].Contains("DATE") || declared[i].Contains("TIME") ? typeof(DateTime) : r.GetFieldType(i);
                }
                while (r.Read())
                {
                    var values = new object[n];
                    for (int i = 0; i < n; i++) values[i] = Value(r, i, res.Types[i], scale[i]);
                    res.Rows.Add(values);
                }
                for (int i = 0; i < n; i++)
                    if (res.Types[i] == null) TypeComputed(res, i);
                results.Add(res);
            } while (r.NextResult());
            recordsAffected = r.RecordsAffected;
        }

        static object Value(SqliteDataReader r, int i, Type type, int scale)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            try
            {
                if (type == typeof(DateTime))
                {
                    object v = r.GetValue(i);
                    if (v is DateTime) return v;
                    return TSql.TryDate(Convert.ToString(v, CultureInfo.InvariantCulture), null, out DateTime d) ? (object)d : DBNull.Value;
                }
                object value = r.GetValue(i);
                if (scale >= 0 && value is decimal m)
                    return Math.Round(m, scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)scale);
                return value;
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
            catch (InvalidCastException)
            {
                return DBNull.Value;
            }
        }

        // A computed column has no declared type: numbers become decimal, stored dates DateTime,
        // anything else text.
        static void TypeComputed(Result res, int i)
        {
            bool numbers = true, dates = true, any = false;
            foreach (object[] values in res.Rows)
            {
                object v = values[i];
                if (v is DBNull) continue;
                any = true;
                numbers &= v is long || v is double;
                dates &= v is string s && TSql.IsStoredDate(s, out _);
            }
            Type type = !any ? typeof(object) : numbers ? typeof(decimal) : dates ? typeof(DateTime) : typeof(string);
            res.Types[i] = type;
            foreach (object[] values in res.Rows)
            {
                object v = values[i];
                if (v is DBNull) continue;
                if (type == typeof(decimal)) values[i] = v is double d ? (decimal)d : (decimal)(long)v;
                else if (type == typeof(DateTime)) { TSql.IsStoredDate((string)v, out DateTime dt); values[i] = dt; }
                else if (type == typeof(string) && !(v is string)) values[i] = Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        Result Current => result < results.Count ? results[result] : null;

        object[] Row
        {
            get
            {
                if (closed) throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
                Result res = Current;
                if (res == null || row < 0 || row >= res.Rows.Count)
                    throw new InvalidOperationException("Invalid attempt to read when no data is present.");
                return res.Rows[row];
            }
        }

        public override bool Read()
        {
            Result res = Current;
            // Read and NextResult on a closed reader return false here, where SqlClient throws
            // InvalidOperationException.
            if (closed || res == null || row >= res.Rows.Count) return false;
            row++;
            return row < res.Rows.Count;
        }

        public override bool NextResult()
        {
            if (closed || result >= results.Count) return false;
            result++;
            row = -1;
            return result < results.Count;
        }

        public override void Close()
        {
            closed = true;
            if (closeConnection != null) closeConnection.Close();
            closeConnection = null;
        }

        public override bool IsClosed => closed;

        public override bool HasRows => Current != null && Current.Rows.Count > 0;

        public override int RecordsAffected => recordsAffected;

        public override int Depth => 0;

        public override int FieldCount => Current == null ? 0 : Current.Names.Length;

        public override string GetName(int ordinal) => Current.Names[ordinal];

        public override int GetOrdinal(string name)
        {
            Result res = Current;
            for (int i = 0; res != null && i < res.Names.Length; i++)
                if (string.Equals(res.Names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        public override Type GetFieldType(int ordinal) => Current.Types[ordinal];

        /// <summary>
        /// Gives the CLR type's name, such as Decimal or DateTime, where SqlClient gives the SQL
        /// Server type name, such as decimal or nvarchar.
        /// </summary>
        public override string GetDataTypeName(int ordinal) => GetFieldType(ordinal).Name;

        public override object GetValue(int ordinal) => Row[ordinal];

        public override int GetValues(object[] values)
        {
            object[] current = Row;
            int n = Math.Min(values.Length, current.Length);
            Array.Copy(current, values, n);
            return n;
        }

        public override object this[int ordinal] => GetValue(ordinal);

        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool IsDBNull(int ordinal) => GetValue(ordinal) is DBNull;

        /// <summary>
        /// The typed getters go through Convert, so GetInt32 on a long value works, where SqlClient
        /// throws InvalidCastException unless the column already has that type.
        /// </summary>
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));

        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));

        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));

        public override DateTime GetDateTime(int ordinal) => (DateTime)GetValue(ordinal);

        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));

        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));

        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));

        public override Guid GetGuid(int ordinal) => (Guid)GetValue(ordinal);

        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));

        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));

        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));

        public override string GetString(int ordinal) => (string)GetValue(ordinal);

        /// <summary>
        /// GetBytes and GetChars throw here, while SqlClient copies a slice of a binary or text
        /// value into the buffer.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) =>
            throw new NotSupportedException();

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) =>
            throw new NotSupportedException();

        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        /// <summary>
        /// The schema table holds only name, ordinal, type and AllowDBNull (always true), where
        /// SqlClient's has many more columns, such as ColumnSize and IsKey.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            Result res = Current;
            if (res == null) return null;
            var schema = new DataTable("SchemaTable");
            schema.Columns.Add(SchemaTableColumn.ColumnName, typeof(string));
            schema.Columns.Add(SchemaTableColumn.ColumnOrdinal, typeof(int));
            schema.Columns.Add(SchemaTableColumn.DataType, typeof(Type));
            schema.Columns.Add(SchemaTableColumn.AllowDBNull, typeof(bool));
            for (int i = 0; i < res.Names.Length; i++) schema.Rows.Add(res.Names[i], i, res.Types[i], true);
            return schema;
        }
    }
}
