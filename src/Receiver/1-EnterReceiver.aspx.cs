/*
 * Starts receiving against a purchase order. A valid P/O and a receiver number not yet used set up
 * the receiver in session and through BuildInitialReceiver, then go on to quantity entry. A
 * receiver already in progress skips this page.
 */
using System;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Receiver
{
    /// <summary>
    /// Code-behind of ~/Receiver/1-EnterReceiver.aspx: starts a receiver for a purchase order.
    /// </summary>
    public partial class _1_EnterReceiver : BasePage
    {
        protected ASPxTextBox txtReceiver;
        protected ASPxTextBox txtPO;
        protected ASPxButton btnSubmit;

        protected void Page_Load(object sender, EventArgs e)
        {
            // A receiver in progress goes straight on to its quantities
            if (!string.IsNullOrEmpty(Session["Receiver"] as string) && Session["ReceiverLines"] != null)
            {
                Response.Redirect("2-EnterRcvQty.aspx");
            }
            if (!IsPostBack)
                txtReceiver.Focus();
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            string receiver = txtReceiver.Text.Trim();
            PO po = ApexDAL.GetPO((string)Session["ApexUser"], txtPO.Text.Trim());
            if (po == null)
            {
                txtPO.ErrorText = "Invalid P/O";
                txtPO.IsValid = false;
                return;
            }
            // The P/O is checked first, so when both fields are bad only the P/O error shows.
            if (ApexDAL.GetReceiver(receiver) != null)
            {
                txtReceiver.ErrorText = "Receiver already entered";
                txtReceiver.IsValid = false;
                return;
            }

            Session["Receiver"] = receiver;
            // ReceiverPO keeps the P/O number as stored, which 3-FinishRcv later passes to GetPO;
            // PO holds a trimmed copy.
            Session["ReceiverPO"] = po.Po1;
            Session["PO"] = po.Po1.Trim();
            Session["Vendor"] = po.Vendor;
            Session["Name"] = po.VendorName;
            ApexDAL.BuildInitialReceiver(receiver, po.Po1);
            Response.Redirect("2-EnterRcvQty.aspx");
        }
    }
}
