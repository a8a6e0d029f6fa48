// SQL Server stand-in over SQLite: System.Data.SqlClient.SqlConnection, compiled in place of
// System.Data's own (CS0436). Each database (Initial Catalog / Database in the connection string)
// is the SQLite file <name>.db in the data folder: $AUDITNEW_DATA, else "data" beside the program.
// A database that does not exist yet is made from db/schema.sql beside the program. Data Source,
// User ID, Password and the other keys are accepted and not used.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        static readonly Dictionary<string, HashSet<string>> dateColumnsByFile =
            new Dictionary<string, HashSet<string>>(StringComparer.Ordinal);

        string connectionString = "";
        SqliteConnection inner;

        static SqlConnection()
        {
            TSql.RegisterFunctions();
        }

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner => inner;

        /// <summary>Names of the date columns of this database, for reading dates written as text.</summary>
        internal HashSet<string> DateColumns { get; private set; }

        public override string ConnectionString
        {
            get => connectionString;
            set => connectionString = value ?? "";
        }

        string Setting(params string[] keys)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            foreach (string key in keys)
                if (b.TryGetValue(key, out object v) && Convert.ToString(v).Trim() != "") return Convert.ToString(v).Trim();
            return "";
        }

        public override string Database => Setting("Initial Catalog", "Database");

        public override string DataSource => Setting("Data Source", "Server");

        /// <summary>
        /// A fixed version string, where SqlClient reports the connected server's own version.
        /// </summary>
        public override string ServerVersion => "10.50.0000";

        public override ConnectionState State => inner == null ? ConnectionState.Closed : inner.State;

        internal static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("AUDITNEW_DATA");
                return string.IsNullOrEmpty(folder) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data") : folder;
            }
        }

        public override void Open()
        {
            if (State != ConnectionState.Closed)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string name = Database;
            // A missing catalog is an error here, whereas SqlClient opens the login's default
            // database.
            if (name == "") throw new SqlException("The connection string names no database (Initial Catalog).", 4060, null);
            string file = Path.Combine(DataFolder, name + ".db");
            try
            {
                if (!File.Exists(file)) Create(name, file);
                var c = new SqliteConnection("Data Source=" + file + ";Version=3;Default Timeout=30");
                c.Open();
                inner = c;
                lock (dateColumnsByFile)
                {
                    if (!dateColumnsByFile.TryGetValue(file, out HashSet<string> dates))
                        dateColumnsByFile[file] = dates = ReadDateColumns(c);
                    DateColumns = dates;
                }
            }
            catch (SqliteException e)
            {
                throw SqlException.From(e);
            }
        }

        static void Create(string name, string file)
        {
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "schema.sql");
            if (!File.Exists(schema))
                throw new SqlException("Cannot open database \"" + name + "\": it does not exist and " + schema + " is missing.", 4060, null);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            string temp = file + ".new";
            File.Delete(temp);
            using (var c = new SqliteConnection("Data Source=" + temp + ";Version=3"))
            {
                c.Open();
                using (var cmd = new SqliteCommand("PRAGMA synchronous=OFF; PRAGMA journal_mode=MEMORY;", c)) cmd.ExecuteNonQuery();
                using (var cmd = new SqliteCommand(File.ReadAllText(schema), c)) cmd.ExecuteNonQuery();
            }
            if (!File.Exists(file)) File.Move(temp, file);
            else File.Delete(temp);
            lock (dateColumnsByFile) dateColumnsByFile.Remove(file);
        }

        static HashSet<string> ReadDateColumns(SqliteConnection c)
        {
            var dates = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var tables = new List<string>();
            using (var cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type IN ('table','view')", c))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read()) tables.Add(r.GetString(0));
            foreach (string table in tables)
                using (var cmd = new SqliteCommand("PRAGMA table_info([" + table + "])", c))
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string type = (Convert.ToString(r.GetValue(2)) ?? "").ToUpperInvariant();
                        if (type.Contains("DATE") || type.Contains("TIME")) dates.Add(r.GetString(1));
                    }
            return dates;
        }

        public override void Close()
        {
            if (inner == null) return;
            inner.Dispose();
            inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        protected override DbCommand CreateDbCommand() => new SqlCommand("", this);

        /// <summary>
        /// Both of these throw here, while SqlClient begins a server transaction or switches the
        /// open connection to the named database.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            throw new NotSupportedException("The SQL Server stand-in has no transactions.");

        public override void ChangeDatabase(string databaseName) =>
            throw new NotSupportedException("The SQL Server stand-in cannot change database.");
    }
}
