/*
 * Edits the cart's header and submits the cart as a requisition P/O. The first load copies the
 * cart's header into the form, or sends the contact to EnterJob.aspx when there is no cart. Every
 * button then goes through SaveForm, which writes the form back to the cart before leaving or
 * submitting. Submitting reads the lines and upload state, builds the P/O, optionally mails it,
 * deletes the saved copy when asked, and deletes the cart and its session keys.
 */
using System;
using System.Linq;
using RentaNix.DAL;

namespace RentaNix.Requisition
{
    /// <summary>
    /// Code-behind of ~/Requisition/FinishReq.aspx (ASP.requisition_finishreq_aspx): the cart's header, and
    /// submitting the cart as a requisition P/O.
    /// </summary>
    public class FinishReq : BasePage
    {
        protected global::DevExpress.Web.ASPxLabel ASPxLabel1;
        protected global::DevExpress.Web.ASPxButton btnContinueAdding;
        protected global::DevExpress.Web.ASPxComboBox ASPxFormLayout1_E3;
        protected global::System.Web.UI.WebControls.LinqDataSource ldsPODesc;
        protected global::DevExpress.Web.ASPxDateEdit deShipDate;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E17;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E9;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E10;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E11;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E12;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E13;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E14;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E15;
        protected global::DevExpress.Web.ASPxComboBox ASPxFormLayout1_E4;
        protected global::System.Web.UI.WebControls.LinqDataSource ldsVia;
        protected global::DevExpress.Web.ASPxTextBox ASPxFormLayout1_E5;
        protected global::DevExpress.Web.ASPxMemo memoMsg;
        protected global::DevExpress.Web.ASPxListBox lbMsgLib;
        protected global::DevExpress.Web.ASPxButton btnCopyMsg;
        protected global::System.Web.UI.WebControls.ObjectDataSource ldsMsgLib;
        protected global::DevExpress.Web.ASPxMemo ASPxFormLayout1_E2;
        protected global::DevExpress.Web.ASPxCheckBox chkSendEmail;
        protected global::DevExpress.Web.ASPxCheckBox chkDeleteStashedCart;
        protected global::DevExpress.Web.ASPxButton btnSubmit;
        protected global::DevExpress.Web.ASPxButton btnSaveCart;
        protected global::DevExpress.Web.ASPxButton ASPxButton1;
        protected global::DevExpress.Web.ASPxFormLayout ASPxFormLayout1;
        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;
        protected global::DevExpress.Web.ASPxButton btnSubmitReq;
        protected global::DevExpress.Web.ASPxButton ASPxButton3;
        protected global::DevExpress.Web.ASPxPopupControl popConfirmSubmit;
        protected global::DevExpress.Web.ASPxLabel lblSubmitInfo;
        protected global::DevExpress.Web.ASPxLabel lblError;
        protected global::DevExpress.Web.ASPxButton ASPxButton2;
        protected global::DevExpress.Web.ASPxPopupControl popSubmitted;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Filled only on first load, so a postback does not overwrite what the contact typed
            // with the stored values.
            if (!IsPostBack)
            {
                var cart = ApexDAL.GetCart(Session["ApexUser"] as string);
                if (cart == null)
                {
                    Response.Redirect("EnterJob.aspx");
                }

                ASPxFormLayout1_E3.Value = cart.PODesc;
                deShipDate.Value = cart.ShipDate;
                ASPxFormLayout1_E17.Text = cart.WorkOrd;
                ASPxFormLayout1_E9.Text = cart.Name;
                ASPxFormLayout1_E10.Text = cart.Add1;
                ASPxFormLayout1_E11.Text = cart.Add2;
                ASPxFormLayout1_E12.Text = cart.City;
                ASPxFormLayout1_E13.Text = cart.State;
                ASPxFormLayout1_E14.Text = cart.Zip;
                ASPxFormLayout1_E15.Text = cart.Attn;
                ASPxFormLayout1_E4.Value = cart.Via;
                ASPxFormLayout1_E5.Text = cart.Fob;
                memoMsg.Text = cart.Message;
                ASPxFormLayout1_E2.Text = cart.PurchasingMsg;
            }
            // Runs on every request: the option to delete the saved requisition shows only for a
            // cart restored from one on EnterJob.aspx.
            chkDeleteStashedCart.Visible = Session["StashCartID"] != null;
        }

        // The form's values into the cart; null when the cart is gone (already submitted or cancelled).
        private Cart SaveForm()
        {
            // Reads the cart afresh on each call, since Page_Load looks it up only on first load.
            var cart = ApexDAL.GetCart(Session["ApexUser"] as string);
            if (cart == null)
                return null;

            cart.PODesc = ASPxFormLayout1_E3.Value as string;
            // An empty date edit gives null, so ShipDate is cleared, not kept.
            cart.ShipDate = deShipDate.Value as DateTime?;
            cart.WorkOrd = ASPxFormLayout1_E17.Text;
            cart.Name = ASPxFormLayout1_E9.Text;
            cart.Add1 = ASPxFormLayout1_E10.Text;
            cart.Add2 = ASPxFormLayout1_E11.Text;
            cart.City = ASPxFormLayout1_E12.Text;
            cart.State = ASPxFormLayout1_E13.Text;
            cart.Zip = ASPxFormLayout1_E14.Text;
            cart.Attn = ASPxFormLayout1_E15.Text;
            // Combo values are read with as string, so a non-string or empty selection saves null.
            cart.Via = ASPxFormLayout1_E4.Value as string;
            cart.Fob = ASPxFormLayout1_E5.Text;
            cart.Message = memoMsg.Text;
            cart.PurchasingMsg = ASPxFormLayout1_E2.Text;
            // Saved on every call, so edits survive leaving for AddItem.aspx or StashCart.aspx.
            ApexDAL.SaveCart(cart);
            return cart;
        }

        protected void btnCopyMsg_Click(object sender, EventArgs e)
        {
            var title = lbMsgLib.Value as string;
            // With no selection the memo stays unchanged.
            if (!string.IsNullOrEmpty(title))
            {
                // A line break goes in only when the memo already has text: memo "Call first" plus
                // message "Gate code 12" gives two lines, while an empty memo gets just the
                // message.
                memoMsg.Text += (string.IsNullOrEmpty(memoMsg.Text) ? "" : Environment.NewLine) + ApexDAL.GetMsgLibMessage(title);
            }
        }

        protected void btnContinueAdding_Click(object sender, EventArgs e)
        {
            SaveForm();
            Response.Redirect("AddItem.aspx");
        }

        protected void btnSaveCart_Click(object sender, EventArgs e)
        {
            SaveForm();
            Response.Redirect("StashCart.aspx");
        }

        protected void btnSubmitReq_Click(object sender, EventArgs e)
        {
            var contactID = Session["ApexUser"] as string;
            // SaveForm both stores the last edits and confirms the cart still exists; a second
            // submit after the cart was deleted goes to EnterJob.aspx.
            var cart = SaveForm();
            if (cart == null)
            {
                Response.Redirect("EnterJob.aspx");
            }

            // The lines and upload state are read before BuildReqPO, so the mail describes the
            // cart as it was submitted.
            var lines = ApexDAL.GetCartLines(contactID).ToList();
            bool uploaded = ApexDAL.GetCartImages(contactID).Any();
            int requisition = ApexDAL.BuildReqPO(contactID);

            // EMAIL THE REQUISITION
            string UseSMTP = Application["UseSMTP"] as string;
            if (!string.IsNullOrEmpty(UseSMTP) && UseSMTP.ToUpper() == "TRUE")
            {
                try
                {
                    // Passes the cart just saved, its lines, the upload flag and whether the
                    // contact wants a copy.
                    DataAccess.SendRequisitionEmail(Page, requisition, cart, lines, uploaded, chkSendEmail.Checked);
                }
                catch (Exception ex)
                {
                    // A mail failure is only shown in lblError; the P/O stays built and the cart
                    // is still deleted below.
                    lblError.Text = "Email error: " + ex.Message;
                }
            }

            if (chkDeleteStashedCart.Checked && Session["StashCartID"] != null)
            {
                // The cast expects the long that EnterJob's grid callback stored.
                ApexDAL.DeleteStashedCartbyID((long)Session["StashCartID"]);
            }

            // The cart is spent: submitting the page again finds none and builds no second P/O.
            ApexDAL.DeleteCart(contactID);
            // This cart's session keys are cleared too, so the next cart starts without a stale
            // saved-requisition id or item selection.
            Session["SelectedReqItems"] = null;
            Session["StashCartID"] = null;

            lblSubmitInfo.Text = string.Format("Your requisition {0} has been submitted.", requisition);
            popSubmitted.ShowOnPageLoad = true;
        }
    }
}
