namespace RentaNix.Utilities
{
    public partial class SQL
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.TextBox tbPW;
        protected global::System.Web.UI.WebControls.TextBox tbData;
        protected global::System.Web.UI.WebControls.Button btnSubmit;
        protected global::System.Web.UI.WebControls.GridView gvData;
    }
}
