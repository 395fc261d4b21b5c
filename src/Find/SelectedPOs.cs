/*
 * Renders each PO picked in POList as its own PODetail report, one after another, each wrapped in
 * a div that forces a page break after it when printed.
 */
using System.Web.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace RentaNix.Reports
{
    /// <summary>Every PO in POList, one after the other. Parameters: show pricing, show attachments.</summary>
    public class SelectedPOs : XtraReport
    {
        public SelectedPOs()
        {
            Parameters.Add(new Parameter { Name = "ShowPricing", Value = false });
            Parameters.Add(new Parameter { Name = "ShowAttachments", Value = false });
        }

        public override void WriteHtml(HtmlTextWriter writer)
        {
            foreach (var item in POList.Items)
            {
                var r = new PODetail();
                // Parameters pass by position: this report's ShowPricing and ShowAttachments,
                // added in that order, fill PODetail's second and third slots after the PO number.
                r.Parameters[0].Value = item.PO;
                r.Parameters[1].Value = Parameters[0].Value;
                r.Parameters[2].Value = Parameters[1].Value;
                writer.Write("<div style=\"page-break-after:always\">");
                r.WriteHtml(writer);
                writer.Write("</div>");
            }
        }
    }
}
