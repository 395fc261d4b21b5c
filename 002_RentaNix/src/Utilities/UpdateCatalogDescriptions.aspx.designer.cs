namespace RentaNix.Utilities
{
    public partial class UpdateCatalogDescriptions
    {
        protected global::DevExpress.Web.ASPxLabel ASPxLabel1;
        protected global::DevExpress.Web.ASPxButton btnUpdateDescriptions;
        protected global::DevExpress.Web.ASPxLabel lblStatus;
    }
}
