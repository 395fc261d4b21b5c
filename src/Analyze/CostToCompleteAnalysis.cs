using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.XtraReports.UI;
using RentaNix.DAL;

namespace RentaNix.Base
{
    /// <summary>
    /// Per cost code of the job (txtJobID): committed on its P/O lines, received and outstanding, then the job's
    /// budget and total against them. A job the signed-in contact may not use prints no rows.
    /// </summary>
    public class CostToCompleteAnalysis : XtraReport
    {
        public XRLabel txtJobID = new XRLabel { Visible = false };
        public XRLabel txtJobName = new XRLabel { Visible = false };
        XRLabel lblJob = new XRLabel();
        XRLabel lblTotals = new XRLabel();

        public CostToCompleteAnalysis()
        {
            DisplayName = "Cost To Complete Analysis";
        }

        public override void WriteHtml(HtmlTextWriter writer)
        {
            var contactID = (string)HttpContext.Current.Session["ApexUser"];
            lblJob.Text = "Job: " + txtJobID.Text + "  " + txtJobName.Text;
            var rows = ApexDAL.GetCostToComplete(contactID, txtJobID.Text).ToList();
            var job = ApexDAL.GetJob(contactID, txtJobID.Text);
            if (job != null)
            {
                decimal committed = rows.Sum(r => r.Committed);
                lblTotals.Text = string.Format("Budget: {0:N2}  Job total: {1:N2}  Committed: {2:N2}  Received: {3:N2}  Outstanding: {4:N2}  Budget remaining: {5:N2}",
                    job.Budget ?? 0, job.JobTotal ?? 0, committed, rows.Sum(r => r.Received), rows.Sum(r => r.Outstanding), (job.Budget ?? 0) - committed);
            }
            DataSource = rows.Select(r => new
            {
                r.CostCode,
                r.Description,
                Committed = r.Committed.ToString("N2"),
                Received = r.Received.ToString("N2"),
                Outstanding = r.Outstanding.ToString("N2")
            }).ToList();
            base.WriteHtml(writer);
        }
    }
}
