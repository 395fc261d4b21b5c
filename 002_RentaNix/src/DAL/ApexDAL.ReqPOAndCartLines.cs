/*
 * Turns a contact's cart into a requisition purchase order and manages the cart rows and item
 * lookups around it. BuildReqPO reserves a number from the first SystemInfos row, then copies the
 * cart header, the lines from GetCartLines and the images from GetCartImages into PO, POLine and
 * Image rows, saving after each group. The cart helpers read and write rows by contact ID;
 * SaveCartLine and DetermineCostCode take that ID from the session value "ApexUser". GetReqItems
 * builds a parameterized LIKE filter from search words, widened through abbreviation rows, and
 * runs it against past job PO lines and the catalog. Several methods cast session and application
 * values directly and throw when they are missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {

       /// <summary>
       /// Returns the reserved requisition number. The same number, left-padded to 12 characters,
       /// is the key shared by the header, message, property, line and image rows: NextPO 41
       /// returns 41, gives the key "41" right-aligned in 12 characters, and leaves NextPO at 42.
       /// The counter is saved in its own SubmitChanges before any PO row, so a later throw still
       /// consumes the number.
       /// </summary>
       public static int BuildReqPO(string contactID)
        {
            using ApexDataContext dc = new ApexDataContext();
            // First() throws when SystemInfos has no rows.
            var sys = dc.SystemInfos.Select(s => s).First();

            // A null NextPO starts numbering at 1.
            var newreq = sys.NextPO ?? 1; 
            
            sys.NextPO = newreq + 1;

            dc.SubmitChanges();

            var Cart = GetCart(contactID); ;
            // Job keys are stored right-aligned in 12 characters, so the cart job is trimmed and
            // padded to match. With no match Job is null, which later yields empty Company and
            // Division and Taxable "N"; more than one match throws.
            var Job = dc.Jobs.Where(s => s.Job1 == Cart.Job.Trim().PadLeft(12)).SingleOrDefault();

            //Set Buyer = Initials for this company
            string buyer;
            // Companies whose name starts with "liberty" in any case get the contact's initials as
            // buyer, all others "WEB". A missing CompanyName session value throws at ToLower.
            if (((string)HttpContext.Current.Session["CompanyName"]).ToLower().StartsWith("liberty"))
                buyer = UtilityDAL.GetInitials((string)HttpContext.Current.Session["ContactName"]);
            else
                buyer = "WEB";

            // Po1 holds the padded key while Requisition holds the unpadded number. A cart without
            // a ship date uses today, and .Date drops the time part.
            var newpo = new PO
            {
                Po1 = newreq.ToString().PadLeft(12),
                EntDate = DateTime.Now.Date,
                Buyer = buyer,
                Via = LoadField(Cart.Via, 15),
                Fob = LoadField(Cart.Fob, 15),
                Job = Cart.Job.Trim().PadLeft(12),
                ShipDate = (Cart.ShipDate ?? DateTime.Now).Date,
                Name = LoadField(Cart.Name, 25),
                Add1 = LoadField(Cart.Add1, 25),
                Add2 = LoadField(Cart.Add2, 25),
                City = LoadField(Cart.City, 15),
                State = LoadField(Cart.State, 4),
                Zip = LoadField(Cart.Zip, 15),
                Attn = LoadField(Cart.Attn, 20),
                WorkOrd = LoadField(Cart.WorkOrd?.Trim(), 12),
                Requisition = newreq.ToString(),
                PurchasingMsg = LoadField(Cart.PurchasingMsg, 2000),
                PODesc = LoadField(Cart.PODesc, 50),
                ContactID = LoadField(contactID, 15),
                Company = LoadField(Job?.Company ?? "", 3),
                Division = LoadField(Job?.Division ?? "", 3),
                PriceCol = "3",
                ExpBatch = 0,
                ExpSent = "F",
                POStatus = "R"
            };

            dc.POs.InsertOnSubmit(newpo);

            // A message row is queued only for a non-empty cart message.
            if (!string.IsNullOrEmpty(Cart.Message))
            {
                var pomsg = new Pomsg { PO = newpo.Po1, Message = Cart.Message };
                dc.Pomsgs.InsertOnSubmit(pomsg);
            }

            // Single throws when the contact is missing or duplicated; the header is only queued
            // at this point, so nothing but the counter has been saved yet.
            var contact = dc.Contacts.Where(s => s.ContactID == contactID).Single();

            // Records who requested the order in the form "ContactID, ContactName".
            var pobag = new POPropBag
            {
                PO = newpo.Po1,
                PropName = "*REQBY",
                PropVal = $"{contact.ContactID}, {contact.ContactName}"
            };

            dc.POPropBags.InsertOnSubmit(pobag);

            // Saves header, message and property together before the lines are written.
            dc.SubmitChanges();

            // Line numbers run from 1 in the order GetCartLines returns the lines.
            int linenumber = 1;
            foreach (var item in GetCartLines(contactID))
            {
                var costcode = LoadField(item.CostCode, 9);
                // Non-empty cost codes are right-aligned to 9 characters, e.g. "123" becomes six
                // spaces then "123"; empty ones are left as they are.
                if (!string.IsNullOrEmpty(costcode))
                    costcode = costcode.PadLeft(9);

                // Nothing is received yet, so the outstanding and released quantities both start
                // at the ordered quantity.
                var pol = new POLine
                {
                    Po = newpo.Po1,
                    PoLine1 = linenumber++,
                    Mfg = LoadField(item.Mfg, 6),
                    Item = LoadField(item.Item, 5),
                    ItemDesc = LoadField(item.ItemDesc, 60),
                    QtyOrd = item.QtyOrd,
                    CostCode = costcode,
                    ItemNotes = LoadField(item.ItemNotes, 2000),
                    ReqLine = item.ReqLine,
                    UM = "E",
                    Price = 0,   //New Item has price of zero; when sent to his purchasing he'll have to set hte price
                    Ext = 0,
                    QtyRcv = 0,
                    QtyOutst = item.QtyOrd,
                    AmtRcv = 0,
                    DiscPct = 0,
                    LineSts = "N",   //In Purchasing database, this would be "Entered"
                    Taxable = Job?.TaxDefault ?? "N",
                    Override = "N",
                    ExpBatch = 0,
                    ExpSent = "N",
                    AllowSub = "Y",
                    QtyIvc = 0,
                    QtyRel = item.QtyOrd
                };

                dc.POLines.InsertOnSubmit(pol);
            }

            dc.SubmitChanges();

            // Each cart image is copied as a type "D", "PDF" image referencing the PO key; the
            // cart's own lines and images are not removed here.
            foreach (var item in GetCartImages(contactID))
            {
                var img = new Image
                {
                    ImgType = "D",
                    ImgName = item.ImgName,
                    ImgFormat = "PDF",
                    ImgRef = newpo.Po1,
                    ImgData = item.ImgData
                };

                dc.Images.InsertOnSubmit(img);
            }

            dc.SubmitChanges();

            return newreq;
        }

        /// <summary>
        /// Loads the contact's lines into a list before the context is disposed, then sets UPC and
        /// Cutsheet to Mfg+Item when that key is in the matching application-wide set, otherwise to
        /// "". Missing sets throw on first use.
        /// </summary>
        public static IEnumerable<CartLine> GetCartLines(string contactID)
        {
            using ApexDataContext dc = new ApexDataContext();
            var partimages = (HashSet<string>)HttpContext.Current.Application["PartImageUPCList"];
            var cutsheets = (HashSet<string>)HttpContext.Current.Application["CutsheetList"];

            var cartlines = dc.CartLines.Where(s => s.ContactID == contactID).ToList();

            foreach (var item in cartlines)
            {
                item.UPC = partimages.Contains(item.Mfg + item.Item) ? item.Mfg + item.Item : "";
                item.Cutsheet = cutsheets.Contains(item.Mfg + item.Item) ? item.Mfg + item.Item : "";
            }

            return cartlines;
        }

        public static IEnumerable<CartImage> GetCartImages(string contactID)
        {
            using ApexDataContext dc = new ApexDataContext();

            // ToList runs the query before the using disposes the context.
            return dc.CartImages.Where(s => s.ContactID == contactID).ToList();
        }

        public static bool AreAnyCartLines(string contactID)
        {
            using ApexDataContext dc = new ApexDataContext();

            return dc.CartLines.Where(s => s.ContactID == contactID).Any();

        }

        /// <summary>
        /// The ContactID on the incoming line is always replaced by the session user. A line whose
        /// ID already exists is attached as modified and updated; otherwise it is inserted.
        /// </summary>
        public static void SaveCartLine(CartLine cartline)
        {
            var contactid = HttpContext.Current.Session["ApexUser"].ToString();
            cartline.ContactID = contactid;

            using ApexDataContext dc = new ApexDataContext();

            if (dc.CartLines.Where(s => s.ID == cartline.ID).Any())
            {
                dc.CartLines.Attach(cartline, true);
            }
            else
                dc.CartLines.InsertOnSubmit(cartline);

            dc.SubmitChanges();
        }

        public static void DeleteCartLine(CartLine cartline)
        {
            using ApexDataContext dc = new ApexDataContext();

            // Attaching as unmodified lets a detached line be deleted by key without loading it
            // first; no contact check is made.
            dc.CartLines.Attach(cartline, false);
            dc.CartLines.DeleteOnSubmit(cartline);
            dc.SubmitChanges();
        }

        public static void DeleteCartImage(CartImage cartimage)
        {
            using ApexDataContext dc = new ApexDataContext();

            // Same attach-then-delete pattern as DeleteCartLine, applied to a cart image.
            dc.CartImages.Attach(cartimage, false);
            dc.CartImages.DeleteOnSubmit(cartimage);
            dc.SubmitChanges();
        }

        public static IEnumerable<COMMCD> GetCommCds()
        {
            using ApexDataContext dc = new ApexDataContext();

            // Returns every commodity code, sorted by code.
            return dc.COMMCDs.OrderBy(s => s.CommCd1).ToList();
        }

        /// <summary>
        /// Catalog items are joined to product rows on Mfg and Item, kept when the product has the
        /// given cost code, then mapped to their commodity codes; Distinct collapses codes shared
        /// by several items.
        /// </summary>
        public static IEnumerable<COMMCD> GetCommCds(string costcode)
        {
            using ApexDataContext dc = new ApexDataContext();

            //find CommCds associated with CostCode; 
            return dc.CoCats.Join(dc.Pfms,
                cc => new { cc.Mfg, cc.Item },
                p => new { p.Mfg, p.Item },
                (cc, p) => new { cc, p })
                .Where(h => h.p.CostCode == costcode)
                .Join(dc.COMMCDs,
                h => h.p.CommCd,
                commcd => commcd.CommCd1,
                (h, commcd) => commcd).Distinct()
                .ToList();
        }

        /// <summary>
        /// The product's own cost code wins. Otherwise the product's commodity code is looked up in
        /// Comcosts under the schedule of the cart's job; "" comes back when the job has no
        /// schedule or nothing matches. More than one product row per Mfg and Item throws.
        /// </summary>
        public static string DetermineCostCode(CartLine cartline)
        {

            using ApexDataContext dc = new ApexDataContext();

            var CartContactID = HttpContext.Current.Session["ApexUser"].ToString();

            var cart = GetCart(CartContactID);

            //look first for a cost code assigned to item in product database (pfms)
            var costcode = dc.Pfms.Where(s => s.Mfg == cartline.Mfg && s.Item == cartline.Item).Select(s => s.CostCode).SingleOrDefault();

            if (!string.IsNullOrEmpty(costcode))
                return costcode;

            //if none found, get commodity code.  (get schedule code for job, get costcodes associated with that schedule) 
            var commcode = dc.Pfms.Where(s => s.Mfg == cartline.Mfg && s.Item == cartline.Item).Select(s => s.CommCd).SingleOrDefault();
            
            // Null when the cart job has no row or that job's schedule is null.
            var jobschedule = dc.Jobs.Where(s => s.Job1 == cart.Job.Trim().PadLeft(12)).Select(s => s.Schedule).FirstOrDefault();

            if (jobschedule is null)
                return "";

            costcode = dc.Comcosts.Where(s => s.Schedule == jobschedule && s.CommCd == commcode).Select(s => s.CostCode).FirstOrDefault();

            return costcode ?? "";
        }

       

        public static IEnumerable<ReqItem> ReturnSelectedReqItems()
        {
            // The "as" cast gives null when the session value is missing or is not a List of
            // ReqItem.
            return HttpContext.Current.Session["SelectedReqItems"] as List<ReqItem>;
        }

        /// <summary>
        /// Finds up to 20 past PO lines whose description exactly equals the session's
        /// "HistoryItem", newest first. A null EntDate throws, and QtyOrd is truncated to int.
        /// </summary>
        public static IEnumerable<HistoryItem> GetHistoryItems()
        {
            var searchItem = (string)HttpContext.Current.Session["HistoryItem"];

            using ApexDataContext dc = new ApexDataContext();

            return dc.POLines.Join(dc.POs,
                line => line.Po,
                po => po.Po1,
                (line, po) => new { line, po }).
                Where(h => h.line.ItemDesc == searchItem)
                .OrderByDescending(h => h.po.EntDate)
                .Select(h => new HistoryItem
                {
                    PO = h.po.Po1,
                    EntDate = h.po.EntDate.Value,
                    Vendor = h.po.Vendor,
                    VendorName = h.po.VendorName,
                    ItemDesc = h.line.ItemDesc,
                    QtyOrd = (int)(h.line.QtyOrd ?? 0),
                    Price = (h.line.Price ?? 0),
                    UM = h.line.UM,
                    Ext = (h.line.Ext ?? 0)
                })
                .Take(20).ToList();
        }

        /// <summary>
        /// Each search word becomes a bracketed group of OR'd LIKE tests, and the groups are joined
        /// with AND, so every word must match. A null array returns null.
        /// </summary>
        public static IEnumerable<ReqItem> GetReqItems(string contactID, string[] searchWords)
        {

            if (searchWords is null)
                return null;

            var sb = new StringBuilder();
            var parameters = new List<object>();

            void BuildWhereStr(string newString)
            {
                if (sb.Length == 0)
                    sb.Append(newString);
                else
                    sb.Append(" AND " + newString);
            };

            string AddLikeParameter(string keyword)
            {
                // Wraps the word so it matches only between characters outside 0–Z; "*" becomes
                // "%". "pipe" gives "%[^0-Z]pipe[^0-Z]%", which matches " 2in pipe " because
                // ItemDesc is padded with spaces. Returns the placeholder "{n}" for the new
                // parameter's index.
                parameters.Add("%[^0-Z]" + keyword.Replace('*', '%') + "[^0-Z]%");
                return "{" + (parameters.Count - 1) + "}";
            };

            void StartKeywordClause(string keyword)
            {
                BuildWhereStr("(' '+ItemDesc+' ' LIKE " + AddLikeParameter(keyword));
            };

            void EndKeywordClause()
            {
                sb.Append(")");
            };

            void OrKeywordClause(string keyword)
            {
                sb.Append(" OR ' '+ItemDesc+' ' LIKE " + AddLikeParameter(keyword));
            };

            string RemoveQuotes(string keyword)
            {
                // Quotes become "_", which LIKE treats as any single character.
                return keyword.Replace("'", "_").Replace('"', '_');
            };

            using ApexDataContext dc = new ApexDataContext();

            HashSet<string> partimages = (HashSet<string>)HttpContext.Current.Application["PartImageUPCList"];
            HashSet<string> cutsheets = (HashSet<string>)HttpContext.Current.Application["CutsheetList"];

            var cart = GetCart(contactID);

            foreach (var item in searchWords)
            {
                var testWord = RemoveQuotes(item);

                //Build DescAbrv Clause
                var keywordList = dc.DescAbrvs.Where(s => s.SrchWord == testWord).ToList();
                // When the word is not a search word, it is tried as an abbreviation; if found, it
                // is replaced by its search word and that word's abbreviation rows are loaded.
                if (keywordList.Count() == 0)
                {
                    var singleKeyword = dc.DescAbrvs.Where(s => s.Abrv == testWord).FirstOrDefault();

                    if (singleKeyword != null)
                    {
                        testWord = singleKeyword.SrchWord;
                        keywordList = dc.DescAbrvs.Where(s => s.SrchWord == testWord).ToList();
                    }
                }

                // With two abbreviation rows the group reads "(' '+ItemDesc+' ' LIKE {0} OR ...
                // LIKE {1} OR ... LIKE {2})".
                StartKeywordClause(RemoveQuotes(testWord));

                foreach (var otherword in keywordList)
                    OrKeywordClause(RemoveQuotes(otherword.Abrv));

                EndKeywordClause();
            }

            // The padded job number goes last, so its placeholder index equals parameters.Count,
            // which the job query uses below.
            var jobParameters = parameters.Concat(new object[] { cart.Job.PadLeft(12) }).ToArray();

            //Do Job Search
            var ReqItems_Job = dc.ExecuteQuery<ReqItem>(
                @"SELECT DISTINCT ItemSource = 'Job', ItemDesc, Mfg, Item, ItemNotes = ISNULL(ItemNotes,''), Cat='', CostCode FROM POLine " +
                                      @"WHERE (SELECT Job FROM PO WHERE PO.PO = POLine.PO) = {" + parameters.Count +
                                      @"} AND " + sb.ToString(), jobParameters);

            //Do Catalog Search
            var ReqItems_Cat = dc.ExecuteQuery<ReqItem>(
                @"SELECT DISTINCT ItemSource = 'Catalog', ItemDesc, Mfg, Item, ItemNotes='', Cat, CostCode = (SELECT CostCode FROM PFMS WHERE CoCat.Mfg = PFMS.Mfg AND CoCat.Item = PFMS.Item)" +
                            @"FROM CoCat WHERE " + sb.ToString(), parameters.ToArray());

            //Distinct-ify and put into list
            var reqItems = ReqItems_Job.Concat(ReqItems_Cat).Distinct().OrderBy((ReqItem s) => s.ItemDesc).ToList();
            // IDs run from 0 in description order.
            var count = 0;
            foreach (var item in reqItems)
            {
                item.ID = count++;

                // Same UPC and Cutsheet rule as GetCartLines.
                item.UPC = partimages.Contains(item.Mfg + item.Item) ? item.Mfg + item.Item : "";
                item.Cutsheet = cutsheets.Contains(item.Mfg + item.Item) ? item.Mfg + item.Item : "";
            }

            return reqItems;
        }

      
    }
}
