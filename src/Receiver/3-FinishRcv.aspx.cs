using System;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Receiver
{
    /// <summary>
    /// Code-behind of ~/Receiver/3-FinishRcv.aspx (ASP.receiver_3_finishrcv_aspx): records the receiver.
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

            // The notes (RcvNotes) are not kept: FinishReceiver takes none and the receiver's tables have no column for them
            JaldeTra.FinishReceiver((string)Session["Receiver"], (string)Session["ApexUser"]);

            Session["Receiver"] = null;
            Session["ReceiverLines"] = null;
            Session["ReceiverHeader"] = null;
            popSubmitted.ShowOnPageLoad = true;
        }
    }
}
