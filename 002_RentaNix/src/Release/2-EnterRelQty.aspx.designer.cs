namespace RentaNix.Release {
    
    
    public partial class _2_EnterRelQty {
        
        /// <summary>
        /// lblReceiver control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblReceiver;
        
        /// <summary>
        /// lblPO control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblPO;
        
        /// <summary>
        /// lblMustHaveRel control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblMustHaveRel;
        
        /// <summary>
        /// lblAction control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblAction;
        
        /// <summary>
        /// grdRel control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView grdRel;
        
        /// <summary>
        /// btnSetAll control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnSetAll;
        
        /// <summary>
        /// btnSetAll0 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnSetAll0;
        
        /// <summary>
        /// btnPdfExport control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnPdfExport;
        
        /// <summary>
        /// btnXlsxExport control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnXlsxExport;
        
        /// <summary>
        /// gridExport control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridViewExporter gridExport;
        
        /// <summary>
        /// ASPxUploadControl1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxUploadControl ASPxUploadControl1;
        
        /// <summary>
        /// btnUpload control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnUpload;
        
        /// <summary>
        /// btnFinishRel control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnFinishRel;
        
        /// <summary>
        /// btnCancel control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnCancel;
        
        /// <summary>
        /// ASPxPopupControl1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxPopupControl ASPxPopupControl1;
        
        /// <summary>
        /// btnCancelYes control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnCancelYes;
        
        /// <summary>
        /// ASPxButton3 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton3;
        
        /// <summary>
        /// popCancelled control.
        /// </summary>
        protected global::DevExpress.Web.ASPxPopupControl popCancelled;
        
        /// <summary>
        /// ASPxLabel2 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;
        
        /// <summary>
        /// ASPxButton1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton1;
        
        /// <summary>
        /// odsRel control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource odsRel;
        
        /// <summary>
        /// ASPxLoadingPanel1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLoadingPanel ASPxLoadingPanel1;
    }
}
