namespace RentaNix
{
    public partial class _Default
    {
        protected global::DevExpress.Web.ASPxTextBox tbOrder;
        protected global::DevExpress.Web.ASPxButton btnQuickFindOrder;
        protected global::DevExpress.Web.ASPxTextBox tbReq;
        protected global::DevExpress.Web.ASPxButton btnQuickFindReq;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divUserNotes;
    }
}
