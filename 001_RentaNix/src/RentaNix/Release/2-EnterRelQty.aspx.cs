/*
 * Drives the step of a release workflow where quantities are entered against the PO chosen on the
 * previous page, using the release number and PO kept in session. The first load shows both values
 * and caches the PO's unreleased quantity. Grid buttons either release default quantities through
 * the DAL or set every row to zero and raise a hidden flag. Finishing checks the grid and the
 * remaining quantity, then builds the packet and moves on to the scan page. Other handlers cancel
 * the release, store an uploaded instruction file and export the grid.
 */
using RentaNix;
using RentaNix.DAL;
using DevExpress.Web;
using DevExpress.XtraPrinting;
using System;
using System.Drawing;

namespace RentaNix.Release
{
    public partial class _2_EnterRelQty : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so button postbacks don't re-query the cached
            // unreleased quantity.
            if (!IsPostBack)
            {
                // The release number must come from the select-PO page; without it the user is
                // sent back there.
                if (Session["Release"] == null)
                    Response.Redirect("1-SelectPO.aspx");

                lblReceiver.Text = "Instructions for Receiver #" + Session["Release"];
                lblPO.Text = "PO #" + Session["ReleasePO"];
                // Queried once per session; later visits reuse the cached value.
                if (Session["UnreleasedLeft"] is null)
                {
                    ApexDAL dal = new ApexDAL();
                    decimal leftToRel = dal.getPOUnreleasedQty(Session["ReleasePO"].ToString());
                    Session["UnreleasedLeft"] = leftToRel;
                }


            }
        }

        protected void btnFinishRel_Click(object sender, EventArgs e)
        {
            // Read again from the PO's unreleased total, so releases made during this visit are
            // counted.
            decimal RemainToRel = new ApexDAL().getPOUnreleasedQty(Session["ReleasePO"].ToString());

            // An empty grid is checked first. Then any remaining quantity blocks finishing unless
            // the set-all-zero flag is "1": remaining 5 with no flag shows the message, while the
            // same 5 with the flag proceeds.
            if (grdRel.VisibleRowCount == 0)
            {
                lblMustHaveRel.Text = "You haven't released anything yet...";
            }
            else
                if (RemainToRel> 0 && hdnSetAll0.Value != "1")
                {
                    lblMustHaveRel.Text = "Not all of the Quantity on this PO has been Released. You must specify how much to Release for each line. Use grid or button to Release all";
                }
                else
                {
                    DateTime releaseDate;
                    string retMsg = "";

                    ApexDAL dal = new ApexDAL();
                    // Only the POLine values of selected grid rows are passed. On success the
                    // release date comes back through the out parameter, and the scan page reads
                    // it from session.
                    bool ret = dal.BuildProPacket((int)Session["Release"], (string)Session["ReleasePO"], grdRel.GetSelectedFieldValues("POLine"), Session["User"].ToString(), out releaseDate, out retMsg);
                    if (ret)
                    {
                        Session["ReleaseDate"] = releaseDate;
                        Response.Redirect("4-ScanPacket.aspx");
                    }
                    else
                    {
                        lblMustHaveRel.Text = retMsg; ;
                    }
                }
        }

        protected void btnCancelYes_Click(object sender, EventArgs e)
        {
            ApexDAL dal = new ApexDAL();
            // The session release is cleared whatever the result; the popup shows only when the
            // DAL returns 1.
            int ret = dal.CancelRelease((int)Session["Release"]);
            Session["Release"] = null;
            if (ret == 1)
                popCancelled.ShowOnPageLoad = true;
        }

        protected void ASPxUploadControl1_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            string release = Session["Release"].ToString();
            // The type is the last three characters of the name, so "scan.JPG" becomes "jpg". A
            // ".jpeg" name matches neither branch and nothing is saved.
            string fileype = e.UploadedFile.FileName.Substring(e.UploadedFile.FileName.Length - 3);
            if (fileype.ToLower() == "jpg")

            {
                var str = e.UploadedFile.PostedFile.InputStream;

                Bitmap img = System.Drawing.Image.FromStream(str) as Bitmap;

                // The target name is built only from the release number, so a later upload of the
                // same type replaces the earlier file.
                img.Save(@"\\fileserver.example\UNC\highspeed\Release\Release" + release + ".jpg");
                e.CallbackData = "Receiver Instructions added!  Uploading again will overwrite existing instruction file";
            }
            if (fileype.ToLower() == "pdf")
            {
                e.UploadedFile.SaveAs(@"\\fileserver.example\UNC\highspeed\Release\Release" + release + ".pdf");
                e.CallbackData = "Receiver Instructions added!  Uploading again will overwrite existing instruction file";
            }
        }

        protected void btnPdfExport_Click(object sender, EventArgs e)
        {
            // Hides the quantity and date columns so the exported file holds only the remaining
            // grid columns.
            grdRel.Columns["Unreleased"].Visible = false;
            grdRel.Columns["QtyPrevRel"].Visible = false;
            grdRel.Columns["RelDate"].Visible = false;
            grdRel.Columns["QtyRel"].Visible = false;

            gridExport.WritePdfToResponse();
        }

        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            grdRel.Columns["Unreleased"].Visible = false;
            grdRel.Columns["QtyPrevRel"].Visible = false;
            grdRel.Columns["RelDate"].Visible = false;
            grdRel.Columns["QtyRel"].Visible = false;

            gridExport.WriteXlsxToResponse();
        }

        protected void btnSetAll_Click(object sender, EventArgs e)
        {
            ApexDAL dal = new ApexDAL();
            bool ret = dal.ReleaseDefaultQty((int)Session["Release"], Session["ReleasePO"].ToString());
            // Rebinds so the grid shows the default quantities just written by the DAL.
            grdRel.DataBind();
        }

        protected void btnSetAll0_Click(object sender, EventArgs e)
        {
            // Sets QtyRel to 0 in batch edit on each data row; the hidden flag lets the finish
            // step skip the remaining-quantity check.
            for (int i = 0; i < grdRel.DataRowCount; i++)
            {
                grdRel.BatchEditSetCellValue(i, "QtyRel", 0);
                hdnSetAll0.Value = "1";
            }
        }
    }

}
