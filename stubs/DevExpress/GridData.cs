// Stands in for the DevExpress ASPxGridView family: reading row fields, unbound expressions and the
// filter criteria language (the part the filter control and pages write: [Field] op 'value', And/Or,
// Contains/StartsWith/EndsWith, Trim).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;

namespace DevExpress.Web
{
    internal static class GridData
    {
        /// <summary>A field of a row object (property, DataRowView column or dictionary entry), by name in any case.</summary>
        public static object GetField(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field))
                return null;
            object v;
            if (item is DataRowView drv)
                v = drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            else if (item is IDictionary d)
                v = d[field];
            else
            {
                var pd = TypeDescriptor.GetProperties(item).Find(field, true);
                v = pd != null ? pd.GetValue(item) : null;
            }
            return v == DBNull.Value ? null : v;
        }

        public static Type GetFieldType(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field))
                return null;
            if (item is DataRowView drv)
                return drv.Row.Table.Columns.Contains(field) ? drv.Row.Table.Columns[field].DataType : null;
            if (item is IDictionary d)
                return d[field] != null ? d[field].GetType() : null;
            var pd = TypeDescriptor.GetProperties(item).Find(field, true);
            return pd != null ? pd.PropertyType : null;
        }

        /// <summary>The writable scalar fields of a row object (what a data object is rebuilt from).</summary>
        public static List<string> ScalarFields(object item)
        {
            var list = new List<string>();
            if (item is DataRowView drv)
            {
                foreach (DataColumn c in drv.Row.Table.Columns)
                    list.Add(c.ColumnName);
                return list;
            }
            if (item is IDictionary d)
            {
                foreach (var k in d.Keys)
                    list.Add(Convert.ToString(k));
                return list;
            }
            if (item == null)
                return list;
            foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(item))
            {
                if (pd.IsReadOnly)
                    continue;
                var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid) || t == typeof(DateTimeOffset) || t == typeof(TimeSpan))
                    list.Add(pd.Name);
            }
            return list;
        }

        /// <summary>Converts posted text to a field's type ("" is null for all but strings).</summary>
        public static object ConvertTo(string text, Type type)
        {
            if (type == null || type == typeof(string) || type == typeof(object))
                return text;
            if (string.IsNullOrEmpty(text))
                return null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                if (t == typeof(bool))
                    return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "on", StringComparison.OrdinalIgnoreCase);
                if (t == typeof(DateTime))
                    return DateTime.Parse(text, CultureInfo.CurrentCulture);
                if (t.IsEnum)
                    return Enum.Parse(t, text, true);
                if (t == typeof(Guid))
                    return new Guid(text);
                return Convert.ChangeType(text.Trim(), t, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return Convert.ChangeType(text.Trim(), t, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>Evaluates an unbound expression: Trim([X]), [A]+[B] or Mfg+Item.</summary>
        public static object EvalUnbound(object item, string expression)
        {
            return GridCriteria.Parse(expression).Eval(item);
        }

        /// <summary>Compares two field values: numbers as numbers, dates as dates, text ignoring case and trailing blanks.</summary>
        public static int Compare(object a, object b)
        {
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) || IsNumber(b))
            {
                if (TryDecimal(a, out var x) && TryDecimal(b, out var y))
                    return x.CompareTo(y);
            }
            if (a is DateTime || b is DateTime)
            {
                if (TryDate(a, out var x) && TryDate(b, out var y))
                    return x.CompareTo(y);
            }
            if (a is bool || b is bool)
            {
                var sa = Convert.ToString(a); var sb = Convert.ToString(b);
                return string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture).TrimEnd(), Convert.ToString(b, CultureInfo.CurrentCulture).TrimEnd(), StringComparison.OrdinalIgnoreCase);
        }

        static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        static bool TryDecimal(object o, out decimal d)
        {
            if (IsNumber(o))
            {
                try { d = Convert.ToDecimal(o); return true; }
                catch (OverflowException) { d = 0; return false; }
            }
            return decimal.TryParse(Convert.ToString(o).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d)
                || decimal.TryParse(Convert.ToString(o).Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
        }

        static bool TryDate(object o, out DateTime d)
        {
            if (o is DateTime dt) { d = dt; return true; }
            return DateTime.TryParse(Convert.ToString(o), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(Convert.ToString(o), CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }
    }

    /// <summary>A parsed criteria or unbound expression, evaluated against a row object.</summary>
    internal abstract class GridCriteria
    {
        public abstract object Eval(object item);

        public bool Matches(object item)
        {
            var v = Eval(item);
            return v is bool b && b;
        }

        /// <summary>
        /// Parse accepts only And, Or, the six comparisons, + and the functions Trim, Contains,
        /// StartsWith and EndsWith, and throws FormatException on anything else, unlike DevExpress
        /// CriteriaOperator.Parse, whose language also has Not, In, Between, IsNull, the other
        /// arithmetic operators and many more functions.
        /// </summary>
        public static GridCriteria Parse(string text, Func<object, string, object> field = null)
        {
            var p = new Parser(text ?? "") { Field = field ?? GridData.GetField };
            var c = p.ParseOr();
            p.SkipBlanks();
            if (!p.AtEnd)
                throw new FormatException("Unexpected text in criteria: " + text.Substring(p.Pos));
            return c;
        }

        sealed class Fn : GridCriteria
        {
            readonly Func<object, object> f;
            public Fn(Func<object, object> f) { this.f = f; }
            public override object Eval(object item) { return f(item); }
        }

        static bool Truth(object o) { return o is bool b && b; }

        // A date literal that is not a date (words typed in a date condition): no row matches it.
        static readonly object NotADate = new object();

        static string Str(object o) { return o == null || o == NotADate ? null : Convert.ToString(o, CultureInfo.CurrentCulture); }

        sealed class Parser
        {
            readonly string s;
            public int Pos;
            public Func<object, string, object> Field;

            public Parser(string s) { this.s = s; }

            public bool AtEnd { get { return Pos >= s.Length; } }

            public void SkipBlanks()
            {
                while (Pos < s.Length && char.IsWhiteSpace(s[Pos])) Pos++;
            }

            bool Word(string w)
            {
                SkipBlanks();
                if (string.Compare(s, Pos, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0)
                    return false;
                int end = Pos + w.Length;
                if (char.IsLetter(w[w.Length - 1]) && end < s.Length && (char.IsLetterOrDigit(s[end]) || s[end] == '_'))
                    return false;
                Pos = end;
                return true;
            }

            bool Sym(string w)
            {
                SkipBlanks();
                if (string.CompareOrdinal(s, Pos, w, 0, w.Length) != 0)
                    return false;
                Pos += w.Length;
                return true;
            }

            void Expect(string w)
            {
                if (!Sym(w))
                    throw new FormatException("Expected '" + w + "' in criteria: " + s);
            }

            public GridCriteria ParseOr()
            {
                var left = ParseAnd();
                while (Word("Or"))
                {
                    var l = left; var r = ParseAnd();
                    left = new Fn(i => Truth(l.Eval(i)) || Truth(r.Eval(i)));
                }
                return left;
            }

            GridCriteria ParseAnd()
            {
                var left = ParseCompare();
                while (Word("And"))
                {
                    var l = left; var r = ParseCompare();
                    left = new Fn(i => Truth(l.Eval(i)) && Truth(r.Eval(i)));
                }
                return left;
            }

            GridCriteria ParseCompare()
            {
                var left = ParseAdd();
                SkipBlanks();
                string[] ops = { "<>", ">=", "<=", "=", ">", "<" };
                foreach (var op in ops)
                {
                    if (Sym(op))
                    {
                        var l = left; var r = ParseAdd(); var o = op;
                        return new Fn(i =>
                        {
                            object a = l.Eval(i), b = r.Eval(i);
                            if (a == NotADate || b == NotADate) return false;
                            if (o == "=") return a == null || b == null ? a == b : GridData.Compare(a, b) == 0;
                            if (o == "<>") return a == null || b == null ? a != b : GridData.Compare(a, b) != 0;
                            if (a == null || b == null) return false;
                            int c = GridData.Compare(a, b);
                            return o == ">" ? c > 0 : o == "<" ? c < 0 : o == ">=" ? c >= 0 : c <= 0;
                        });
                    }
                }
                return left;
            }

            GridCriteria ParseAdd()
            {
                var left = ParsePrimary();
                while (true)
                {
                    SkipBlanks();
                    if (Sym("+"))
                    {
                        var l = left; var r = ParsePrimary();
                        left = new Fn(i =>
                        {
                            object a = l.Eval(i), b = r.Eval(i);
                            if (a is string || b is string || a == null || b == null)
                                return Str(a) + Str(b);
                            return Convert.ToDecimal(a) + Convert.ToDecimal(b);
                        });
                    }
                    else
                        return left;
                }
            }

            GridCriteria ParsePrimary()
            {
                SkipBlanks();
                if (AtEnd)
                    throw new FormatException("Unexpected end of criteria: " + s);
                char ch = s[Pos];
                if (ch == '(')
                {
                    Pos++;
                    var inner = ParseOr();
                    Expect(")");
                    return inner;
                }
                if (ch == '[')
                {
                    int end = s.IndexOf(']', Pos);
                    if (end < 0) throw new FormatException("Unclosed [ in criteria: " + s);
                    var name = s.Substring(Pos + 1, end - Pos - 1);
                    Pos = end + 1;
                    return new Fn(i => Field(i, name));
                }
                if (ch == '\'')
                {
                    var sb = new StringBuilder();
                    Pos++;
                    while (true)
                    {
                        if (Pos >= s.Length) throw new FormatException("Unclosed string in criteria: " + s);
                        if (s[Pos] == '\'')
                        {
                            if (Pos + 1 < s.Length && s[Pos + 1] == '\'') { sb.Append('\''); Pos += 2; continue; }
                            Pos++;
                            break;
                        }
                        sb.Append(s[Pos++]);
                    }
                    var str = sb.ToString();
                    return new Fn(i => str);
                }
                if (ch == '#')
                {
                    int end = s.IndexOf('#', Pos + 1);
                    if (end < 0) throw new FormatException("Unclosed date in criteria: " + s);
                    var text = s.Substring(Pos + 1, end - Pos - 1);
                    Pos = end + 1;
                    DateTime d;
                    if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                        && !DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                        return new Fn(i => NotADate);
                    return new Fn(i => d);
                }
                // Every numeric literal becomes a decimal here, while the DevExpress parser gives
                // whole numbers as int and fractions as double.
                if (char.IsDigit(ch) || ch == '.' || ch == '-')
                {
                    int start = Pos++;
                    while (Pos < s.Length && (char.IsDigit(s[Pos]) || s[Pos] == '.')) Pos++;
                    var num = decimal.Parse(s.Substring(start, Pos - start), CultureInfo.InvariantCulture);
                    return new Fn(i => num);
                }
                if (char.IsLetter(ch) || ch == '_')
                {
                    int start = Pos;
                    while (Pos < s.Length && (char.IsLetterOrDigit(s[Pos]) || s[Pos] == '_' || s[Pos] == '.')) Pos++;
                    var name = s.Substring(start, Pos - start);
                    SkipBlanks();
                    if (Pos < s.Length && s[Pos] == '(')
                    {
                        Pos++;
                        var args = new List<GridCriteria>();
                        if (!Sym(")"))
                        {
                            do { args.Add(ParseOr()); } while (Sym(","));
                            Expect(")");
                        }
                        return Function(name, args);
                    }
                    // A bare name is a field (unbound expressions such as Mfg+Item).
                    return new Fn(i => Field(i, name));
                }
                throw new FormatException("Unexpected '" + ch + "' in criteria: " + s);
            }

            GridCriteria Function(string name, List<GridCriteria> a)
            {
                Func<object, string> arg0 = i => Str(a[0].Eval(i));
                Func<object, string> arg1 = i => Str(a[1].Eval(i));
                switch (name.ToLowerInvariant())
                {
                    case "trim": return new Fn(i => arg0(i)?.Trim());
                    case "contains": return new Fn(i => arg0(i) != null && arg1(i) != null && arg0(i).IndexOf(arg1(i), StringComparison.OrdinalIgnoreCase) >= 0);
                    case "startswith": return new Fn(i => arg0(i) != null && arg1(i) != null && arg0(i).StartsWith(arg1(i), StringComparison.OrdinalIgnoreCase));
                    case "endswith": return new Fn(i => arg0(i) != null && arg1(i) != null && arg0(i).TrimEnd().EndsWith(arg1(i), StringComparison.OrdinalIgnoreCase));
                }
                throw new FormatException("Unknown function " + name + " in criteria: " + s);
            }
        }
    }
}
