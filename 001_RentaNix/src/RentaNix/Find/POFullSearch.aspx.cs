/*
 * Switches a search page between two grids by a radio value, each with its own filter control and
 * panel, readies the first grid for printing, and tints cells from a per-row color.
 */
using DevExpress.XtraReports.Web.Native.Preview;
using System;
using System.Data;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using RentaNix;
using RentaNix.DAL;

namespace RentaNix.Find
{
    public partial class POFullSearch : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ASPxRadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Value "0" selects POGrid and POFilterControl; any other value selects the line grid
            // pair.
            var grid = ASPxRadioButtonList1.SelectedValue == "0" ? POGrid : POLineGrid;
            var filterCtl = ASPxRadioButtonList1.SelectedValue == "0" ? POFilterControl : POLineFilterControl;

            // Loads the grid's current filter into the editor so it shows what the grid applies.
            filterCtl.FilterExpression = grid.FilterExpression;
            POLineRoundPanel.Visible = ASPxRadioButtonList1.SelectedValue == "1";
            PORoundPanel.Visible = ASPxRadioButtonList1.SelectedValue == "0";
            btnPrint.Visible = ASPxRadioButtonList1.SelectedValue == "0";
        }

        protected void btnPrintPOs_Click(object sender, EventArgs e)
        {
            PORoundPanel.Visible = false;

            POGrid.Settings.ShowFilterRow = false;
            POGrid.Settings.ShowFilterRowMenu = false;
            // These properties are sent to the client-side grid; printing also drops the filter UI
            // and shows 50 rows per page.
            POGrid.JSProperties["cplength"] = "20";
            POGrid.JSProperties["cpVisibleIndex"] = "-1";
            POGrid.SettingsPager.PageSize = 50;
            POFilterControl.SaveStateToCookies = false;

            GridDiv.Style.Add("display", "");
        }

        protected void gvItemSearch_HtmlDataCellPrepared(object sender, DevExpress.Web.ASPxGridViewTableDataCellEventArgs e)
        {
            string color = e.GetValue("Color") as string;
            // A real null and the text "null" both leave the cell unstyled; only ItemDesc and
            // ItemNotes cells are tinted.
            if (color != null && color != "null"
                && (e.DataColumn.FieldName == "ItemDesc" || e.DataColumn.FieldName == "ItemNotes"))
                e.Cell.Style["background-color"] = e.GetValue("Color") as string;
        }
    }
}
