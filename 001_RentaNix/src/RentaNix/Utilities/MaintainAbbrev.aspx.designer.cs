namespace RentaNix.Utilities
{
    public partial class MaintainAbbrev
    {
        protected global::DevExpress.Web.ASPxGridView ASPxGridView1;

        protected global::System.Web.UI.WebControls.LinqDataSource dsDescAbrv;
    }
}
