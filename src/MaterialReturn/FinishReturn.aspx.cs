/*
 * Last step of a material return. The first load needs a return cart with at least one line,
 * sending the contact back to EnterJob.aspx or ViewCart.aspx otherwise, and shows the cart's
 * description and note to purchasing. Submitting saves those two fields to the cart, turns the
 * cart into a return P/O with BuildReturnPO, optionally mails it, deletes the cart and shows the
 * requisition number in a popup.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using DevExpress.Web;
using MimeKit;
using RentaNix.DAL;

namespace RentaNix.MaterialReturn
{
    /// <summary>
    /// Code-behind of ~/MaterialReturn/FinishReturn.aspx (ASP.materialreturn_finishreturn_aspx): submits the return cart
    /// as a return P/O.
    /// </summary>
    public class FinishReturn : BasePage
    {
        protected global::DevExpress.Web.ASPxLabel ASPxLabel1;
        protected global::DevExpress.Web.ASPxButton btnContinueAdding;
        protected global::DevExpress.Web.ASPxComboBox ASPxFormLayout1_E3;
        protected global::System.Web.UI.WebControls.LinqDataSource ldsPODesc;
        protected global::DevExpress.Web.ASPxMemo ASPxFormLayout1_E2;
        protected global::DevExpress.Web.ASPxCheckBox chkSendEmail;
        protected global::DevExpress.Web.ASPxButton btnSubmit;
        protected global::DevExpress.Web.ASPxButton ASPxButton1;
        protected global::DevExpress.Web.ASPxFormLayout ASPxFormLayout1;
        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;
        protected global::DevExpress.Web.ASPxButton btnSubmitRet;
        protected global::DevExpress.Web.ASPxButton ASPxButton3;
        protected global::DevExpress.Web.ASPxPopupControl popConfirmSubmit;
        protected global::DevExpress.Web.ASPxLabel lblSubmitInfo;
        protected global::DevExpress.Web.ASPxLabel lblError;
        protected global::DevExpress.Web.ASPxButton ASPxButton2;
        protected global::DevExpress.Web.ASPxPopupControl popSubmitted;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                var rc = ApexDAL.GetReturnCart(Session["ApexUser"] as string);
                if (rc == null)
                {
                    Response.Redirect("EnterJob.aspx");
                }
                if (!ApexDAL.AreAnyReturnCartLines(rc.ContactID))
                {
                    Response.Redirect("ViewCart.aspx");
                }

                ASPxFormLayout1_E3.Value = rc.PODesc;
                ASPxFormLayout1_E2.Text = rc.PurchasingMsg;
            }
        }

        protected void btnContinueAdding_Click(object sender, EventArgs e)
        {
            Response.Redirect("AddItem.aspx");
        }

        protected void btnSubmitRet_Click(object sender, EventArgs e)
        {
            var contactID = Session["ApexUser"] as string;
            var rc = ApexDAL.GetReturnCart(contactID);
            // Catches a submit made after the cart was deleted; Response.Redirect ends the
            // request, so nothing below runs without a cart.
            if (rc == null)
            {
                Response.Redirect("EnterJob.aspx");
            }

            rc.PODesc = ASPxFormLayout1_E3.Value as string;
            rc.PurchasingMsg = ASPxFormLayout1_E2.Text;
            ApexDAL.SaveReturnCart(rc);

            // The lines are read into a list before BuildReturnPO, so the mail lists them as they
            // stood at submission.
            var lines = ApexDAL.GetReturnCartLines(contactID).ToList();
            int requisition = ApexDAL.BuildReturnPO(contactID);

            // EMAIL THE RETURN
            string UseSMTP = Application["UseSMTP"] as string;
            // UseSMTP turns mail on only when it is "true" in any letter case; a missing or empty
            // setting means no mail.
            if (!string.IsNullOrEmpty(UseSMTP) && UseSMTP.ToUpper() == "TRUE")
            {
                try
                {
                    EmailReturn(requisition, rc, lines);
                }
                catch (Exception ex)
                {
                    lblError.Text = "Email error: " + ex.Message;
                }
            }

            // Deleted after the P/O is built, so a later submit finds no cart and goes back to
            // EnterJob.aspx instead of building a second P/O.
            ApexDAL.DeleteReturnCart(contactID);

            lblSubmitInfo.Text = string.Format("Your material return has been submitted as requisition {0}.", requisition);
            popSubmitted.ShowOnPageLoad = true;
        }

        // The return to purchasing (MailTo); the contact gets a copy when "Send me a copy" is ticked.
        private void EmailReturn(int requisition, ReturnCart rc, System.Collections.Generic.List<ReturnCartLine> lines)
        {
            var message = DataAccess.NewMessage(this, (string)Application["MailTo"]);
            var contactEmail = Session["ContactEmail"] as string;
            // The copy also needs an address in the session; a ticked box with no contact email
            // adds nothing.
            if (chkSendEmail.Checked && !string.IsNullOrEmpty(contactEmail))
            {
                message.Cc.Add(new MailboxAddress((string)Session["ContactName"], contactEmail));
            }
            message.Subject = string.Format("Material return {0} for job {1}", requisition, rc.Job.Trim());

            var body = new StringBuilder();
            body.AppendLine(string.Format("Material return {0} from {1}", requisition, Session["ContactName"]));
            body.AppendLine(string.Format("Job: {0} {1}", rc.Job.Trim(), rc.Name));
            body.AppendLine("Description: " + rc.PODesc);
            if (!string.IsNullOrEmpty(rc.PurchasingMsg))
                body.AppendLine("Note to purchasing: " + rc.PurchasingMsg);
            body.AppendLine();
            foreach (var line in lines)
            {
                // A line with a P/O shows that P/O trimmed along with its line number; a line
                // without one shows nothing here.
                var from = line.PO == null ? "" : string.Format("  P/O {0} line {1}", line.PO.Trim(), line.POLine);
                // {0,8} right-aligns the quantity in eight characters, so 2.5 becomes five spaces
                // then "2.5" and quantities line up in a monospaced reader.
                body.AppendLine(string.Format("{0,8}  {1}{2}  {3}", line.QtyRet, line.ItemDesc, from, line.ItemNotes));
            }
            message.Body = new TextPart("plain") { Text = body.ToString() };

            DataAccess.Send(this, message);
        }
    }
}
