// Stands in for the DevExpress reporting and printing types (DevExpress.XtraReports.UI.XtraReport and its label
// control, DevExpress.XtraReports.Parameters, DevExpress.XtraReports.Web.ASPxDocumentViewer,
// DevExpress.XtraPrinting, DevExpress.Export). A report is shown as plain HTML: its labels, its parameters and
// the rows of its data source; no report layout engine is rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Xml;
using DevExpress.Web;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] { get { return Find(p => p.Name == name); } }
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    /// <summary>A report element with text (labels, table cells).</summary>
    public class XRControl : Component
    {
        public string Name { get; set; }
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
        public string DataMember { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public bool Landscape { get; set; }
        public bool IsBusy { get; protected set; }

        /// <summary>The report's labels in declaration order (fields of XRControl type).</summary>
        protected virtual IEnumerable<XRControl> GetControls()
        {
            foreach (var f in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (typeof(XRControl).IsAssignableFrom(f.FieldType) && f.GetValue(this) is XRControl c)
                {
                    if (c.Name == null)
                        c.Name = f.Name;
                    yield return c;
                }
        }

        /// <summary>The rows of DataSource (a list, DataTable, or DataSet table named by DataMember).</summary>
        protected virtual IEnumerable GetRows()
        {
            object ds = DataSource;
            if (ds is DataSet set)
                ds = string.IsNullOrEmpty(DataMember) ? (set.Tables.Count > 0 ? set.Tables[0] : null) : set.Tables[DataMember];
            if (ds is DataTable t)
                return t.DefaultView;
            if (ds is IListSource ls)
                return ls.GetList();
            return ds as IEnumerable;
        }

        /// <summary>Writes the report as HTML: title, labels, parameters and a table of the data rows.</summary>
        public virtual void WriteHtml(HtmlTextWriter writer)
        {
            writer.Write("<div class=\"dxstub-report\">");
            writer.Write("<h3>");
            writer.WriteEncodedText(DisplayName ?? Name ?? GetType().Name);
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
            foreach (var p in parameters)
                if (p.Visible)
                {
                    writer.Write("<div>");
                    writer.WriteEncodedText((p.Description ?? p.Name) + ": " + Convert.ToString(p.Value));
                    writer.Write("</div>");
                }
            var rows = GetRows();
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


        /// <summary>Writes the report's type, parameters and label texts as XML.</summary>
        public void SaveLayoutToXml(Stream stream)
        {
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
            {
                w.WriteStartElement("XtraReportsLayout");
                w.WriteAttributeString("Type", GetType().FullName);
                foreach (var p in parameters)
                {
                    w.WriteStartElement("Parameter");
                    w.WriteAttributeString("Name", p.Name ?? "");
                    w.WriteAttributeString("Value", Convert.ToString(p.Value));
                    w.WriteEndElement();
                }
                foreach (var c in GetControls())
                {
                    w.WriteStartElement("Control");
                    w.WriteAttributeString("Name", c.Name ?? "");
                    w.WriteAttributeString("Text", c.Text ?? "");
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void CreateDocument() { }
    }
}

namespace DevExpress.XtraReports.Web
{
    using DevExpress.XtraReports.UI;

    /// <summary>Shows the report assigned to Report as HTML; BeforeRender is raised before the page renders.</summary>
    public class ASPxDocumentViewer : ASPxWebControl
    {
        public XtraReport Report { get; set; }

        public event EventHandler BeforeRender;

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            BeforeRender?.Invoke(this, EventArgs.Empty);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (Report == null)
                return;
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
    /// <summary>Something a PrintableComponentLink can print (the grid exporter).</summary>
    public interface IBasePrintable
    {
        void WritePdfToResponse();
    }

    public class XlsxExportOptionsEx
    {
        public DevExpress.Export.ExportType ExportType { get; set; }
    }


    public class ASPxPrintingSystem : Component { }

    /// <summary>Prints a component: the preview is the component's PDF, written to the response.</summary>
    public class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(ASPxPrintingSystem ps) { PrintingSystem = ps; }

        public ASPxPrintingSystem PrintingSystem { get; set; }
        public object Component { get; set; }
        public bool Landscape { get; set; }

        public void CreateDocument() { }

        public void ShowPreview()
        {
            var p = Component as IBasePrintable;
            if (p == null)
                throw new NotSupportedException("The component cannot be printed.");
            p.WritePdfToResponse();
        }
    }
}
