using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace RentaNix
{
    public partial class _Default : System.Web.UI.Page
    {

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        //---------------------------------------------------------------------------------------------------------------
        protected void btnQuickFindOrder_Click(object sender, EventArgs e)
        {
            // One report copy is the starting point for the page this redirects to.
            Session["print_qty"] = 1;
            // The typed text goes into the query string exactly as entered, with no encoding. An
            // empty box still redirects, with an empty qkfindkey.
            Response.Redirect("~/find/polinesearch.aspx?qkfindkey=" + tbOrder.Text);
        }

        //---------------------------------------------------------------------------------------------------------------
        protected void btnQuickFindReq_Click(object sender, EventArgs e)
        {
            Session["print_qty"] = 1;
            // The Redirect overload without a flag ends the response here, so nothing after this
            // line would run.
            Response.Redirect("~/find/findrsview.aspx?qkfindkey=" + tbReq.Text);
        }
    }
}
