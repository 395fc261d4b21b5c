/*
 * Admin-only page for maintaining abbreviation and search-word rows in a grid bound to a LINQ data
 * source. Both words are uppercased before every insert and update. Validation rejects a search
 * word that contains a blank. Rows with an empty or blank-containing value are drawn in red, and
 * existing rows are validated as soon as editing starts so their errors show up right away.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Http;
using System.Data.SqlClient;
using DevExpress.Web;
using System.Collections.Generic;
using RentaNix.DAL;
using DevExpress.Data;

namespace RentaNix.Utilities
{
    public partial class MaintainAbbrev : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Convert.ToString turns a missing session value into "", so a session that skipped
            // the master's setup is also redirected.
            if (Convert.ToString(Session["ContactAllowAdmin"]) != "T")
            {
                Response.Redirect("~/Default.aspx");
            }
        }


        /// <summary>
        /// The ?. operator keeps a null field null instead of throwing, and the uppercasing makes
        /// stored words case-uniform.
        /// </summary>
        protected void dsDescAbrv_Inserting(object sender, LinqDataSourceInsertEventArgs e)
        {
            var dm = (DescAbrv)e.NewObject;
            dm.Abrv = dm.Abrv?.ToUpper();
            dm.SrchWord = dm.SrchWord?.ToUpper();
        }

        protected void dsDescAbrv_Updating(object sender, LinqDataSourceUpdateEventArgs e)
        {
            var dm = (DescAbrv)e.NewObject;
            dm.Abrv = dm.Abrv?.ToUpper();
            dm.SrchWord = dm.SrchWord?.ToUpper();
        }


        protected void ASPxGridView1_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {
            // Only a space character is tested here, so tabs and other whitespace pass.
            if (e.NewValues["SrchWord"] != null &&
                e.NewValues["SrchWord"].ToString().Contains(" "))
            {
                AddError(e.Errors, ASPxGridView1.Columns["SrchWord"], "The search word cannot contain a blank.");
            }


            // A row-level message is added only when field errors exist and no row error has been
            // set already.
            if (String.IsNullOrEmpty(e.RowError) && e.Errors.Count > 0)
            {
                e.RowError = "Please, correct all errors.";
            }
        }

        /// <summary>
        /// The first error recorded for a column wins, and later ones are ignored.
        /// </summary>
        void AddError(Dictionary<GridViewColumn, string> errors, GridViewColumn column, string errorText)
        {
            if (errors.ContainsKey(column)) return;
            errors[column] = errorText;
        }


        protected void ASPxGridView1_HtmlRowPrepared(object sender, DevExpress.Web.ASPxGridViewTableRowEventArgs e)
        {
            if (!Equals(e.RowType, GridViewRowType.Data)) return;

            if (String.IsNullOrEmpty(e.GetValue("SrchWord").ToString()) ||
                String.IsNullOrEmpty(e.GetValue("Abrv").ToString()) ||
                e.GetValue("SrchWord").ToString().Contains(" "))
            {
                e.Row.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Editing an existing row runs validation immediately, so stored bad data shows its errors
        /// when the editor opens. New rows skip this step.
        /// </summary>
        protected void ASPxGridView1_StartRowEditing(object sender, DevExpress.Web.Data.ASPxStartRowEditingEventArgs e)
        {
            if (!ASPxGridView1.IsNewRowEditing)
            {
                ASPxGridView1.DoRowValidation();
            }
        }

        protected void ASPxGridView1_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            // show editor error in-place
            ((ASPxEdit)e.Editor).ValidationSettings.Display = Display.Dynamic;
        }


    }
}
