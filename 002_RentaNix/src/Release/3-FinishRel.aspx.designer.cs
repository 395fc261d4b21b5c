namespace RentaNix.Release {
    
    
    public partial class _3_FinishRel {
        
        /// <summary>
        /// ASPxLabel1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel ASPxLabel1;
        
        /// <summary>
        /// ASPxHyperLink1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxHyperLink ASPxHyperLink1;
        
        /// <summary>
        /// ASPxFormLayout1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxFormLayout ASPxFormLayout1;
        
        /// <summary>
        /// ASPxFormLayout1_E1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxMemo ASPxFormLayout1_E1;
        
        /// <summary>
        /// btnSubmit control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnSubmit;
        
        /// <summary>
        /// gvCartImages control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView gvCartImages;
        
        /// <summary>
        /// odsCartImages control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource odsCartImages;
        
        /// <summary>
        /// ASPxHyperLink2 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxHyperLink ASPxHyperLink2;
        
        /// <summary>
        /// popConfirmSubmit control.
        /// </summary>
        protected global::DevExpress.Web.ASPxPopupControl popConfirmSubmit;
        
        /// <summary>
        /// ASPxLabel2 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;
        
        /// <summary>
        /// btnSubmitReq control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnSubmitReq;
        
        /// <summary>
        /// ASPxButton3 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton3;
        
        /// <summary>
        /// popSubmitted control.
        /// </summary>
        protected global::DevExpress.Web.ASPxPopupControl popSubmitted;
        
        /// <summary>
        /// lblSubmitInfo control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblSubmitInfo;
        
        /// <summary>
        /// lblError control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblError;
        
        /// <summary>
        /// ASPxButton2 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton2;
    }
}
