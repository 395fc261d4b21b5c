/*
 * Renders one purchase order as an HTML report. WriteHtml loads the PO through ApexDAL for the
 * session contact and fills the header labels from it and from the system record. It binds the
 * lines with or without prices and builds attachment links pointing at GetImage.axd. GetControls
 * then adds those links to the report's own controls, so WriteHtml must run first for them to
 * appear.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using RentaNix.DAL;

namespace RentaNix.Reports
{
    /// <summary>
    /// One purchase order: company, P/O header, ship-to, vendor, message, totals and lines. Parameters: PO (padded to
    /// 12), show pricing, show attachments. A PO the signed-in contact may not see prints nothing.
    /// </summary>
    public class PODetail : XtraReport
    {
        XRLabel lblCompany = new XRLabel();
        XRLabel lblHeader = new XRLabel();
        XRLabel lblShipTo = new XRLabel();
        XRLabel lblVendor = new XRLabel();
        XRLabel lblMessage = new XRLabel();
        XRLabel lblTotals = new XRLabel();
        /// <summary>
        /// Rebuilt on each WriteHtml and appended to the report by GetControls.
        /// </summary>
        readonly List<XRControl> attachments = new List<XRControl>();

        public PODetail()
        {
            // WriteHtml reads these by index, so the order PO, ShowPricing, ShowAttachments must
            // stay as added.
            Parameters.Add(new Parameter { Name = "PO" });
            Parameters.Add(new Parameter { Name = "ShowPricing", Value = false });
            Parameters.Add(new Parameter { Name = "ShowAttachments", Value = false });
        }

        public override void WriteHtml(HtmlTextWriter writer)
        {
            var contactID = (string)HttpContext.Current.Session["ApexUser"];
            var poID = (string)Parameters[0].Value;
            var po = ApexDAL.GetPO(contactID, poID);
            // GetPO returns null for a PO the contact may not see, and returning before
            // base.WriteHtml writes nothing at all.
            if (po == null)
                return;

            bool pricing = (bool)Parameters[1].Value;
            DisplayName = "Purchase Order " + po.Po1.Trim();
            var sys = ApexDAL.GetSystemInfo();
            // If City, State and Zip are all empty, the joined line is two spaces, which Lines
            // drops as blank.
            if (sys != null)
                lblCompany.Text = Lines(sys.Name, sys.Add1, sys.Add2, sys.City + " " + sys.State + " " + sys.Zip, F("Phone", sys.Phone), F("Fax", sys.Fax));
            lblHeader.Text = Lines(F("P/O", po.Po1), F("Date", po.EntDate?.ToShortDateString()), F("Ship date", po.ShipDate?.ToShortDateString()),
                F("Job", po.Job), F("Requisition", po.Requisition), F("Work order", po.WorkOrd), F("Buyer", po.Buyer), F("Via", po.Via),
                F("FOB", po.Fob), F("Terms", po.VendorTerms), po.PODesc);
            lblShipTo.Text = Lines("Ship to", po.Name, po.Add1, po.Add2, po.City + " " + po.State + " " + po.Zip, F("Attn", po.Attn), F("Phone", po.Phone));
            lblVendor.Text = Lines(F("Vendor", po.Vendor), po.VendorName, po.VendorAdd1, po.VendorAdd2,
                po.VendorCity + " " + po.VendorState + " " + po.VendorZip, F("Attn", po.VendorAttn), F("Phone", po.VendorPhone));
            lblMessage.Text = ApexDAL.GetPOMsg(contactID, poID)?.Message;
            // {0:c} formats with the current culture's currency.
            lblTotals.Text = pricing ? string.Format("Net: {0:c}  Tax: {1:c}  Total: {2:c}", po.PoNet, po.PoTax, po.PoGross) : null;

            var lines = ApexDAL.GetPOLines(contactID, poID).OrderBy(l => l.PoLine1);
            // The casts to object give both branches the same List<object> type, so the ternary
            // compiles with two different anonymous row shapes.
            DataSource = pricing
                ? lines.Select(l => (object)new { Line = l.PoLine1, l.QtyOrd, l.UM, l.Mfg, l.Item, Description = l.ItemDesc, Notes = l.ItemNotes, l.CostCode, Price = string.Format("{0:c}", l.Price), Ext = string.Format("{0:c}", l.Ext) }).ToList()
                : lines.Select(l => (object)new { Line = l.PoLine1, l.QtyOrd, l.UM, l.Mfg, l.Item, Description = l.ItemDesc, Notes = l.ItemNotes, l.CostCode }).ToList();

            // Cleared first so that a second render does not repeat the links.
            attachments.Clear();
            // Each "#" in the PO or name becomes "$$$" before URL encoding, and GetImage turns it
            // back. For example, the name A#1 travels as A$$$1.
            if ((bool)Parameters[2].Value)
                foreach (var name in ApexDAL.GetPOAttachmentNames(po.Po1))
                    attachments.Add(new XRLabel
                    {
                        Text = "Attachment: " + name,
                        NavigateUrl = VirtualPathUtility.ToAbsolute("~/GetImage.axd") + "?ApexRef=" + HttpUtility.UrlEncode(po.Po1.Replace("#", "$$$")) + "&ApexImage=" + HttpUtility.UrlEncode(name.Replace("#", "$$$"))
                    });

            base.WriteHtml(writer);
        }

        protected override IEnumerable<XRControl> GetControls()
        {
            return base.GetControls().Concat(attachments);
        }

        static string Lines(params string[] lines)
        {
            return string.Join("\n", lines.Where(l => !string.IsNullOrWhiteSpace(l)));
        }

        static string F(string label, string value)
        {
            // A blank value drops the whole label: F("Fax", "") is null, so Lines leaves the fax
            // line out.
            return string.IsNullOrWhiteSpace(value) ? null : label + ": " + value.Trim();
        }
    }
}
