namespace RentaNix.Find
{
    public partial class JobSearch
    {
        protected global::DevExpress.Web.ASPxGridView ASPxGridView1;

        protected global::System.Web.UI.WebControls.ObjectDataSource odsJobs;
    }
}
