namespace RentaNix.Analyze
{
    public partial class CostToComplete
    {
        protected global::DevExpress.Web.ASPxTextBox txtJob;

        protected global::DevExpress.Web.ASPxButton btnSubmit;

        protected global::DevExpress.XtraReports.Web.ASPxDocumentViewer ASPxDocumentViewer1;
    }
}
