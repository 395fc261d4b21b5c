namespace RentaNix.Utilities
{
    public partial class TestEmail
    {
        protected global::DevExpress.Web.ASPxTextBox txtEmailTo;
        protected global::DevExpress.Web.ASPxButton btnSend;
        protected global::DevExpress.Web.ASPxLabel lblStatus;
        protected global::DevExpress.Web.ASPxGridView gvApplicationValues;
    }
}
