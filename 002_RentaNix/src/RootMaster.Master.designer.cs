namespace RentaNix
{
    public partial class RootMaster
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::DevExpress.Web.ASPxSplitter ASPxSplitter1;
        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl1;
        protected global::System.Web.UI.WebControls.Label lblTitle;
        protected global::System.Web.UI.WebControls.Label lblContactName;
        protected global::System.Web.UI.WebControls.LoginStatus HeadLoginStatus;
        protected global::DevExpress.Web.ASPxMenu ASPxMenu1;
        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl3;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder Content;
        protected global::DevExpress.Web.SplitterContentControl SplitterContentControl4;
        protected global::DevExpress.Web.ASPxLabel lblCopyright;
        protected global::DevExpress.Web.ASPxLabel lblAdminMsg;
        protected global::System.Web.UI.WebControls.XmlDataSource XmlDataSourceHeader;
    }
}
