/*
 * Vendor search page that, on first load, sets every grid data column to filter by substring; rows
 * come through a LINQ server-mode data source.
 */
using System.Web.UI;
using DevExpress.Web;
using DevExpress.Web.Data;

namespace RentaNix.Find
{

    public class VendorSearch : System.Web.UI.Page
    {
        protected ASPxGridView ASPxGridView1;
        protected DevExpress.Data.Linq.LinqServerModeDataSource LinqServerModeDataSource1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!IsPostBack)
            {
                foreach (var col in ASPxGridView1.Columns)
                {
                    if (col is GridViewDataColumn)
                        (col as GridViewDataColumn).Settings.AutoFilterCondition = AutoFilterCondition.Contains;
                }
            }

        }

    }
}
