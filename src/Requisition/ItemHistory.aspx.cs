using System;

namespace RentaNix.Requisition
{
    /// <summary>
    /// Code-behind of ~/Requisition/ItemHistory.aspx (ASP.requisition_itemhistory_aspx): the last purchases of
    /// the item AddItem's History button put in Session "HistoryItem".
    /// </summary>
    public class ItemHistory : BasePage
    {
        protected global::DevExpress.Web.ASPxLabel lblTitle;
        protected global::DevExpress.Web.ASPxGridView ASPxGridView1;
        protected global::System.Web.UI.WebControls.ObjectDataSource odsHistoryItem;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;

        protected void Page_Load(object sender, EventArgs e)
        {
            lblTitle.Text = "Purchase history for " + Session["HistoryItem"];
        }
    }
}
