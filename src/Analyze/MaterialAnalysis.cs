/*
 * Renders the material report for one job. It asks ApexDAL for the job's P/O lines, filtered by
 * vendor when one is set, builds the job, vendor and total labels, and binds trimmed, formatted
 * rows before the base report writes HTML.
 */
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.XtraReports.UI;
using RentaNix.DAL;

namespace RentaNix.Base
{
    /// <summary>
    /// The material bought for the job (txtJobID): its P/O lines, only the vendor's (txtVendor, a vendor key) when
    /// one is set. A job the signed-in contact may not use prints no rows.
    /// </summary>
    public class MaterialAnalysis : XtraReport
    {
        public XRLabel txtJobID = new XRLabel { Visible = false };
        public XRLabel txtJobName = new XRLabel { Visible = false };
        public XRLabel txtVendor = new XRLabel { Visible = false };
        XRLabel lblJob = new XRLabel();
        XRLabel lblVendor = new XRLabel();
        XRLabel lblTotals = new XRLabel();

        public MaterialAnalysis()
        {
            DisplayName = "Material Analysis";
        }

        public override void WriteHtml(HtmlTextWriter writer)
        {
            // The session contact decides which jobs GetMaterialAnalysis lets through.
            var contactID = (string)HttpContext.Current.Session["ApexUser"];
            var rows = ApexDAL.GetMaterialAnalysis(contactID, txtJobID.Text, txtVendor.Text).ToList();
            lblJob.Text = "Job: " + txtJobID.Text + "  " + txtJobName.Text;
            // A null vendor means all vendors. Otherwise the name is looked up by the untrimmed
            // key and is blank when none matches.
            lblVendor.Text = "Vendor: " + (txtVendor.Text == null ? "All" : txtVendor.Text.Trim() + "  " + ApexDAL.GetEligibleVendors().Where(v => v.Vendor1 == txtVendor.Text).Select(v => v.Name).FirstOrDefault());
            // Lines with no extension count as 0, so amounts 10.50, null and 4 total 14.50.
            lblTotals.Text = string.Format("Total amount: {0:N2}", rows.Sum(r => r.Ext ?? 0));
            DataSource = rows.Select(r => new
            {
                PO = r.PO.Trim(),
                Vendor = r.VendorName,
                r.Mfg,
                r.Item,
                Description = r.ItemDesc,
                Ordered = r.QtyOrd,
                Received = r.QtyRcv,
                r.UM,
                Amount = (r.Ext ?? 0).ToString("N2")
            }).ToList();
            base.WriteHtml(writer);
        }
    }
}
