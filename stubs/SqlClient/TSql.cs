// SQL Server stand-in over SQLite: turns the T-SQL the program sends into SQLite's dialect, and
// holds the SQL Server functions SQLite lacks (CONVERT/CAST, LEN, LEFT, RIGHT, GETDATE, STR) as
// SQLite functions. Dates are kept as text 'yyyy-MM-dd HH:mm:ss' so they compare as dates.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal static class TSql
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        enum K { Ws, Str, Word, Num, Param, Op }

        sealed class Tok
        {
            public K Kind;
            public string Text;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
        }

        // Words that end an operand chain or show that a following + is unary.
        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "on", "when", "then", "else", "end", "case", "as",
            "by", "in", "is", "between", "like", "set", "values", "having", "join", "union", "all", "distinct",
            "top", "order", "group", "inner", "left", "right", "outer", "asc", "desc", "into", "update", "delete",
            "insert", "exists", "with", "return"
        };

        static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "left", "right", "upper", "lower", "ltrim", "rtrim", "substring", "replace"
        };

        static readonly HashSet<string> Comparisons = new HashSet<string> { "=", "<>", "!=", "<", ">", "<=", ">=" };

        /// <summary>
        /// Rewrites one command text. dateColumns are the names of the database's date columns;
        /// parameters compared with one of them are added to dateParams (lower case, with '@').
        /// </summary>
        internal static string Translate(string sql, ICollection<string> dateColumns, ISet<string> dateParams)
        {
            List<Tok> t = Tokenize(sql ?? "");
            DropSchemaAndHints(t);
            foreach (Tok k in t)
                if (k.Kind == K.Param) k.Text = k.Text.ToLowerInvariant();
            for (int i = 0; i < t.Count; i++)
            {
                int p = Prev(t, i);
                if (t[i].Kind == K.Str && p >= 0 && IsWord(t[p], "as"))
                    t[i] = new Tok(K.Word, "\"" + Unquote(t[i].Text).Replace("\"", "\"\"") + "\"");
            }
            Concatenation(t);
            Dates(t, dateColumns, dateParams);
            for (int i = 0; i < t.Count; i++)
            {
                int n = Next(t, i);
                if (t[i].Kind != K.Word || n < 0 || t[n].Text != "(") continue;
                // ISNULL becomes SQLite's ifnull, which returns the replacement with its own type
                // and length. SQL Server's ISNULL converts the result to the type of its first
                // argument, so ISNULL(col, 'long text') on a short varchar column is cut to that
                // column's length there but not here.
                if (IsWord(t[i], "isnull")) t[i].Text = "ifnull";
                else if (IsWord(t[i], "left")) t[i].Text = "sqlleft";
                else if (IsWord(t[i], "right")) t[i].Text = "sqlright";
                else if (IsWord(t[i], "convert")) Convert(t, i, n);
                else if (IsWord(t[i], "cast")) Cast(t, i, n);
            }
            Top(t);
            ScopeIdentity(t);
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++)
            {
                // T-SQL reads "231and" as a number and a keyword; SQLite needs the space.
                if (i > 0 && t[i].Kind == K.Word && t[i - 1].Kind == K.Num) sb.Append(' ');
                sb.Append(t[i].Text);
            }
            return sb.ToString();
        }

        static List<Tok> Tokenize(string s)
        {
            var t = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                K kind;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    kind = K.Ws;
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                    kind = K.Ws;
                }
                else if (c == '/' && j < s.Length && s[j] == '*')
                {
                    int e = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                    j = e < 0 ? s.Length : e + 2;
                    kind = K.Ws;
                }
                else if (c == '\'')
                {
                    while (j < s.Length && (s[j] != '\'' || (j + 1 < s.Length && s[j + 1] == '\'')))
                        j += s[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, s.Length);
                    kind = K.Str;
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    while (j < s.Length && s[j] != close) j++;
                    j = Math.Min(j + 1, s.Length);
                    kind = K.Word;
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '$' || s[j] == '#')) j++;
                    kind = K.Word;
                }
                else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j])))
                {
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < s.Length && (s[j] == 'e' || s[j] == 'E')
                        && j + 1 < s.Length && (char.IsDigit(s[j + 1]) || s[j + 1] == '+' || s[j + 1] == '-'))
                    {
                        j += 2;
                        while (j < s.Length && char.IsDigit(s[j])) j++;
                    }
                    kind = K.Num;
                }
                else if (c == '@')
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@' || s[j] == '#')) j++;
                    kind = K.Param;
                }
                else
                {
                    string two = j < s.Length ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") j++;
                    kind = K.Op;
                }
                t.Add(new Tok(kind, s.Substring(i, j - i)));
                i = j;
            }
            return t;
        }

        static bool IsWord(Tok k, string w) => k.Kind == K.Word && string.Equals(k.Text, w, StringComparison.OrdinalIgnoreCase);

        static bool IsOp(Tok k, string op) => k.Kind == K.Op && k.Text == op;

        static string Unquote(string str) => str.Substring(1, str.Length - 2).Replace("''", "'");

        static string Quote(string s) => "'" + s.Replace("'", "''") + "'";

        static string Bare(string word) =>
            word.Length > 1 && (word[0] == '[' || word[0] == '"') ? word.Substring(1, word.Length - 2) : word;

        static int Next(List<Tok> t, int i)
        {
            for (int j = i + 1; j < t.Count; j++) if (t[j].Kind != K.Ws) return j;
            return -1;
        }

        static int Prev(List<Tok> t, int i)
        {
            for (int j = i - 1; j >= 0; j--) if (t[j].Kind != K.Ws) return j;
            return -1;
        }

        // Index of the ")" that closes the "(" at open (or the last token).
        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int j = open; j < t.Count; j++)
            {
                if (IsOp(t[j], "(")) depth++;
                else if (IsOp(t[j], ")") && --depth == 0) return j;
            }
            return t.Count - 1;
        }

        static int Open(List<Tok> t, int close)
        {
            int depth = 0;
            for (int j = close; j >= 0; j--)
            {
                if (IsOp(t[j], ")")) depth++;
                else if (IsOp(t[j], "(") && --depth == 0) return j;
            }
            return 0;
        }

        // Top-level commas between the "(" at open and its ")".
        static List<int> Commas(List<Tok> t, int open, int close)
        {
            var commas = new List<int>();
            int depth = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (IsOp(t[j], "(")) depth++;
                else if (IsOp(t[j], ")")) depth--;
                else if (depth == 0 && IsOp(t[j], ",")) commas.Add(j);
            }
            return commas;
        }

        static string Join(List<Tok> t, int from, int to)
        {
            var sb = new StringBuilder();
            for (int j = from; j <= to; j++) if (t[j].Kind != K.Ws) sb.Append(t[j].Text);
            return sb.ToString();
        }

        // dbo.x -> x; WITH (NOLOCK) and (NOLOCK) go.
        static void DropSchemaAndHints(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == K.Word && string.Equals(Bare(t[i].Text), "dbo", StringComparison.OrdinalIgnoreCase)
                    && i + 1 < t.Count && IsOp(t[i + 1], "."))
                {
                    t.RemoveRange(i, 2);
                    i--;
                }
                else if (IsWord(t[i], "nolock"))
                {
                    int open = Prev(t, i), close = Next(t, i);
                    if (open < 0 || close < 0 || !IsOp(t[open], "(") || !IsOp(t[close], ")")) continue;
                    int with = Prev(t, open);
                    if (with >= 0 && IsWord(t[with], "with")) open = with;
                    t.RemoveRange(open, close - open + 1);
                    t.Insert(open, new Tok(K.Ws, " "));
                    i = open;
                }
            }
        }

        // String + becomes ||: a chain of operands joined by + is text when one of its operands is a
        // string literal or a call that yields text (CONVERT to a char type, LEFT, UPPER, ...).
        static void Concatenation(List<Tok> t)
        {
            var depth = new int[t.Count];
            for (int i = 0, d = 0; i < t.Count; i++)
            {
                if (IsOp(t[i], ")")) d--;
                depth[i] = d;
                if (IsOp(t[i], "(")) d++;
            }
            var plus = new List<int>();
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsOp(t[i], "+")) continue;
                int p = Prev(t, i);
                if (p < 0) continue;
                bool operandBefore = t[p].Kind == K.Str || t[p].Kind == K.Num || t[p].Kind == K.Param
                    || IsOp(t[p], ")") || (t[p].Kind == K.Word && (!Keywords.Contains(t[p].Text) || IsWord(t[p], "end")));
                if (operandBefore) plus.Add(i);
            }
            int start = 0;
            while (start < plus.Count)
            {
                int end = start;
                while (end + 1 < plus.Count && Chained(t, depth, plus[end], plus[end + 1])) end++;
                bool text = false;
                for (int k = start; k <= end && !text; k++)
                    text = TextOperand(t, Prev(t, plus[k]), true) || TextOperand(t, Next(t, plus[k]), false);
                if (text)
                    for (int k = start; k <= end; k++) t[plus[k]].Text = "||";
                start = end + 1;
            }
        }

        static bool Chained(List<Tok> t, int[] depth, int a, int b)
        {
            if (depth[a] != depth[b]) return false;
            for (int j = a + 1; j < b; j++)
            {
                if (t[j].Kind == K.Ws || depth[j] > depth[a]) continue;
                if (depth[j] < depth[a]) return false;
                Tok k = t[j];
                bool primary = k.Kind == K.Str || k.Kind == K.Num || k.Kind == K.Param
                    || (k.Kind == K.Word && !Keywords.Contains(k.Text)) || IsOp(k, ".") || IsOp(k, "(") || IsOp(k, ")");
                if (!primary) return false;
            }
            return true;
        }

        static bool TextOperand(List<Tok> t, int i, bool before)
        {
            if (i < 0) return false;
            if (t[i].Kind == K.Str) return true;
            int name, open;
            if (before)
            {
                if (!IsOp(t[i], ")")) return false;
                open = Open(t, i);
                name = Prev(t, open);
            }
            else
            {
                name = i;
                open = Next(t, i);
                if (open < 0 || !IsOp(t[open], "(")) return false;
            }
            if (name < 0 || t[name].Kind != K.Word) return false;
            if (TextFunctions.Contains(t[name].Text)) return true;
            if (!IsWord(t[name], "convert")) return false;
            int type = Next(t, open);
            return type >= 0 && Regex.IsMatch(t[type].Text, "^n?(var)?char$|^n?text$", RegexOptions.IgnoreCase);
        }

        // A date written as text ('01/04/2012', '1-Apr-2010') that is compared with a date column
        // becomes 'yyyy-MM-dd HH:mm:ss'; a parameter compared with one is noted in dateParams.
        static void Dates(List<Tok> t, ICollection<string> dateColumns, ISet<string> dateParams)
        {
            if (dateColumns == null || dateColumns.Count == 0) return;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Str && t[i].Kind != K.Param) continue;
                if (!ComparedWithDate(t, i, dateColumns)) continue;
                if (t[i].Kind == K.Param) dateParams.Add(t[i].Text);
                else if (TryDate(Unquote(t[i].Text), null, out DateTime d)) t[i].Text = Quote(d.ToString(DateFormat, CultureInfo.InvariantCulture));
            }
        }

        static bool ComparedWithDate(List<Tok> t, int i, ICollection<string> dateColumns)
        {
            int p = Prev(t, i);
            if (p >= 0 && t[p].Kind == K.Op && Comparisons.Contains(t[p].Text))
                return DateColumnBefore(t, p, dateColumns);
            if (p >= 0 && IsWord(t[p], "between"))
                return DateColumnBefore(t, p, dateColumns);
            if (p >= 0 && IsWord(t[p], "and"))
            {
                int low = Prev(t, p);
                int between = low < 0 ? -1 : Prev(t, low);
                if (between >= 0 && IsWord(t[between], "between") && (t[low].Kind == K.Str || t[low].Kind == K.Param))
                    return DateColumnBefore(t, between, dateColumns);
            }
            int n = Next(t, i);
            if (n >= 0 && t[n].Kind == K.Op && Comparisons.Contains(t[n].Text))
            {
                int c = Next(t, n);
                while (c >= 0 && Next(t, c) >= 0 && IsOp(t[Next(t, c)], ".")) c = Next(t, Next(t, c));
                return c >= 0 && t[c].Kind == K.Word && dateColumns.Contains(Bare(t[c].Text))
                    && !(Next(t, c) >= 0 && IsOp(t[Next(t, c)], "("));
            }
            return false;
        }

        static bool DateColumnBefore(List<Tok> t, int op, ICollection<string> dateColumns)
        {
            int c = Prev(t, op);
            return c >= 0 && t[c].Kind == K.Word && dateColumns.Contains(Bare(t[c].Text));
        }

        // CONVERT(type, x [, style]) -> sqlconvert('type', x, style)
        static void Convert(List<Tok> t, int name, int open)
        {
            int close = Close(t, open);
            List<int> commas = Commas(t, open, close);
            if (commas.Count == 0) return;
            if (commas.Count == 1)
                t.InsertRange(close, new[] { new Tok(K.Op, ","), new Tok(K.Word, "NULL") });
            string type = Join(t, open + 1, commas[0] - 1);
            t.RemoveRange(open + 1, commas[0] - open - 1);
            t.Insert(open + 1, new Tok(K.Str, Quote(type)));
            t[name].Text = "sqlconvert";
        }

        // CAST(x AS type) -> sqlconvert('type', x, NULL)
        static void Cast(List<Tok> t, int name, int open)
        {
            int close = Close(t, open);
            int a = -1, depth = 0;
            for (int j = open + 1; j < close; j++)
            {
                if (IsOp(t[j], "(")) depth++;
                else if (IsOp(t[j], ")")) depth--;
                else if (depth == 0 && IsWord(t[j], "as")) a = j;
            }
            if (a < 0) return;
            string type = Join(t, a + 1, close - 1);
            t.RemoveRange(a, close - a);
            t.InsertRange(a, new[] { new Tok(K.Op, ","), new Tok(K.Word, "NULL") });
            t.InsertRange(open + 1, new[] { new Tok(K.Str, Quote(type)), new Tok(K.Op, ",") });
            t[name].Text = "sqlconvert";
        }

        // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of that SELECT.
        static void Top(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t[i], "top")) continue;
                int p = Prev(t, i);
                if (p < 0 || !(IsWord(t[p], "select") || IsWord(t[p], "distinct"))) continue;
                int n = Next(t, i), last = n;
                if (n >= 0 && IsOp(t[n], "(")) { last = Close(t, n); n = Next(t, n); }
                if (n < 0 || t[n].Kind != K.Num) continue;
                string count = t[n].Text;
                t.RemoveRange(i, last - i + 1);
                int end = t.Count, depth = 0;
                for (int j = i; j < t.Count; j++)
                {
                    if (IsOp(t[j], "(")) depth++;
                    else if (IsOp(t[j], ")") && depth-- == 0) { end = j; break; }
                    else if (IsOp(t[j], ";") && depth == 0) { end = j; break; }
                }
                t.Insert(end, new Tok(K.Word, " LIMIT " + count + " "));
            }
        }

        // "...)SELECT SCOPE_IDENTITY()" -> "...); SELECT last_insert_rowid() AS Column1": the new
        // key comes back as the first record, in the column the adapter would call Column1.
        static void ScopeIdentity(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t[i], "scope_identity")) continue;
                int open = Next(t, i), select = Prev(t, i);
                if (open < 0 || !IsOp(t[open], "(")) continue;
                int close = Close(t, open);
                t.Insert(close + 1, new Tok(K.Word, " AS Column1"));
                t[i].Text = "last_insert_rowid";
                if (select >= 0 && IsWord(t[select], "select") && Prev(t, select) >= 0)
                    t.Insert(select, new Tok(K.Op, ";"));
            }
        }

        // ---- values ----

        static readonly string[] DateFormats =
        {
            "d/M/yyyy", "d-M-yyyy", "d.M.yyyy", "d/MMM/yyyy", "d-MMM-yyyy", "d MMM yyyy", "d/M/yy", "d-M-yy",
            "d/MMM/yy", "d-MMM-yy", "d MMM yy", "MMM d yyyy", "d MMMM yyyy", "d-MMMM-yyyy", "yyyy-MM-dd", "yyyyMMdd",
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
            "yyyy/MM/dd", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy h:mm:ss tt", "d-MMM-yyyy H:mm:ss",
            "d-MMM-yyyy H:mm", "MMM d yyyy h:mmtt"
        };

        /// <summary>Reads a date written as text, day before month (style 101 and 1: month first).</summary>
        internal static bool TryDate(string s, object style, out DateTime d)
        {
            s = Regex.Replace(s.Trim(), @"\s+", " ");
            // With no style, text is read day first, so '01/04/2012' is 1 April. SQL Server under
            // its default us_english language reads such text month first and gives 4 January.
            // Here only styles 101 and 1 read month first.
            int st = style is long l ? (int)l : -1;
            if ((st == 101 || st == 1) && DateTime.TryParseExact(s, new[] { "M/d/yyyy", "M/d/yy" }, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out d))
                return true;
            return DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$");

        /// <summary>True for text stored as a date by this stand-in.</summary>
        internal static bool IsStoredDate(string s, out DateTime d)
        {
            d = default(DateTime);
            return s.Length == 19 && IsoDate.IsMatch(s)
                && DateTime.TryParseExact(s, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>The value as SQLite stores it: dates as text, date-like text compared with dates too.</summary>
        internal static object ToSqlite(object v, bool comparedWithDate)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime dt) return dt.ToString(DateFormat, CultureInfo.InvariantCulture);
            if (v is string s && comparedWithDate && TryDate(s, null, out DateTime d))
                return d.ToString(DateFormat, CultureInfo.InvariantCulture);
            return v;
        }

        static string Text(object v, object style)
        {
            switch (v)
            {
                case string s:
                    if (!IsStoredDate(s, out DateTime d)) return s;
                    int st = style is long l ? (int)l : 0;
                    CultureInfo inv = CultureInfo.InvariantCulture;
                    switch (st)
                    {
                        case 1: return d.ToString("MM/dd/yy", inv);
                        case 101: return d.ToString("MM/dd/yyyy", inv);
                        case 3: return d.ToString("dd/MM/yy", inv);
                        case 103: return d.ToString("dd/MM/yyyy", inv);
                        case 4: return d.ToString("dd.MM.yy", inv);
                        case 104: return d.ToString("dd.MM.yyyy", inv);
                        case 5: return d.ToString("dd-MM-yy", inv);
                        case 105: return d.ToString("dd-MM-yyyy", inv);
                        case 6: return d.ToString("dd MMM yy", inv);
                        case 106: return d.ToString("dd MMM yyyy", inv);
                        case 112: return d.ToString("yyyyMMdd", inv);
                        case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", inv);
                        default:
                            return d.ToString("MMM", inv) + " " + d.Day.ToString(inv).PadLeft(2) + " " + d.Year + " "
                                + d.ToString("%h", inv).PadLeft(2) + d.ToString(":mmtt", inv);
                    }
                // A double becomes text with round-trip digits, so 1234567.0 gives '1234567'. SQL
                // Server's CONVERT of float to varchar with the default style keeps at most six
                // significant digits and gives '1.23457e+006'.
                case double x: return x.ToString("R", CultureInfo.InvariantCulture);
                default: return System.Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        static double Number(object v)
        {
            if (v is long || v is double) return System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
            string s = Text(v, null).Trim();
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
            throw new FormatException("Error converting data type varchar to numeric.");
        }

        internal static object ConvertValue(string type, object v, object style)
        {
            if (v is DBNull) return v;
            Match m = Regex.Match(type.ToLowerInvariant(), @"^([a-z]+)(?:\((\d+)(?:,(\d+))?\))?$");
            string name = m.Groups[1].Value;
            switch (name)
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext":
                    string s = Text(v, style);
                    int len = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 30;
                    return s.Length > len && !name.EndsWith("text") ? s.Substring(0, len) : s;
                case "decimal": case "numeric":
                    int scale = m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0;
                    return Math.Round(Number(v), scale, MidpointRounding.AwayFromZero);
                case "money": case "smallmoney":
                    return Math.Round(Number(v), 4, MidpointRounding.AwayFromZero);
                case "float": case "real":
                    return Number(v);
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v is string str && !long.TryParse(str.Trim(), out _))
                        throw new FormatException("Conversion failed when converting the varchar value '" + str + "' to data type int.");
                    return (long)Math.Truncate(Number(v));
                case "bit":
                    if (v is string b && bool.TryParse(b.Trim(), out bool flag)) return flag ? 1L : 0L;
                    return Number(v) != 0 ? 1L : 0L;
                case "datetime": case "smalldatetime": case "date": case "datetime2":
                    if (v is string ds && TryDate(ds, style, out DateTime dt))
                        return (name == "date" ? dt.Date : dt).ToString(DateFormat, CultureInfo.InvariantCulture);
                    throw new FormatException("Conversion failed when converting date and/or time from character string.");
                default:
                    return v;
            }
        }

        [SqliteFunction(Name = "sqlconvert", Arguments = 3, FuncType = FunctionType.Scalar)]
        sealed class ConvertFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                try { return ConvertValue((string)args[0], args[1], args[2]); }
                catch (Exception e) { return e; }
            }
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class LenFunction : SqliteFunction
        {
            public override object Invoke(object[] args) =>
                args[0] is DBNull ? (object)DBNull.Value : (long)Text(args[0], null).TrimEnd(' ').Length;
        }

        [SqliteFunction(Name = "sqlleft", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class LeftFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[1] is DBNull) return DBNull.Value;
                string s = Text(args[0], null);
                // A negative length is clamped to zero and gives an empty string here, while SQL
                // Server's LEFT raises an invalid length parameter error.
                return s.Substring(0, Math.Max(0, Math.Min(s.Length, (int)Number(args[1]))));
            }
        }

        [SqliteFunction(Name = "sqlright", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class RightFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[1] is DBNull) return DBNull.Value;
                string s = Text(args[0], null);
                // As with LEFT, a negative count gives an empty string here, where SQL Server's
                // RIGHT raises an error.
                int n = Math.Max(0, Math.Min(s.Length, (int)Number(args[1])));
                return s.Substring(s.Length - n);
            }
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class GetDateFunction : SqliteFunction
        {
            /// <summary>
            /// The time is cut to whole seconds and returned as text, while SQL Server's GETDATE
            /// returns a datetime that keeps fractions of a second.
            /// </summary>
            public override object Invoke(object[] args) => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        // STR(x) is x rounded to a whole number as text; the code only compares it with a number,
        // which SQL Server does by turning the text back into a number, so this gives the number.
        [SqliteFunction(Name = "str", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class StrFunction : SqliteFunction
        {
            public override object Invoke(object[] args) =>
                args[0] is DBNull ? (object)DBNull.Value : (long)Math.Round(Number(args[0]), MidpointRounding.AwayFromZero);
        }

        internal static void RegisterFunctions()
        {
            foreach (Type f in new[] { typeof(ConvertFunction), typeof(LenFunction), typeof(LeftFunction), typeof(RightFunction), typeof(GetDateFunction), typeof(StrFunction) })
                SqliteFunction.RegisterFunction(f);
        }
    }
}
