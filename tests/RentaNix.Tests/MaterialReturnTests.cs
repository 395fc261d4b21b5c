using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The material return pages (EnterJob, AddItem, ViewCart, FinishReturn) over HTTP, and their DAL rules.</summary>
    public class MaterialReturnTests
    {
        // A contact with a job whose P/O has a line of 10 (invoiced) and a line of 6 ordered, and an earlier return P/O of -3.
        static (Contact contact, Job job, string po) Setup()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            // Both PO numbers are padded to 12 characters on the left, the key form also used when
            // FinishReturn's number is looked up further down.
            var po = Data.Id("P", 8).PadLeft(12);
            var returned = Data.Id("P", 8).PadLeft(12);
            Data.Insert(dc =>
            {
                dc.POs.InsertOnSubmit(new PO { Po1 = po, Job = job.Job1, VendorName = "ACME SUPPLY", EntDate = DateTime.Today, POStatus = "R" });
                dc.POLines.InsertOnSubmit(new POLine { Po = po, PoLine1 = 1, ItemDesc = "COPPER PIPE", QtyOrd = 10, CostCode = "100" });
                dc.POLines.InsertOnSubmit(new POLine { Po = po, PoLine1 = 2, ItemDesc = "ANCHOR BOLT", QtyOrd = 6 });
                dc.POs.InsertOnSubmit(new PO { Po1 = returned, Job = job.Job1, VendorName = "ACME SUPPLY", EntDate = DateTime.Today, POStatus = "R" });
                // A negative ordered quantity marks earlier returned material, which AddItem must
                // not offer again.
                dc.POLines.InsertOnSubmit(new POLine { Po = returned, PoLine1 = 1, ItemDesc = "RETURNED FITTING", QtyOrd = -3 });
                dc.ExecuteCommand("insert into vendivcl (invoice, po, poline) values ({0}, {1}, 1)", "INV" + po.Trim(), po);
            });
            return (contact, job, po);
        }

        // Signs in as the contact and starts a return for the job: the site is then on AddItem.
        static Site Start(Contact contact, Job job)
        {
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/MaterialReturn/EnterJob.aspx");
            // The submit button's value goes in with the form fields instead of being named as the
            // event target.
            site.Post(new Dictionary<string, string> { [Site.Main + "txtJob$I"] = job.Job1.Trim(), [Site.Main + "btnSubmit$B"] = "Next" });
            return site;
        }

        /// <summary>
        /// Reads the contact's return cart lines in ID order, so assertions can compare them in the
        /// order they were added.
        /// </summary>
        static List<ReturnCartLine> Lines(string contactID)
        {
            using (var dc = new ApexDataContext())
                return dc.ReturnCartLines.Where(l => l.ContactID == contactID).OrderBy(l => l.ID).ToList();
        }

        [Fact]
        public void EnterJobStartsAReturnCartForAPermittedJobOnly()
        {
            var (contact, job, _) = Setup();
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/MaterialReturn/EnterJob.aspx");

            site.Post(new Dictionary<string, string> { [Site.Main + "txtJob$I"] = Data.Job().Job1.Trim(), [Site.Main + "btnSubmit$B"] = "Next" });
            Assert.Contains("Invalid job", site.Html);
            // A refused job must leave no cart behind.
            Assert.Null(ApexDAL.GetReturnCart(contact.ContactID));

            site.Post(new Dictionary<string, string> { [Site.Main + "txtJob$I"] = job.Job1.Trim(), [Site.Main + "btnSubmit$B"] = "Next" });
            Assert.EndsWith("/MaterialReturn/AddItem.aspx", site.Url.AbsolutePath);
            var cart = ApexDAL.GetReturnCart(contact.ContactID);
            Assert.Equal(job.Job1, cart.Job);
            Assert.Equal(job.Add1, cart.Add1);

            // Once a cart exists, opening EnterJob again sends the user straight on to AddItem.
            site.Get("/MaterialReturn/EnterJob.aspx");
            Assert.EndsWith("/MaterialReturn/AddItem.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void AddItemPutsEnteredQuantitiesAndQuickAddsInTheCart()
        {
            var (contact, job, po) = Setup();
            var site = Start(contact, job);
            Assert.Contains("COPPER PIPE", site.Html);
            Assert.DoesNotContain("RETURNED FITTING", site.Html);
            // "$B$0$8" is row 0's quantity editor in column 8. Removing it leaves the grid name,
            // and the next post fills rows 0 and 1 in one batch save.
            var grid = site.Field("gvItemSearch$B$0$8").Replace("$B$0$8", "");

            site.Post(new Dictionary<string, string> { [grid + "$B$0$8"] = "4", [grid + "$B$1$8"] = "2" }, grid, "UPDATEEDIT");
            Assert.Contains("View Return Cart (2)", site.Html);
            // The two PO lines become two cart lines in grid order, and the copper pipe line
            // records the PO it came from.
            Assert.Equal(new[] { "COPPER PIPE:4", "ANCHOR BOLT:2" }, Lines(contact.ContactID).Select(l => l.ItemDesc + ":" + l.QtyRet));
            Assert.Equal(po, Lines(contact.ContactID)[0].PO);

            site.Post(new Dictionary<string, string> { [site.Field("txtItemDesc$I")] = "HOSE REEL", [site.Field("spinQuantity$I")] = "3", [site.Field("btnAddToReturn$B")] = "Add" });
            Assert.Contains("HOSE REEL (3) added", site.Html);
            Assert.Contains("View Return Cart (3)", site.Html);

            // A custom callback for row 0's history. The raw response must carry the cpDoHistory
            // flag set to true.
            site.Post(new Dictionary<string, string>(), grid, "CUSTOM|cbHistory|0");
            Assert.Contains("\"cpDoHistory\":true", site.Html);
        }

        [Fact]
        public void ViewCartEditsDeletesExportsAndCancels()
        {
            var (contact, job, po) = Setup();
            var site = Start(contact, job);
            site.Get("/MaterialReturn/ViewCart.aspx");
            // Finishing with an empty cart is refused with a message.
            site.Post(new Dictionary<string, string> { [Site.Main + "btnFinishReturn$B"] = "Finish" });
            Assert.Contains("You must add at least one item to return", site.Html);

            site.Get("/MaterialReturn/AddItem.aspx");
            var grid = site.Field("gvItemSearch$B$0$8").Replace("$B$0$8", "");
            site.Post(new Dictionary<string, string> { [grid + "$B$0$8"] = "4" }, grid, "UPDATEEDIT");
            site.Get("/MaterialReturn/ViewCart.aspx");
            Assert.Contains("INV" + po.Trim(), site.Html);

            site.Post(new Dictionary<string, string>(), Site.Main + "grdRet", "STARTEDIT|0");
            // Editor E3 holds the return quantity. Saving 7 replaces the earlier 4 instead of
            // adding to it.
            site.Post(new Dictionary<string, string> { [site.Field("grdRet$E3")] = "7" }, Site.Main + "grdRet", "UPDATEEDIT");
            Assert.Equal("COPPER PIPE:7", Lines(contact.ContactID).Select(l => l.ItemDesc + ":" + l.QtyRet).Single());
            site.Post(new Dictionary<string, string> { [Site.Main + "btnXlsxExport$B"] = "" }, Site.Main + "btnXlsxExport$B");
            // An xlsx file is a zip archive, so its first two bytes are "PK".
            Assert.Equal("PK", Encoding.ASCII.GetString(site.Bytes, 0, 2));

            // The export response replaced the page, so ViewCart is loaded again before the next
            // postback.
            site.Get("/MaterialReturn/ViewCart.aspx");
            site.Post(new Dictionary<string, string> { [Site.Main + "btnFinishReturn$B"] = "Finish" });
            Assert.EndsWith("/MaterialReturn/FinishReturn.aspx", site.Url.AbsolutePath);

            site.Get("/MaterialReturn/ViewCart.aspx");
            // Deleting the only line empties the cart lines. The cancel confirmation after it then
            // removes the cart itself.
            site.Post(new Dictionary<string, string>(), Site.Main + "grdRet", "DELETE|0");
            Assert.Empty(Lines(contact.ContactID));
            site.Post(new Dictionary<string, string> { [site.Field("btnCancelYes$B")] = "Yes" });
            Assert.Null(ApexDAL.GetReturnCart(contact.ContactID));
        }

        [Fact]
        public void FinishReturnBuildsTheReturnPOAndMailsACopy()
        {
            var (contact, job, po) = Setup();
            // A fresh description is stored so that FinishReturn offers it in its list.
            var desc = Data.Id("RET ", 12);
            Data.Insert(dc =>
            {
                dc.PODescs.InsertOnSubmit(new PODesc { PODesc1 = desc });
                dc.Contacts.Single(c => c.ContactID == contact.ContactID).ContactEmail = "me@localhost";
            });
            // The returned task completes with the text of the captured SMTP exchange on the
            // returned port.
            var mail = Data.Smtp(out int port);
            // Both settings are in force only while the nested callbacks run.
            Data.Setting("UseSMTP", "TRUE", () => Data.Setting("Port", port.ToString(), () =>
            {
                var site = Start(contact, job);
                var grid = site.Field("gvItemSearch$B$0$8").Replace("$B$0$8", "");
                site.Post(new Dictionary<string, string> { [grid + "$B$0$8"] = "4" }, grid, "UPDATEEDIT");
                site.Get("/MaterialReturn/FinishReturn.aspx");
                Assert.Contains(desc, site.Html);

                site.Post(new Dictionary<string, string> { [site.Field("ASPxFormLayout1_E3$I")] = desc, [site.Field("ASPxFormLayout1_E2$I")] = "At the gate", [site.Field("btnSubmitRet$B")] = "Yes" });
                // The requisition number comes from the confirmation text. A failed match yields
                // an empty string, which the next assertion rejects.
                var number = System.Text.RegularExpressions.Regex.Match(site.Html, "submitted as requisition (\\d+)").Groups[1].Value;
                Assert.NotEqual("", number);
                Assert.DoesNotContain("Email error", site.Html);
                using (var dc = new ApexDataContext())
                {
                    var ret = dc.POs.Single(p => p.Po1 == number.PadLeft(12));
                    Assert.Equal((job.Job1, desc, "At the gate"), (ret.Job, ret.PODesc, ret.PurchasingMsg));
                    // The 4 put in the cart is stored as -4 on the return PO's single line.
                    Assert.Equal(-4.0, dc.POLines.Single(l => l.Po == ret.Po1).QtyOrd);
                }
                Assert.Null(ApexDAL.GetReturnCart(contact.ContactID));
                // Waits up to ten seconds for the mail to arrive before checking the recipient and
                // subject text.
                Assert.True(mail.Wait(10000));
                Assert.Contains("RCPT TO:<me@localhost>", mail.Result);
                Assert.Contains("Material return " + number, mail.Result);
            }));
        }

        [Fact]
        public void UpdateReturnItemAddsAnEnteredQuantityOnly()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);

            // No contact is passed, yet the line is read back under this contact, so the call
            // relies on the request set up by Data.Request. A zero return quantity adds no line,
            // so only BOLT remains.
            ApexDAL.UpdateReturnItem(new ReturnItem { ItemDesc = "PIPE", QtyOrd = 10, QtyRet = 0 });
            ApexDAL.UpdateReturnItem(new ReturnItem { ItemDesc = "BOLT", QtyOrd = 0, QtyRet = 2 });

            Assert.Equal("BOLT:2", Lines(contact.ContactID).Select(l => l.ItemDesc + ":" + l.QtyRet).Single());
        }
    }
}
