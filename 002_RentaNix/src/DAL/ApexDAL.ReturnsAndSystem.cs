/*
 * Reads and writes a user's requisition and return carts through a new LINQ to SQL data context
 * per call, keyed by the contact ID held in the web session under "ApexUser". Incoming ReqItem and
 * ReturnItem objects are copied into CartLine or ReturnCartLine rows and stamped with the session
 * contact ID. Each row is then saved by updating it if it already exists, otherwise by inserting
 * it. BuildReturnPO reserves the next number from the SystemInfo row, writes a PO header with its
 * message and return-by property, then adds one negative-quantity PO line per return cart line.
 * The remaining members read system info, document images and message library entries, and keep
 * user notes as a Pomsg row under USERNOTEKEY.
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
        /// Items with zero quantity are ignored. The description comes from the matching Pfms row
        /// when both Mfg and Item are set and a row exists; otherwise it comes from the item
        /// itself.
        /// </summary>
        public static void UpdateReqItem(ReqItem reqitem) {
            if (reqitem.QtyOrd == 0)
                return;

            // The owner comes from the session, not from reqitem; if "ApexUser" is missing,
            // ToString on null throws a NullReferenceException.
            var contactID = HttpContext.Current.Session["ApexUser"].ToString();
            string itemDesc = null;
            if (reqitem.Mfg != null && reqitem.Item != null) {
                using (var dc = new ApexDataContext()) {
                    // SingleOrDefault gives null when no Pfms row matches and throws when several
                    // match, so Mfg plus Item must identify at most one row.
                    itemDesc = dc.Pfms.Where(s => s.Mfg == reqitem.Mfg && s.Item == reqitem.Item)
                        .Select(s => s.ItemDesc).SingleOrDefault();
                }
            }

            if (itemDesc == null)
                itemDesc = reqitem.ItemDesc;

            var cartline = new CartLine {
                ItemDesc = itemDesc, // Use the actual pfms record first. otherwise use item yet desc overrides are allowed
                ItemNotes = reqitem.ItemNotes,
                QtyOrd = reqitem.QtyOrd,
                Mfg = reqitem.Mfg,
                Item = reqitem.Item,
                CostCode = reqitem.CostCode,
                Cat = reqitem.Cat
            };
            // An empty or null cost code is filled by DetermineCostCode from the rest of the line.
            if (string.IsNullOrEmpty(cartline.CostCode))
                cartline.CostCode = DetermineCostCode(cartline);
            cartline.ContactID = contactID; // Don't trust the received parameter.
            // A ReqLine of 0 is stored as null rather than as a line number.
            if (cartline.ReqLine == 0)
                cartline.ReqLine = null;

            SaveCartLine(cartline);
        }

        /// <summary>
        /// Returns the cost codes on the schedule of the contact's cart job that also appear as a
        /// Pfms cost code for some item listed in CoCats, ordered by code.
        /// </summary>
        public static IEnumerable<Costcode> GetUsedCostCodes(string contactID)
        {
            using (ApexDataContext dc = new ApexDataContext())
            {
                var cart = GetCart(contactID);

                // This inner join pairs CoCats with Pfms on (Mfg, Item). ToList pulls the distinct
                // non-null codes into memory, and the later Contains over that list is sent to SQL
                // as an IN list.
                var pfmsCostCodes = dc.CoCats.Join(dc.Pfms, cat => new { cat.Mfg, cat.Item }, pfms => new { pfms.Mfg, pfms.Item }, (cat, pfms) => new { cat, pfms })
                    .Where(h => h.pfms.CostCode != null)
                    .Select(h => h.pfms.CostCode)
                    .Distinct()
                    .ToList();

                // ToList runs the query while the context is still open; a deferred query
                // enumerated after the using block would hit a disposed context.
                return dc.Costcodes
                    .Where(c => c.Schedule == dc.Jobs.Where(s => s.Job1 == cart.Job).Select(s => s.Schedule).SingleOrDefault() &&
                        pfmsCostCodes.Contains(c.CostCode1))
                    .OrderBy(c => c.CostCode1)
                    .ToList();
            }

        }

        #region Return Cart

        /// <summary>
        /// Returns the contact's return cart, or null when there is none; SingleOrDefault throws if
        /// a contact has more than one.
        /// </summary>
        public static ReturnCart GetReturnCart(string contactID) {
            using (var dc = new ApexDataContext()) {
                var returncart = dc.ReturnCarts.Where(s => s.ContactID == contactID).SingleOrDefault();

                if (returncart == null) return null;
                return returncart;
            }
        }

        /// <summary>
        /// Throws unless the cart's Job is among the jobs GetPermissableJobs allows for its
        /// contact. It then updates that contact's existing row or inserts a new one.
        /// </summary>
        public static void SaveReturnCart(ReturnCart returnCart) {
            using (var dc = new ApexDataContext()) {
                #region  Validation
                    if (GetPermissableJobs(dc, returnCart.ContactID)
                        .Where(s => s.Job1 == returnCart.Job)
                        .SingleOrDefault() == null) {
                        throw new Exception("Invalid job.");
                    }
                #endregion

                if (dc.ReturnCarts.Where(s => s.ContactID == returnCart.ContactID).Any())
                    dc.ReturnCarts.Attach(returnCart, true);
                else
                    dc.ReturnCarts.InsertOnSubmit(returnCart);

                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Each line is deleted through DeleteReturnCartLine, which submits in its own context,
        /// before the cart row itself is removed.
        /// </summary>
        public static void DeleteReturnCart(string contactID) {
            using (var dc = new ApexDataContext()) {
                foreach (var returnCartLine in dc.ReturnCartLines.Where(s => s.ContactID == contactID).ToList())
                    DeleteReturnCartLine(returnCartLine);

                var returnCart = dc.ReturnCarts.Where(s => s.ContactID == contactID).SingleOrDefault();
                dc.ReturnCarts.DeleteOnSubmit(returnCart);

                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Creates a return PO from the contact's return cart and lines and returns the number it
        /// used.
        /// </summary>
        public static int BuildReturnPO(string contactID) {
            using (var dc = new ApexDataContext()) {

                #region Get requisition number and up the global value

                    // First throws when SystemInfos is empty, and a null NextPO starts at 1. For
                    // example, NextPO 41 gives this PO 41 and stores 42. The increment is
                    // submitted at once so the number is taken before the PO is built.
                    var sysinf = dc.SystemInfos.Select(s => s).First();
                    var requisiton = sysinf.NextPO ?? 1;
                    sysinf.NextPO = requisiton + 1;
                    dc.SubmitChanges();

                #endregion

                var ReturnCart = GetReturnCart(contactID);

                // Job keys are compared right-aligned in 12 characters, so "123 " becomes nine
                // spaces followed by "123". If no job matches, job stays null and the ?. uses
                // below fall back to defaults.
                var job = dc.Jobs.Where(s => s.Job1 == ReturnCart.Job.Trim().PadLeft(12)).SingleOrDefault();

                string buyer;
                // The buyer is the contact's initials when the lowercased session company name
                // starts with the prefix checked below, and "WEB" otherwise.
                var companyname = ((string)HttpContext.Current.Session["CompanyName"]).ToLower();
                if (companyname.StartsWith("liberty")) {
                    buyer = UtilityDAL.GetInitials((string)HttpContext.Current.Session["ContactName"]);
                } else {
                    buyer = "WEB";
                }

                // Text fields pass through LoadField with each column's width. Po1 is the number
                // left-padded to 12 characters while Requisition is not, so 42 gives "
                // 42" and "42".
                var po = new PO {
                    Po1 = requisiton.ToString().PadLeft(12),
                    EntDate = DateTime.Now.Date,
                    Buyer = buyer,
                    Via = LoadField(ReturnCart.Via, 15),
                    Fob = LoadField(ReturnCart.Fob, 15),
                    Job = ReturnCart.Job.Trim().PadLeft(12),
                    ShipDate = (ReturnCart.ShipDate ?? DateTime.Now.Date).Date,
                    Name = LoadField(ReturnCart.Name, 25),
                    Add1 = LoadField(ReturnCart.Add1, 25),
                    Add2 = LoadField(ReturnCart.Add2, 25),
                    City = LoadField(ReturnCart.City, 15),
                    State = LoadField(ReturnCart.State, 4),
                    Zip = LoadField(ReturnCart.Zip, 15),
                    Attn = LoadField(ReturnCart.Attn, 20),
                    WorkOrd = LoadField(ReturnCart.WorkOrd?.Trim(), 12),
                    Requisition = requisiton.ToString(),
                    PurchasingMsg = LoadField(ReturnCart.PurchasingMsg, 2000),
                    PODesc = LoadField(ReturnCart.PODesc, 50),
                    ContactID = LoadField(contactID, 15),
                    Company = LoadField(job?.Company ?? "", 3),
                    Division = LoadField(job?.Division ?? "", 3),
                    PriceCol = "3",
                    ExpBatch = 0,
                    ExpSent = "F",
                    POStatus = "R"
                };

                dc.POs.InsertOnSubmit(po);

                // A Pomsg row is written only when the cart message is non-empty.
                if (!string.IsNullOrEmpty(ReturnCart.Message)) {
                    var POMsg = new Pomsg {
                        PO = po.Po1,
                        Message = ReturnCart.Message
                    };
                    dc.Pomsgs.InsertOnSubmit(POMsg);
                }

                // Single throws if the contact row does not exist. The *RETURNBY value reads as
                // "ID, Name".
                var contact = dc.Contacts.Where(s => s.ContactID == contactID).Single();
                var returnBy = new POPropBag {
                    PO = po.Po1,
                    PropName = "*RETURNBY",
                    PropVal = string.Format("{0}, {1}", contact.ContactID, contact.ContactName)
                };
                dc.POPropBags.InsertOnSubmit(returnBy);

                // The header, message and property are submitted before any lines are added.
                dc.SubmitChanges();

                // Lines are numbered from 1 in the order GetReturnCartLines returns them.
                var poLine = 1;
                foreach (var returnCartLine in GetReturnCartLines(contactID)) {
                    var costCode = LoadField(returnCartLine.CostCode, 9);
                    // A non-empty cost code is right-aligned to nine characters, so "12" becomes
                    // seven spaces followed by "12".
                    if (!string.IsNullOrEmpty(costCode))
                        costCode = costCode.PadLeft(9);

                    // Quantities are negated to mark the line as a return: returning 5 sets
                    // QtyOrd, QtyOutst and QtyRel to -5, while received and invoiced quantities
                    // start at 0.
                    var pol = new POLine {
                        Po = po.Po1,
                        PoLine1 = poLine++,
                        Mfg = LoadField(returnCartLine.Mfg, 6),
                        Item = LoadField(returnCartLine.Item, 5),
                        ItemDesc = LoadField(returnCartLine.ItemDesc, 60),
                        QtyOrd = -returnCartLine.QtyRet,
                        CostCode = costCode,
                        ItemNotes = LoadField("P/O: " + returnCartLine.PO?.Trim() + " " + returnCartLine.ItemNotes, 2000),
                        ReqLine = returnCartLine.ReqLine,
                        UM = "E",
                        Price = 0,
                        Ext = 0,
                        QtyRcv = 0,
                        QtyOutst = -returnCartLine.QtyRet,
                        AmtRcv = 0,
                        DiscPct = 0,
                        LineSts = "N",
                        Taxable = job?.TaxDefault ?? "N",
                        Override = "N",
                        ExpBatch = 0,
                        ExpSent = "N",
                        AllowSub = "Y",
                        QtyIvc = 0,
                        QtyRel = -returnCartLine.QtyRet,
                    };
                    dc.POLines.InsertOnSubmit(pol);
                }
                dc.SubmitChanges();

                return requisiton;
            }
        }

        #endregion

        /// <summary>
        /// Loads the contact's return lines and fills display-only fields: the invoice list, plus
        /// the UPC and cutsheet keys.
        /// </summary>
        public static IEnumerable<ReturnCartLine> GetReturnCartLines(string contactID) {
            using (var dc = new ApexDataContext()) {
                // Both sets must already be stored in Application state under these keys, because
                // Contains is called on them for every line.
                var upcList = (HashSet<String>)HttpContext.Current.Application["PartImageUPCList"];
                var cutsheetList = (HashSet<String>)HttpContext.Current.Application["CutsheetList"];

                var returnCartLines = dc.ReturnCartLines
                    .Where(s => s.ContactID == contactID)
                    .ToList();
                var returnCart = GetReturnCart(contactID);
                foreach (var returnCartLine in returnCartLines) {
                    {
                        if (returnCartLine.PO != null)
                        {
                            if (returnCartLine.POLine != null)
                            {
                                // ExecuteQuery sends {0} and {1} as SQL parameters. Only lines
                                // with both PO and POLine get an invoice list.
                                foreach (var invoice in dc.ExecuteQuery<String>("select distinct invoice from vendivcl where po = {0} and poline = {1}", returnCartLine.PO, returnCartLine.POLine.Value))
                                {
                                    // Each invoice is appended with a trailing space, and Trim
                                    // then removes the final one, so invoices A1 and B2 yield "A1
                                    // B2". With no invoices the list is left null.
                                    returnCartLine.InvoiceList += invoice + " ";
                                }
                                returnCartLine.InvoiceList = returnCartLine.InvoiceList?.Trim();
                            }
                        }
                    }

                    
                    // The lookup key is Mfg concatenated with Item; the field is set to that key
                    // when the set contains it and to an empty string otherwise.
                    returnCartLine.UPC = upcList.Contains(returnCartLine.Mfg + returnCartLine.Item) ? returnCartLine.Mfg + returnCartLine.Item : "";
                    returnCartLine.Cutsheet = cutsheetList.Contains(returnCartLine.Mfg + returnCartLine.Item) ? returnCartLine.Mfg + returnCartLine.Item : "";
                }
                return returnCartLines;
            }
        }

        public static bool AreAnyReturnCartLines(string contactID) {
            using (var dc = new ApexDataContext()) {
                return dc.ReturnCartLines.Where(s => s.ContactID == contactID).Any();
            }
        }

        /// <summary>
        /// Stamps the session contact ID on the line. It updates the line when a row with the same
        /// ID already belongs to this contact, and otherwise inserts it as new.
        /// </summary>
        public static void SaveReturnCartLine(ReturnCartLine ReturnCartline) {
            var contactID = HttpContext.Current.Session["ApexUser"].ToString();

            ReturnCartline.ContactID = contactID;

            using (var dc = new ApexDataContext()) {
                if (dc.ReturnCartLines.Where(s => s.ID == ReturnCartline.ID && s.ContactID == contactID).Any())
                    dc.ReturnCartLines.Attach(ReturnCartline, true);
                else
                    dc.ReturnCartLines.InsertOnSubmit(ReturnCartline);

                dc.SubmitChanges();
            }
        }

        public static void DeleteReturnCartLine(ReturnCartLine ReturnCartline) {
            using (ApexDataContext dc = new ApexDataContext()) {
                // Attach with false registers the detached line as unchanged, so DeleteOnSubmit
                // can remove it in this context.
                dc.ReturnCartLines.Attach(ReturnCartline, false);
                dc.ReturnCartLines.DeleteOnSubmit(ReturnCartline);
                dc.SubmitChanges();
            }
        }

        public static IEnumerable<ReturnItem> ReturnJobItems() {
            // The as cast yields null when the session entry is missing or is not a
            // List<ReturnItem>.
            return HttpContext.Current.Session["SelectedJobItems"] as List<ReturnItem>;
        }

        /// <summary>
        /// Mirrors UpdateReqItem for returns: zero quantities are ignored, but there is no
        /// description lookup and no cost code fill.
        /// </summary>
        public static void UpdateReturnItem(ReturnItem returnItem) {
            if (returnItem.QtyRet == 0)
                return;

            var contactID = HttpContext.Current.Session["ApexUser"].ToString();

            var cartline = new ReturnCartLine {
                ItemDesc = returnItem.ItemDesc,
                ItemNotes = returnItem.ItemNotes,
                QtyRet = returnItem.QtyRet,
                Mfg = returnItem.Mfg,
                Item = returnItem.Item,
                CostCode = returnItem.CostCode,
                PO = returnItem.PO,
                POEntDate = returnItem.POEntDate,
                POLine = returnItem.POLine,
                POVendorName = returnItem.POVendorName
            };
            cartline.ContactID = contactID; // Don't trust the received parameter.
            if (cartline.ReqLine == 0)
                cartline.ReqLine = null;

            SaveReturnCartLine(cartline);
        }

        #region System
        public static SystemInfo GetSystemInfo() {
            using (var dc = new ApexDataContext()) {
                // Returns null when the table is empty, whereas BuildReturnPO requires a row.
                return dc.SystemInfos.FirstOrDefault();
            }
        }
        #endregion

        #region Document Images
        public static Image GetDocumentImage(string imgRef, string imgName) {
            using (var dc = new ApexDataContext()) {
                // Only type "D" images match, by reference and name; the result is null when none
                // match.
                return dc.Images
                    .Where(s => s.ImgType == "D" && s.ImgRef == imgRef && s.ImgName == imgName)
                    .FirstOrDefault();
            }
        }
        #endregion

        public static IEnumerable<string> GetMsgLibTexts()
        {
            using (var dc = new ApexDataContext())
            {
                return dc.Msglibs.Select(s => s.Title).ToList();
            }
        }

        public static string GetMsgLibMessage(string Title)
        {
            using (var dc = new ApexDataContext())
            {
                // SingleOrDefault throws if two library entries share a title and returns null
                // when none has it.
                return dc.Msglibs.Where(s => s.Title == Title).Select(s => s.Message).SingleOrDefault();
            }
        }

        public static string GetUserNotes() {
            using (var dc = new ApexDataContext()) {
                // Notes live in one Pomsg row keyed by USERNOTEKEY rather than by contact.
                return dc.Pomsgs.Where(s => s.PO == USERNOTEKEY).Select(s => s.Message).FirstOrDefault();
            }
        }

        public static void SaveUserNotes(string msg) {
            using (var dc = new ApexDataContext()) {
                var note = new Pomsg {
                    PO = USERNOTEKEY,
                    Message = msg
                };
                // Updates the existing notes row when one exists and inserts it otherwise.
                if (dc.Pomsgs.Where(s => s.PO == USERNOTEKEY).Any())
                    dc.Pomsgs.Attach(note, true);
                else
                    dc.Pomsgs.InsertOnSubmit(note);

                dc.SubmitChanges();
            }
        }
    }
}
