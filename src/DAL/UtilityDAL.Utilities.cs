using System.Linq;

namespace RentaNix.DAL
{
    public static partial class UtilityDAL
    {
        /// <summary>
        /// Copies each catalog quick code's description from the dbItem (Pfms row) of its UPC (Mfg + Item).
        /// Returns the number of quick codes changed.
        /// </summary>
        public static int UpdateCatalogDescriptions()
        {
            using (var dc = new ApexDataContext())
            {
                var rows = dc.CoCats.Join(dc.Pfms,
                    cc => new { cc.Mfg, cc.Item },
                    p => new { p.Mfg, p.Item },
                    (cc, p) => new { cc, p.ItemDesc })
                    .Where(h => h.ItemDesc != null && h.ItemDesc != "" && (h.cc.ItemDesc == null || h.cc.ItemDesc != h.ItemDesc))
                    .ToList();

                foreach (var h in rows)
                    h.cc.ItemDesc = h.ItemDesc;

                dc.SubmitChanges();
                return rows.Count;
            }
        }

        /// <summary>
        /// Gives each dbItem (Pfms row) of a catalog quick code that has no cost code the cost code of its
        /// commodity code (Comcost). Returns the number of dbItems changed.
        /// </summary>
        public static int UpdateDBItemCostCodes()
        {
            using (var dc = new ApexDataContext())
            {
                var items = dc.CoCats.Join(dc.Pfms,
                    cc => new { cc.Mfg, cc.Item },
                    p => new { p.Mfg, p.Item },
                    (cc, p) => p)
                    .Where(p => (p.CostCode == null || p.CostCode == "") && p.CommCd != null)
                    .Distinct()
                    .ToList();

                var count = 0;
                foreach (var p in items)
                {
                    var costcode = dc.Comcosts.Where(s => s.CommCd == p.CommCd).OrderBy(s => s.Schedule).Select(s => s.CostCode).FirstOrDefault();
                    if (string.IsNullOrEmpty(costcode))
                        continue;

                    p.CostCode = costcode;
                    count++;
                }

                dc.SubmitChanges();
                return count;
            }
        }
    }
}
