// Stands in for the DevExpress ASPxGridView family: ASPxGridViewExporter (writes the grid's shown columns
// and filtered rows as an xlsx file through ClosedXML, or a pdf file through PdfSharpCore) and
// ASPxGridViewTemplateReplacement (puts the grid's pager inside a PagerBar template).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using ClosedXML.Excel;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DevExpress.Web
{
    /// <summary>
    /// The options argument is never read, so the workbook is built the same way as with no
    /// options, whereas DevExpress applies the given export options to the file it writes.
    /// </summary>
    public class ASPxGridViewExporter : ASPxWebControl
    {
        public string GridViewID { get; set; }
        public string FileName { get; set; }
        public string ReportHeader { get; set; }
        public bool Landscape { get; set; }

        /// <summary>The grid named by GridViewID, looked for in this and the outer naming containers.</summary>
        ASPxGridView Grid
        {
            get { return FindControlUp(GridViewID) as ASPxGridView ?? throw new InvalidOperationException("The grid '" + GridViewID + "' was not found."); }
        }

        string BaseName { get { return string.IsNullOrEmpty(FileName) ? (string.IsNullOrEmpty(GridViewID) ? "Export" : GridViewID) : FileName; } }

        public void WriteXlsxToResponse()
        {
            WriteXlsxToResponse(null);
        }

        public void WriteXlsxToResponse(DevExpress.XtraPrinting.XlsxExportOptionsEx options)
        {
            using (var stream = new MemoryStream())
            {
                WriteXlsx(stream);
                WriteToResponse(stream.ToArray(), BaseName + ".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
            }
        }

        public void WritePdfToResponse()
        {
            using (var stream = new MemoryStream())
            {
                WritePdf(stream);
                WriteToResponse(stream.ToArray(), BaseName + ".pdf", "application/pdf");
            }
        }

        void WriteToResponse(byte[] data, string fileName, string contentType)
        {
            var response = Page.Response;
            response.Clear();
            response.ContentType = contentType;
            response.AddHeader("Content-Disposition", "attachment; filename=\"" + fileName + "\"");
            response.BinaryWrite(data);
            response.End();
        }

        public void WriteXlsx(Stream stream)
        {
            Grid.GetExportData(out var headers, out var values, out var texts);
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                int row = 1;
                if (!string.IsNullOrEmpty(ReportHeader))
                {
                    sheet.Cell(row, 1).Value = ReportHeader;
                    sheet.Cell(row, 1).Style.Font.Bold = true;
                    sheet.Cell(row, 1).Style.Font.FontSize = 14;
                    row += 2;
                }
                for (int c = 0; c < headers.Count; c++)
                {
                    var cell = sheet.Cell(row, c + 1);
                    cell.Value = headers[c];
                    cell.Style.Font.Bold = true;
                    cell.Style.Fill.BackgroundColor = XLColor.LightGray;
                }
                foreach (var r in values)
                {
                    row++;
                    for (int c = 0; c < r.Length; c++)
                    {
                        var cell = sheet.Cell(row, c + 1);
                        var v = r[c];
                        if (v is DateTime d)
                        {
                            cell.Value = d;
                            cell.Style.DateFormat.Format = d.TimeOfDay == TimeSpan.Zero ? "m/d/yyyy" : "m/d/yyyy h:mm";
                        }
                        else if (v is string s)
                            cell.SetValue(s);
                        else if (v != null)
                            cell.Value = Convert.ToDouble(v);
                    }
                }
                if (Landscape)
                    sheet.PageSetup.PageOrientation = XLPageOrientation.Landscape;
                sheet.Columns().AdjustToContents();
                book.SaveAs(stream);
            }
        }

        public void WritePdf(Stream stream)
        {
            Grid.GetExportData(out var headers, out var values, out var texts);
            var document = new PdfDocument();
            var font = new XFont("DejaVu Sans", 8, XFontStyle.Regular);
            var bold = new XFont("DejaVu Sans", 8, XFontStyle.Bold);
            var title = new XFont("DejaVu Sans", 14, XFontStyle.Bold);
            const double margin = 36, pad = 3, lineHeight = 14;
            PdfPage page = null;
            XGraphics g = null;
            double y = 0, width = 0;
            double[] widths = null;

            Action header = () =>
            {
                double x = margin;
                for (int c = 0; c < headers.Count; c++)
                {
                    g.DrawRectangle(XPens.Gray, XBrushes.LightGray, x, y, widths[c], lineHeight);
                    g.DrawString(Fit(g, headers[c], bold, widths[c] - 2 * pad), bold, XBrushes.Black, new XRect(x + pad, y, widths[c] - 2 * pad, lineHeight), XStringFormats.CenterLeft);
                    x += widths[c];
                }
                y += lineHeight;
            };
            Action newPage = () =>
            {
                page = document.AddPage();
                page.Orientation = Landscape ? PdfSharpCore.PageOrientation.Landscape : PdfSharpCore.PageOrientation.Portrait;
                g = XGraphics.FromPdfPage(page);
                y = margin;
                width = page.Width.Point - 2 * margin;
                if (widths == null)
                    widths = ColumnWidths(g, font, bold, headers, texts, width);
                if (document.PageCount == 1 && !string.IsNullOrEmpty(ReportHeader))
                {
                    g.DrawString(ReportHeader, title, XBrushes.Black, new XPoint(margin, y + 14));
                    y += 28;
                }
                header();
            };
            newPage();
            foreach (var r in texts)
            {
                if (y + lineHeight > page.Height.Point - margin)
                    newPage();
                double x = margin;
                for (int c = 0; c < r.Length; c++)
                {
                    g.DrawRectangle(XPens.Gray, x, y, widths[c], lineHeight);
                    g.DrawString(Fit(g, r[c], font, widths[c] - 2 * pad), font, XBrushes.Black, new XRect(x + pad, y, widths[c] - 2 * pad, lineHeight), XStringFormats.CenterLeft);
                    x += widths[c];
                }
                y += lineHeight;
            }
            document.Save(stream, false);
        }

        /// <summary>Column widths from the widest text of each column, scaled to the page width.</summary>
        static double[] ColumnWidths(XGraphics g, XFont font, XFont bold, List<string> headers, List<string[]> texts, double total)
        {
            var widths = new double[headers.Count];
            for (int c = 0; c < headers.Count; c++)
            {
                double w = g.MeasureString(headers[c] ?? "", bold).Width;
                foreach (var r in texts.Take(500))
                    w = Math.Max(w, g.MeasureString(r[c] ?? "", font).Width);
                widths[c] = Math.Min(w + 8, 250);
            }
            double sum = widths.Sum();
            if (sum > 0)
                for (int c = 0; c < widths.Length; c++)
                    widths[c] = widths[c] * total / sum;
            return widths;
        }

        /// <summary>The text cut to the width (with an ellipsis).</summary>
        static string Fit(XGraphics g, string text, XFont font, double width)
        {
            text = (text ?? "").Replace('\r', ' ').Replace('\n', ' ');
            if (g.MeasureString(text, font).Width <= width)
                return text;
            while (text.Length > 0 && g.MeasureString(text + "\u2026", font).Width > width)
                text = text.Substring(0, text.Length - 1);
            return text + "\u2026";
        }

        protected override void Render(HtmlTextWriter writer) { }
    }

    /// <summary>In a grid's PagerBar template: renders the grid's pager.</summary>
    public class ASPxGridViewTemplateReplacement : Control
    {
        public GridViewTemplateReplacementType ReplacementType { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            for (var c = Parent; c != null; c = c.Parent)
            {
                if (c is ASPxGridView grid)
                {
                    // Only the two pager replacement types render anything here. EditFormContent,
                    // EditFormEditors and the edit form update and cancel button types write
                    // nothing, unlike DevExpress, which renders those parts of the edit form in
                    // their templates.
                    if (ReplacementType == GridViewTemplateReplacementType.Pager || ReplacementType == GridViewTemplateReplacementType.PagerBarBottomPanel)
                        grid.RenderPager(writer);
                    return;
                }
            }
        }
    }
}
