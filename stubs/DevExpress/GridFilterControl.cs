// Stands in for the DevExpress ASPxGridView family: ASPxFilterControl, a criteria editor whose condition
// rows (field, operation, value, joined by And/Or) build a filter expression on the client (GridView.js);
// the client Applied event hands it to a grid (pogrid.ApplyFilter(e.filterExpression)).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    public class FilterControlColumn
    {
        public string PropertyName { get; set; }
        public string DisplayName { get; set; }
        internal virtual string ValueType { get { return "text"; } }
    }

    public class FilterControlTextColumn : FilterControlColumn { }

    public class FilterControlDateColumn : FilterControlColumn
    {
        internal override string ValueType { get { return "date"; } }
    }

    public class FilterControlSpinEditColumn : FilterControlColumn
    {
        /// <summary>
        /// These spin edit properties are kept but never read: the condition value is typed into a
        /// plain text box, where DevExpress shows a spin editor for such a column.
        /// </summary>
        readonly SpinEditProperties properties = new SpinEditProperties();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpinEditProperties PropertiesSpinEdit { get { return properties; } }

        internal override string ValueType { get { return "number"; } }
    }

    public class FilterControlColumnCollection : Collection<FilterControlColumn> { }

    public class FilterControlClientSideEvents : ClientSideEvents
    {
        public string Applied { get; set; }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class ASPxFilterControl : ASPxWebControl
    {
        readonly FilterControlColumnCollection columns = new FilterControlColumnCollection();
        readonly FilterControlClientSideEvents clientSideEvents = new FilterControlClientSideEvents();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FilterControlColumnCollection Columns { get { return columns; } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FilterControlClientSideEvents ClientSideEvents { get { return clientSideEvents; } }

        public string FilterExpression
        {
            get { return (string)ViewState["FE"] ?? ""; }
            set { ViewState["FE"] = value; }
        }

        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "FilterControl"; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The expression the client built on its last Apply (or Clear) comes back in a hidden field.
            var posted = Page != null && Page.IsPostBack ? Page.Request.Form[UniqueID + "$X"] : null;
            if (posted != null)
                FilterExpression = posted;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            DxScript.Register(Page, "GridView.js");
        }

        static readonly Regex Condition = new Regex(
            @"^\s*(?:(?<op>Contains|StartsWith|EndsWith)\(\s*\[(?<f>[^\]]+)\]\s*,\s*(?<v>'(?:[^']|'')*'|#[^#]*#|[-\d.]+)\s*\)|\[(?<f>[^\]]+)\]\s*(?<op><>|>=|<=|=|>|<)\s*(?<v>'(?:[^']|'')*'|#[^#]*#|[-\d.]+))\s*$",
            RegexOptions.IgnoreCase);

        /// <summary>The conditions of a simple expression (conditions joined by one kind of And/Or), or null.</summary>
        static List<string[]> ParseSimple(string expression, out string group)
        {
            group = Regex.IsMatch(expression, @"\sOr\s", RegexOptions.IgnoreCase) ? "Or" : "And";
            var list = new List<string[]>();
            if (string.IsNullOrWhiteSpace(expression))
                return list;
            foreach (var part in Regex.Split(expression, @"\s(?:And|Or)\s", RegexOptions.IgnoreCase))
            {
                var m = Condition.Match(Regex.Replace(part.Trim(), @"^\((.*)\)$", "$1"));
                if (!m.Success)
                    return null;
                var v = m.Groups["v"].Value;
                if (v.StartsWith("'"))
                    v = v.Substring(1, v.Length - 2).Replace("''", "'");
                else if (v.StartsWith("#"))
                    v = v.Trim('#');
                list.Add(new[] { m.Groups["f"].Value, m.Groups["op"].Value, v });
            }
            return list;
        }

        static readonly string[][] Operations =
        {
            new[] { "=", "Equals" }, new[] { "<>", "Does not equal" }, new[] { "Contains", "Contains" }, new[] { "StartsWith", "Begins with" },
            new[] { "EndsWith", "Ends with" }, new[] { ">", "Is greater than" }, new[] { ">=", "Is greater than or equal to" },
            new[] { "<", "Is less than" }, new[] { "<=", "Is less than or equal to" }
        };

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // An expression that ParseSimple cannot read, such as one with nested groups or a
            // function outside its pattern, gives null. The editor then shows only the blank
            // condition row, unlike DevExpress, whose filter control shows any criteria as a tree
            // of groups.
            var conditions = ParseSimple(FilterExpression, out var group) ?? new List<string[]>();
            conditions.Add(new[] { "", "=", "" });
            var sb = new StringBuilder();
            sb.Append("<input type=\"hidden\" id=\"").Append(ClientID).Append("_X\" name=\"").Append(UniqueID).Append("$X\" value=\"")
              .Append(HttpUtility.HtmlAttributeEncode(FilterExpression)).Append("\" />");
            sb.Append("<div>Match <select data-g=\"1\">");
            foreach (var g in new[] { "And", "Or" })
                sb.Append("<option value=\"").Append(g).Append('"').Append(g == group ? " selected=\"selected\"" : "").Append('>')
                  .Append(g == "And" ? "all" : "any").Append("</option>");
            sb.Append("</select> of the conditions:</div><table>");
            string self = "dxStub.get('" + ClientID + "')";
            foreach (var c in conditions)
            {
                sb.Append("<tr data-cond=\"1\"><td><select data-f=\"1\"><option value=\"\"></option>");
                foreach (var col in columns)
                    sb.Append("<option value=\"").Append(HttpUtility.HtmlAttributeEncode(col.PropertyName)).Append("\" data-type=\"").Append(col.ValueType).Append('"')
                      .Append(string.Equals(col.PropertyName, c[0], StringComparison.OrdinalIgnoreCase) ? " selected=\"selected\"" : "").Append('>')
                      .Append(HttpUtility.HtmlEncode(col.DisplayName ?? col.PropertyName)).Append("</option>");
                sb.Append("</select></td><td><select data-o=\"1\">");
                foreach (var op in Operations)
                    sb.Append("<option value=\"").Append(HttpUtility.HtmlAttributeEncode(op[0])).Append('"')
                      .Append(string.Equals(op[0], c[1], StringComparison.OrdinalIgnoreCase) ? " selected=\"selected\"" : "").Append('>')
                      .Append(HttpUtility.HtmlEncode(op[1])).Append("</option>");
                sb.Append("</select></td><td><input type=\"text\" data-v=\"1\" value=\"").Append(HttpUtility.HtmlAttributeEncode(c[2]))
                  .Append("\" onkeydown=\"if(event.keyCode==13){").Append(self).Append(".Apply();return false;}\" /></td>")
                  .Append("<td><a href=\"javascript:void(0)\" onclick=\"").Append(self).Append(".RemoveCondition(this);return false;\">Remove</a></td></tr>");
            }
            sb.Append("</table><a href=\"javascript:void(0)\" onclick=\"").Append(self).Append(".AddCondition();return false;\">Add condition</a>");
            writer.Write(sb.ToString());
        }
    }
}
