using System;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.Labor
{
    /// <summary>
    /// Code-behind of ~/Labor/EnterJob.aspx (ASP.labor_enterjob_aspx): picks the job whose labor
    /// EnterLabor.aspx shows.
    /// </summary>
    public class EnterJob : BasePage
    {
        protected global::DevExpress.Web.ASPxTextBox txtJob;
        protected global::DevExpress.Web.ASPxButton btnSubmit;

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            var job = ApexDAL.GetJob(Session["ApexUser"] as string, txtJob.Text);
            if (job == null)
            {
                txtJob.ErrorText = "Invalid job";
                txtJob.IsValid = false;
                return;
            }

            // EnterLabor and its data sources read these (the job in its stored, right-aligned form).
            Session["LaborJob"] = job.Job1;
            Session["LaborJobName"] = job.Name;
            Response.Redirect("EnterLabor.aspx");
        }
    }
}
