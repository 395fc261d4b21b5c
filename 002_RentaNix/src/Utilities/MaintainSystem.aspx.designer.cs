namespace RentaNix.Utilities
{
    public partial class MaintainSystem
    {
        protected global::DevExpress.Web.ASPxGridView ASPxGridView1;
        protected global::System.Web.UI.WebControls.LinqDataSource dsSystem;
    }
}
