/*
 * Second release step: shows the Session release and PO, lets the user set grid quantities, export
 * the grid, or upload images, then cancels the release or goes on to the finish page once
 * something is released. Every handler reads Session["Release"] and Session["ReleasePO"], so
 * Page_Load first sends users with no release back to step 1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Release
{
    public partial class _2_EnterRelQty : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["Release"] == null)
                Response.Redirect("1-SelectPO.aspx");

            // Cleared on every request so the warning shows only on the postback that set it.
            lblMustHaveRel.Text = "";

            if (!IsPostBack)
            {
                lblReceiver.Text = "Release: " + ((int)Session["Release"]).ToString();
                lblPO.Text = "P/O: " + (string)Session["ReleasePO"];
            }
        }

        protected void btnPdfExport_Click(object sender, EventArgs e)
        {
            gridExport.WritePdfToResponse();
        }

        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            gridExport.WriteXlsxToResponse(new DevExpress.XtraPrinting.XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }

        protected void btnFinishRel_Click(object sender, EventArgs e)
        {
            // Sums QtyRel over the release items: quantities 0 and 0 give 0 and keep the user
            // here, while 0 and 3 give 3 and continue.
            if ((int)ApexDAL.GetReleaseItems((int)Session["Release"], (string)Session["ReleasePO"]).Sum(s => s.QtyRel) == 0)
            {
                lblMustHaveRel.Text = "*** You must release something to continue. ***";
            }
            else
            {
                Response.Redirect("3-FinishRel.aspx");
            }
        }

        protected void btnCancelYes_Click(object sender, EventArgs e)
        {
            ApexDAL.DeleteRelease((int)Session["Release"], (string)Session["ReleasePO"]);
            // ReleasePO is left set; with Release null, the next request to this page returns to
            // step 1.
            Session["Release"] = null;

            popCancelled.ShowOnPageLoad = true;
        }

        protected void btnSetAll_Click(object sender, EventArgs e)
        {
            ApexDAL.ReleaseSetAll((int)Session["Release"], (string)Session["ReleasePO"]);
            // Rebinds so the grid shows the quantities just changed in the data layer.
            grdRel.DataBind();
        }

        protected void btnSetAll0_Click(object sender, EventArgs e)
        {
            ApexDAL.ReleaseSetAll0((int)Session["Release"], (string)Session["ReleasePO"]);
            grdRel.DataBind();
        }

        protected void ASPxUploadControl1_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            RentaNix.DAL.UtilityDAL.ProcessUploadedImage(e, (string)Session["ApexUser"]);
            lblAction.Text = System.IO.Path.GetFileNameWithoutExtension(e.UploadedFile.FileName) + " has been uploaded";
        }
    }
}
