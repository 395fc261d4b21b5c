/*
 * Labor entry page with a master grid of labor rows for the job held in session and a detail grid
 * of labor-detail rows for each master row. Session carries the context between grid events.
 * LaborJob stamps new labor rows. The detail grid stores its master key as LaborID just before it
 * selects data, and dsLaborDetail_Inserting copies that key onto new detail rows.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web;
using DevExpress.Web.Data;
using System.Data.Linq;
using RentaNix.DAL;

namespace RentaNix.Labor
{
    public class EnterLabor : System.Web.UI.Page
    {
        protected ASPxLabel lblTitle;
        protected ASPxLabel lblJobName;
        protected ASPxGridView gvLabor;
        protected LinqDataSource dsLabor;
        protected LinqDataSource dsLaborDetail;
        protected LinqDataSource dsJobPhase;
        protected LinqDataSource dsJobPhCcd;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                lblTitle.Text = (string)Session["CompanyName"] + " Labor System";
                lblJobName.Text = (string)Session["LaborJobName"];
            }
        }
        protected void ASPxGridView1_InitNewRow(object sender, DevExpress.Web.Data.ASPxDataInitNewRowEventArgs e)
        {
            // Fills in the job and today's install date on the grid's new row so the editors show them.
            e.NewValues["Job"] = (string)Session["LaborJob"];
            // DateTime.Now carries the time of day as well as the date.
            e.NewValues["InstallDate"] = DateTime.Now;
        }

        /// <summary>
        /// Sets Job again from session at insert time, so the saved row uses the session job
        /// whatever the editor held.
        /// </summary>
        protected void dsLabor_Inserting(object sender, LinqDataSourceInsertEventArgs e)
        {
            ((RentaNix.DAL.Labor)e.NewObject).Job = (string)Session["LaborJob"];
        }

        /// <summary>
        /// Runs for each detail grid before it fetches rows, so LaborID and LaborPhase name the
        /// master row most recently expanded or refreshed.
        /// </summary>
        protected void gvLaborDetail_BeforePerformDataSelect(object sender, EventArgs e)
        {
            Session["LaborID"] = (sender as ASPxGridView).GetMasterRowKeyValue();
            Session["LaborPhase"] = (sender as ASPxGridView).GetMasterRowFieldValues(new string[] { "Phase" }).ToString();
        }
        /// <summary>
        /// Relies on LaborID having been set by the detail grid's select; the cast needs the stored
        /// master key to be a boxed int.
        /// </summary>
        protected void dsLaborDetail_Inserting(object sender, LinqDataSourceInsertEventArgs e)
        {
            ((LaborDetail)e.NewObject).LaborID = (int)Session["LaborID"];
        }

    }

}
