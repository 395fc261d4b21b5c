namespace RentaNix.Requisition
{
    public partial class StashCart
    {
        protected global::DevExpress.Web.ASPxHyperLink ASPxHyperLink1;

        protected global::DevExpress.Web.ASPxFormLayout ASPxFormLayout1;

        protected global::DevExpress.Web.ASPxTextBox tbDescription;

        protected global::DevExpress.Web.ASPxCheckBox chkSendApprovalEmail;

        protected global::DevExpress.Web.ASPxButton btnSubmit;

        protected global::DevExpress.Web.ASPxGridView grdStashedCarts;

        protected global::DevExpress.Web.GridViewCommandColumnCustomButton SelectButton;

        protected global::System.Web.UI.WebControls.ObjectDataSource odsStashedCarts;

        protected global::DevExpress.Web.ASPxHyperLink ASPxHyperLink2;

        protected global::DevExpress.Web.ASPxPopupControl popSubmitted;

        protected global::DevExpress.Web.ASPxLabel lblSubmitInfo;

        protected global::DevExpress.Web.ASPxLabel lblError;

        protected global::DevExpress.Web.ASPxButton ASPxButton2;
    }
}
