/*
 * Lets admin users run the SQL text they type against the database named by the
 * ApexConnectionString setting and shows the returned rows in a grid. Page_Load sends sessions
 * without the admin flag away before the submit handler can run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Http;
using DevExpress.Web;
using RentaNix.DAL;
using System.Data.SqlClient;
using System.Web.Configuration;

namespace RentaNix.Utilities
{
    public partial class SQL : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing session entry converts to a string other than "T", so it also redirects.
            if (Convert.ToString(Session["ContactAllowAdmin"]) != "T")
            {
                Response.Redirect("~/Default.aspx");
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // The query runs only when the typed password matches this fixed string; otherwise the
            // click does nothing.
            if (tbPW.Text == "YOUR_SQL_PAGE_PASSWORD")
            {
                SqlConnection scon = new SqlConnection(WebConfigurationManager.OpenWebConfiguration("~").ConnectionStrings.ConnectionStrings["ApexConnectionString"].ConnectionString);

                SqlCommand cmsql = new SqlCommand() { Connection = scon, CommandType = CommandType.Text, CommandText = tbData.Text };
                SqlDataAdapter adapter = new SqlDataAdapter(cmsql);
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself and loads only the first result set
                // into the table.
                adapter.Fill(dt);
                gvData.DataSource = dt.DefaultView;
                gvData.DataBind();
            }
        }
    }
}
