/*
 * Finds catalog items for a requisition by cost code, commodity code or both, and returns them as
 * a numbered list. CoCats rows are joined to Pfms rows on manufacturer and item, then filtered by
 * whichever codes were given. The query then drops duplicate rows, sorts by description and runs,
 * and each result gets an ID and image and cutsheet keys from two sets held in application state.
 * When both codes are empty, null is returned.
 */
namespace RentaNix
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
 using System.Data.Linq;
 using System.Web;

 namespace DAL
 {
     public static partial class ApexDAL
     {
          #region Main SQL Communication Procs and Functions
          public static IEnumerable<ReqItem> GetReqItemsByCodes(string contactID, string costcode, string commcode)
           {
               // The query runs at ToList below, while this context is still open, so the returned
               // list does not depend on the disposed context.
               using (var dc = new ApexDataContext())
               {
                    // Both sets must already be stored in application state under these keys, and
                    // the call needs a current HTTP request. The loop below calls Contains on both
                    // sets.
                    var partImageLookup =
                         (HashSet<string>)HttpContext.Current.Application["PartImageUPCList"];
                    var cutsheetLookup =
                         (HashSet<string>)HttpContext.Current.Application["CutsheetList"];

                    IQueryable<ReqItem> query;

                    // With both codes given, the commodity code must match exactly. The stored
                    // cost code is trimmed before comparing, but the costcode argument is not
                    // trimmed.
                    if (!string.IsNullOrEmpty(costcode) && !string.IsNullOrEmpty(commcode))
                    {
                         // The CostCode subquery uses SingleOrDefault, so it expects at most one
                         // Pfms row for each Mfg and Item pair.
                         query = dc.CoCats
                              .Join(
                                   dc.Pfms,
                                   cocat => new { cocat.Mfg, cocat.Item },
                                   pfms => new { pfms.Mfg, pfms.Item },
                                   (cocat, pfms) => new { cocat, pfms }
                              )
                              .Where(x =>
                                   x.pfms.CommCd == commcode &&
                                   x.pfms.CostCode.Trim() == costcode
                              )
                              .Select(x => new ReqItem
                              {
                                   ItemSource = "Catalog",
                                   ItemDesc = x.cocat.ItemDesc,
                                   Mfg = x.cocat.Mfg,
                                   Item = x.cocat.Item,
                                   ItemNotes = "",
                                   Cat = x.cocat.Cat,
                                   CostCode = dc.Pfms
                                        .Where(s => s.Mfg == x.cocat.Mfg && s.Item == x.cocat.Item)
                                        .Select(s => s.CostCode).SingleOrDefault()
                              });
                    }
                    else if (!string.IsNullOrEmpty(costcode))
                    {
                         query = dc.CoCats
                              .Join(
                                   dc.Pfms,
                                   cocat => new { cocat.Mfg, cocat.Item },
                                   pfms => new { pfms.Mfg, pfms.Item },
                                   (cocat, pfms) => new { cocat, pfms }
                              )
                              .Where(x =>
                                   x.pfms.CostCode.Trim() == costcode
                              )
                              .Select(x => new ReqItem
                              {
                                   ItemSource = "Catalog",
                                   ItemDesc = x.cocat.ItemDesc,
                                   Mfg = x.cocat.Mfg,
                                   Item = x.cocat.Item,
                                   ItemNotes = "",
                                   Cat = x.cocat.Cat,
                                   CostCode = dc.Pfms
                                        .Where(s => s.Mfg == x.cocat.Mfg && s.Item == x.cocat.Item)
                                        .Select(s => s.CostCode).SingleOrDefault()
                              });
                    }
                    else if (!string.IsNullOrEmpty(commcode))
                    {
                         // With only a commodity code, this is a prefix match on its first
                         // characters. For example, commcode "12" matches a CommCd of "1234".
                         query = dc.CoCats
                              .Join(
                                   dc.Pfms,
                                   cocat => new { cocat.Mfg, cocat.Item },
                                   pfms => new { pfms.Mfg, pfms.Item },
                                   (cocat, pfms) => new { cocat, pfms }
                              )
                              .Where(x =>
                                   x.pfms.CommCd.Substring(0, commcode.Length) == commcode
                              )
                              .Select(x => new ReqItem
                              {
                                   ItemSource = "Catalog",
                                   ItemDesc = x.cocat.ItemDesc,
                                   Mfg = x.cocat.Mfg,
                                   Item = x.cocat.Item,
                                   ItemNotes = "",
                                   Cat = x.cocat.Cat,
                                   CostCode = dc.Pfms
                                        .Where(s => s.Mfg == x.cocat.Mfg && s.Item == x.cocat.Item)
                                        .Select(s => s.CostCode).SingleOrDefault()
                              });
                    }
                    else
                    {
                         // Callers get null here rather than an empty list, so they must check for
                         // it.
                         return null;
                    }

                    // Distinct collapses repeated rows that the join can produce. Ordering happens
                    // before IDs are assigned, so the IDs follow description order.
                    var results = query.Distinct().OrderBy(s => s.ItemDesc).ToList();

                    // IDs start at 0, so the first item by description gets 0, the next 1, and so
                    // on.
                    var id = 0;
                    foreach (var row in results)
                    {
                         row.ID = id++;
                         // The lookup key is Mfg followed by Item. For example, Mfg "AB" and Item
                         // "100" give "AB100". If the set holds that key, it becomes the UPC;
                         // otherwise the UPC is an empty string.
                         row.UPC = partImageLookup.Contains(string.Concat(row.Mfg, row.Item)) ? string.Concat(row.Mfg, row.Item) : "";
                         // Cutsheet follows the same rule, using the same Mfg and Item key checked
                         // against the cutsheet set.
                         row.Cutsheet = cutsheetLookup.Contains(string.Concat(row.Mfg, row.Item)) ? string.Concat(row.Mfg, row.Item) : "";
                    }

                    return results;
               }
          }

#endregion
     }
 }
}
