namespace RentaNix.Find
{
    public partial class ShowPO
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected global::System.Web.UI.WebControls.Label lblStatus;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::DevExpress.XtraReports.Web.ASPxDocumentViewer ASPxDocumentViewer1;
    }
}
