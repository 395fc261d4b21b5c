/*
 * Read-only queries over ApexDataContext for jobs, vendors, purchase orders and PO lines, with
 * job, PO and PO-line results limited by the job query GetPermissableJobs builds for a contact ID.
 * Each method opens its own context and calls ToList before the using block ends, so callers get
 * in-memory lists that outlive the disposed context. The two Find methods return null unless a
 * matching session flag is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Linq;

using RentaNix.Commands;
using RentaNix.Reports;
using System.Security.Cryptography;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {
        #region job methods
        public static Job GetJob(string contactID, string jobID)
        {
            // Job keys are right-aligned in 12 characters, so "42" becomes ten spaces followed by
            // "42". SingleOrDefault gives null when nothing matches and throws if several jobs
            // share the key.
            var workjob = jobID.Trim().PadLeft(12);
            using (ApexDataContext db = new ApexDataContext())
            {
                return GetPermissableJobs(db, contactID).Where(s =>s.Job1 == workjob).SingleOrDefault();
            }
        }

        public static IEnumerable<Job> GetJobs(string contactID)
        {
            using (ApexDataContext db = new ApexDataContext())
            {
                return GetPermissableJobs(db, contactID).ToList();
            }
        }
        #endregion

        #region vendor methods
        public static IEnumerable<Vendor> GetEligibleVendors()
        {
            using (ApexDataContext db = new ApexDataContext())
            {
                // Only vendors whose CompLevel is 1 or 2 are returned.
                return db.Vendors.Where(s => s.CompLevel == 1 || s.CompLevel == 2).ToList();
            }
        }
        #endregion

        #region po methods
        public static IEnumerable<PO> GetPOs(string contactID)
        {
            using (ApexDataContext db = new ApexDataContext())
            {
                var jobs = GetPermissableJobs(db, contactID);
                // The job keys are used as a subquery inside the PO filter, so POs on jobs outside
                // the contact's set are dropped.
                return db.POs.Where(s => jobs.Select(j=>j.Job1).Contains(s.Job)).ToList();
            }
        }

        public static IEnumerable<SelectedPO> GetPOsForRequisition(string contactID, string req)
        {
            using (ApexDataContext db = new ApexDataContext())
            {
                var jobs = GetPermissableJobs(db, contactID);
                // Only the PO numbers are projected into SelectedPO, and the requisition must
                // match exactly.
                return db.POs.Where(s => jobs.Select(j => j.Job1).Contains(s.Job) && s.Requisition == req)
                    .Select(s=> new SelectedPO { PO=s.Po1}).ToList();
            }
        }

        public static IEnumerable<PO> GetFindPOs(string contactID)
        {
            // Any session value other than the exact string "True", including a missing key,
            // returns null rather than an empty list.
            if ((string)HttpContext.Current.Session["POFilterActive"] != "True")
                return null;

            using (ApexDataContext db = new ApexDataContext())
            {
                var jobs = GetPermissableJobs(db, contactID);
                return db.POs.Where(s => jobs.Select(j => j.Job1).Contains(s.Job)).ToList();
            }
        }

        public static IEnumerable<POLineReportItem> GetFindPOLines(string contactID)
        {
            if ((string)HttpContext.Current.Session["POLineFilterActive"] != "True")
                return null;

            using (ApexDataContext db = new ApexDataContext())
            {
                var jobs = GetPermissableJobs(db, contactID);
                // Inner join on the PO number, so a line whose PO has no matching header row is
                // left out.
                var linepos = db.POLines.Join(db.POs, line => line.Po, po => po.Po1, (line, po) => new { line, po })
                    .Where(s => jobs.Select(j => j.Job1).Contains(s.po.Job));
                return linepos.Select(s => new POLineReportItem
                {
                    PO = s.po.Po1,
                    Vendor = s.po.Vendor,
                    VendorName = s.po.VendorName,
                    EntDate = s.po.EntDate,
                    Job = s.po.Job,
                    ShipName = s.po.Name,
                    WorkOrd = s.po.WorkOrd,
                    Requisition = s.po.Requisition,
                    POStatus = s.po.POStatus,
                    PODesc = s.po.PODesc,
                    ItemDesc = s.line.ItemDesc,
                    QtyOrd = s.line.QtyOrd,
                    UM = s.line.UM,
                    Ext = s.line.Ext,
                    CostCode = s.line.CostCode,
                    ItemNotes = s.line.ItemNotes,
                    ContactID = s.po.ContactID,
                    QtyRcv = s.line.QtyRcv,
                    Mfg = s.line.Mfg,
                    Item = s.line.Item,
                }).ToList();
            }
        }
        #endregion

        /// <summary>
        /// The {0} and {1} placeholders are format slots for the PO value. Each line of that PO
        /// gets the sum of qtyrel over the polrel rows with the same po and poline, which is NULL
        /// when there are none.
        /// </summary>
        private const string UPDATEQTYRELSQL =
@"update poline set qtyrel = (select sum(l.qtyrel) from polrel l where (l.po = {0}) and (l.poline = poline.poline)) where (poline.po = {1})";

        private const string USERNOTEKEY = "__UserNotes";

    }
}
