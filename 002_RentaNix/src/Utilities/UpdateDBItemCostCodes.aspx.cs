/*
 * Admin-only page with a single button that runs the cost code update in UtilityDAL. It then
 * reports the number of rows changed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Http;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using DevExpress.Web;
using DevExpress.XtraPivotGrid;
using System.Drawing.Printing;
using RentaNix.DAL;
using System.Data.SqlClient;
using System.Web.Configuration;
using DevExpress.XtraMap.Drawing;
using DevExpress.XtraMap;

namespace RentaNix.Utilities
{
    public partial class UpdateDBItemCostCodes : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Anyone whose session ContactAllowAdmin is not "T", including a session with no
            // value, is sent to Default.aspx before the button can post back.
            if (Convert.ToString(Session["ContactAllowAdmin"]) != "T")
            {
                Response.Redirect("~/Default.aspx");
            }
        }

        protected void btnUpdateCostCodes_Click(object sender, EventArgs e)
        {
            // The count comes straight from UtilityDAL and is shown as is. For example, 0 displays
            // "0 dbItems updated."
            int rc = UtilityDAL.UpdateDBItemCostCodes();
            lblStatus.Text = string.Format("Process complete, {0} dbItems updated.", rc);
        }
    }
}
