/*
 * Shows P/Os as a report in a document viewer: either the set POFullSearch put in POList
 * (PO=selected) or a single P/O named in the query string. Pricing visibility comes from
 * ApexDAL.ShowPricing and attachment visibility from the ContactViewAttachments session value, and
 * both are passed to the report by parameter position.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Web;
using DevExpress.Web.Data;
using DevExpress.XtraReports.Web;
using RentaNix.DAL;
using RentaNix.Reports;

namespace RentaNix.Find
{
    public class ShowPO : System.Web.UI.Page
    {
        string _RequestedPO;

        protected HtmlGenericControl Body;
        protected System.Web.UI.WebControls.Label lblStatus;
        protected HtmlForm form1;
        protected ASPxDocumentViewer ASPxDocumentViewer1;

        protected void Page_Load(object sender, EventArgs e)
        {
            _RequestedPO = Request["PO"];

            if (_RequestedPO == "selected")
            {
                // An empty list shows a status message and hides the viewer instead of running an
                // empty report.
                if (POList.Items.Count == 0)
                {
                    lblStatus.Text = "No P/Os found for that requisition";
                    lblStatus.Visible = true;
                    ASPxDocumentViewer1.Visible = false;
                }
                else
                {
                    var r = new SelectedPOs();
                    r.Parameters[0].Value = ApexDAL.ShowPricing();
                    // Session value "T" means true; any other value, or none (treated as "F"),
                    // means false.
                    r.Parameters[1].Value = (Session["ContactViewAttachments"]?.ToString() ?? "F") == "T";
                    ASPxDocumentViewer1.Report = r;
                }
            }
            else
            {
                // Padded to 12 characters, the same width POFullSearch uses, so "4512" is looked
                // up as eight spaces plus "4512"; the lookup is scoped to the ApexUser contact.
                _RequestedPO = _RequestedPO.PadLeft(12);

                if (ApexDAL.GetPO((string)Session["ApexUser"], _RequestedPO) == null)
                {
                    // The P/O text comes from the query string and is written into the label, so
                    // it is HTML-encoded first.
                    lblStatus.Text = "P/O " + HttpUtility.HtmlEncode(_RequestedPO) + " not found";
                    lblStatus.Visible = true;
                    ASPxDocumentViewer1.Visible = false;
                }
                else
                {
                    var r = new PODetail();
                    r.Parameters[0].Value = _RequestedPO;
                    r.Parameters[1].Value = ApexDAL.ShowPricing();
                    r.Parameters[2].Value = (Session["ContactViewAttachments"]?.ToString() ?? "F") == "T";
                    ASPxDocumentViewer1.Report = r;
                }
            }

        }
    }
}
