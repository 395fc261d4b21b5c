// Stands in for the DevExpress reporting and printing types (DevExpress.XtraReports.UI.XtraReport and its label
// control, DevExpress.XtraReports.Parameters, DevExpress.XtraReports.Web.ASPxDocumentViewer,
// DevExpress.XtraPrinting, DevExpress.Export). A report is shown as plain HTML: its labels and the rows of its
// data source; no report layout engine is rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Web;
using System.Web.UI;
using DevExpress.Web;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : List<Parameter> { }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    /// <summary>A report element with text (labels, table cells).</summary>
    public class XRControl : Component
    {
        public virtual string Text { get; set; }
        public bool Visible { get; set; } = true;
        public string NavigateUrl { get; set; }
    }

    public class XRLabel : XRControl { }

    /// <summary>A report: parameters, labels (XRControl fields) and a data source, rendered as HTML.</summary>
    public class XtraReport : Component
    {
        readonly ParameterCollection parameters = new ParameterCollection();

        public ParameterCollection Parameters { get { return parameters; } }
        public object DataSource { get; set; }
        public string DisplayName { get; set; }

        /// <summary>The report's labels in declaration order (fields of XRControl type).</summary>
        protected virtual IEnumerable<XRControl> GetControls()
        {
            foreach (var f in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (typeof(XRControl).IsAssignableFrom(f.FieldType) && f.GetValue(this) is XRControl c)
                    yield return c;
        }

        /// <summary>Writes the report as HTML: title, labels and a table of the data rows (DataSource, a list).</summary>
        public virtual void WriteHtml(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"dxstub-report\">");
            writer.Write("<h3>");
            writer.WriteEncodedText(DisplayName ?? GetType().Name);
            writer.Write("</h3>");
            foreach (var c in GetControls())
                if (c.Visible && !string.IsNullOrEmpty(c.Text))
                {
                    writer.Write("<div style=\"white-space:pre-line\">");
                    if (!string.IsNullOrEmpty(c.NavigateUrl))
                        writer.Write("<a href=\"" + HttpUtility.HtmlAttributeEncode(c.NavigateUrl) + "\">");
                    writer.WriteEncodedText(c.Text);
                    if (!string.IsNullOrEmpty(c.NavigateUrl))
                        writer.Write("</a>");
                    writer.Write("</div>");
                }
            // Unlike a DevExpress report, which lays data out through bands and bound controls,
            // this stub ignores any bindings. It lists each property TypeDescriptor gives for the
            // first row as a table column. A DataSource that is not IEnumerable shows no rows.
            var rows = DataSource as IEnumerable;
            if (rows != null)
                WriteTable(writer, rows);
            writer.Write("</div>");
        }

        static void WriteTable(HtmlTextWriter writer, IEnumerable rows)
        {
            PropertyDescriptorCollection props = null;
            writer.Write("<table border=\"1\" style=\"border-collapse:collapse;margin-top:8px\">");
            foreach (var row in rows)
            {
                if (props == null)
                {
                    props = TypeDescriptor.GetProperties(row);
                    writer.Write("<tr>");
                    foreach (PropertyDescriptor p in props)
                    {
                        writer.Write("<th style=\"padding:2px 6px\">");
                        writer.WriteEncodedText(p.DisplayName);
                        writer.Write("</th>");
                    }
                    writer.Write("</tr>");
                }
                writer.Write("<tr>");
                foreach (PropertyDescriptor p in props)
                {
                    writer.Write("<td style=\"padding:2px 6px\">");
                    writer.WriteEncodedText(Convert.ToString(p.GetValue(row)));
                    writer.Write("</td>");
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }
    }
}

namespace DevExpress.XtraReports.Web
{
    using DevExpress.XtraReports.UI;

    /// <summary>Shows the report assigned to Report as HTML.</summary>
    public class ASPxDocumentViewer : ASPxWebControl
    {
        public XtraReport Report { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (Report == null)
                return;
            // The DevExpress viewer renders the report's laid-out pages with its own toolbar. This
            // stub writes only a Print link, which copies the report HTML into a new window and
            // prints it.
            writer.Write("<div style=\"padding:4px\"><a href=\"#\" onclick=\"var w=window.open('');w.document.write(document.getElementById('" +
                ClientID + "_R').innerHTML);w.document.close();w.print();return false;\">Print</a></div>");
            writer.Write("<div id=\"" + ClientID + "_R\" style=\"border:1px solid #ccc;padding:8px;background:#fff\">");
            Report.WriteHtml(writer);
            writer.Write("</div>");
        }
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptionsEx
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }
}
