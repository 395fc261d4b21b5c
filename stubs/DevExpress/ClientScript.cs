// Stands in for the DevExpress client-side script registration: dx.js (embedded) is written once per page,
// and each control writes one dxStub.create(...) call after its element.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web.UI;

namespace DevExpress.Web
{
    public static class DxScript
    {
        static readonly ConcurrentDictionary<string, string> scripts = new ConcurrentDictionary<string, string>();

        /// <summary>Writes dx.js into the page (once), then the named embedded script (once) if one is given.</summary>
        public static void Register(Page page, string resource = "dx.js")
        {
            if (page == null)
                return;
            if (resource != "dx.js")
                Register(page);
            var cs = page.ClientScript;
            if (cs.IsClientScriptBlockRegistered(typeof(DxScript), resource))
                return;
            var script = scripts.GetOrAdd(resource, name =>
            {
                using (var s = typeof(DxScript).Assembly.GetManifestResourceStream("DevExpress.Web." + name))
                using (var r = new StreamReader(s))
                    return r.ReadToEnd();
            });
            cs.RegisterClientScriptBlock(typeof(DxScript), resource, script, true);
        }

        /// <summary>A small JSON writer for client properties (string, bool, numbers, dates, dictionaries, lists).</summary>
        public static string Json(object value)
        {
            var sb = new StringBuilder();
            Write(sb, value);
            return sb.ToString();
        }

        static void Write(StringBuilder sb, object v)
        {
            if (v == null || v == DBNull.Value)
                sb.Append("null");
            else if (v is string || v is char || v is Guid || v is Enum)
                WriteString(sb, v.ToString());
            else if (v is bool b)
                sb.Append(b ? "true" : "false");
            else if (v is DateTime d)
                WriteString(sb, d.ToString("s", CultureInfo.InvariantCulture));
            else if (v is IConvertible c && !(v is DateTime))
                sb.Append(Convert.ToString(c, CultureInfo.InvariantCulture));
            else if (v is IDictionary dict)
            {
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry e in dict)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    WriteString(sb, Convert.ToString(e.Key, CultureInfo.InvariantCulture));
                    sb.Append(':');
                    Write(sb, e.Value);
                }
                sb.Append('}');
            }
            else if (v is IEnumerable list)
            {
                sb.Append('[');
                bool first = true;
                foreach (var o in list)
                {
                    if (!first) sb.Append(',');
                    first = false;
                    Write(sb, o);
                }
                sb.Append(']');
            }
            else
                WriteString(sb, v.ToString());
        }

        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char ch in s)
            {
                switch (ch)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '<': sb.Append("\\u003c"); break;
                    case '>': sb.Append("\\u003e"); break;
                    case '&': sb.Append("\\u0026"); break;
                    default:
                        if (ch < ' ') sb.AppendFormat("\\u{0:x4}", (int)ch); else sb.Append(ch);
                        break;
                }
            }
            sb.Append('"');
        }
    }
}
