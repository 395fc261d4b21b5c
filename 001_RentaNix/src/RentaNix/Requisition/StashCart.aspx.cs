using RentaNix.DAL;
using DevExpress.Web;
using System;
using System.Web.UI.WebControls;

namespace RentaNix.Requisition
{
    public partial class StashCart : ApexPage
    {
        #region Page Events

        /// <summary>
        /// Partial page load event in ApexPage
        /// </summary>
        public override void PageLoad()
        {
            if (Session["submitStatusMsg"] != null)
            {
                lblSubmitInfo.Text = (string)Session["submitStatusMsg"];
                Session["submitStatusMsg"] = null;
                popSubmitted.ShowOnPageLoad = true;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Submit button click 
        /// Stache the current requisition
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!Page.IsValid)
                return;

            Submit();
        }

        protected void grdStashedCarts_CustomButtonCallback(object sender, ASPxGridViewCustomButtonCallbackEventArgs e)
        {
            ASPxGridView gridView = (ASPxGridView)sender;

            // Only the row's key is read. The row's saved requisition is replaced by the current cart under its name.
            int stashCartID = Convert.ToInt32(gridView.GetRowValues(e.VisibleIndex, "CartStashID"));
            ApexDAL.UpdateStashedCart(this.Username, stashCartID);

            // Rebinding refreshes the grid so the replaced row shows under its new ID.
            gridView.DataBind();
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Stache the current requisition, send approval email, and redirect back to this page
        /// </summary>
        private void Submit()
        {
            string desc = tbDescription.Text.Trim();
            bool sendApprovalEmail = chkSendApprovalEmail.Checked;
            int newItemID = 0;

            // A non-blank name adds a new saved requisition; a blank name instead replaces the one
            // in the grid's focused row.
            if (desc.Length > 0)
            {
                newItemID = (int)ApexDAL.StashCart(this.Username, desc);
            }
            else
            {
                object selectedItem = grdStashedCarts.GetRowValues(grdStashedCarts.FocusedRowIndex, "CartStashID");
                // If no row is focused, newItemID stays 0, so a requested approval email falls
                // through to the error popup below.
                if (selectedItem != null)
                {
                    newItemID = (int)ApexDAL.UpdateStashedCart(this.Username, Convert.ToInt64(selectedItem));
                }
            }

            if (sendApprovalEmail)
            {
                // Zero means nothing was added or selected, so there is no requisition to email
                // about; a mail that fails shows the error popup as well.
                if (newItemID != 0 && DataAccess.SendRequisitionApprovalEmail(this.Page, newItemID, this.Username, "Stash"))
                {
                    // The message goes in Session because the redirect below discards this page's
                    // state.
                    Session["submitStatusMsg"] = "Your approval request email has been processed.";
                    Response.Redirect(@"~\Requisition\StashCart.aspx");
                }
                else
                {
                    // Clearing the default text leaves only the error showing in the popup.
                    lblSubmitInfo.Text = "";
                    lblError.Text = "An error has occurred while submitting your requisition. Contact Purchasing to confirm submission";
                    popSubmitted.ShowOnPageLoad = true;
                }
            }
            else
            {
                Response.Redirect(@"~\Requisition\StashCart.aspx");
            }
        }

        #endregion

    }
}
