namespace RentaNix
{
    public partial class About
    {
        protected global::DevExpress.Web.ASPxLabel lblVersion;
    }
}
