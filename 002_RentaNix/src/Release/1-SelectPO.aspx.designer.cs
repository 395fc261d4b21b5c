namespace RentaNix.Release {
    
    
    public partial class _1_SelectPO {
        
        /// <summary>
        /// txtJob control.
        /// </summary>
        protected global::DevExpress.Web.ASPxTextBox txtJob;
        
        /// <summary>
        /// chkShowUnreleased control.
        /// </summary>
        protected global::DevExpress.Web.ASPxCheckBox chkShowUnreleased;
        
        /// <summary>
        /// btnSubmit control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnSubmit;
        
        /// <summary>
        /// lblResultsTitle control.
        /// </summary>
        protected global::DevExpress.Web.ASPxLabel lblResultsTitle;
        
        /// <summary>
        /// grdReleasePOs control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView grdReleasePOs;
        
        /// <summary>
        /// odsReleasePOs control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource odsReleasePOs;
    }
}
