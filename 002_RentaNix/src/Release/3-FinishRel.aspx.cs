/*
 * Final release step: saves the release with its notes, may email it, then clears
 * Session["Release"] and shows the submitted popup. Mail settings come from Application state, and
 * mail is sent only when UseSMTP is "TRUE" in any letter case.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Release
{
    public partial class _3_FinishRel : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSubmitReq_Click(object sender, EventArgs e)
        {
            string RelNotes = (string)ASPxFormLayout1.GetNestedControlValueByFieldName("RelNotes") ?? "";
            // When the user has any cart images, the email carries a note that documents were
            // uploaded.
            bool blnUploaded = ApexDAL.GetCartImages((string)Session["ApexUser"]).Any();

            ApexDAL.FinishRelease((int)Session["Release"], (string)Session["ReleasePO"], RelNotes);

            // EMAIL THE PO
            string UseSMTP = Application["UseSMTP"] as string;
            if (!string.IsNullOrEmpty(UseSMTP) && UseSMTP.ToUpper() == "TRUE")
            {
                PO po = ApexDAL.GetPO((string)Session["ApexUser"], (string)Session["ReleasePO"]);
                // The release is already finished here, so a mail failure, including Port or
                // UseTLS text that int.Parse or bool.Parse rejects, is only shown in lblError.
                try
                {
                    var newSend = new SendRel((string)Session["ContactName"], po, ApexDAL.GetReleaseItemsForPrinting((int)Session["Release"], (string)Session["ReleasePO"]).ToList(), RelNotes, blnUploaded ? "Documents have been uploaded" : "", ApexDAL.GetSystemInfo());
                    newSend.EmailPO((string)Application["Host"], int.Parse((string)Application["Port"]), bool.Parse((string)Application["UseTLS"]), (string)Application["EmailUser"], (string)Application["EmailPassword"], (string)Application["MailFrom"], UtilityDAL.DetermineEmailToAddress(po.Company, false));
                }
                catch (Exception ex)
                {
                    lblError.Text = "Email error: " + ex.Message;
                }
            }

            // Cleared whether or not the email went out, so step 1 no longer redirects to step 2.
            Session["Release"] = null;
            popSubmitted.ShowOnPageLoad = true;
        }
    }
}
