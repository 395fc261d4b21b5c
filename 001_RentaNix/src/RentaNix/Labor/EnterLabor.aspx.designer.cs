namespace RentaNix.Labor
{
    public partial class EnterLabor
    {
        protected global::DevExpress.Web.ASPxLabel lblTitle;

        protected global::DevExpress.Web.ASPxLabel lblJobName;

        protected global::DevExpress.Web.ASPxGridView gvLabor;

        protected global::System.Web.UI.WebControls.LinqDataSource dsLabor;

        protected global::System.Web.UI.WebControls.LinqDataSource dsLaborDetail;

        protected global::System.Web.UI.WebControls.LinqDataSource dsJobPhase;

        protected global::System.Web.UI.WebControls.LinqDataSource dsJobPhCcd;
    }
}
