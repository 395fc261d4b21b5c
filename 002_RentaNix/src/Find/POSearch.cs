/*
 * P/O search page that sets substring filtering on each grid data column and shows the PoNet
 * column only when ApexDAL.ShowPricing returns true.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using DevExpress.Web.Data;
using RentaNix.DAL;

namespace RentaNix.Find
{

    public class POSearch : System.Web.UI.Page
    {
        protected ASPxFilterControl ASPxFilterControl1;
        protected ASPxGridView ASPxGridView1;
        protected ObjectDataSource odsPOs;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // There is no IsPostBack test, so the loop runs on every request and PoNet visibility
            // is evaluated again each time.
            foreach (var col in ASPxGridView1.Columns)
            {
                if (col is GridViewDataColumn)
                {
                    (col as GridViewDataColumn).Settings.AutoFilterCondition = AutoFilterCondition.Contains;
                    if ((col as GridViewDataColumn).FieldName == "PoNet")
                    {
                        (col as GridViewDataColumn).Visible = ApexDAL.ShowPricing();
                    }
                }
            }
        }
    }
}
