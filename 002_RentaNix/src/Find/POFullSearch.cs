/*
 * Combined P/O search page that lets the user switch between a P/O grid and a P/O line grid, each
 * with its own filter panel, and send the P/Os on the visible page to the ShowPO report. The first
 * load limits both grids and both filter controls to the signed-in contact. The radio list picks
 * which grid and panel are shown, and matching session flags and client properties tell the client
 * which filter is active. Printing fills POList and redirects to ShowPO with PO=selected, which
 * reads that list back.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using DevExpress.Web;
using DevExpress.Web.Data;
using RentaNix.DAL;
using RentaNix.Reports;

namespace RentaNix.Find
{
    public class POFullSearch : System.Web.UI.Page
    {
        /// <summary>
        /// Read from application state when the page object is built; if no set was stored the
        /// field is null, which the cell handler treats like an empty set.
        /// </summary>
        private readonly HashSet<string> cutsheetList = (HashSet<string>)HttpContext.Current.Application["CutsheetList"];

        protected ASPxRadioButtonList ASPxRadioButtonList1;
        protected ASPxRoundPanel PORoundPanel;
        protected ASPxFilterControl POFilterControl;
        protected ASPxButton ASPxButton1;
        protected ASPxButton ASPxButton3;
        protected ASPxRoundPanel POLineRoundPanel;
        protected ASPxFilterControl POLineFilterControl;
        protected ASPxButton btnPOLineFilterApply;
        protected ASPxButton ASPxButton2;
        protected ASPxButton btnPrint;
        protected HtmlGenericControl GridDiv;
        protected ASPxGridView POGrid;
        protected ObjectDataSource odsPOs;
        protected ASPxGridView POLineGrid;
        protected ObjectDataSource odsPOLines;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Session["POFilterActive"] = "False";
                Session["POLineFilterActive"] = "False";
                POFilterControl.JSProperties["cpPOFilterActive"] = false;
                POLineFilterControl.JSProperties["cpPOLineFilterActive"] = false;
                // Builds a filter-expression literal by doubling single quotes, so a contact of
                // O'Neil gives [ContactID] = 'O''Neil'; with no ApexUser in session it becomes
                // [ContactID] = ''.
                string contactFilter = "[ContactID] = '" + ((string)Session["ApexUser"] ?? string.Empty).Replace("'", "''") + "'";
                POFilterControl.FilterExpression = POFilterControl.FilterExpression = contactFilter;
                POGrid.FilterExpression = POFilterControl.FilterExpression = contactFilter;
                POLineFilterControl.FilterExpression = POLineFilterControl.FilterExpression = contactFilter;
                POLineGrid.FilterExpression = POLineFilterControl.FilterExpression = contactFilter;
            }
        }

        protected void ASPxRadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows P/Os and any other index shows P/O lines; the display is prepared
            // before DataBind so only the grid just made visible is bound.
            if (ASPxRadioButtonList1.SelectedIndex == 0)
            {
                PreparePODisplay();
                POGrid.DataBind();
                return;
            }

            PreparePOLineDisplay();
            POLineGrid.DataBind();
        }

        private void PreparePOLineDisplay()
        {
            GridDiv.Style["display"] = "block";
            POGrid.Visible = false;
            PORoundPanel.Visible = false;
            POLineGrid.Visible = true;
            POLineRoundPanel.Visible = true;
            Session["POFilterActive"] = "False";
            Session["POLineFilterActive"] = "True";
            POFilterControl.JSProperties["cpPOFilterActive"] = false;
            POLineFilterControl.JSProperties["cpPOLineFilterActive"] = true;
            btnPrint.Visible = true;
        }

        private void PreparePODisplay()
        {
            GridDiv.Style["display"] = "block";
            POLineGrid.Visible = false;
            POLineRoundPanel.Visible = false;
            POGrid.Visible = true;
            PORoundPanel.Visible = true;
            Session["POFilterActive"] = "True";
            Session["POLineFilterActive"] = "False";
            POFilterControl.JSProperties["cpPOFilterActive"] = true;
            POLineFilterControl.JSProperties["cpPOLineFilterActive"] = false;
            btnPrint.Visible = true;
        }

        protected void btnPrintPOs_Click(object sender, EventArgs e)
        {
            POList.Items.Clear();
            if (POGrid.Visible)
            {
                // Only rows on the grid's current page are taken. Each PoTrimmed value is
                // left-padded with spaces to 12 characters, so "4512" becomes eight spaces then
                // "4512", the same width ShowPO pads a single P/O to.
                foreach (string po in POGrid.GetCurrentPageRowValues(new string[] { "PoTrimmed" }))
                {
                    POList.Items.Add(new SelectedPO() { PO = po.PadLeft(12) });
                }
            }
            else
            {
                // Several lines can belong to one P/O, so Distinct keeps each P/O once in the
                // list.
                foreach (string po in POLineGrid.GetCurrentPageRowValues(new string[] { "PoTrimmed" }).Distinct())
                {
                    POList.Items.Add(new SelectedPO() { PO = po.PadLeft(12) });
                }
            }

            Response.Redirect("ShowPO.aspx?PO=selected");
        }
        protected void gvItemSearch_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            // Hides the first control in each Cutsheet cell unless the cell's value is in the
            // application cutsheet set; a null value or a missing set hides it.
            if (e.DataColumn.FieldName == "Cutsheet")
            {
                e.Cell.Controls[0].Visible = cutsheetList?.Contains(e.CellValue?.ToString()) ?? false;
            }
        }
    }

}
