/*
 * Code-behind for a page where quantities are entered for one receiver, identified by session keys
 * ("Receiver", "PO", "Vendor", "Name") that feed both the header labels and every ApexDAL call.
 * Bulk buttons set all received quantities to the outstanding amount or to zero, then rebind the
 * grid. Other handlers export the grid to PDF or XLSX, attach uploaded files, delete the receiver
 * on cancel, or move on to the finish page.
 */
using System;
using Root;
using RentaNix;
using RentaNix.Receiver;
using System.Data;
using RentaNix.DAL;
using DevExpress.Web;
using DevExpress.Data;
using System.IO;

namespace RentaNix.Receiver
{
    public partial class _2_EnterRcvQty : AppPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The header labels and loading-panel settings are set only on the first request.
            if (!IsPostBack)
            {
                lblReceiver.Text = "Receiver " + Session["Receiver"];
                lblPO.Text = "Purchase Order " + Session["PO"] + " Vendor " + Session["Vendor"] + " " + Session["Name"];

                grdRcv.SettingsLoadingPanel.Enabled = false;
                grdRcv.SettingsLoadingPanel.ShowImage = false;
                grdRcv.SettingsLoadingPanel.ShowText = false;

                grdRcv.Focus();
            }

        }

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        protected void btnPdfExport_Click(object sender, EventArgs e)
        {
            gridExport.ReportHeader = "Received Items as of " + DateTime.Today.ToString("d") + " " + DateTime.Now.ToString("t");
            // The column at position 9 is hidden only while the export is written, then shown
            // again, so it never appears in the PDF or XLSX file.
            grdRcv.Columns[9].Visible = false;
            gridExport.WritePdfToResponse();
            grdRcv.Columns[9].Visible = true;
        }

        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            // The name has no separators and uses a 12-hour time with an AM/PM designator, so the
            // same minute in the morning and evening gives different names.
            gridExport.FileName = "ReceivedItemsAsof" + DateTime.Today.ToString("yyyyMMdd") + DateTime.Now.ToString("hhmmtt");
            grdRcv.Columns[9].Visible = false;
            gridExport.WriteXlsxToResponse();
            grdRcv.Columns[9].Visible = true;
        }



        protected void btnFinishRcv_Click(object sender, EventArgs e)
        {
            AuthAccess("Receiver/1-EnterReceiver.aspx");
            // The receiver is recorded on the next page (ApexDAL.FinishReceiver), which reads the session keys.
            // Passing true ends the response here, so nothing runs after the redirect.
            Response.Redirect("3-FinishRcv.aspx", true);
        }

        protected void btnCancelYes_Click(object sender, EventArgs e)
        {
            // The delete must run before the session keys below are cleared, because it reads
            // them.
            ApexDAL.DeleteReceiver((string)Session["Receiver"], (string)Session["ReceiverPO"]);
            Session["PO"] = string.Empty;
            Session["Receiver"] = string.Empty;
            Session["Vendor"] = string.Empty;
            Session["Name"] = string.Empty;
            ASPxPopupControl1.ShowOnPageLoad = false;
            popCancelled.ShowOnPageLoad = true;
        }

        protected void btnSetAll_Click(object sender, EventArgs e)
        {
            ApexDAL.ReceiverSetAll((string)Session["Receiver"]);
            // The grid is rebound so it shows the quantities the DAL call just changed.
            grdRcv.DataBind();

            lblAction.ForeColor = System.Drawing.Color.Blue;
            lblAction.Text = "Received quantity set to outstanding for all lines";
            // Selecting every row matches the grid's selection to the quantities that were set.
            grdRcv.Selection.SelectAll();
        }

        protected void btnSetAll0_Click(object sender, EventArgs e)
        {
            ApexDAL.ReceiverSetAll0((string)Session["Receiver"]);
            grdRcv.DataBind();

            lblAction.ForeColor = System.Drawing.Color.Blue;
            lblAction.Text = "Received quantity set to 0 for all lines";
            grdRcv.Selection.UnselectAll();
        }

        protected void grdRcv_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Only data rows carry a key value, so header and other rows are skipped.
            if (e.RowType != GridViewRowType.Data) return;

            // A line with QtyOutst 0 gets its QtyRcv and RcvDate cells disabled, while 2.5 leaves
            // them editable. Cells are found by visible-column index, so hidden columns don't
            // shift the position.
            decimal dQtyOutst = Convert.ToDecimal(grdRcv.GetRowValuesByKeyValue(e.KeyValue, "QtyOutst"));
            e.Row.Cells[grdRcv.VisibleColumns.IndexOf(grdRcv.Columns["QtyRcv"])].Enabled = (dQtyOutst > 0.0M);
            e.Row.Cells[grdRcv.VisibleColumns.IndexOf(grdRcv.Columns["RcvDate"])].Enabled = (dQtyOutst > 0.0M);
        }

        ///////////////////////////////////////////File Attachments////////////////////
        protected void ASPxUploadControl1_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            AuthAccess("Receiver/1-EnterReceiver.aspx");
            // Only the first uploaded file is checked, and one with an empty name is ignored.
            if (ASPxUploadControl1.UploadedFiles[0].FileName != String.Empty)
            {
                UtilityDAL.ProcessUploadedImage(e, (string)Session["ApexUser"]);
                lblAction.ForeColor = System.Drawing.Color.Blue;
                lblAction.Text = "Added file attachment " + (ASPxUploadControl1.UploadedFiles[0].FileName);
            }
        }
    }
}
