using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The PO release pages (PORelease/1-SelectPO, 2-EnterRelQty, 3-FinishRel) and the rules they rest on.</summary>
    public class ReleaseTests
    {
        [Fact]
        public void SelectPOListsTheJobsPOsAndStartsTheNextRelease()
        {
            var (contact, job, po) = Setup();
            // A second PO on the same job: one line, all 10 of 10 released. The list hides it
            // until the unreleased filter is unchecked.
            var released = NewPO(job, 10);
            Data.Insert(dc =>
            {
                // Releases 4 and 1 already exist for the open PO, so the next one is 4 + 1 = 5.
                dc.PolRels.InsertOnSubmit(new PolRel { PO = po.Po1, Release = 4, POLine = 1, QtyRel = 2 });
                dc.PolRels.InsertOnSubmit(new PolRel { PO = po.Po1, Release = 1, POLine = 2, QtyRel = 1 });
            });
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/PORelease/1-SelectPO.aspx");

            // An unknown job keeps step 1 and shows the error.
            site.Post(new Dictionary<string, string> { [site.Field("txtJob$I")] = "NOSUCHJOB", [site.Field("btnSubmit$B")] = "Next" });
            Assert.Contains("Invalid job", site.Html);

            site.Post(new Dictionary<string, string> { [site.Field("txtJob$I")] = job.Job1.Trim(), [site.Field("btnSubmit$B")] = "Next" });
            Assert.Contains(po.Po1.Trim(), site.Html);
            Assert.DoesNotContain(released.Po1.Trim(), site.Html);
            // Posting the checkbox empty unchecks it, and the list then also shows the fully
            // released PO.
            site.Post(new Dictionary<string, string> { [site.Field("chkShowUnreleased$I")] = "", [site.Field("btnSubmit$B")] = "Next" });
            Assert.Contains(released.Po1.Trim(), site.Html);

            site.Post(new Dictionary<string, string> { [site.Field("chkShowUnreleased$I")] = "on", [site.Field("btnSubmit$B")] = "Next" });
            // The filter is checked again so that the open PO is row 0, and the grid's
            // CUSTOM|Select|0 command opens step 2 for it.
            site.Post(new Dictionary<string, string>(), Site.Main + "grdReleasePOs", "CUSTOM|Select|0");
            Assert.EndsWith("/PORelease/2-EnterRelQty.aspx", site.Url.AbsolutePath);
            Assert.Contains("Release: 5", site.Html);

            // While a release is open, step 1 sends the site on to step 2.
            site.Get("/PORelease/1-SelectPO.aspx");
            Assert.EndsWith("/PORelease/2-EnterRelQty.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void EnterRelQtySavesTheGridAndSetsAll()
        {
            var (contact, job, po) = Setup();
            var site = Start(contact, job);
            Assert.Contains("Release: 1", site.Html);
            Assert.Equal("10 4 6 20 5 15", string.Join(" ", Regex.Matches(site.Html, "data-col=\"[678]\" data-v=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value)));

            // Finishing with no quantity entered is refused.
            site.Post(new Dictionary<string, string> { [site.Field("btnFinishRel$B")] = "Finish" });
            Assert.Contains("You must release something", site.Html);

            site.Post(new Dictionary<string, string> { [site.Field("grdRel$B$1$9")] = "3", [site.Field("grdRel$B$1$10")] = "2026-02-01" }, Site.Main + "grdRel", "UPDATEEDIT");
            Assert.Equal("3 2026-02-01", Cell(site, 1, 9) + " " + Cell(site, 1, 10));
            // Set All fills column 9 with each line's remaining quantity (10 − 4 = 6 and 20 − 5 =
            // 15); Set All 0 clears both.
            site.Post(new Dictionary<string, string> { [site.Field("btnSetAll$B")] = "x" });
            Assert.Equal("6 15", Cell(site, 1, 9) + " " + Cell(site, 2, 9));
            site.Post(new Dictionary<string, string> { [site.Field("btnSetAll0$B")] = "x" });
            Assert.Equal("0 0", Cell(site, 1, 9) + " " + Cell(site, 2, 9));
        }

        [Fact]
        public void EnterRelQtyExportsPdfAndExcel()
        {
            var (contact, job, po) = Setup();
            var site = Start(contact, job);

            site.Post(new Dictionary<string, string> { [site.Field("btnPdfExport$B")] = "x" });
            Assert.Equal("%PDF", Encoding.ASCII.GetString(site.Bytes, 0, 4));
            // Step 2 is loaded again between the exports, so that the next post has the page's
            // form to work from.
            site.Get("/PORelease/2-EnterRelQty.aspx");
            site.Post(new Dictionary<string, string> { [site.Field("btnXlsxExport$B")] = "x" });
            Assert.Equal("ReleasedItems.xlsx", site.Response.Content.Headers.ContentDisposition.FileName.Trim('"'));
            // An xlsx file is a zip archive, so its bytes begin with PK.
            Assert.Equal("PK", Encoding.ASCII.GetString(site.Bytes, 0, 2));
        }

        [Fact]
        public void CancelDeletesTheReleaseAndLeadsBackToStepOne()
        {
            var (contact, job, po) = Setup();
            var site = Start(contact, job);
            var other = Data.Id("O");
            Data.CartImage(other);
            Data.CartImage(contact.ContactID);

            // Cancel sets popCancelled, removes only this contact's cart documents and closes the
            // release, so step 2 then sends the site back to step 1.
            site.Post(new Dictionary<string, string> { [site.Field("btnCancelYes$B")] = "Yes" });
            Assert.Equal("1", site.Inputs()[site.Field("popCancelled")]);
            using (var dc = new ApexDataContext())
                Assert.Equal(new[] { other }, dc.CartImages.Where(c => c.ContactID == other || c.ContactID == contact.ContactID).Select(c => c.ContactID));
            site.Get("/PORelease/2-EnterRelQty.aspx");
            Assert.EndsWith("/PORelease/1-SelectPO.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void FinishRelRecordsTheReleaseWithItsDocumentAndMailsIt()
        {
            var (contact, job, po) = Setup();
            Data.Insert(dc => dc.PolRels.InsertOnSubmit(new PolRel { PO = po.Po1, Release = 1, POLine = 2, QtyRel = 5 }));
            var other = Data.Id("O");
            var mail = Data.Smtp(out int port);
            Data.Setting("UseSMTP", "TRUE", () => Data.Setting("Port", port.ToString(), () => Data.Setting("EmailAppendCo", "TRUE", () =>
            {
                var site = Start(contact, job);
                // Meanwhile another contact releases line 1 as release 2 and has a document in his cart.
                Data.Insert(dc =>
                {
                    // These rows appear after step 2 was opened; the finished release is still
                    // expected to be number 3, one past this release 2.
                    dc.PORels.InsertOnSubmit(new PORel { PO = po.Po1, Release = 2, RelMsg = "Other" });
                    dc.PolRels.InsertOnSubmit(new PolRel { PO = po.Po1, Release = 2, POLine = 1, QtyRel = 1 });
                });
                Data.CartImage(other);
                // Two documents named as documents the PO already has.
                var doc = Data.Id("ticket ", 14);
                // Each name is first stored as an image of the PO and then uploaded under the same
                // name; the upload reply must name it.
                foreach (var name in new[] { doc, doc + "B" })
                {
                    Data.Insert(dc => dc.Images.InsertOnSubmit(new Image { ImgType = "D", ImgRef = po.Po1, ImgName = name, ImgFormat = "PDF" }));
                    Assert.Contains(name + " has been uploaded", site.Upload(name + ".pdf", "%PDF-1.4 ticket"));
                }
                site.Post(new Dictionary<string, string> { [site.Field("grdRel$B$2$9")] = "5", [site.Field("grdRel$B$2$10")] = "2026-03-02" }, Site.Main + "grdRel", "UPDATEEDIT");
                site.Post(new Dictionary<string, string> { [site.Field("btnFinishRel$B")] = "Finish" });
                Assert.EndsWith("/PORelease/3-FinishRel.aspx", site.Url.AbsolutePath);
                // Step 3 lists the uploaded document.
                Assert.Contains(doc, site.Html);

                site.Post(new Dictionary<string, string> { [site.Field("ASPxFormLayout1_E1$I")] = "Call ahead", [site.Field("btnSubmitReq$B")] = "Yes" });
                // The submit shows popSubmitted and no mail error; with EmailAppendCo on, the
                // recipient checked after the wait carries the PO's company RNX.
                Assert.Equal("1", site.Inputs()[site.Field("popSubmitted")]);
                Assert.DoesNotContain("Email error", site.Html);
            })));
            using (var dc = new ApexDataContext())
            {
                // The finished release is number 3 and keeps the notes as RelMsg.
                Assert.Equal("Call ahead", dc.PORels.Single(r => r.PO == po.Po1 && r.Release == 3).RelMsg);
                var rel = dc.PolRels.Single(r => r.PO == po.Po1 && r.Release == 3);
                Assert.Equal((2, 5.0, new DateTime(2026, 3, 2)), (rel.POLine, rel.QtyRel, rel.RelDate));
                Assert.Equal(10.0, dc.POLines.Single(l => l.Po == po.Po1 && l.PoLine1 == 2).QtyRel);
                Assert.Equal(3, dc.POs.Single(p => p.Po1 == po.Po1).Release);
                // Four images: the two already there plus the two uploaded, so neither upload
                // replaced one.
                Assert.Equal(4, dc.Images.Count(i => i.ImgRef == po.Po1 && i.ImgType == "D"));
                Assert.Equal(new[] { other }, dc.CartImages.Where(c => c.ContactID == other || c.ContactID == contact.ContactID).Select(c => c.ContactID));
            }
            Assert.True(mail.Wait(10000));
            Assert.Contains("RCPT TO:<purchasingRNX@localhost>", mail.Result);
            Assert.Contains("released 5 on", mail.Result);
            Assert.Contains("Notes: Call ahead", mail.Result);
        }

        // A contact on a job with one open PO: line 1 ordered 10 (4 released), line 2 ordered 20 (5 released).
        static (Contact, Job, PO) Setup()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID, contact.ContactName);
            var job = Data.Job(contact: contact);
            var po = NewPO(job, 4, 5);
            return (contact, job, po);
        }

        static PO NewPO(Job job, params double[] qtyRel)
        {
            // The PO key is padded to 12 characters, and Release starts at 0.
            var po = new PO { Po1 = Data.Id("R", 8).PadLeft(12), Job = job.Job1, VendorName = "Acme Supply", Company = "RNX", Release = 0, EntDate = DateTime.Today };
            Data.Insert(dc =>
            {
                dc.POs.InsertOnSubmit(po);
                for (int i = 0; i < qtyRel.Length; i++)
                    dc.POLines.InsertOnSubmit(new POLine { Po = po.Po1, PoLine1 = i + 1, ItemDesc = "WIDGET " + (i + 1), QtyOrd = 10 * (i + 1), QtyRel = qtyRel[i], CostCode = "100" });
            });
            return po;
        }

        // Signs in and selects the job's PO: step 2 of a new release.
        static Site Start(Contact contact, Job job)
        {
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/PORelease/1-SelectPO.aspx");
            site.Post(new Dictionary<string, string> { [site.Field("txtJob$I")] = job.Job1.Trim(), [site.Field("btnSubmit$B")] = "Next" });
            site.Post(new Dictionary<string, string>(), Site.Main + "grdReleasePOs", "CUSTOM|Select|0");
            Assert.EndsWith("/PORelease/2-EnterRelQty.aspx", site.Url.AbsolutePath);
            return site;
        }

        /// <summary>
        /// Reads the grdRel editor in the given column of the given line from the current page's
        /// inputs.
        /// </summary>
        static string Cell(Site site, int line, int column)
        {
            return site.Inputs()[site.Field("grdRel$B$" + line + "$" + column)];
        }
    }
}
