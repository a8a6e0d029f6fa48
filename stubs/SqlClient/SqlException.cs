// SQL Server stand-in over SQLite: System.Data.SqlClient.SqlException with its Errors, raised for
// every error SQLite reports. Number is SQLite's error code; Message is SQLite's message.
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    [Serializable]
    public sealed class SqlException : DbException
    {
        const string Provider = ".Net SqlClient Data Provider";

        internal SqlException(string message, int number, Exception inner) : base(message, inner)
        {
            Source = Provider;
            Errors = new SqlErrorCollection(new SqlError(number, message, Provider));
        }

        internal static SqlException From(SqliteException e) => new SqlException(e.Message, (int)e.ErrorCode, e);

        public SqlErrorCollection Errors { get; }
    }

    [Serializable]
    public sealed class SqlError
    {
        internal SqlError(int number, string message, string source)
        {
            Number = number;
            Message = message;
            Source = source;
        }

        public int Number { get; }

        public string Message { get; }

        public string Source { get; }

        public override string ToString() => typeof(SqlError).FullName + ": " + Message;
    }

    /// <summary>
    /// Errors always holds exactly one error and has no Count or enumerator here, unlike
    /// SqlClient's, which is an ICollection that can be looped over.
    /// </summary>
    [Serializable]
    public sealed class SqlErrorCollection
    {
        readonly List<SqlError> errors = new List<SqlError>();

        internal SqlErrorCollection(SqlError error)
        {
            errors.Add(error);
        }

        public SqlError this[int index] => errors[index];
    }
}
