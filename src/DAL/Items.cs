/*
 * These are property bags without behavior. GetJobItems fills ReturnItem and GetMaterialAnalysis
 * fills POLineReportItem; each sets only part of the members, so the rest keep their defaults.
 */
using System;

namespace RentaNix.DAL
{
    // Rows that the pages' grids show and hand back; filled by ApexDAL's queries.

    public class ReqItem
    {
        public int ID { get; set; }
        public string ItemSource { get; set; }
        public string ItemDesc { get; set; }
        public string Mfg { get; set; }
        public string Item { get; set; }
        public string ItemNotes { get; set; }
        public string Cat { get; set; }
        public string CostCode { get; set; }
        public string UPC { get; set; }
        public string Cutsheet { get; set; }
        /// <summary>
        /// QtyOrd is a double while TemplateQty is an int, so only the ordered amount can hold a
        /// fraction.
        /// </summary>
        public double QtyOrd { get; set; }
        public int TemplateQty { get; set; }
        public decimal? Price { get; set; }
    }

    public class ReturnItem
    {
        /// <summary>
        /// GetJobItems sets this as the row's 0-based position in PO and line order; it is not a
        /// database key.
        /// </summary>
        public int ID { get; set; }
        public decimal? Price { get; set; }
        /// <summary>
        /// Holds Mfg + Item when that string is in the PartImageUPCList set, and is otherwise
        /// empty.
        /// </summary>
        public string UPC { get; set; }
        public string POVendorName { get; set; }
        public string PO { get; set; }
        public string ItemDesc { get; set; }
        public string ItemNotes { get; set; }
        public string CostCode { get; set; }
        public string Mfg { get; set; }
        public string Item { get; set; }
        /// <summary>
        /// The P/O line's ordered quantity, with NULL read as 0. GetJobItems returns only lines
        /// above 0.
        /// </summary>
        public double QtyOrd { get; set; }
        /// <summary>
        /// GetJobItems leaves QtyRet at 0.
        /// </summary>
        public double QtyRet { get; set; }
        public DateTime? POEntDate { get; set; }
        public int? POLine { get; set; }
    }

    public class ReleaseItem
    {
        public int Release { get; set; }
        public string PO { get; set; }
        public int POLine { get; set; }
        public string CostCode { get; set; }
        public string ItemDesc { get; set; }
        public string ItemNotes { get; set; }
        public double QtyOrd { get; set; }
        public double QtyPrevRel { get; set; }
        public double QtyRel { get; set; }
        public double Unreleased { get; set; }
        public DateTime RelDate { get; set; }
    }

    public class ReceiverItem
    {
        public string Receiver { get; set; }
        public string PO { get; set; }
        public int POLine { get; set; }
        public string CostCode { get; set; }
        public string ItemDesc { get; set; }
        public double QtyOrd { get; set; }
        public double QtyOutst { get; set; }
        public double QtyRcv { get; set; }
        public DateTime RcvDate { get; set; }
    }

    public class POLineReportItem
    {
        /// <summary>
        /// PO keeps its 12-wide padding, and MaterialAnalysis trims it for display.
        /// </summary>
        public string PO { get; set; }
        public string Vendor { get; set; }
        public string VendorName { get; set; }
        /// <summary>
        /// GetMaterialAnalysis does not set EntDate, ShipName, WorkOrd, Requisition, POStatus,
        /// PODesc, ItemNotes or ContactID, so they stay null there.
        /// </summary>
        public DateTime? EntDate { get; set; }
        public string Job { get; set; }
        public string ShipName { get; set; }
        public string WorkOrd { get; set; }
        public string Requisition { get; set; }
        public string POStatus { get; set; }
        public string PODesc { get; set; }
        public string ItemDesc { get; set; }
        public double? QtyOrd { get; set; }
        public string UM { get; set; }
        /// <summary>
        /// A null Ext counts as 0 in MaterialAnalysis's total and Amount column.
        /// </summary>
        public decimal? Ext { get; set; }
        public string CostCode { get; set; }
        public string ItemNotes { get; set; }
        public double? QtyRcv { get; set; }
        public string Mfg { get; set; }
        public string Item { get; set; }
        public string ContactID { get; set; }
    }
}
