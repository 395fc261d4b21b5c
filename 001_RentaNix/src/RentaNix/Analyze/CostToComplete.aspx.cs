/*
 * On submit, builds a cost-to-complete report for the entered job and shows it in the document
 * viewer; the first non-postback load sets the page title and toolbar.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RentaNix;
using RentaNix.DAL;
using RentaNix.ReportViewer;

namespace RentaNix.Analyze
{
    public partial class CostToComplete : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The title and toolbar are configured once; postbacks from the submit button skip
            // this block.
            if (IsPostBack == false)
            {
                this.Title = "Cost To Complete Analysis";
                ApexDAL.SetToolbarCostToCompleteAnalysis(Permissions);
            }
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            CreateReport();
        }

        private void CreateReport()
        {
            Base.CostToCompleteAnalysis report = new Base.CostToCompleteAnalysis();
            report.txtJobID.Text = txtJob.Text;
            report.txtJobName.Text = JobName;

            ASPxDocumentViewer1.Report = report;
        }
    }
}
