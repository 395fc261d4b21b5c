/*
 * Drives the requisition pages over HTTP as a signed-in contact and checks their effects through
 * ApexDAL and ApexDataContext. Start seeds a contact with an approver address, a job of their own
 * and a catalog item, then enters the job so the site is left on AddItem. AddFromSearch searches
 * for the item's word and saves the first result row with a quantity and a note. Lines sets up the
 * request before reading cart lines through the DAL. The tests cover job permission, cart edits,
 * stashing and restoring carts, finishing into a single PO, and the rules of SaveCart and
 * DeleteCart called directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The requisition pages (EnterJob, AddItem, ItemHistory, ViewCart, StashCart, FinishReq) over HTTP, and the rules they rest on.</summary>
    public class RequisitionTests
    {
        /// <summary>
        /// Rendered name of the item search grid, used as event target and as the prefix of its
        /// editors.
        /// </summary>
        const string Grid = Site.Main + "ASPxSplitter1$gvItemSearch";
        /// <summary>
        /// Prefix of the form layout's controls, ending in "$" so control names can be appended
        /// directly.
        /// </summary>
        const string Form = Site.Main + "ASPxFormLayout1$";

        /// <summary>A contact with a job of their own and an approver, signed in, a catalog item named by a fresh word, the cart started on EnterJob.</summary>
        static (Site site, Contact contact, Job job, string word) Start()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            var word = Data.Id("W", 8);
            Data.Insert(dc =>
            {
                // Attaching the already-created contact lets its approver change be written along
                // with the inserts.
                dc.Contacts.Attach(contact);
                contact.ApprovalEmail = "boss@localhost";
                // The description carries the whole fresh word, so a search for the word finds
                // this catalog item.
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = Data.Id("Q", 12), Mfg = "SQD", Item = word.Substring(3), ItemDesc = "CABLE " + word });
            });
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/Requisition/EnterJob.aspx");
            site.Post(new Dictionary<string, string> { [Site.Main + "txtJob$I"] = job.Job1.Trim(), [Site.Main + "btnSubmit$B"] = "Next ->" });
            return (site, contact, job, word);
        }

        static List<CartLine> Lines(string contactID)
        {
            // The request is set up before the DAL reads the cart.
            Data.Request(contactID);
            return ApexDAL.GetCartLines(contactID).ToList();
        }

        static void AddFromSearch(Site site, string word, string qty)
        {
            // The search fires by posting the image button's click coordinates (.x and .y) as a
            // browser does, with the typed word in the editor field.
            site.Post(new Dictionary<string, string> { [Site.Main + "ASPxSplitter1$btnSearch$I"] = word, [Site.Main + "ASPxSplitter1$btnSearch$B0.x"] = "1", [Site.Main + "ASPxSplitter1$btnSearch$B0.y"] = "1" });
            // Fills row 0's quantity (column 5) and note (column 6), then saves that row to the
            // cart.
            site.Post(new Dictionary<string, string> { [Grid + "$B$0$5"] = qty, [Grid + "$B$0$6"] = "north wall" }, Grid, "UPDATEEDIT");
        }

        [Fact]
        public void EnterJobStartsACartOnlyForAPermittedJob()
        {
            var contact = Data.Contact();
            var site = Site.SignedIn(contact.ContactID, "pw");
            // Without a cart, AddItem sends the contact back to EnterJob.
            site.Get("/Requisition/AddItem.aspx");
            Assert.EndsWith("/Requisition/EnterJob.aspx", site.Url.AbsolutePath);
            site.Post(new Dictionary<string, string> { [Site.Main + "txtJob$I"] = Data.Job().Job1.Trim(), [Site.Main + "btnSubmit$B"] = "Next ->" });
            Assert.EndsWith("/EnterJob.aspx", site.Url.AbsolutePath);
            Assert.Contains("Invalid job", site.Html);

            var (started, _, job, _) = Start();
            Assert.EndsWith("/AddItem.aspx", started.Url.AbsolutePath);
            // The AddItem header shows the job number followed by its name.
            Assert.Contains("Job " + job.Job1 + ", Test job", started.Html);
        }

        [Fact]
        public void AddItemPutsSearchedAndQuickAddedItemsInTheCartAndShowsHistory()
        {
            var (site, contact, _, word) = Start();
            var po = Data.Id("P", 8).PadLeft(12);
            Data.Insert(dc =>
            {
                dc.POs.InsertOnSubmit(new PO { Po1 = po, Vendor = "ACME", VendorName = "Acme Electric", EntDate = new DateTime(2026, 1, 5) });
                dc.POLines.InsertOnSubmit(new POLine { Po = po, PoLine1 = 1, ItemDesc = "CABLE " + word, QtyOrd = 250, UM = "FT", Price = 0.2m, Ext = 50m });
                // Ten later purchases put the first one on the history's eleventh row.
                for (int day = 1; day <= 10; day++)
                {
                    var later = Data.Id("P", 8).PadLeft(12);
                    dc.POs.InsertOnSubmit(new PO { Po1 = later, Vendor = "BRK", VendorName = "Brook Supply", EntDate = new DateTime(2026, 2, day) });
                    dc.POLines.InsertOnSubmit(new POLine { Po = later, PoLine1 = 1, ItemDesc = "CABLE " + word, QtyOrd = 10 });
                }
            });

            AddFromSearch(site, word, "3");
            Assert.Contains("View Cart (1)", site.Html);
            // Opens the history callback for the first search row before the quick add.
            site.Post(new Dictionary<string, string>(), Grid, "CUSTOM|cbHistory|0");
            site.Post(new Dictionary<string, string>
            {
                [Site.Main + "popQuickAdd$frmQuickAdd$txtItemDesc$I"] = "CLAW HAMMER",
                [Site.Main + "popQuickAdd$frmQuickAdd$spinQuantity$I"] = "2",
                [Site.Main + "popQuickAdd$frmQuickAdd$btnAddToReq$B"] = "Add"
            });
            Assert.Contains("CLAW HAMMER (2) added to cart.", site.Html);

            var lines = Lines(contact.ContactID).OrderBy(l => l.ID).ToList();
            Assert.Equal(new[] { "CABLE " + word, "CLAW HAMMER" }, lines.Select(l => l.ItemDesc));
            // The searched line keeps the quantity and note entered in the grid.
            Assert.Equal(3, lines[0].QtyOrd);
            Assert.Equal("north wall", lines[0].ItemNotes);

            site.Get("/Requisition/ItemHistory.aspx");
            Assert.Contains("Purchase history for CABLE " + word, site.Html);
            // The earliest purchase's vendor still appears, so the history is not cut off at ten
            // rows.
            Assert.Contains("Acme Electric", site.Html);
        }

        [Fact]
        public void AddItemCostCodeMenuShowsEachContactTheCostCodesOfHisOwnJob()
        {
            // The first contact's session is kept open so that afterwards it can show that the
            // second contact's cost code stays hidden from it.
            var (first, _, _, _) = Start();
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            var code = Data.Id("F", 8);
            Data.Insert(dc =>
            {
                dc.Jobs.Attach(job);
                // The new cost code is reached in two ways: through the job's schedule and through
                // the Pfms row that maps the catalog item to it.
                job.Schedule = Data.Id("S", 5);
                dc.Costcodes.InsertOnSubmit(new Costcode { Schedule = job.Schedule, CostCode1 = code, Description = "FRAMING " + code });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = "SQD", Item = code.Substring(3), CostCode = code });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = Data.Id("Q", 12), Mfg = "SQD", Item = code.Substring(3) });
            });
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/Requisition/EnterJob.aspx");
            site.Post(new Dictionary<string, string> { [Site.Main + "txtJob$I"] = job.Job1.Trim(), [Site.Main + "btnSubmit$B"] = "Next ->" });
            Assert.Contains("FRAMING " + code, site.Html);

            // The first contact's job has no such schedule, so its menu must not list the code.
            first.Get("/Requisition/AddItem.aspx");
            Assert.DoesNotContain("FRAMING " + code, first.Html);
        }

        [Fact]
        public void ViewCartEditsLinesFinishesOnlyWithLinesAndCancels()
        {
            var (site, contact, _, word) = Start();
            site.Get("/Requisition/ViewCart.aspx");
            // Finishing an empty cart stays on ViewCart with a message.
            site.Post(new Dictionary<string, string>(), Site.Main + "btnFinishReq$B");
            Assert.EndsWith("/ViewCart.aspx", site.Url.AbsolutePath);
            Assert.Contains("Your requisition has no items.", site.Html);

            site.Get("/Requisition/AddItem.aspx");
            AddFromSearch(site, word, "3");
            site.Get("/Requisition/ViewCart.aspx");
            site.Post(new Dictionary<string, string>(), Site.Main + "grdReq", "STARTEDIT|0");
            // Editor E7 is the ordered quantity. Saving 7 replaces the 3 entered from the search.
            site.Post(new Dictionary<string, string> { [Site.Main + "grdReq$E7"] = "7" }, Site.Main + "grdReq", "UPDATEEDIT");
            var line = Lines(contact.ContactID).Single();
            Assert.Equal(7, line.QtyOrd);
            Assert.Equal("CABLE " + word, line.ItemDesc);

            // With one line, Finish moves on to FinishReq.
            site.Post(new Dictionary<string, string>(), Site.Main + "btnFinishReq$B");
            Assert.EndsWith("/FinishReq.aspx", site.Url.AbsolutePath);

            site.Get("/Requisition/ViewCart.aspx");
            // The cancel confirmation removes the whole cart.
            site.Post(new Dictionary<string, string>(), Site.Main + "ASPxPopupControl1$btnCancelYes$B");
            Assert.Contains("Your requisition has been cancelled as requested.", site.Html);
            Assert.Null(ApexDAL.GetCart(contact.ContactID));
        }

        [Fact]
        public void StashCartSavesAndReplacesTheCartAndEnterJobBringsItBackInPlaceOfTheCart()
        {
            var (site, contact, _, word) = Start();
            AddFromSearch(site, word, "4");
            site.Get("/Requisition/StashCart.aspx");
            // Saves the cart under the description. The page stays on StashCart and shows the
            // processed message.
            site.Post(new Dictionary<string, string> { [Form + "tbDescription$I"] = "Wire run", [Form + "btnSubmit$B"] = "Add to my Saved Requisitions" });
            Assert.EndsWith("/StashCart.aspx", site.Url.AbsolutePath);
            Assert.Contains("Your approval request email has been processed.", site.Html);

            // The quick add has no quantity field filled, and adds NAILS to the current cart.
            site.Get("/Requisition/AddItem.aspx");
            site.Post(new Dictionary<string, string>
            {
                [Site.Main + "popQuickAdd$frmQuickAdd$txtItemDesc$I"] = "NAILS",
                [Site.Main + "popQuickAdd$frmQuickAdd$btnAddToReq$B"] = "Add"
            });
            site.Get("/Requisition/StashCart.aspx");
            // Selecting the saved entry on StashCart rewrites it with the current cart, so the
            // stash ends up holding both items.
            site.Post(new Dictionary<string, string>(), Form + "grdStashedCarts", "CUSTOM|SelectButton|0");
            using (var dc = new ApexDataContext())
            {
                var stash = dc.CartStashes.Single(s => s.ContactID == contact.ContactID);
                Assert.Equal("Wire run", stash.StashDesc);
                Assert.Equal(new[] { "CABLE " + word, "NAILS" }, dc.CartStashLines.Where(l => l.CartStashID == stash.CartStashID).Select(l => l.ItemDesc).OrderBy(d => d));
            }

            site.Get("/Requisition/EnterJob.aspx");
            Assert.Contains("Wire run", site.Html);
            // Selecting the stash on EnterJob restores it as the cart and goes to ViewCart,
            // keeping the quantity of 4.
            site.Post(new Dictionary<string, string>(), Site.Main + "grdStashedCarts", "CUSTOM|SelectButton|0");

            Assert.EndsWith("/ViewCart.aspx", site.Url.AbsolutePath);
            var lines = Lines(contact.ContactID).OrderBy(l => l.ItemDesc).ToList();
            Assert.Equal(new[] { "CABLE " + word, "NAILS" }, lines.Select(l => l.ItemDesc));
            Assert.Equal(4, lines[0].QtyOrd);

            site.Get("/Requisition/EnterJob.aspx");
            // Deleting the only stash leaves the contact with none.
            site.Post(new Dictionary<string, string>(), Site.Main + "grdStashedCarts", "CUSTOM|DeleteButton|0");
            Assert.Empty(ApexDAL.GetStashedCarts(contact.ContactID));
        }

        [Fact]
        public void FinishReqBuildsOnePOAndClearsTheCart()
        {
            var (site, contact, job, word) = Start();
            AddFromSearch(site, word, "5");
            Data.Request(contact.ContactID);
            // Stashes the cart directly through the DAL, then restores it on EnterJob so that
            // FinishReq has a stashed cart to delete.
            ApexDAL.StashCart(contact.ContactID, "Kept");
            site.Get("/Requisition/EnterJob.aspx");
            site.Post(new Dictionary<string, string>(), Site.Main + "grdStashedCarts", "CUSTOM|SelectButton|0");

            var title = Data.Id("M");
            Data.Insert(dc => dc.Msglibs.InsertOnSubmit(new Msglib { Title = title, Message = "Deliver 7-10 AM" }));
            site.Get("/Requisition/FinishReq.aspx");
            Assert.Contains("value=\"Springfield\"", site.Html);
            // Copying the message library entry adds its text on a new line after the memo already
            // typed.
            site.Post(new Dictionary<string, string> { [Form + "memoMsg$I"] = "Gym entrance B.", [Form + "lbMsgLib$I"] = title, [Form + "btnCopyMsg$B"] = "x" });
            Assert.Contains("Gym entrance B." + Environment.NewLine + "Deliver 7-10 AM</textarea>", site.Html);
            // Fills editor E17 with the work order, ticks the box to delete the stashed cart, and
            // confirms the submit.
            site.Post(new Dictionary<string, string>
            {
                [Form + "ASPxFormLayout1_E17$I"] = "WO-7",
                [Form + "chkDeleteStashedCart$I"] = "on",
                [Site.Main + "popConfirmSubmit$btnSubmitReq$B"] = "Yes"
            });
            var req = int.Parse(System.Text.RegularExpressions.Regex.Match(site.Html, "Your requisition (\\d+) has been submitted").Groups[1].Value);
            // The confirm button is posted a second time. This lands on EnterJob, and the check
            // below still expects exactly one PO for the contact.
            site.Post(new Dictionary<string, string> { [Site.Main + "popConfirmSubmit$btnSubmitReq$B"] = "Yes" });
            Assert.EndsWith("/EnterJob.aspx", site.Url.AbsolutePath);

            using var dc = new ApexDataContext();
            var po = dc.POs.Single(p => p.Po1 == req.ToString().PadLeft(12));
            // The PO is found by the requisition number padded to 12 characters and carries the
            // job, work order, contact and status "R".
            Assert.Equal((job.Job1, "WO-7", contact.ContactID, "R"), (po.Job, po.WorkOrd, po.ContactID, po.POStatus));
            Assert.Equal(5, dc.POLines.Single(l => l.Po == po.Po1).QtyOrd);
            Assert.Single(dc.POs.Where(p => p.ContactID == contact.ContactID));
            Assert.Null(ApexDAL.GetCart(contact.ContactID));
            // The ticked checkbox removed the stashed cart as well.
            Assert.Empty(ApexDAL.GetStashedCarts(contact.ContactID));
        }

        [Fact]
        public void SaveCartRefusesAJobTheContactMayNotUse()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);
            // SaveCart throws a plain Exception with the message "Invalid job." for a job the
            // contact is not tied to.
            var ex = Assert.Throws<Exception>(() => ApexDAL.SaveCart(new Cart { ContactID = contact.ContactID, Job = Data.Job().Job1 }));
            Assert.Equal("Invalid job.", ex.Message);
        }

        [Fact]
        public void DeleteCartKeepsOtherContactsDocuments()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            Data.Request(contact.ContactID);
            ApexDAL.SaveCart(new Cart { ContactID = contact.ContactID, Job = job.Job1 });
            var other = Data.Contact();
            var name = Data.Id("D", 12);
            Data.Insert(dc => dc.CartImages.InsertOnSubmit(new CartImage { ContactID = other.ContactID, ImgRef = other.ContactID, ImgName = name }));

            // Deleting this contact's cart must leave the other contact's cart image in place.
            ApexDAL.DeleteCart(contact.ContactID);

            Assert.Single(ApexDAL.GetCartImages(other.ContactID));
        }
    }
}
