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

            // Only the row's key is read. The delete and rebind act on that ID alone.
            int stashCartID = Convert.ToInt32(gridView.GetRowValues(e.VisibleIndex, "StashCartID"));
            JaldeTra dal = new JaldeTra(this.Username);
            dal.DeleteStashedCart(stashCartID);

            // Rebinding refreshes the grid so the deleted row no longer appears.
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

            JaldeTra dal = new JaldeTra(this.Username);
            // A non-blank name adds a new saved requisition; a blank name instead replaces the one
            // in the grid's focused row.
            if (desc.Length > 0)
            {
                newItemID = dal.AddStashedCart(this.UserType, this.Username, desc, "");
            }
            else
            {
                DropDownList selectedItem = (DropDownList)grdStashedCarts.FindRowCellTemplateControl(grdStashedCarts.FocusedRowIndex, null, "StashCartID");
                // If no control is found, newItemID stays 0, so a requested approval email falls
                // through to the error popup below.
                if (selectedItem != null)
                {
                    newItemID = Convert.ToInt32(selectedItem.SelectedValue);
                    dal.UpdateStashedCart(newItemID);
                }
            }

            if (sendApprovalEmail)
            {
                // Zero means nothing was added or selected, so there is no requisition to email
                // about.
                if (newItemID != 0)
                {
                    DataAccess.SendRequisitionApprovalEmail(this.Page, newItemID, this.UserID, "Stash");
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
