/*
 * Starts a release. The user enters a job, and the PO grid is shown only when that job is found
 * for the session's ApexUser. A grid button then creates a new release for the chosen PO and keeps
 * its number and PO in Session for the next step. While Session["Release"] is set, this page sends
 * the user straight on to step 2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using RentaNix.DAL;
using System.ServiceModel;

namespace RentaNix.Release
{
    public partial class _1_SelectPO : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["Release"] != null)
            {
                Response.Redirect("2-EnterRelQty.aspx");
            }

            txtJob.Focus();
        }
        
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (ApexDAL.GetJob(Session["ApexUser"].ToString(), txtJob.Text) != null)
            {
                lblResultsTitle.Visible = true;
                grdReleasePOs.Visible = true;
            }
            else
            {
                txtJob.ErrorText = "Invalid job";
                txtJob.IsValid = false;
                lblResultsTitle.Visible = false;
                grdReleasePOs.Visible = false;
            }
        }

        protected void grdReleasePOs_CustomButtonCallback(object sender, ASPxGridViewCustomButtonCallbackEventArgs e)
        {
            PO po = (sender as ASPxGridView).GetRow(e.VisibleIndex) as PO;

            // Release must be in Session before BuildInitialRelease, which reads it back from
            // there.
            Session["Release"] = ApexDAL.GetNextReleaseNumber(po.Po1);
            Session["ReleasePO"] = po.Po1;
            ApexDAL.BuildInitialRelease((int)Session["Release"], (string)Session["ReleasePO"]);

            ASPxWebControl.RedirectOnCallback("2-EnterRelQty.aspx");
        }
    }
}
