/*
 * Starts a requisition cart for a job or restores a saved one. A valid job writes a new cart
 * header for the contact and opens AddItem.aspx. The saved-requisitions grid's buttons either
 * restore one in place of the current cart, remembering its id in StashCartID, or delete it and
 * rebind the grid.
 */
using System;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Requisition
{
    /// <summary>
    /// Code-behind of ~/Requisition/EnterJob.aspx (ASP.requisition_enterjob_aspx): starts a cart for a job, or
    /// brings back a saved requisition.
    /// </summary>
    public class EnterJob : BasePage
    {
        protected global::DevExpress.Web.ASPxTextBox txtJob;
        protected global::DevExpress.Web.ASPxButton btnSubmit;
        protected global::DevExpress.Web.GridViewCommandColumnCustomButton SelectButton;
        protected global::DevExpress.Web.GridViewCommandColumnCustomButton DeleteButton;
        protected global::DevExpress.Web.ASPxGridView grdStashedCarts;
        protected global::System.Web.UI.WebControls.ObjectDataSource odsStashedCarts;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                txtJob.Focus();
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            var contactID = Session["ApexUser"] as string;
            var job = ApexDAL.GetJob(contactID, txtJob.Text);
            if (job == null)
            {
                txtJob.ErrorText = "Invalid job";
                txtJob.IsValid = false;
                return;
            }

            // A cart already there keeps its lines; its header starts again for this job.
            ApexDAL.SaveCart(new Cart { ContactID = contactID, Job = job.Job1, EntDate = DateTime.Now });
            Response.Redirect("AddItem.aspx");
        }

        protected void grdStashedCarts_CustomButtonCallback(object sender, ASPxGridViewCustomButtonCallbackEventArgs e)
        {
            var contactID = Session["ApexUser"] as string;
            // The clicked row's CartStashID, read through the grid by its visible index.
            long id = Convert.ToInt64(grdStashedCarts.GetRowValues(e.VisibleIndex, "CartStashID"));

            if (e.ButtonID == "SelectButton")
            {
                // The saved requisition replaces the current cart (one cart per contact).
                if (ApexDAL.GetCart(contactID) != null)
                {
                    ApexDAL.DeleteCart(contactID);
                }
                ApexDAL.UnStashCart(contactID, id, 0);
                // StashCartID lets FinishReq offer to delete this saved copy when the cart is
                // submitted.
                Session["StashCartID"] = id;
                // Inside a grid callback a normal redirect cannot move the browser, so
                // RedirectOnCallback has the client go to ViewCart.aspx.
                ASPxWebControl.RedirectOnCallback("ViewCart.aspx");
            }
            else
            {
                ApexDAL.DeleteStashedCartbyID(id);
                // Rebinding drops the deleted row from the grid in the callback's response.
                grdStashedCarts.DataBind();
            }
        }
    }
}
