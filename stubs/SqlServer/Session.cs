// Stand-in for Microsoft SQL Server (the site's database server), which speaks TDS and hands the SQL to SQLite:
// this file runs the rewritten statements on SQLite for one client connection and types their results.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed class SqlError : Exception
    {
        public int Number;
        public SqlError(string message, int number) : base(message) { Number = number; }
    }

    sealed class Result
    {
        public byte CurCmd;
        public string[] Names, Types;       // null when the statement returns no rows
        public List<object[]> Rows;
        public long Count;
    }

    // Declared SQL Server types of every table/view column, by "table.column" and by column name.
    static class Catalog
    {
        static Dictionary<string, string> byCol = new(StringComparer.OrdinalIgnoreCase);
        static Dictionary<string, string> byTabCol = new(StringComparer.OrdinalIgnoreCase);

        public static string ColumnType(string col) => byCol.TryGetValue(col, out var t) ? t : null;
        public static string ColumnType(string table, string col) => table != null && byTabCol.TryGetValue(table + "." + col, out var t) ? t : null;

        public static string Norm(string d)
        {
            if (string.IsNullOrEmpty(d)) return null;
            d = d.ToLowerInvariant();
            int p = d.IndexOf('(');
            if (p >= 0) d = d.Substring(0, p);
            switch (d.Trim())
            {
                case "int": case "smallint": case "tinyint": case "integer": return "int";
                case "bigint": return "bigint";
                case "float": case "real": case "double": return "float";
                // Unlike SQL Server, decimal and numeric columns are reported as money, so their
                // declared precision and scale are dropped, and uniqueidentifier and xml are
                // reported as nvarchar.
                case "money": case "smallmoney": case "decimal": case "numeric": return "money";
                case "bit": return "bit";
                case "datetime": case "datetime2": case "date": case "smalldatetime": case "datetimeoffset": return "datetime";
                case "image": case "varbinary": case "binary": case "blob": case "timestamp": return "varbinary";
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname":
                case "uniqueidentifier": case "xml": return "nvarchar";
            }
            return null;
        }

        public static void Load(string db)
        {
            using var s = new Session(db);
            s.RefreshCatalog();
        }

        public static void Refresh(SqliteConnection conn)
        {
            var tc = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var c = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var names = new List<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name NOT GLOB 'sqlite_*' ORDER BY type, name";
                using var r = cmd.ExecuteReader();
                while (r.Read()) names.Add(r.GetString(0));
            }
            foreach (var n in names)
            {
                using var cmd = conn.CreateCommand();
                cmd.CommandText = "PRAGMA table_info([" + n + "])";
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    string col = r.GetString(1), type = Norm(r.GetString(2)) ?? "nvarchar";
                    tc[n + "." + col] = type;
                    c.TryAdd(col, type);
                }
            }
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT tbl, col, type FROM __identity";
                using var r = cmd.ExecuteReader();
                while (r.Read())
                {
                    tc[r.GetString(0) + "." + r.GetString(1)] = r.GetString(2);
                    c[r.GetString(1)] = r.GetString(2);
                }
            }
            byTabCol = tc;
            byCol = c;
        }
    }

    sealed class Session : IDisposable
    {
        public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly ConcurrentDictionary<string, Regex> likes = new();
        readonly SqliteConnection conn;
        readonly sqlite3 h;
        int tran;

        public Session(string db)
        {
            conn = new SqliteConnection("Data Source=" + db + ";Pooling=False");
            conn.Open();
            h = conn.Handle;
            // SQL Server compares strings case-insensitively and ignores trailing spaces (text columns and string
            // parameters carry this collation)
            conn.CreateCollation("SQLSRV", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
            conn.CreateFunction("like", (object p, object v) => Like(p, v), true);
            Exec("PRAGMA journal_mode=WAL");
            Exec("PRAGMA busy_timeout=10000");
            Exec("CREATE TABLE IF NOT EXISTS __identity(tbl TEXT, col TEXT, type TEXT)");
        }

        static string Text(object v) => v is string s ? s : v is byte[] b ? System.Text.Encoding.UTF8.GetString(b) : System.Convert.ToString(v, CultureInfo.InvariantCulture);

        // T-SQL LIKE: % _ [abc] [a-z] [^...], case-insensitive.
        static object Like(object p, object v)
        {
            // Only a pattern and a value are taken, so T-SQL's ESCAPE clause has no counterpart,
            // and matching is always case-insensitive, where SQL Server follows the collation in
            // use.
            if (p is DBNull || v is DBNull) return null;
            var re = likes.GetOrAdd(Text(p), pat =>
            {
                var sb = new System.Text.StringBuilder("^");
                for (int i = 0; i < pat.Length; i++)
                {
                    char c = pat[i];
                    int e = c == '[' && i + 2 <= pat.Length ? pat.IndexOf(']', i + 2) : -1;
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (e > 0)
                    {
                        string cls = pat.Substring(i + 1, e - i - 1);
                        bool neg = cls.StartsWith("^");
                        if (neg) cls = cls.Substring(1);
                        sb.Append(neg ? "[^" : "[").Append(cls.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = e;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
            return re.IsMatch(Text(v)) ? 1L : 0L;
        }

        void Exec(string sql)
        {
            using var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        public void RefreshCatalog() => Catalog.Refresh(conn);

        public void RunScript(string sql)
        {
            var res = new List<Result>();
            Execute(sql, new Dictionary<string, (object, string)>(), res);
        }

        #region Transactions

        // Deferred: like SQL Server, a transaction takes no write lock until it writes.
        public void Begin()
        {
            if (tran == 0) Exec("BEGIN");
            tran++;
        }

        public void Commit()
        {
            if (tran > 0 && --tran == 0) Exec("COMMIT");
        }

        public void Rollback()
        {
            if (tran == 0) return;
            tran = 0;
            Exec("ROLLBACK");
        }

        #endregion

        // Runs a batch; results of the statements done so far stay in res when one fails.
        public void Execute(string sql, Dictionary<string, (object v, string type)> prms, List<Result> res)
        {
            Func<string, string> ptype = n => prms.TryGetValue(n, out var p) ? p.type : null;
            List<Stmt> stmts;
            try { stmts = TSql.Parse(sql, ptype); }
            catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException)
            { throw new SqlError("Incorrect syntax: " + e.Message, 102); }
            foreach (var st in stmts)
            {
                res.Add(Run(st, prms, ptype));
                if (st.Ddl)
                {
                    if (st.Identity != null)
                        foreach (var (col, type) in st.Identity)
                        {
                            using var cmd = conn.CreateCommand();
                            cmd.CommandText = "INSERT INTO __identity VALUES ($t, $c, $y)";
                            cmd.Parameters.AddWithValue("$t", st.Table);
                            cmd.Parameters.AddWithValue("$c", col);
                            cmd.Parameters.AddWithValue("$y", type);
                            cmd.ExecuteNonQuery();
                        }
                    RefreshCatalog();
                }
            }
        }

        Result Run(Stmt st, Dictionary<string, (object v, string type)> prms, Func<string, string> ptype)
        {
            int rc = raw.sqlite3_prepare_v2(h, st.Sql, out sqlite3_stmt stmt, out string _);
            if (rc != raw.SQLITE_OK) throw Error(st.Sql);
            try
            {
                for (int i = 1, n = raw.sqlite3_bind_parameter_count(stmt); i <= n; i++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                    if (!prms.TryGetValue(name, out var p)) throw new SqlError("Must declare the scalar variable \"" + name + "\".", 137);
                    Bind(stmt, i, p.v);
                }
                int nc = raw.sqlite3_column_count(stmt);
                var rows = new List<object[]>();
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[nc];
                    for (int i = 0; i < nc; i++)
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                        }
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE) throw Error(st.Sql);
                var r = new Result { CurCmd = st.CurCmd, Rows = rows };
                if (nc == 0)
                {
                    r.Count = st.CurCmd >= 0xC3 ? raw.sqlite3_changes(h) : 0;
                    return r;
                }
                r.Names = new string[nc];
                r.Types = new string[nc];
                for (int i = 0; i < nc; i++)
                {
                    string name = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                    // SQL Server leaves an unaliased expression column unnamed; here that is
                    // guessed from the characters of SQLite's name. So SELECT 1 is named "1",
                    // while a column aliased as [First Name] comes back unnamed because of its
                    // space.
                    r.Names[i] = name.IndexOfAny(new[] { '(', ' ', '*' }) >= 0 ? "" : name;
                    string type = Catalog.ColumnType(raw.sqlite3_column_table_name(stmt, i).utf8_to_string(),
                                                     raw.sqlite3_column_origin_name(stmt, i).utf8_to_string())
                                  ?? TSql.Infer(st, i, ptype)
                                  ?? "nvarchar";
                    r.Types[i] = type;
                }
                return r;
            }
            finally { raw.sqlite3_finalize(stmt); }
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            switch (v)
            {
                case null: case DBNull: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case int n: raw.sqlite3_bind_int64(stmt, i, n); break;
                case bool b: raw.sqlite3_bind_int64(stmt, i, b ? 1 : 0); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                // Decimal values go in as double, so money amounts lose SQL Server's exact decimal
                // arithmetic.
                case decimal m: raw.sqlite3_bind_double(stmt, i, (double)m); break;
                // Dates are stored as text to the millisecond, so finer ticks of a DateTime are
                // dropped, unlike SQL Server's datetime2.
                case DateTime t: raw.sqlite3_bind_text(stmt, i, t.ToString(DateFmt, CultureInfo.InvariantCulture)); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                default: raw.sqlite3_bind_text(stmt, i, System.Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
        }

        SqlError Error(string sql)
        {
            string m = raw.sqlite3_errmsg(h).utf8_to_string();
            // Only these SQLite messages map to SQL Server error numbers: 208 missing object, 207
            // missing column, 102 syntax, 2627 unique key and 515 null into a NOT NULL column. Any
            // other failure gives 50000, and the text stays in SQLite's wording.
            int n = m.StartsWith("no such table") ? 208 : m.StartsWith("no such column") ? 207 : m.Contains("syntax error") ? 102
                  : m.StartsWith("UNIQUE") ? 2627 : m.StartsWith("NOT NULL") ? 515 : 50000;
            Console.Error.WriteLine("sql error: " + m + "\n  in: " + sql);
            return new SqlError(m, n);
        }

        public void Dispose()
        {
            try { Rollback(); } catch { }
            conn.Dispose();
        }
    }
}
