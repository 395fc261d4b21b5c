/*
 * Code-behind for the home page: on first load it shows user notes from the data layer or a
 * fallback file, and its two buttons redirect to the P/O line search with the typed order or
 * requisition key.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RentaNix.DAL;

namespace RentaNix
{
    public partial class _Default : BasePage
    {

        protected void Page_Init(object sender, EventArgs e)
        {

        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, not on button postbacks.
            if (!IsPostBack)
            {
                string txt = ApexDAL.GetUserNotes();

                // A null result falls back to App_Data/UserNotes.txt; if that file is missing, txt
                // stays null.
                if (txt == null)
                {
                    string path = Server.MapPath("~/App_Data/UserNotes.txt");

                    if (System.IO.File.Exists(path))
                    {
                        txt = System.IO.File.ReadAllText(path);
                    }
                }

                divUserNotes.InnerHtml = txt;
            }
        }

        //---------------------------------------------------------------------------------------------------------------
        protected void btnQuickFindOrder_Click(object sender, EventArgs e)
        {
            // Both buttons set print_qty to 1 before Response.Redirect ends the current response.
            Session["print_qty"] = 1;
            Response.Redirect("~/find/polinesearch.aspx?qkfindkey=" + tbOrder.Text);
        }

        //---------------------------------------------------------------------------------------------------------------
        protected void btnQuickFindReq_Click(object sender, EventArgs e)
        {
            Session["print_qty"] = 1;
            // Adds qkfindby=req so the search page treats the key as a requisition number rather
            // than a P/O number.
            Response.Redirect("~/find/polinesearch.aspx?qkfindby=req&qkfindkey=" + tbReq.Text);
        }
    }
}
