/*
 * Validates and guards edits to a grid of search-word abbreviations. Row validation rejects new
 * values longer than 50 characters and reports empty ones against the SrchWord column. Row
 * rendering shades filled read-only text cells grey. Before an insert or update reaches the
 * database, the data source handlers look up DeptSrchWords for the same SrchWord and cancel on a
 * match. On a cancel they hand a message and error flag to the browser through the grid's JS
 * properties.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RentaNix.DAL;
using DevExpress.Web;

namespace RentaNix.Utilities
{
    public partial class MaintainAbbrev : System.Web.UI.Page
    {
        /// <summary>
        /// Grid row validation
        /// </summary>
        protected void ASPxGridView1_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {
            // For an existing row being edited, any other visible row with the same ID as the
            // edited row stops validation with an error.
            for (int i = 0; i < ASPxGridView1.VisibleRowCount; i++)
            {
                if (ASPxGridView1.IsNewRowEditing == false && i != ASPxGridView1.EditingRowVisibleIndex && ASPxGridView1.GetRowValues(i, "ID").ToString() ==
                                ASPxGridView1.GetRowValues(ASPxGridView1.EditingRowVisibleIndex, "ID").ToString())
                {
                    e.Errors[ASPxGridView1.Columns["SrchWord"]] = "No changes made to the data row";

                    return;
                }
            }

            // Non-data columns are skipped. Each data column's new value is then checked on its
            // own, so one row can collect several errors.
            foreach (GridViewColumn column in ASPxGridView1.Columns)
            {
                GridViewDataColumn dataColumn = column as GridViewDataColumn;
                if (dataColumn == null) continue;

                object value = e.NewValues[dataColumn.FieldName];
                if (value != null )
                {
                    // An empty value is reported on the SrchWord column, whichever column was
                    // empty.
                    if (value.ToString() == "")
                        e.Errors[ASPxGridView1.Columns["SrchWord"]] = "No changes made to the data row";

                    else if (value.ToString().Length > 50)
                    {
                        // For example, a 51-character value puts the error on its own column.
                        e.Errors[dataColumn] = "Value must be 50 characters have less";
                    }
                }
            }
         
            
            
        }

        protected void ASPxGridView1_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.RowType == GridViewRowType.Data)
            {
                foreach (GridViewColumn col in ASPxGridView1.Columns)
                {
                    GridViewDataTextColumn textCol = col as GridViewDataTextColumn;
                    if (textCol == null) continue;
                    if (textCol.ReadOnly)
                    {
                        object tempObject = e.GetValue(textCol.FieldName);
                        // Cells holds only visible columns, so the cell position comes from
                        // VisibleColumns. A hidden column gives -1 and is left unshaded.
                        int cellIndex = ASPxGridView1.VisibleColumns.IndexOf(col);
                        if (tempObject != null && tempObject.ToString() != "" && cellIndex >= 0)
                            e.Row.Cells[cellIndex].Style.Add("background", "#CCCCCC");
                    }
                }
            }
        }

        protected void dsDescAbrv_Inserting(object sender, System.Web.UI.WebControls.LinqDataSourceInsertEventArgs e)
        {
            ApexDataContext context = new ApexDataContext();

            DeptSrchWord aDbreg;
            // The new object is matched by its full type name. Any other type is treated as a
            // DeptSrchWord. Both branches check uniqueness against DeptSrchWords.
            if (e.NewObject.GetType().ToString() == "RentaNix.DAL.DescAbrv")
            {
                DescAbrv abr = (DescAbrv)e.NewObject;
                aDbreg = (from d in context.DeptSrchWords
                               where d.SrchWord == abr.SrchWord
                               select d).FirstOrDefault();

                if (aDbreg != null)
                    e.Cancel = true;
            }
            else
            {
                DeptSrchWord abr = (DeptSrchWord)e.NewObject;
                aDbreg = (from d in context.DeptSrchWords
                               where d.SrchWord == abr.SrchWord
                               select d).FirstOrDefault();
                if (aDbreg != null)
                    e.Cancel = true;
            }

            // A cancel from either branch sends the same alert to the client.
            if (e.Cancel)
            {
                ASPxGridView1.JSProperties["cpAlertMessage"] = "The search word must be unique";
                ASPxGridView1.JSProperties["cpIsError"] = "true";
            }
        }

        protected void dsDescAbrv_Updating(object sender, System.Web.UI.WebControls.LinqDataSourceUpdateEventArgs e)
        {
             ApexDataContext context = new ApexDataContext();
             DescAbrv curReg = (DescAbrv)e.OriginalObject;

            if (curReg != null)
            {
                // Holds the submitted values, so the new SrchWord can be compared with the
                // original one.
                DescAbrv aDbreg = new DescAbrv();
                aDbreg.SrchWord = ((DescAbrv)e.NewObject).SrchWord;
                aDbreg.Abrv = ((DescAbrv)e.NewObject).Abrv;
                aDbreg.UpdateDate = DateTime.Now;

                // The lookup runs only when the search word changed, so saving a row under its own
                // unchanged word is not refused.
                if ( curReg.SrchWord != aDbreg.SrchWord)
                {
                    DeptSrchWord registry = (from d in context.DeptSrchWords
                                   where d.SrchWord == aDbreg.SrchWord
                                   select d).FirstOrDefault();


                    if (registry != null)
                    {
                        e.Cancel = true;
                        ASPxGridView1.JSProperties["cpAlertMessage"] = "The search word must be unique";
                        ASPxGridView1.JSProperties["cpIsError"] = "true";
                    }
                }
            }
        }
    }
}
