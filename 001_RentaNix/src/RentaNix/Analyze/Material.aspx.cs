/*
 * On submit, builds a material analysis report for the entered job and the chosen vendor and shows
 * it in the document viewer; the first non-postback load sets the title and toolbar.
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
    public partial class Material : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                this.Title = "Material Analysis";
                ApexDAL.SetToolbarMaterialAnalysis(Permissions);
            }
        }
        private void CreateReport()
        {
            Base.MaterialAnalysis report = new Base.MaterialAnalysis();
            report.txtJobID.Text = txtJob.Text;
            report.txtJobName.Text = JobName;

            string Vendor = cboVendor.Value as string;
            // An empty selection, like a non-string value caught by the as cast, leaves the vendor
            // text null.
            if (Vendor == "")
            { Vendor = null; }
            report.txtVendor.Text = Vendor;

            ASPxDocumentViewer1.Report = report;
        }
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            CreateReport();
        }
    }
}
