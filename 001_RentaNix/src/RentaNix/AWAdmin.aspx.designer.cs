namespace RentaNix
{
    public partial class AWAdmin
    {
        protected global::DevExpress.Web.ASPxGridView gvApplicationValues;

        protected global::DevExpress.Web.ASPxGridView gvSessionValues;
    }
}
