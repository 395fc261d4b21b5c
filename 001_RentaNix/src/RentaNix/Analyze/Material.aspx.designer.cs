namespace RentaNix.Analyze
{
    public partial class Material
    {
        protected global::DevExpress.Web.ASPxTextBox txtJob;

        protected global::DevExpress.Web.ASPxComboBox cboVendor;

        protected global::System.Web.UI.WebControls.ObjectDataSource odsVendor;

        protected global::DevExpress.Web.ASPxButton btnSubmit;

        protected global::DevExpress.XtraReports.Web.ASPxDocumentViewer ASPxDocumentViewer1;
    }
}
