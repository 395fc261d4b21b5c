/*
 * Catalog queries over ApexDataContext. One returns the commodity codes that catalog items use.
 * The other returns a job's ordered P/O lines as return rows, each tagged with an index and, when
 * Mfg + Item is in the application's PartImageUPCList set, a UPC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {
        /// <summary>
        /// The commodity codes of the catalog's items, ordered by code.
        /// </summary>
        public static IEnumerable<COMMCD> GetUsedCommodityCodes()
        {
            using ApexDataContext dc = new ApexDataContext();

            // Catalog rows match Pfms on Mfg and Item together, and Distinct keeps each commodity
            // code once before the COMMCDs lookup. ToList runs the query while the context is
            // open, so the sort runs later over the in-memory list.
            return dc.CoCats.Join(dc.Pfms,
                cc => new { cc.Mfg, cc.Item },
                p => new { p.Mfg, p.Item },
                (cc, p) => p.CommCd)
                .Distinct()
                .Join(dc.COMMCDs, commcd => commcd, c => c.CommCd1, (commcd, c) => c)
                .ToList()
                .OrderBy(c => c.CommCd1);
        }

        /// <summary>
        /// The purchase-order lines of a job ordered with a positive quantity, as items that can be returned.
        /// </summary>
        public static IEnumerable<ReturnItem> GetJobItems(string job)
        {
            using (var dc = new ApexDataContext())
            {
                // This may be null when the set has not been loaded, and every UPC is then empty.
                var upcList = (HashSet<String>)HttpContext.Current.Application["PartImageUPCList"];
                // Job keys are 12 wide and right-aligned, so "1234" becomes eight spaces followed
                // by 1234.
                var workjob = job.Trim().PadLeft(12);

                var jobitems = (from line in dc.POLines
                                join po in dc.POs on line.Po equals po.Po1
                                where po.Job == workjob && line.QtyOrd > 0
                                orderby po.Po1, line.PoLine1
                                select new ReturnItem
                                {
                                    PO = po.Po1,
                                    POLine = line.PoLine1,
                                    POEntDate = po.EntDate,
                                    POVendorName = po.VendorName,
                                    ItemDesc = line.ItemDesc,
                                    ItemNotes = line.ItemNotes,
                                    Mfg = line.Mfg,
                                    Item = line.Item,
                                    CostCode = line.CostCode,
                                    QtyOrd = line.QtyOrd ?? 0,
                                    Price = line.Price
                                }).ToList();

                // IDs follow PO and line order, starting at 0. Mfg "AB" and Item "12" give UPC
                // "AB12" when that string is in the set.
                var idcounter = 0;
                foreach (var jobitem in jobitems)
                {
                    jobitem.ID = idcounter++;
                    jobitem.UPC = upcList != null && upcList.Contains(jobitem.Mfg + jobitem.Item) ? jobitem.Mfg + jobitem.Item : "";
                }
                return jobitems;
            }
        }
    }
}
