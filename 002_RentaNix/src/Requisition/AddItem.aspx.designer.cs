namespace RentaNix.Requisition
{
    public partial class AddItem
    {
        protected global::DevExpress.Web.ASPxSplitter ASPxSplitter1;

        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl1;

        protected global::DevExpress.Web.ASPxLabel lblTitle;

        protected global::DevExpress.Web.ASPxLabel lblJob;

        protected global::DevExpress.Web.ASPxMenu Menu;

        protected global::DevExpress.Web.ASPxButtonEdit btnSearch;

        protected global::DevExpress.Web.ASPxButton btnViewCart;

        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl3;

        protected global::DevExpress.Web.ASPxLabel lblAction;

        protected global::DevExpress.Web.ASPxGridView gvItemSearch;

        protected global::DevExpress.Web.GridViewCommandColumnCustomButton cbHistory;

        protected global::DevExpress.Web.ASPxPopupControl popQuickAdd;

        protected global::DevExpress.Web.ASPxFormLayout frmQuickAdd;

        protected global::DevExpress.Web.ASPxLabel lblActionQuick;

        protected global::DevExpress.Web.ASPxTextBox txtItemDesc;

        protected global::DevExpress.Web.ASPxSpinEdit spinQuantity;

        protected global::DevExpress.Web.LayoutItemNestedControlContainer linccCostCode;

        protected global::DevExpress.Web.ASPxTextBox txtCostCode;

        protected global::DevExpress.Web.ASPxTextBox txtItemNotes;

        protected global::DevExpress.Web.ASPxButton btnAddToReq;

        protected global::DevExpress.Web.ASPxButton ASPxButton2;

        protected global::DevExpress.Web.ASPxPopupControl popUpload;

        protected global::DevExpress.Web.ASPxUploadControl ASPxUploadControl1;

        protected global::DevExpress.Web.ASPxButton ASPxButton1;

        protected global::DevExpress.Web.ASPxButton ASPxButton3;

        protected global::System.Web.UI.WebControls.ObjectDataSource odsReqItem;

        protected global::System.Web.UI.WebControls.ObjectDataSource odsUsedCostCodes;

        protected global::DevExpress.Web.ASPxLoadingPanel ASPxLoadingPanel1;
    }
}
