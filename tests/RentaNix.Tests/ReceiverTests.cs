/*
 * Drives the three receiver pages over HTTP through a signed-in Site, and calls ApexDAL directly
 * for the rules of finishing a receiver. Po seeds a contact, a job and a PO with three lines.
 * Start signs in and posts step 1, and Qty reads one line's quantity editor from the grid. Each
 * test builds its own rows with fresh ids from Data.Id. Once a receiver is started, step 1 sends
 * the same site on to step 2, until the receiver is submitted or cancelled. The mail test sets
 * UseSMTP and Port inside Data.Setting callbacks, points them at the listener from Data.Smtp, and
 * awaits the captured conversation after those callbacks return.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The receiver flow (Receiver/1-EnterReceiver, 2-EnterRcvQty, 3-FinishRcv) over HTTP, and its data rules.</summary>
    public class ReceiverTests
    {
        /// <summary>A contact and a PO of one of his jobs with lines: 10 outstanding, 5 of 20 outstanding, fully received.</summary>
        static (Contact contact, string po) Po()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            // Data.Id("R", 8) is left-padded with spaces to 12 characters, so the PO key carries
            // leading blanks: the pages are given po.Trim(), while database checks compare the
            // padded value.
            var po = Data.Id("R", 8).PadLeft(12);
            Data.Insert(dc =>
            {
                dc.POs.InsertOnSubmit(new PO { Po1 = po, Job = job.Job1, Company = "RNX", Vendor = "V100", VendorName = "Acme Supply" });
                var lines = new[] { new[] { 10.0, 10 }, new[] { 20.0, 5 }, new[] { 4.0, 0 } };
                for (int i = 0; i < lines.Length; i++)
                    dc.POLines.InsertOnSubmit(new POLine { Po = po, PoLine1 = i + 1, ItemDesc = "Item " + (i + 1), QtyOrd = lines[i][0], QtyOutst = lines[i][1], UM = "EA", Price = 2.5m });
            });
            return (contact, po);
        }

        /// <summary>Starts a receiver on step 1 (signing the PO's contact in first when given).</summary>
        static Site Start(string contactID, string receiver, string po, Site site = null)
        {
            // A given site keeps its session and the receiver state already in it; contactID is
            // only used when a new site has to sign in, so the tests pass null together with an
            // existing site.
            site = site ?? Site.SignedIn(contactID, "pw");
            site.Get("/Receiver/1-EnterReceiver.aspx");
            site.Post(new Dictionary<string, string> { [site.Field("txtReceiver$I")] = receiver, [site.Field("txtPO$I")] = po.Trim(), [site.Field("btnSubmit$B")] = "Next ->" });
            return site;
        }

        /// <summary>
        /// Reads column 9 of the grid row for the given line, the received-quantity editor, from
        /// the current page's inputs; grid rows are addressed by the same numbers as the PO lines,
        /// 1 to 3.
        /// </summary>
        static string Qty(Site site, int line)
        {
            return site.Inputs()[site.Field("grdRcv$B$" + line + "$9")];
        }

        [Fact]
        public void EnterReceiverStartsTheReceiverOrRefusesThePOOrReceiver()
        {
            var (contact, po) = Po();
            var used = Data.Id("U");
            Data.Insert(dc => dc.Rcvs.InsertOnSubmit(new Rcv { Rcv1 = used, PO = po }));

            // An unknown PO keeps the flow on step 1 and shows the refusal message.
            var site = Start(contact.ContactID, Data.Id("P"), "NOPO");
            Assert.EndsWith("/1-EnterReceiver.aspx", site.Url.AbsolutePath);
            Assert.Contains("Invalid P/O", site.Html);
            // The same session is reused: a receiver id already stored in Rcvs is refused even
            // with a valid PO.
            Start(null, used, po, site);
            Assert.Contains("Receiver already entered", site.Html);

            var receiver = Data.Id("P");
            // A fresh receiver with the real PO moves on to step 2, whose header shows the
            // receiver, the trimmed PO and the vendor code and name.
            Start(null, receiver, po, site);
            Assert.EndsWith("/Receiver/2-EnterRcvQty.aspx", site.Url.AbsolutePath);
            Assert.Contains("Receiver " + receiver, site.Html);
            Assert.Contains("Purchase Order " + po.Trim() + " Vendor V100 Acme Supply", site.Html);
            // While this receiver is open, asking for step 1 lands on step 2 again.
            site.Get("/Receiver/1-EnterReceiver.aspx");
            Assert.EndsWith("/Receiver/2-EnterRcvQty.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void EnterRcvQtySavesQuantitiesAndSetsAll()
        {
            var (contact, po) = Po();
            var site = Start(contact.ContactID, Data.Id("P"), po);
            // previously received: ordered less outstanding; the fully received line's editors are disabled
            Assert.Equal("0 15 4", string.Join(" ", Regex.Matches(site.Html, "data-col=\"7\" data-v=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value)));
            // Splitting on the marker gives one more piece than there are matches, hence the − 1;
            // two disabled fieldsets are expected.
            Assert.Equal(2, site.Html.Split(new[] { "<fieldset disabled" }, System.StringSplitOptions.None).Length - 1);

            site.Post(new Dictionary<string, string> { [site.Field("grdRcv$B$1$9")] = "7" }, Site.Main + "grdRcv", "UPDATEEDIT");
            site.Get("/Receiver/2-EnterRcvQty.aspx");
            Assert.Equal("7", Qty(site, 1));

            // Set All fills each line with its outstanding quantity (10, 5 and 0 from Po); Set All
            // 0 then clears every line.
            site.Post(new Dictionary<string, string> { [site.Field("btnSetAll$B")] = "x" });
            Assert.Equal(new[] { "10", "5", "0" }, new[] { Qty(site, 1), Qty(site, 2), Qty(site, 3) });
            site.Post(new Dictionary<string, string> { [site.Field("btnSetAll0$B")] = "x" });
            Assert.Equal(new[] { "0", "0", "0" }, new[] { Qty(site, 1), Qty(site, 2), Qty(site, 3) });
        }

        [Fact]
        public void EnterRcvQtyExportsPdfAndExcel()
        {
            var (contact, po) = Po();
            var site = Start(contact.ContactID, Data.Id("P"), po);

            // The export buttons are keyed with the Site.Main prefix instead of site.Field; the
            // PDF check reads the first four response bytes as ASCII.
            site.Post(new Dictionary<string, string> { [Site.Main + "btnPdfExport$B"] = "x" });
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(site.Bytes, 0, 4));
            site.Post(new Dictionary<string, string> { [Site.Main + "btnXlsxExport$B"] = "x" });
            Assert.Contains("spreadsheetml", site.Response.Content.Headers.ContentType.MediaType);
        }

        [Fact]
        public void UploadedDocumentIsRecordedWithTheReceiver()
        {
            var (contact, po) = Po();
            var receiver = Data.Id("P");
            // The listener's port comes back through out, and mail completes with the captured
            // SMTP text.
            var mail = Data.Smtp(out int port);
            Site site = null;
            // UseSMTP and Port hold only inside these callbacks, so every post that has to send
            // mail stays within them.
            Data.Setting("UseSMTP", "TRUE", () => Data.Setting("Port", port.ToString(), () =>
            {
                site = Start(contact.ContactID, receiver, po);
                // another contact has a document of the same name in his cart
                Data.CartImage(Data.Id("O"), "slip " + receiver);
                // The upload reply must name the file. The checks after submit show that it was
                // stored once under this name and that this contact's cart ends up empty.
                Assert.Contains("Added file attachment slip " + receiver + ".pdf", site.Upload("slip " + receiver + ".pdf", "%PDF-1.4 slip"));
                site.Post(new Dictionary<string, string> { [site.Field("grdRcv$B$2$9")] = "4" }, Site.Main + "grdRcv", "UPDATEEDIT");
                site.Get("/Receiver/2-EnterRcvQty.aspx");
                site.Post(new Dictionary<string, string> { [site.Field("btnFinishRcv$B")] = "x" });
                Assert.EndsWith("/Receiver/3-FinishRcv.aspx", site.Url.AbsolutePath);
                Assert.Contains("slip " + receiver, site.Html);
                // The notes editor ASPxFormLayout1_E1 becomes the mail's Notes line, and
                // popSubmitted set to "1" marks a successful submit.
                site.Post(new Dictionary<string, string> { [site.Field("ASPxFormLayout1_E1$I")] = "Two boxes damaged", [site.Field("btnSubmitReq$B")] = "Yes, submit this receiver" });
                Assert.Equal("1", site.Inputs()[Site.Main + "popSubmitted"]);
            }));
            // The mail is awaited only after the settings callbacks have returned, with a limit of
            // 10000 ms.
            Assert.True(mail.Wait(10000));
            Assert.Contains("RCPT TO:<receiving@localhost>", mail.Result);
            // The blank between the parentheses is the empty cost code, because Po gives its lines
            // none.
            Assert.Contains("Line 2: Item 2 (cost code )  ordered 20, received 4 on", mail.Result);
            Assert.Contains("Notes: Two boxes damaged", mail.Result);
            using (var dc = new ApexDataContext())
            {
                // The receiver row points at the padded PO. The upload becomes an image of the PO,
                // named without the .pdf extension, holding the 13 bytes of "%PDF-1.4 slip". The
                // contact's cart ends up empty.
                Assert.Equal(po, dc.Rcvs.Single(r => r.Rcv1 == receiver).PO);
                Assert.Equal(13, dc.Images.Single(i => i.ImgRef == po && i.ImgName == "slip " + receiver).ImgData.Length);
                Assert.False(dc.CartImages.Any(c => c.ContactID == contact.ContactID));
            }
            // the receiver left the session: a second submit records nothing and goes back to step 1
            site.Post(new Dictionary<string, string> { [site.Field("btnSubmitReq$B")] = "Yes, submit this receiver" });
            Assert.EndsWith("/Receiver/1-EnterReceiver.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void CancelDeletesTheReceiver()
        {
            var (contact, po) = Po();
            var site = Start(contact.ContactID, Data.Id("P"), po);
            var other = Data.Id("O");
            Data.CartImage(other);
            Data.CartImage(contact.ContactID);

            // Confirming the cancel sets popCancelled and removes this contact's cart documents,
            // while the other contact's document stays.
            site.Post(new Dictionary<string, string> { [site.Field("btnCancelYes$B")] = "x" });

            Assert.Equal("1", site.Inputs()[Site.Main + "popCancelled"]);
            using (var dc = new ApexDataContext())
                Assert.Equal(new[] { other }, dc.CartImages.Where(c => c.ContactID == other || c.ContactID == contact.ContactID).Select(c => c.ContactID));
            // With the receiver gone, step 1 no longer sends the site on to step 2.
            site.Get("/Receiver/1-EnterReceiver.aspx");
            Assert.EndsWith("/Receiver/1-EnterReceiver.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void FinishReceiverRecordsOnlyLinesWithAQuantity()
        {
            var (contact, po) = Po();
            // Data.Request gives a request context for the contact, and its session gets the PO
            // under ReceiverPO before FinishReceiver runs.
            var context = Data.Request(contact.ContactID);
            var receiver = Data.Id("P");
            context.Session["ReceiverPO"] = po;
            ApexDAL.BuildInitialReceiver(receiver, po);
            ApexDAL.SaveRcvLine(new RcvL { Rcv = receiver, PoLine = 2, QtyRcv = 3 });
            // Two documents named as documents the PO already has; another contact's document stays in his cart.
            var other = Data.Id("O");
            Data.CartImage(other);
            // Each Data.CartImage call adds a document to the contact's cart and returns its name,
            // and an image of the same name is then put on the PO.
            foreach (var name in new[] { Data.CartImage(contact.ContactID), Data.CartImage(contact.ContactID) })
                Data.Insert(dc => dc.Images.InsertOnSubmit(new Image { ImgType = "D", ImgRef = po, ImgName = name, ImgFormat = "PDF" }));

            ApexDAL.FinishReceiver(receiver, contact.ContactID);

            using (var dc = new ApexDataContext())
            {
                // Four images are expected: the two already on the PO plus the two from the cart.
                // A clash of names therefore does not replace an image.
                Assert.Equal(4, dc.Images.Count(i => i.ImgType == "D" && i.ImgRef == po));
                Assert.Equal(new[] { other }, dc.CartImages.Where(c => c.ContactID == other || c.ContactID == contact.ContactID).Select(c => c.ContactID));
                Assert.Equal(new[] { 2 }, dc.RcvLs.Where(l => l.Rcv == receiver).Select(l => l.PoLine));
                var audit = dc.RcvWebAudits.Single(a => a.Receiver == receiver);
                Assert.Equal((po, 2, 3.0, contact.ContactID), (audit.PO, audit.POLine, audit.QtyRcv, audit.ContactID));
            }
        }
    }
}
