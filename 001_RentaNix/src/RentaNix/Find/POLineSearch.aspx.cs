/*
 * Page class deriving from WebUIBase; its partial half declares the ASPxGridView1 grid and the
 * odsPOLines ObjectDataSource, and no code here binds or configures them.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.DataVisualization.Charting;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Find
{
    public partial class POLineSearch : WebUIBase
    {
        /// <summary>
        /// Left empty, so loads and postbacks run no page-specific code.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
