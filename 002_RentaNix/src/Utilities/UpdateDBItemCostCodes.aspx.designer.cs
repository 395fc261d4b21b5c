namespace RentaNix.Utilities
{
    public partial class UpdateDBItemCostCodes
    {
        protected global::DevExpress.Web.ASPxLabel ASPxLabel1;
        protected global::DevExpress.Web.ASPxButton btnUpdateCostCodes;
        protected global::DevExpress.Web.ASPxLabel lblStatus;
    }
}
