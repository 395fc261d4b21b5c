/*
 * Search page whose only code-behind work is to make every data column of the job grid filter by
 * substring match.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web;
using DevExpress.Web.Data;

namespace RentaNix.Find
{
    public class JobSearch : System.Web.UI.Page
    {
        protected ASPxGridView ASPxGridView1;
        protected ObjectDataSource odsJobs;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on the first request only; on postbacks the columns are left as the grid
            // already has them.
            if (!IsPostBack)
            {
                foreach (GridViewColumn col in ASPxGridView1.Columns)
                {
                    if (col is GridViewDataColumn)
                        (col as GridViewDataColumn).Settings.AutoFilterCondition = AutoFilterCondition.Contains;
                }
            }
        }
    }
}
