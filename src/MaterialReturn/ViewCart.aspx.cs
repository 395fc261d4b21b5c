/*
 * Shows the return cart for review. The first load needs a cart, and otherwise goes to
 * EnterJob.aspx; it titles the page with the trimmed job number plus the job's name and phone when
 * the job is still found. From here the contact can finish (only with at least one line), add more
 * items, cancel the whole cart or export the grid.
 */
using System;
using System.Web;
using System.Web.UI;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.MaterialReturn
{
    /// <summary>
    /// Code-behind of ~/MaterialReturn/ViewCart.aspx (ASP.materialreturn_viewcart_aspx): the return cart's lines.
    /// </summary>
    public class ViewCart : BasePage
    {
        protected global::DevExpress.Web.ASPxLabel lblTitle;
        protected global::DevExpress.Web.ASPxLabel lblJob;
        protected global::DevExpress.Web.ASPxLabel lblMustHaveLine;
        protected global::DevExpress.Web.ASPxButton btnFinishReturn;
        protected global::DevExpress.Web.ASPxButton btnCancel;
        protected global::DevExpress.Web.ASPxButton btnAddItem;
        protected global::DevExpress.Web.ASPxGridView grdRet;
        protected global::DevExpress.Web.ASPxButton btnPdfExport;
        protected global::DevExpress.Web.ASPxButton btnXlsxExport;
        protected global::DevExpress.Web.ASPxGridViewExporter gridExport;
        protected global::System.Web.UI.WebControls.ObjectDataSource odsCartLines;
        protected global::DevExpress.Web.ASPxButton btnCancelYes;
        protected global::DevExpress.Web.ASPxButton ASPxButton3;
        protected global::DevExpress.Web.ASPxPopupControl ASPxPopupControl1;
        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;
        protected global::DevExpress.Web.ASPxButton ASPxButton2;
        protected global::DevExpress.Web.ASPxPopupControl popCancelled;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                var rc = ApexDAL.GetReturnCart(Session["ApexUser"] as string);
                if (rc == null)
                {
                    Response.Redirect("EnterJob.aspx");
                }

                var thisjob = ApexDAL.GetJob(Session["ApexUser"] as string, rc.Job);
                lblTitle.Text = "Return Items for Job " + rc.Job.Trim();
                // Unlike AddItem, a job that is no longer found only blanks this label, and the
                // cart stays viewable.
                lblJob.Text = thisjob == null ? "" : String.Format("{0}  {1}", thisjob.Name, thisjob.Phone);
            }
            // Cleared on every request before any click handler runs, so the warning shows only in
            // the response to the click that set it.
            lblMustHaveLine.Text = "";
        }

        protected void btnFinishReturn_Click(object sender, EventArgs e)
        {
            // FinishReturn checks for lines again on its own first load.
            if (!ApexDAL.AreAnyReturnCartLines(Session["ApexUser"] as string))
            {
                lblMustHaveLine.Text = "You must add at least one item to return";
                return;
            }

            Response.Redirect("FinishReturn.aspx");
        }

        protected void btnAddItem_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddItem.aspx");
        }

        protected void btnCancelYes_Click(object sender, EventArgs e)
        {
            ApexDAL.DeleteReturnCart(Session["ApexUser"] as string);
            // The page stays put and only the popup shows; pages loaded afterwards find no cart
            // and send the contact to EnterJob.aspx.
            popCancelled.ShowOnPageLoad = true;
        }

        protected void grdReturn_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
        {
        }

        protected void btnPdfExport_Click(object sender, EventArgs e)
        {
            // The exporter writes the grid into this response as a download, as PDF here and as
            // XLSX below.
            gridExport.WritePdfToResponse();
        }

        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            gridExport.WriteXlsxToResponse();
        }
    }
}
