// Stands in for the DevExpress ASPxGridView family: the client-side grid and filter control (GridView.js,
// embedded), written into the page after dx.js, and the grid's client event handlers as a script object.
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI;

namespace DevExpress.Web
{
    internal static class GridScript
    {
        static string script;

        public static void Register(Page page)
        {
            if (page == null)
                return;
            DxScript.Register(page);
            var cs = page.ClientScript;
            if (cs.IsClientScriptBlockRegistered(typeof(GridScript), "grid"))
                return;
            if (script == null)
            {
                using (var s = typeof(GridScript).Assembly.GetManifestResourceStream("DevExpress.Web.GridView.js"))
                using (var r = new StreamReader(s))
                    script = r.ReadToEnd();
            }
            cs.RegisterClientScriptBlock(typeof(GridScript), "grid", script, true);
        }

        static readonly Regex Identifier = new Regex(@"^\s*[A-Za-z_$][\w$.]*\s*$");

        /// <summary>The handlers as an object literal; a bare function name stays a name (looked up when raised).</summary>
        public static string Events(ClientSideEvents events)
        {
            var sb = new StringBuilder("{");
            foreach (PropertyInfo p in events.GetType().GetProperties())
            {
                if (p.PropertyType != typeof(string) || p.GetIndexParameters().Length > 0)
                    continue;
                var body = p.GetValue(events, null) as string;
                if (string.IsNullOrWhiteSpace(body))
                    continue;
                if (sb.Length > 1)
                    sb.Append(',');
                sb.Append(p.Name).Append(':');
                if (Identifier.IsMatch(body))
                    sb.Append(DxScript.Json(body.Trim()));
                else
                    sb.Append('(').Append(body).Append(')');
            }
            return sb.Append('}').ToString();
        }
    }
}
