using System;
using System.Collections.Generic;
using System.Linq;
using RentaNix.ReportViewer;

namespace RentaNix.DAL
{
    /// <summary>One cost code of a job: what its P/O lines commit, what is received and what is outstanding.</summary>
    public class CostToCompleteItem
    {
        public string CostCode { get; set; }
        public string Description { get; set; }
        public decimal Committed { get; set; }
        public decimal Received { get; set; }
        public decimal Outstanding { get; set; }
    }

    public static partial class ApexDAL
    {
        #region analyze methods
        // The Analyze pages show the report without a toolbar: there is nothing to set.
        public static void SetToolbarCostToCompleteAnalysis(ToolbarPermissions permissions) { }

        public static void SetToolbarMaterialAnalysis(ToolbarPermissions permissions) { }

        /// <summary>
        /// The job's P/O lines summed per cost code (with the description from the job's schedule). A job the
        /// contact may not use gives no rows.
        /// </summary>
        public static IEnumerable<CostToCompleteItem> GetCostToComplete(string contactID, string jobID)
        {
            var workjob = jobID.Trim().PadLeft(12);
            using (var dc = new ApexDataContext())
            {
                var job = GetPermissableJobs(dc, contactID).Where(s => s.Job1 == workjob).SingleOrDefault();
                if (job == null)
                    return new List<CostToCompleteItem>();

                var lines = dc.vReportPOLines.Join(dc.vReportPOs, line => line.Po, po => po.Po, (line, po) => new { line, po })
                    .Where(s => s.po.Job == workjob).Select(s => s.line).ToList();
                var codes = dc.Costcodes.Where(c => c.Schedule == job.Schedule).ToList();
                return lines.GroupBy(l => (l.CostCode ?? "").Trim()).OrderBy(g => g.Key).Select(g => new CostToCompleteItem
                {
                    CostCode = g.Key,
                    Description = codes.Where(c => c.CostCode1.Trim() == g.Key).Select(c => c.Description).FirstOrDefault(),
                    Committed = g.Sum(l => l.Ext ?? 0),
                    Received = g.Sum(l => l.AmtRcv ?? 0),
                    Outstanding = g.Sum(l => l.AmtOutst ?? 0)
                }).ToList();
            }
        }

        /// <summary>
        /// The material bought for the job: its P/O lines, only those of the vendor when one is given. A job the
        /// contact may not use gives no rows.
        /// </summary>
        public static IEnumerable<POLineReportItem> GetMaterialAnalysis(string contactID, string jobID, string vendor)
        {
            var workjob = jobID.Trim().PadLeft(12);
            using (var dc = new ApexDataContext())
            {
                var jobs = GetPermissableJobs(dc, contactID);
                var lines = dc.vReportPOLines.Join(dc.vReportPOs, line => line.Po, po => po.Po, (line, po) => new { line, po })
                    .Where(s => s.po.Job == workjob && jobs.Select(j => j.Job1).Contains(s.po.Job));
                if (vendor != null)
                    lines = lines.Where(s => s.po.Vendor == vendor);
                return lines.OrderBy(s => s.po.Po).ThenBy(s => s.line.PoLine).Select(s => new POLineReportItem
                {
                    PO = s.po.Po,
                    Vendor = s.po.Vendor,
                    VendorName = s.po.VendorName,
                    Job = s.po.Job,
                    Mfg = s.line.Mfg,
                    Item = s.line.Item,
                    ItemDesc = s.line.ItemDesc,
                    QtyOrd = s.line.QtyOrd,
                    QtyRcv = s.line.QtyRcv,
                    UM = s.line.UM,
                    Ext = s.line.Ext,
                    CostCode = s.line.CostCode
                }).ToList();
            }
        }
        #endregion
    }
}
