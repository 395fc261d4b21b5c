/*
 * Renders the requisition cart page. Page_Load sends users with no ApexUser session entry to the
 * login page. On first load it fetches the cart and titles the page either from the QBUser and
 * Filter session values or from the cart's job and name. Button handlers export the grid to XLSX
 * or PDF, redirect to the stash, add-item and finish pages, or delete the cart. The finish handler
 * stays on the page when the cart has no lines. Session keys carry the user, the requested URL and
 * a RequisitionID marker between these pages.
 */
using System;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.OleDb;
using DevExpress.Web;
using DevExpress.Web.ASPxHtmlEditor.Export;
using DevExpress.Web.Internal;
using DevExpress.Web.ASPxQueryBuilder;
using DevExpress.Web.ASPxTreeList;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Profile;
using System.ComponentModel.Design;
using RentaNix.DAL;
using RentaNix;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;

namespace RentaNix.Requisition
{
    public partial class ViewCart : System.Web.UI.Page
    {
        #region Variables
        #endregion

        #region Page Events
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["ApexUser"] == null)
            {
                if (Session["clickedpage"] != null)
                    Session["clickedpage"] = null;

                // Stores the full requested URL before redirecting; Response.Redirect with one
                // argument ends the response, so nothing below runs for a user without ApexUser.
                Session["clickedpage"] = Context.Request.Url.ToString();
                Response.Redirect("~/login.aspx");
            }
            else
            {
                Session["clickedpage"] = null;
            }

            if (!IsPostBack)
            {
                // Runs only on the first request; when no cart exists for the user, the page
                // redirects to job entry.
                var cart = ApexDAL.GetCart(Session["ApexUser"] as string);
                if (cart == null)
                    Response.Redirect("EnterJob.aspx");

                if (Session["QBUser"] != null && Session["QBUser"].ToString().Trim() != "")
                {
                    lblTitle.Text = "Requisition Items for "  ;
                    lblTitle.Font.Size = FontUnit.Large;
                    // With FilterJob "100", FilterCost "20", FilterIcost "3" and QBUser "Q" this
                    // reads "Job 100 20/3 for Q"; all three Filter keys must be set whenever
                    // QBUser is.
                    lblJob.Text = "Job " + Session["FilterJob"].ToString() + " " + Session["FilterCost"].ToString() + "/" + Session["FilterIcost"].ToString() + " for " + Session["QBUser"].ToString();
                    lblJob.Font.Size = FontUnit.Medium;
                    lblJob.ForeColor = System.Drawing.Color.DarkGreen;
                    lblMustHaveLine.Text = "";
                }
                else
                {
                    lblTitle.Text = "Requisition Items for Job " + cart.Job.Trim() + " " + cart.Name;
                    lblTitle.Font.Size = FontUnit.Large;
                    lblJob.Text = "";
                    // Without QBUser the red warning asks for a cost code on each line; the QBUser
                    // branch clears it instead.
                    lblMustHaveLine.Text = "YOU MUST PROVIDE A COST CODE for each item below.";
                    lblMustHaveLine.ForeColor = System.Drawing.Color.Red;
                    lblMustHaveLine.Font.Size = FontUnit.Medium;
                }
            }
        }
        #endregion

        #region Protected Section
        #endregion

        #region Private Section
        #endregion


        #region Events
        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            gridExport.WriteXlsxToResponse();
        }
        protected void btnPdfExport_Click(object sender, EventArgs e)
        {
            gridExport.WritePdfToResponse();
        }
        #endregion
        protected void grdReq_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Rows with a negative visible index are skipped; other rows write their UPC value to
            // the ASP.NET trace.
            if (e.VisibleIndex >= 0)
            {
                System.Web.HttpContext.Current.Trace.Warn("UPC = " + e.GetValue("UPC"));
                // The UPC image column shows the part's picture.
            }

        }
        protected void btnSaveCart_Click(object sender, EventArgs e)
        {
            Response.Redirect("StashCart.aspx");
        }
        protected void btnFinishReq_Click(object sender, EventArgs e)
        {
            // The marker is set before the line check, so it stays in the session even when the
            // handler stops on an empty cart.
            Session["RequisitionID"] = "Cart";
            if (!ApexDAL.AreAnyCartLines(Session["ApexUser"] as string))
            {
                lblMustHaveLine.Text = "Your requisition has no items.";
                return;
            }
            Response.Redirect("FinishReq.aspx");
        }
        protected void btnCancelYes_Click(object sender, EventArgs e)
        {
            Session["RequisitionID"] = "Cart";

            // Only the part before the first '+' is used, trimmed and upper-cased: "ab + cd"
            // becomes "AB". The finish handler passes ApexUser unchanged.
            String strV = Session["ApexUser"].ToString().Split('+')[0].Trim().ToUpper();

            ApexDAL.DeleteCart(strV);

            // The uploaded documents are rows of the cart, deleted with it.
            // Clearing RequisitionID after the delete leaves no "Cart" marker for sendreq.aspx or
            // other pages.
            Session["RequisitionID"] = null;
            // Hiding the cancel button and showing the popup take effect on the re-rendered page,
            // since this handler does not redirect.
            btnCancel.Visible = false;
            popCancelled.ShowOnPageLoad = true;


        }
        // recursively searches for the control. For example, FindControl_R(Page, "grdReq");
        public Control FindControl_R(Control control, string id)
        {
            // Depth-first search that checks the control itself before its children and returns
            // the first match, or null when no control in the subtree has the id.
            if (control.ID == id)
                return control;
            if (control.Controls.Count > 0)
                foreach (Control child in control.Controls)
                {
                    Control result = FindControl_R(child, id);
                    if (result != null)
                        return result;
                }

            return null;
        }
        protected void btnAddItem_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddItem.aspx");
        }
    }
}
