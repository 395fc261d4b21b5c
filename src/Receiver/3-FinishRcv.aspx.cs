/*
 * Records a receiver and reports it. Submitting needs ReceiverLines in session, and otherwise goes
 * to 1-EnterReceiver.aspx. It reads the notes and whether the contact has uploaded documents,
 * calls FinishReceiver and optionally mails purchasing. It then clears the receiver from session,
 * so a repeat submit goes back to the start.
 */
using System;
using System.Linq;
using System.Text;
using DevExpress.Web;
using MimeKit;
using RentaNix.DAL;

namespace RentaNix.Receiver
{
    /// <summary>
    /// Code-behind of ~/Receiver/3-FinishRcv.aspx (ASP.receiver_3_finishrcv_aspx): records the receiver and mails it to purchasing.
    /// </summary>
    public class _3_FinishRcv : BasePage
    {
        protected ASPxLabel ASPxLabel1;
        protected ASPxHyperLink ASPxHyperLink1;
        protected ASPxFormLayout ASPxFormLayout1;
        protected ASPxMemo ASPxFormLayout1_E1;
        protected ASPxButton btnSubmit;
        protected ASPxGridView gvCartImages;
        protected System.Web.UI.WebControls.ObjectDataSource odsCartImages;
        protected ASPxPopupControl popConfirmSubmit;
        protected ASPxLabel ASPxLabel2;
        protected ASPxButton btnSubmitReq;
        protected ASPxButton ASPxButton3;
        protected ASPxPopupControl popSubmitted;
        protected ASPxLabel lblSubmitInfo;
        protected ASPxLabel lblError;
        protected ASPxButton ASPxButton2;

        protected void btnSubmitReq_Click(object sender, EventArgs e)
        {
            // The receiver lives in the session until it is recorded; nothing to record once it has been
            if (Session["ReceiverLines"] == null)
            {
                Response.Redirect("1-EnterReceiver.aspx");
            }

            string receiver = (string)Session["Receiver"];
            // ?? turns a null notes value from the layout into an empty string before it goes into
            // the mail.
            string rcvNotes = (string)ASPxFormLayout1.GetNestedControlValueByFieldName("RcvNotes") ?? "";
            // The upload state is read before FinishReceiver runs, so the mail reports what was
            // there at submission.
            bool uploaded = ApexDAL.GetCartImages((string)Session["ApexUser"]).Any();
            ApexDAL.FinishReceiver(receiver, (string)Session["ApexUser"]);

            // EMAIL THE RECEIVER
            string UseSMTP = Application["UseSMTP"] as string;
            if (!string.IsNullOrEmpty(UseSMTP) && UseSMTP.ToUpper() == "TRUE")
            {
                try
                {
                    // The P/O is looked up again by the stored, untrimmed number from
                    // 1-EnterReceiver, for the mail's company, vendor and job.
                    EmailReceiver(receiver, ApexDAL.GetPO((string)Session["ApexUser"], (string)Session["ReceiverPO"]), rcvNotes, uploaded);
                }
                catch (Exception ex)
                {
                    // A mail failure is only shown; the receiver stays recorded and the session is
                    // still cleared.
                    lblError.Text = "Email error: " + ex.Message;
                }
            }

            // Clearing ReceiverLines stops 1-EnterReceiver forwarding to quantity entry and lets
            // the guard above catch a repeat submit.
            Session["Receiver"] = null;
            Session["ReceiverLines"] = null;
            Session["ReceiverHeader"] = null;
            popSubmitted.ShowOnPageLoad = true;
        }

        // The receiver to purchasing (MailToRcv): the P/O, each received line, the notes and whether documents were uploaded.
        private void EmailReceiver(string receiver, PO po, string rcvNotes, bool uploaded)
        {
            // The recipient comes from DetermineEmailToAddress for the P/O's company.
            var message = DataAccess.NewMessage(this, UtilityDAL.DetermineEmailToAddress(po.Company, true));
            message.Subject = string.Format("P/O {0} Receiver {1}", po.Po1.Trim(), receiver);

            var body = new StringBuilder();
            body.AppendLine(string.Format("P/O {0} receiver {1}, received by {2}", po.Po1.Trim(), receiver, Session["ContactName"]));
            body.AppendLine("Vendor: " + po.VendorName);
            // A P/O with no job prints an empty job number instead of failing on Trim.
            body.AppendLine(string.Format("Job: {0} {1}", (po.Job ?? "").Trim(), po.Name));
            body.AppendLine();
            // {5:d} writes the receive date in the current culture's short date form.
            foreach (var item in ApexDAL.GetReceiverItems(receiver))
                body.AppendLine(string.Format("Line {0}: {1} (cost code {2})  ordered {3}, received {4} on {5:d}, outstanding {6}", item.POLine, item.ItemDesc, item.CostCode, item.QtyOrd, item.QtyRcv, item.RcvDate, item.QtyOutst));
            body.AppendLine();
            body.AppendLine("Notes: " + rcvNotes);
            if (uploaded)
                body.AppendLine("Documents have been uploaded");
            message.Body = new TextPart("plain") { Text = body.ToString() };

            DataAccess.Send(this, message);
        }
    }
}
