/*
 * Code-behind for a page whose grid and LINQ data source are declared in markup. Its empty
 * Page_Load adds no logic.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Http;
using System.Data.SqlClient;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Utilities
{
    public partial class MaintainSystem : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
