/*
 * P/O line search grid whose columns filter by substring. Its Ext column appears only when
 * ApexDAL.ShowPricing allows it, and the grid can open already filtered from quick-find query
 * values.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using DevExpress.Web.Data;
using RentaNix.DAL;

namespace RentaNix.Find
{

    public class POLineSearch : System.Web.UI.Page
    {
        private readonly HashSet<string> cutsheetList = (HashSet<string>)HttpContext.Current.Application["CutsheetList"];

        protected ASPxGridView ASPxGridView1;
        protected ObjectDataSource odsPOLines;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Example: qkfindby=req and qkfindkey=" 00123 " give Trim([Requisition]) = '00123';
            // any other qkfindby, or none, filters Trim([PO]) instead. The key is trimmed and its
            // quotes doubled, and the filter is set only on the first request.
            if (!IsPostBack)
            {
                foreach (GridViewColumn col in ASPxGridView1.Columns)
                {
                    if (col is GridViewDataColumn)
                    {
                        (col as GridViewDataColumn).Settings.AutoFilterCondition = AutoFilterCondition.Contains;
                        if ((col as GridViewDataColumn).FieldName == "Ext")
                        {
                            (col as GridViewDataColumn).Visible = ApexDAL.ShowPricing();
                        }
                    }
                }
                // The home page's quick-find boxes: the lines of one P/O, or with qkfindby=req of one requisition.
                if (!string.IsNullOrEmpty(Request["qkfindkey"]))
                    ASPxGridView1.FilterExpression = "Trim([" + (Request["qkfindby"] == "req" ? "Requisition" : "PO") + "]) = '" + Request["qkfindkey"].Trim().Replace("'", "''") + "'";
            }

        }
        protected void gvItemSearch_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.DataColumn.FieldName == "Cutsheet")
            {
                // Same cutsheet rule as the full search: the cell's first control shows only when
                // its value is in the application set.
                e.Cell.Controls[0].Visible = cutsheetList?.Contains(e.CellValue?.ToString()) ?? false;
            }
        }
    }


}
