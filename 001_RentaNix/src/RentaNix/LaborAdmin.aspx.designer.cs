namespace RentaNix
{
    public partial class LaborAdmin
    {
        protected global::DevExpress.Web.ASPxGridView gvLaborDetail;

        protected global::DevExpress.Web.ASPxButton btnXlsxExport;

        protected global::DevExpress.Web.ASPxGridViewExporter gridExport;

        protected global::System.Web.UI.WebControls.LinqDataSource dsLaborDetail;
    }
}
