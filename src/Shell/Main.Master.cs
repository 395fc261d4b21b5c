using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;

namespace RentaNix.MasterPages
{
    /// <summary>
    /// The Main master page as its content pages know it.
    /// </summary>
    public class Main : MasterPage
    {
    }
}

namespace RentaNix
{
    /// <summary>
    /// Code-behind of ~/Main.master (ASP.main_master): the side navigation beside the content pane.
    /// </summary>
    public class MainMaster : MasterPages.Main
    {
        protected global::DevExpress.Web.ASPxSplitter ContentSplitter;
        protected global::DevExpress.Web.ASPxNavBar ASPxNavBar1;
        protected global::DevExpress.Web.ASPxButton ASPxbtnTop;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
        protected global::System.Web.UI.WebControls.XmlDataSource XmlDataSourceLeft;

        // The client functions the master and its pages name in their client events (OnButtonClick, SetButtonsVisibility ...).
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Page.ClientScript.RegisterClientScriptInclude(typeof(MainMaster), "Main", ResolveClientUrl("~/Scripts/Main.js"));
        }

        // Menu entries named "Admin" are for contacts allowed to administer the site.
        private bool HideAdmin(string name)
        {
            return name == "Admin" && Session["ContactAllowAdmin"] as string != "T";
        }

        protected void ASPxNavBar1_GroupDataBound(object source, NavBarGroupEventArgs e)
        {
            if (HideAdmin(e.Group.Name))
            {
                e.Group.Visible = false;
            }
        }

        protected void ASPxNavBar1_ItemDataBound(object source, NavBarItemEventArgs e)
        {
            if (HideAdmin(e.Item.Name))
            {
                e.Item.Visible = false;
            }
        }

        protected void ASPxNavBar1_ItemClick(object source, NavBarItemEventArgs e)
        {
            if (!String.IsNullOrEmpty(e.Item.NavigateUrl))
            {
                Response.Redirect(e.Item.NavigateUrl);
            }
        }

        #region String resources

        // The compiled master's string resource was not shipped (Mono throws reading it): its literals render empty.
        protected new object ReadStringResource()
        {
            return null;
        }

        protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset)
        {
        }

        protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly)
        {
            return new LiteralControl();
        }

        #endregion
    }
}
