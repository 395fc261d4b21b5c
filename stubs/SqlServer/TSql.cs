// Stand-in for Microsoft SQL Server (the site's database server), which speaks TDS and hands the SQL to SQLite:
// this file rewrites the T-SQL that SqlClient and LINQ to SQL send into SQLite statements, and guesses the
// SQL Server type of result columns that are expressions.
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Ident, Quoted, Str, Num, Param, Op }

    sealed class Tok
    {
        public TK K;
        public string T;
        public Tok(TK k, string t) { K = k; T = t; }
        public string Name => K == TK.Quoted ? T.Substring(1, T.Length - 2) : T;
        public bool IsName => K == TK.Ident || K == TK.Quoted;
        public bool Is(string kw) => K == TK.Ident && string.Equals(T, kw, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => K == TK.Op && T == op;
    }

    sealed class Stmt
    {
        public string Sql;
        public byte CurCmd;
        public bool Ddl;
        public List<Tok> Toks;
        public List<(int s, int e)> Top;                     // items of the statement's own select list
        public Dictionary<string, (int s, int e)> Aliases;   // alias -> expression, from every select list
        public string Table;                                 // CREATE TABLE: name and identity columns
        public List<(string col, string type)> Identity;
    }

    static class TSql
    {
        static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
            { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE" };
        static readonly HashSet<string> ListEnd = new(StringComparer.OrdinalIgnoreCase)
            { "FROM", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "LIMIT", "INTO" };

        #region Lexer

        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                int st = i;
                if (c == '\'')
                {
                    for (i++; i < n; i++)
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') i++; else break; }
                    i = Math.Min(i + 1, n);
                    r.Add(new Tok(TK.Str, s.Substring(st, i - st)));
                }
                else if (c == '[')
                {
                    // A bracketed name ends at the first ], so the ]] escape that SQL Server
                    // allows inside brackets is not supported. A double-quoted name, which SQL
                    // Server reads as an identifier under QUOTED_IDENTIFIER ON, becomes operator
                    // tokens here.
                    int e = s.IndexOf(']', i + 1);
                    i = e < 0 ? n : e + 1;
                    r.Add(new Tok(TK.Quoted, s.Substring(st, i - st)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    r.Add(new Tok(TK.Num, s.Substring(st, i - st)));
                }
                else if (c == '@' && i + 1 < n && s[i + 1] != '@' && IsId(s[i + 1]))
                {
                    for (i++; i < n && IsId(s[i]); i++) { }
                    r.Add(new Tok(TK.Param, s.Substring(st, i - st)));
                }
                else if (IsId(c) || c == '@')
                {
                    for (i++; i < n && (IsId(s[i]) || s[i] == '@'); i++) { }
                    r.Add(new Tok(TK.Ident, s.Substring(st, i - st)));
                }
                else
                {
                    string two = i + 1 < n ? s.Substring(i, 2) : "";
                    if (two == "<>" || two == "<=" || two == ">=") { r.Add(new Tok(TK.Op, two)); i += 2; }
                    else { r.Add(new Tok(TK.Op, c.ToString())); i++; }
                }
            }
            return r;
        }

        static bool IsId(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';

        static int Match(List<Tok> t, int open)
        {
            for (int d = 0, i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")") && --d == 0) return i;
            }
            return t.Count - 1;
        }

        static string Join(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.T));

        #endregion

        #region Statements

        // Splits a batch into statements (T-SQL needs no semicolons) and rewrites each for SQLite.
        public static List<Stmt> Parse(string sql, Func<string, string> paramType)
        {
            var t = Lex(sql);
            for (int i = t.Count - 2; i >= 0; i--)
                if (t[i].IsName && t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].IsOp(".")
                    && (i == 0 || !t[i - 1].IsOp(".")))
                    t.RemoveRange(i, 2);
            var res = new List<Stmt>();
            var cur = new List<Tok>();
            int depth = 0;
            bool values = false;
            foreach (var k in t)
            {
                // GO is taken as a statement separator here. SQL Server itself rejects GO, which
                // only client tools treat as a batch separator.
                if (depth == 0 && (k.IsOp(";") || k.Is("GO")))
                {
                    if (cur.Count > 0) res.Add(Convert(cur, paramType));
                    cur = new List<Tok>(); values = false;
                    continue;
                }
                if (depth == 0 && cur.Count > 0 && k.K == TK.Ident && Starters.Contains(k.T))
                {
                    var prev = cur[cur.Count - 1];
                    bool cont = k.Is("SELECT") && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")
                                                   || cur[0].Is("CREATE") || (cur[0].Is("INSERT") && !values));
                    if (!cont)
                    {
                        res.Add(Convert(cur, paramType));
                        cur = new List<Tok>(); values = false;
                    }
                }
                if (k.Is("VALUES")) values = true;
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth--;
                cur.Add(k);
            }
            if (cur.Count > 0) res.Add(Convert(cur, paramType));
            return res;
        }

        static Stmt Convert(List<Tok> t, Func<string, string> paramType)
        {
            var f = t[0];
            if (f.Is("CREATE") && t.Count > 2 && t[1].Is("TABLE")) return CreateTable(t);
            Rewrite(t);
            var st = new Stmt
            {
                Toks = t,
                Sql = string.Join(" ", t.Select(x => x.K == TK.Param && paramType(x.T) == "nvarchar" ? "(" + x.T + " COLLATE SQLSRV)" : x.T)),
                CurCmd = f.Is("SELECT") ? (byte)0xC1 : f.Is("INSERT") ? (byte)0xC3 : f.Is("DELETE") ? (byte)0xC4 : f.Is("UPDATE") ? (byte)0xC5 : (byte)0,
                Ddl = f.Is("CREATE") || f.Is("DROP") || f.Is("ALTER"),
                Aliases = new Dictionary<string, (int, int)>(StringComparer.OrdinalIgnoreCase)
            };
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                var items = Items(t, i, out _);
                if (i == 0) st.Top = items;
                foreach (var (s, e) in items)
                    if (e - s >= 3 && t[e - 2].Is("AS") && t[e - 1].IsName) st.Aliases[t[e - 1].Name] = (s, e - 2);
            }
            return st;
        }

        // Select-list items (token ranges) of the SELECT at index sel; end = index after the list.
        static List<(int s, int e)> Items(List<Tok> t, int sel, out int end)
        {
            int j = sel + 1;
            if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
            var items = new List<(int, int)>();
            int depth = 0, st = j;
            end = t.Count;
            for (; j < t.Count; j++)
            {
                var k = t[j];
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) { if (depth == 0) { end = j; break; } depth--; }
                else if (depth == 0 && k.K == TK.Ident && ListEnd.Contains(k.T)) { end = j; break; }
                else if (depth == 0 && k.IsOp(",")) { items.Add((st, j)); st = j + 1; }
            }
            items.Add((st, end));
            return items;
        }

        /// <summary>
        /// A + becomes || only when a string literal stands next to it. SQL Server also
        /// concatenates with + when both operands are string columns or parameters, and those stay
        /// as addition here.
        /// </summary>
        static void Rewrite(List<Tok> t)
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                var k = t[i];
                if (k.Is("ISNULL") && i + 1 < t.Count && t[i + 1].IsOp("(")) k.T = "IFNULL";
                else if (k.Is("SCOPE_IDENTITY")) t[i].T = "last_insert_rowid";
                else if (k.Is("CONVERT") && i + 1 < t.Count && t[i + 1].IsOp("("))
                    Cast(t, i);
            }
            // TOP (n) or TOP n -> LIMIT n at the end of that SELECT
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("SELECT")) continue;
                int j = i + 1;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j + 1 >= t.Count || !t[j].Is("TOP")) continue;
                bool paren = t[j + 1].IsOp("(");
                int c = paren ? Match(t, j + 1) : j + 1;
                var n = paren ? t.GetRange(j + 2, c - j - 2) : t.GetRange(j + 1, 1);
                t.RemoveRange(j, c - j + 1);
                int end = t.Count;
                for (int d = 0, k = i + 1; k < t.Count; k++)
                {
                    if (t[k].IsOp("(")) d++;
                    else if (t[k].IsOp(")") && d-- == 0) { end = k; break; }
                }
                t.Insert(end, new Tok(TK.Ident, "LIMIT"));
                t.InsertRange(end + 1, n);
            }
            // T-SQL "alias = expr" select items -> "expr AS alias"
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("SELECT")) continue;
                foreach (var (s, e) in Items(t, i, out _))
                    if (e - s >= 3 && t[s].IsName && t[s + 1].IsOp("="))
                    {
                        var alias = t[s];
                        var expr = t.GetRange(s + 2, e - s - 2);
                        t.RemoveRange(s, e - s);
                        expr.Add(new Tok(TK.Ident, "AS"));
                        expr.Add(alias);
                        t.InsertRange(s, expr);
                    }
            }
            // string + string -> || (a string literal on either side)
            for (int i = 1; i + 1 < t.Count; i++)
                if (t[i].IsOp("+") && (t[i - 1].K == TK.Str || t[i + 1].K == TK.Str))
                    t[i] = new Tok(TK.Op, "||");
        }

        // CONVERT(type, x) -> CAST(x AS type)
        static void Cast(List<Tok> t, int i)
        {
            // Only CONVERT(type, expr) with a one-token type is rewritten as intended. SQL Server
            // also accepts a type with a length, such as nvarchar(50), and a third style argument,
            // and neither is handled here.
            int close = Match(t, i + 1);
            var r = new List<Tok> { new Tok(TK.Ident, "CAST"), new Tok(TK.Op, "(") };
            r.AddRange(t.GetRange(i + 4, close - i - 4));
            r.AddRange(new[] { new Tok(TK.Ident, "AS"), t[i + 2], new Tok(TK.Op, ")") });
            t.RemoveRange(i, close - i + 1);
            t.InsertRange(i, r);
        }

        // CREATE TABLE with T-SQL types: IDENTITY -> INTEGER PRIMARY KEY AUTOINCREMENT (its type kept aside),
        // text columns take the SQL Server-like collation.
        static Stmt CreateTable(List<Tok> t)
        {
            int open = t.FindIndex(x => x.IsOp("("));
            string table = t[open - 1].Name;
            int close = Match(t, open);
            var defs = new List<List<Tok>>();
            var cur = new List<Tok>();
            for (int d = 0, i = open + 1; i < close; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                if (d == 0 && t[i].IsOp(",")) { defs.Add(cur); cur = new List<Tok>(); } else cur.Add(t[i]);
            }
            defs.Add(cur);
            var ident = new List<(string, string)>();
            var outDefs = new List<string>();
            foreach (var d in defs)
            {
                // PRIMARY KEY is the only table-level constraint recognised here. CONSTRAINT,
                // FOREIGN KEY, UNIQUE and CHECK entries, which SQL Server accepts, are read here
                // as column definitions.
                if (d[0].Is("PRIMARY"))
                {
                    outDefs.Add(Join(d));
                    continue;
                }
                string col = d[0].Name, type = d[1].T.ToLowerInvariant(), targs = "";
                int k = 2;
                if (k < d.Count && d[k].IsOp("("))
                {
                    int c = Match(d, k);
                    if (!d.GetRange(k, c - k).Any(x => x.Is("MAX"))) targs = Join(d.GetRange(k, c - k + 1)).Replace(" ", "");
                    k = c + 1;
                }
                var rest = d.Skip(k).ToList();
                int id = rest.FindIndex(x => x.Is("IDENTITY"));
                var sb = new StringBuilder("[" + col + "] ");
                if (id >= 0)
                {
                    // The IDENTITY seed and increment are dropped, so numbering starts at 1 and
                    // steps by 1. SQL Server honours IDENTITY(seed, increment).
                    rest.RemoveRange(id, id + 1 < rest.Count && rest[id + 1].IsOp("(") ? Match(rest, id + 1) - id + 1 : 1);
                    rest.RemoveAll(x => x.Is("PRIMARY") || x.Is("KEY"));
                    ident.Add((col, Catalog.Norm(type)));
                    sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                }
                else
                {
                    sb.Append(type).Append(targs);
                    if (Catalog.Norm(type) == "nvarchar") sb.Append(" COLLATE SQLSRV");
                }
                if (rest.Count > 0) sb.Append(' ').Append(Join(rest));
                outDefs.Add(sb.ToString());
            }
            return new Stmt
            {
                Ddl = true, Table = table, Identity = ident,
                Sql = "CREATE TABLE [" + table + "] (" + string.Join(", ", outDefs) + ")"
            };
        }

        #endregion

        #region Result types

        // SQL Server type of a result column that SQLite gives no declared type for.
        public static string Infer(Stmt st, int col, Func<string, string> paramType)
        {
            if (st.Toks == null || st.Top == null || col >= st.Top.Count || st.Top.Any(x => st.Toks[x.e - 1].IsOp("*")))
                return null;
            return Infer(st, st.Top[col].s, st.Top[col].e, paramType, 8);
        }

        static string Infer(Stmt st, int s, int e, Func<string, string> paramType, int guard)
        {
            var t = st.Toks;
            if (guard <= 0) return null;
            if (e - s >= 3 && t[e - 2].Is("AS")) e -= 2;
            while (e - s >= 2 && t[s].IsOp("(") && Match(t, s) == e - 1 && !t[s + 1].Is("SELECT")) { s++; e--; }
            if (s >= e) return null;
            var k = t[s];
            switch (k.K)
            {
                // A string literal is typed nvarchar here. SQL Server types 'x' as varchar and
                // only N'x' as nvarchar.
                case TK.Str: return "nvarchar";
                // A literal with a decimal point is typed float here. SQL Server types it as
                // numeric with the literal's own precision and scale, and only E-notation literals
                // as float.
                case TK.Num: return k.T.Contains('.') ? "float" : "int";
                case TK.Param: return paramType(k.T);
                case TK.Op:
                    if (k.IsOp("(") && s + 1 < e && t[s + 1].Is("SELECT"))
                    {
                        var items = Items(t, s + 1, out _);
                        return Infer(st, items[0].s, items[0].e, paramType, guard - 1);
                    }
                    return null;
            }
            if (s + 1 < e && t[s + 1].IsOp("("))
            {
                int close = Match(t, s + 1);
                switch (k.T.ToUpperInvariant())
                {
                    case "CAST":
                        return Catalog.Norm(t[close - 1].Name);
                    case "COUNT":
                        return "int";
                    case "MAX": case "COALESCE": case "IFNULL":
                        for (int d = 0, a = s + 2, i = a; i <= close; i++)
                        {
                            if (t[i].IsOp("(")) d++;
                            else if (d == 0 && (t[i].IsOp(",") || i == close))
                            {
                                var r = Infer(st, t[a].Is("DISTINCT") ? a + 1 : a, i, paramType, guard - 1);
                                if (r != null) return r;
                                a = i + 1;
                            }
                            else if (t[i].IsOp(")")) d--;
                        }
                        return null;
                }
                return null;
            }
            if (k.Is("CASE"))
            {
                for (int d = 0, i = s + 1; i < e; i++)
                {
                    if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                    else if (d == 0 && t[i].Is("THEN"))
                    {
                        int j = i + 1;
                        for (int d2 = 0; j < e; j++)
                        {
                            if (t[j].IsOp("(")) d2++; else if (t[j].IsOp(")")) d2--;
                            else if (d2 == 0 && (t[j].Is("WHEN") || t[j].Is("ELSE") || t[j].Is("END"))) break;
                        }
                        // The type comes from the first THEN branch alone. SQL Server picks the
                        // branch type with the highest data type precedence across all THEN and
                        // ELSE results.
                        return Infer(st, i + 1, j, paramType, guard - 1);
                    }
                }
                return null;
            }
            if (k.Is("NULL")) return null;
            if (k.IsName)
            {
                int i = s;
                while (i + 2 < e && t[i + 1].IsOp(".") && t[i + 2].IsName) i += 2;
                string colName = t[i].Name;
                var ct = Catalog.ColumnType(colName);
                if (ct != null) return ct;
                if (st.Aliases.TryGetValue(colName, out var a) && (a.s != s || a.e != e))
                    return Infer(st, a.s, a.e, paramType, guard - 1);
            }
            return null;
        }

        #endregion
    }
}
