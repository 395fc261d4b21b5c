namespace RentaNix.MaterialReturn {
    
    
    public partial class AddItem {
        
        /// <summary>
        /// ASPxSplitter1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxSplitter ASPxSplitter1;
        
        /// <summary>
        /// SplitterContentControl1 control.
        /// </summary>
        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl1;
        
        /// <summary>
        /// lblTitle control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblTitle;
        
        /// <summary>
        /// lblJob control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblJob;
        
        /// <summary>
        /// btnViewReturnCart control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnViewReturnCart;
        
        /// <summary>
        /// SplitterContentControl3 control.
        /// </summary>
        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl3;
        
        /// <summary>
        /// lblAction control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblAction;
        
        /// <summary>
        /// gvItemSearch control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView gvItemSearch;
        
        /// <summary>
        /// cbHistory control.
        /// </summary>
        protected global::DevExpress.Web.GridViewCommandColumnCustomButton cbHistory;
        
        /// <summary>
        /// frmQuickAdd control.
        /// </summary>
        protected global::DevExpress.Web.ASPxFormLayout frmQuickAdd;
        
        /// <summary>
        /// txtItemDesc control.
        /// </summary>
        protected global::DevExpress.Web.ASPxTextBox txtItemDesc;
        
        /// <summary>
        /// spinQuantity control.
        /// </summary>
        protected global::DevExpress.Web.ASPxSpinEdit spinQuantity;
        
        /// <summary>
        /// linccCostCode control.
        /// </summary>
        protected global::DevExpress.Web.LayoutItemNestedControlContainer linccCostCode;
        
        /// <summary>
        /// txtCostCode control.
        /// </summary>
        protected global::DevExpress.Web.ASPxTextBox txtCostCode;
        
        /// <summary>
        /// txtItemNotes control.
        /// </summary>
        protected global::DevExpress.Web.ASPxTextBox txtItemNotes;
        
        /// <summary>
        /// btnAddToReturn control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnAddToReturn;
        
        /// <summary>
        /// odsRetItem control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource odsRetItem;
        
        /// <summary>
        /// ASPxLoadingPanel1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLoadingPanel ASPxLoadingPanel1;
    }
}
