/*
 * Builds requisition items from the lines of one purchase order, for use as a template. Lines are
 * queried and projected with their ordered quantity kept as TemplateQty and QtyOrd reset to zero,
 * then numbered and checked against two key sets stored in the web application's state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using DevExpress.Data.Filtering;
using System.Data;
using System.ServiceModel;


namespace RentaNix.DAL 
{
    public static partial class ApexDAL
    {
        public static IEnumerable<ReqItem> GetTemplateItems (string poID)
        {
            using (ApexDataContext ApexDC = new ApexDataContext())
            {
                // With no matching lines the loop never runs; otherwise a missing entry makes
                // Contains throw on null.
                var ImageUPCList = (HashSet<string>)HttpContext.Current.Application["PartImageUPCList"];
                var CutsheetList = (HashSet<string>)HttpContext.Current.Application["CutsheetList"];

                // ToList runs the query while the context is still open, so the returned list does
                // not need it; a null QtyOrd becomes 0.
                var templateitems = ApexDC.POLines.Where(templatepoline => templatepoline.Po == poID)
                                                    .Select(                                                    
                                                    templatepoline => new ReqItem() 
                                                    {  
                                                        ItemSource = "Template",
                                                        ItemDesc = templatepoline.ItemDesc, 
                                                        Mfg = templatepoline.Mfg, 
                                                        Item = templatepoline.Item, 
                                                        ItemNotes = templatepoline.ItemNotes,
                                                        TemplateQty = (int)(templatepoline.QtyOrd ?? 0),
                                                        QtyOrd = 0,
                                                        CostCode = templatepoline.CostCode
                                                    }).ToList();

                // IDs are zero-based positions in list order, so three lines get 0, 1 and 2.
                var idcounter = 0;
                foreach (var templateitem in templateitems)
                {
                    templateitem.ID = idcounter++;
                    // The key joins Mfg and Item, so "AB" and "123" give "AB123"; unmatched keys
                    // leave an empty string.
                    templateitem.UPC = ImageUPCList.Contains(templateitem.Mfg + templateitem.Item) ? templateitem.Mfg + templateitem.Item : "";
                    templateitem.Cutsheet = CutsheetList.Contains(templateitem.Mfg + templateitem.Item) ? templateitem.Mfg + templateitem.Item : "";
                }
                return templateitems;
            }
        }        
        
    }
}
