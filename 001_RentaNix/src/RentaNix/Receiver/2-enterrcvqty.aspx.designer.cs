namespace RentaNix.Receiver
{
    public partial class _2_EnterRcvQty
    {
        protected global::DevExpress.Web.ASPxLabel lblReceiver;

        protected global::DevExpress.Web.ASPxLabel lblPO;

        protected global::DevExpress.Web.ASPxLabel lblAction;

        protected global::DevExpress.Web.ASPxGridView grdRcv;

        protected global::DevExpress.Web.ASPxButton btnSetAll;

        protected global::DevExpress.Web.ASPxButton btnSetAll0;

        protected global::DevExpress.Web.ASPxButton btnPdfExport;

        protected global::DevExpress.Web.ASPxButton btnXlsxExport;

        protected global::DevExpress.Web.ASPxGridViewExporter gridExport;

        protected global::DevExpress.Web.ASPxUploadControl ASPxUploadControl1;

        protected global::DevExpress.Web.ASPxButton btnUpload;

        protected global::DevExpress.Web.ASPxButton btnFinishRcv;

        protected global::DevExpress.Web.ASPxButton btnCancel;

        protected global::DevExpress.Web.ASPxPopupControl ASPxPopupControl1;

        protected global::DevExpress.Web.ASPxButton btnCancelYes;

        protected global::DevExpress.Web.ASPxButton ASPxButton3;

        protected global::DevExpress.Web.ASPxPopupControl popCancelled;

        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;

        protected global::DevExpress.Web.ASPxButton ASPxButton1;

        protected global::System.Web.UI.WebControls.ObjectDataSource odsRcvL;

        protected global::DevExpress.Web.ASPxLoadingPanel ASPxLoadingPanel1;
    }
}
