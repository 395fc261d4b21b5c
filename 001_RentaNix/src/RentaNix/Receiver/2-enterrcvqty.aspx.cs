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
            // Labels and grid settings are set only on the first load; postbacks keep their state
            // and the edits in progress.
            if (!IsPostBack)
            {
                lblReceiver.Text = "Receiver " + Session["Receiver"];
                lblPO.Text = "Purchase Order " + Session["PO"] + " Vendor " + Session["Vendor"] + " " + Session["Name"];

                grdRcv.SettingsLoadingPanel.Enabled = false;
                grdRcv.SettingsLoadingPanel.ShowImage = false;
                grdRcv.SettingsLoadingPanel.ShowText = false;

                this.FocusedControl = grdRcv;
                this.SetFocus();
            }

        }

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        protected void btnPdfExport_Click(object sender, EventArgs e)
        {
            gridExport.ReportHeader = "Received Items as of " + AscDate.ToString(DateTime.Today, DateTime.Today.Year) + " " + DateTime.Now.ToString("t");
            // Index 9 is the QtyRcv column in markup order (UM is 0), so reordering or adding
            // columns changes which one is left out of the export.
            grdRcv.Columns[9].Visible = false;
            gridExport.WritePdfToResponse();
            // The column is shown again so the page grid keeps the entry column after the export.
            grdRcv.Columns[9].Visible = true;
        }

        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            gridExport.FileName = "ReceivedItemsAsof" + AscDate.ToString(DateTime.Today, DateTime.Today.Year) + DateTime.Now.ToString("hhmmtt");
            grdRcv.Columns[9].Visible = false;
            gridExport.WriteXlsxToResponse();
            grdRcv.Columns[9].Visible = true;
        }



        protected void btnFinishRcv_Click(object sender, EventArgs e)
        {
            AuthAccess("Receiver/1-EnterReceiver.aspx");
            // The receiver header is locked as finished before the session keys are cleared,
            // because the receiver number comes from the session.
            AppDbMaint.UpdLockRcvHeaderFinish(AscDecimal(Session["receiver"]));
            Session["PO"] = string.Empty;
            Session["Receiver"] = string.Empty;
            Session["Vendor"] = string.Empty;
            Session["Name"] = string.Empty;

            string sRedirect = "1-EnterReceiver.aspx";
            // Passing true ends the response here, so nothing runs after the redirect.
            Response.Redirect(sRedirect, true);
        }

        protected void btnCancelYes_Click(object sender, EventArgs e)
        {
            Session["PO"] = string.Empty;
            Session["Receiver"] = string.Empty;
            Session["Vendor"] = string.Empty;
            Session["Name"] = string.Empty;
            // The page does not redirect here; the "Cancelled" popup's OK button goes back to
            // 1-EnterReceiver.aspx on the client.
            ASPxPopupControl1.ShowOnPageLoad = false;
            popCancelled.ShowOnPageLoad = true;
            Profile.UpdLastPage("Receiver/1-EnterReceiver.aspx", 0, null, null, 0, null, null, null, null, null, null);
        }

        protected void btnSetAll_Click(object sender, EventArgs e)
        {
            // Summary totals are not recalculated for each SetRowValues call while the loop fills
            // every visible row.
            grdRcv.AutoCalculateCallbackColumnSummaryTotals = false;
            for (int iRow = 0; iRow < grdRcv.VisibleRowCount; iRow++)
            {
                object vQty = grdRcv.GetRowValues(iRow, "QtyOutst");
                decimal dQty = AscDecimal(vQty);
                grdRcv.SetRowValues(iRow, "QtyRcv", dQty);
                // Only lines with something outstanding get today's date; other lines keep their
                // existing date.
                if (dQty > 0.0M)
                    grdRcv.SetRowValues(iRow, "RcvDate", DateTime.Today);
            }

            lblAction.ForeColor = System.Drawing.Color.Blue;
            lblAction.Text = "Received quantity set to outstanding for all lines";
            grdRcv.Selection.SelectAll();
        }

        protected void btnSetAll0_Click(object sender, EventArgs e)
        {
            grdRcv.AutoCalculateCallbackColumnSummaryTotals = false;
            for (int iRow = 0; iRow < grdRcv.VisibleRowCount; iRow++)
            {
                // Received dates are left as they are; only quantities go to 0.
                grdRcv.SetRowValues(iRow, "QtyRcv", 0.0M);
            }

            lblAction.ForeColor = System.Drawing.Color.Blue;
            lblAction.Text = "Received quantity set to 0 for all lines";
            grdRcv.Selection.UnselectAll();
        }

        protected void grdRcv_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType != GridViewRowType.Data) return;

            decimal dQtyOutst = AscDecimal(grdRcv.GetRowValuesByKeyValue(e.KeyValue, "QtyOutst"));
            // Cells are indexed by visible position, so the index comes from VisibleColumns; the
            // hidden UM, Cost and Status columns would otherwise shift it. Lines with nothing
            // outstanding get their quantity and date cells disabled.
            e.Row.Cells[grdRcv.VisibleColumns.IndexOf(grdRcv.Columns["QtyRcv"])].Enabled = (dQtyOutst > 0.0M);
            e.Row.Cells[grdRcv.VisibleColumns.IndexOf(grdRcv.Columns["RcvDate"])].Enabled = (dQtyOutst > 0.0M);
        }

        ///////////////////////////////////////////File Attachments////////////////////
        protected void ASPxUploadControl1_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            AuthAccess("Receiver/1-EnterReceiver.aspx");
            // The file name is empty when Upload is pressed with no file chosen, and then nothing
            // is stored.
            if (ASPxUploadControl1.UploadedFiles[0].FileName != String.Empty)
            {
                DateTime now = DateTime.Now;
                long timestamp = now.Ticks;
                FileStream objfilestream = new FileStream((Server.MapPath(".") + "\\Temp" + "\\" + Path.GetFileName(ASPxUploadControl1.UploadedFiles[0].FileName)), FileMode.OpenOrCreate, FileAccess.ReadWrite);
                int len = (int)ASPxUploadControl1.UploadedFiles[0].ContentLength;
                byte[] filedata = new byte[len];
                objfilestream.Write(filedata, 0, len);
                objfilestream.Close();

                string fileName = (Path.GetFileName(ASPxUploadControl1.UploadedFiles[0].FileName));
                string filePath = (Server.MapPath(".").ToString() + @"\temp\") + (Path.GetFileName(ASPxUploadControl1.UploadedFiles[0].FileName).Replace(" ", "-"));
                fileName = fileName.Replace(" ", "-");
                fileName = fileName.Replace("#", "-");
                // The upload is written to the temp folder so its bytes can be read into the
                // attachment row, and the file is deleted once the table is saved.
                ASPxUploadControl1.UploadedFiles[0].SaveAs(filePath);
                DataRow drNewRow = AppDb.AppData.Tables["Attachment"].NewRow();
                drNewRow["Screen"] = "Receiver_2-EnterRcvQty";
                // Attachments are keyed by screen name plus receiver number, and keep the file
                // name as uploaded, spaces included.
                drNewRow["Document"] = Session["Receiver"].ToString();
                drNewRow["FileName"] = ASPxUploadControl1.UploadedFiles[0].FileName;
                drNewRow["Type"] = 1;
                drNewRow["UploadDt"] = CstDate;
                drNewRow["Uploader"] = User.Identity.Name;
                drNewRow["PDF"] = (byte[])AppDbMaint.GetByteArr(filePath);

                AppDb.AppData.Tables["Attachment"].Rows.Add(drNewRow);
                AppDbMaint.UpdateAttachmentTbl(AppDb.AppData.Tables["Attachment"]);
                FileInfo objFile1 = new FileInfo(filePath);
                objFile1.Delete();
                lblAction.ForeColor = System.Drawing.Color.Blue;
                lblAction.Text = "Added file attachment " + (ASPxUploadControl1.UploadedFiles[0].FileName);
            }
        }
    }
}
