/*
 * Code-behind for a labor-entry page that needs a job chosen in session, shows it, and ties new
 * labor rows and their detail rows to that job. The master grid fills in defaults for new rows,
 * and dsLabor_Inserting enforces them again on save. Each detail grid stores its master row key in
 * Session["LaborID"] before selecting, and dsLaborDetail_Inserting reads it back.
 */
using RentaNix.DAL;
using System;
using DevExpress.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.Data;

namespace RentaNix.Labor
{
    public partial class EnterLabor : System.Web.UI.Page
    {
        #region Global Variables

        #endregion

        #region Load/Initialize

        protected void Page_Load(object sender, EventArgs e)
        {
            // See if required variables are present - if not, jump to search page
            if (Session["LaborJob"] == null || Session["LaborJobDescription"] == null)
            {
                Response.Redirect("/Labor/Search.aspx");
                return;
            }

            // Labels are set only on first load; view state keeps them across postbacks.
            if (!IsPostBack)
            {
                // Display Sub Job Title
                lblTitle.Text = Session["LaborJob"].ToString();

                // Display Sub Job Description
                lblJobName.Text = Session["LaborJobDescription"].ToString();
            }
        }
        #endregion

        #region Control Events

        protected void ASPxGridView1_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
        {
            // These defaults only prefill the edit form; dsLabor_Inserting sets the same values
            // again at insert.
            e.NewValues["Job"] = Session["LaborJob"];
            e.NewValues["Type"] = "L";
            e.NewValues["InstallDate"] = DateTime.Now;
        }

        protected void dsLabor_Inserting(object sender, System.Web.UI.WebControls.LinqDataSourceInsertEventArgs e)
        {
            DAL.Labor gvLaborObj = (DAL.Labor)e.NewObject;
            if (gvLaborObj.Job != Session["LaborJob"].ToString())
                gvLaborObj.Job = Session["LaborJob"].ToString();

            if (gvLaborObj.Type != "L")
                gvLaborObj.Type = "L";

            // A date is filled in only when the user left it empty; a date the user entered is
            // kept.
            if (gvLaborObj.InstallDate == null)
                gvLaborObj.InstallDate = DateTime.Now;
        }

        protected void dsLaborDetail_Inserting(object sender, System.Web.UI.WebControls.LinqDataSourceInsertEventArgs e)
        {
            LaborDetail gvLaborDetailObj = (LaborDetail)e.NewObject;
            // A missing Session["LaborID"] converts to 0 here.
            if (gvLaborDetailObj.LaborID != Convert.ToInt32(Session["LaborID"]))
                gvLaborDetailObj.LaborID = Convert.ToInt32(Session["LaborID"]);
        }

        protected void gvLaborDetail_BeforePerformDataSelect(object sender, EventArgs e)
        {
            // Session["LaborID"] holds the key from whichever detail grid last selected data.
            Session["LaborID"] = (sender as ASPxGridView).GetMasterRowKeyValue();
        }

        #endregion

        #region Utilities

        #endregion
    }
}
