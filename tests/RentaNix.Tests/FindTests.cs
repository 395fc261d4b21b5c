/*
 * Drives the Find pages over HTTP as a signed-in contact and checks that each lists only P/Os and
 * lines of jobs linked to that contact. It also covers the grid filter, paging, grouping, criteria
 * and print callbacks, the quick-find boxes, the attachment handler and the cut-sheet links. The
 * PO helper puts each P/O's number into its line description and message, so page text can tell
 * P/Os apart. Two tests skip HTTP: one renders the PODetail report in process and one calls
 * ApexDAL.ShowPricing, each after Data.Request has set the request context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using RentaNix.DAL;
using RentaNix.Reports;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The Find pages (jobs, P/Os, P/O lines, vendors, the P/O document) over HTTP, and the rules they rest on.</summary>
    public class FindTests
    {
        /// <summary>A P/O of the job made by the contact: one line, a message and an attached PDF.</summary>
        static string PO(Job job, Contact contact, string mfg = "11111", string item = "22222")
        {
            // The helper returns this 8-character number unpadded, the form the pages link with;
            // the database key is the 12-character padded form.
            var po = Data.Id("P", 8);
            var padded = po.PadLeft(12);
            Data.Insert(dc =>
            {
                // Only the contact's id is used, so a Contact object that was never inserted also
                // works; Requisition is random so the quick-find test can look it up.
                dc.POs.InsertOnSubmit(new PO { Po1 = padded, Job = job.Job1, Vendor = "ACME", VendorName = "Acme Electric", Name = job.Name, Requisition = Data.Id("R", 8), PoNet = 123.45m, PoGross = 130m, POStatus = "O", ContactID = contact.ContactID, EntDate = DateTime.Today });
                dc.POLines.InsertOnSubmit(new POLine { Po = padded, PoLine1 = 1, Mfg = mfg, Item = item, ItemDesc = "WIRE " + po, QtyOrd = 10, UM = "FT", Price = 12.35m, Ext = 123.45m });
                dc.Pomsgs.InsertOnSubmit(new Pomsg { PO = padded, Message = "Gate " + po });
                // The attachment is keyed by the padded P/O number with image type D, and
                // GetImageSendsTheAttachedDocument expects these exact bytes back.
                dc.Images.InsertOnSubmit(new Image { ImgType = "D", ImgRef = padded, ImgName = "quote.pdf", ImgFormat = "PDF", ImgData = new byte[] { 37, 80, 68, 70 } });
            });
            return po;
        }

        [Fact]
        public void JobSearchListsPermittedJobsFiltersAndPages()
        {
            var contact = Data.Contact();
            var a = Data.Job(contact: contact);
            var b = Data.Job(contact: contact);
            var other = Data.Job();
            var site = Site.SignedIn(contact.ContactID, "pw");

            site.Get("/Find/JobSearch.aspx");
            Assert.Contains(a.Job1.Trim(), site.Html);
            Assert.Contains(b.Job1.Trim(), site.Html);
            Assert.DoesNotContain(other.Job1.Trim(), site.Html);

            // The field's full name carries the page's naming prefix; removing the $FR0 suffix
            // leaves the grid's own name, which the callback posts need.
            var grid = site.Field("ASPxGridView1$FR0").Replace("$FR0", "");
            // Filters the first column with four characters from the random part of a's number,
            // e.g. JABCDEFG gives BCDE, which b is not expected to contain.
            site.Post(new Dictionary<string, string> { [grid + "$FR0"] = a.Job1.Trim().Substring(2, 4) }, grid, "FILTERROW");
            Assert.Contains(a.Job1.Trim(), site.Html);
            Assert.DoesNotContain(b.Job1.Trim(), site.Html);

            // With the filter cleared and one row per page, the contact's two jobs make two pages,
            // and the unlinked job is not counted.
            site.Post(new Dictionary<string, string> { [grid + "$FR0"] = "" }, grid, "PAGESIZE|1");
            Assert.Contains("Page 1 of 2 (2 items)", site.Html);
        }

        [Fact]
        public void POSearchListsPermittedPOsGroupedWithTheirLink()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            var po = PO(job, contact);
            // This P/O was made by the same contact but on a job not linked to them, so it must
            // not be listed: access follows the job link, not the creator.
            var hidden = PO(Data.Job(), contact);
            var site = Site.SignedIn(contact.ContactID, "pw");

            site.Get("/Find/POSearch.aspx");
            Assert.Contains("href=\"/Find/ShowPO.aspx?PO=" + po + "\"", site.Html);
            Assert.DoesNotContain(hidden, site.Html);
            Assert.Contains("Po Net", site.Html);

            // Reads the index the grid gives its Job column from the group-by options, then posts
            // that index as the GROUP callback.
            var group = Regex.Match(site.Html, "<option value=\"(\\d+)\">Job</option>").Groups[1].Value;
            site.Post(new Dictionary<string, string>(), Site.Main + "ASPxGridView1", "GROUP|" + group);
            Assert.Contains("Job: " + job.Job1.Trim() + " (1 items)", site.Html);
        }

        [Fact]
        public void POFullSearchAppliesCriteriaAndPrintsThePage()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            var mine = PO(job, contact);
            // This P/O is on the same job as mine but is recorded under another contact id.
            var admins = PO(job, new Contact { ContactID = "admin" });
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/Find/POFullSearch.aspx");

            // Choice 0 lists P/O headers (choice 1, further down, lists lines); the default list
            // shows the contact's own P/O but not admins.
            site.Post(new Dictionary<string, string> { [Site.Main + "ASPxRadioButtonList1$I"] = "0" }, Site.Main + "ASPxRadioButtonList1$I");
            Assert.Contains("PO=" + mine, site.Html);
            Assert.DoesNotContain(admins, site.Html);

            // Substring(1) drops the P prefix, so the criteria match part of the trimmed P/O
            // number.
            var criteria = "Contains([POTrimmed], '" + admins.Substring(1) + "')";
            site.Post(new Dictionary<string, string> { [Site.Main + "PORoundPanel$POFilterControl$X"] = criteria }, Site.Main + "POGrid", "APPLYFILTER|" + criteria);
            Assert.Contains("PO=" + admins, site.Html);
            Assert.DoesNotContain("PO=" + mine, site.Html);
            // A second Search sends the conditions the criteria panel shows again (GridView.js reads its rows).
            criteria = string.Concat(Regex.Matches(site.Html, "value=\"(\\w+)\" data-type=\"text\" selected=\"selected\".*?value=\"(\\w+)\" selected=\"selected\".*?data-v=\"1\" value=\"([^\"]*)\"", RegexOptions.Singleline)
                .Cast<Match>().Select(m => m.Groups[2] + "([" + m.Groups[1] + "], '" + m.Groups[3] + "')"));
            site.Post(new Dictionary<string, string> { [Site.Main + "PORoundPanel$POFilterControl$X"] = criteria }, Site.Main + "POGrid", "APPLYFILTER|" + criteria);
            Assert.Contains("PO=" + admins, site.Html);
            Assert.DoesNotContain("PO=" + mine, site.Html);

            // An empty APPLYFILTER clears the criteria, so the print below covers both P/Os.
            site.Post(new Dictionary<string, string> { [Site.Main + "PORoundPanel$POFilterControl$X"] = "" }, Site.Main + "POGrid", "APPLYFILTER|");
            Assert.Contains("PO=" + mine, site.Html);

            // Printing redirects to ShowPO with PO=selected, which renders the P/Os on the grid's
            // current page as one document.
            site.Post(new Dictionary<string, string> { [Site.Main + "btnPrint$B"] = "Print this page of P/Os" });
            Assert.EndsWith("/Find/ShowPO.aspx?PO=selected", site.Url.PathAndQuery);
            Assert.Contains("Purchase Order " + mine, site.Html);
            Assert.Contains("Purchase Order " + admins, site.Html);

            // Reloads the page and switches to choice 1, which lists P/O lines; again only the
            // contact's own P/O appears.
            site.Get("/Find/POFullSearch.aspx");
            site.Post(new Dictionary<string, string> { [Site.Main + "ASPxRadioButtonList1$I"] = "1" }, Site.Main + "ASPxRadioButtonList1$I");
            Assert.Contains("WIRE " + mine, site.Html);
            Assert.DoesNotContain("WIRE " + admins, site.Html);
        }

        [Fact]
        public void POLineSearchListsPermittedLinesWithCutSheetsThatExist()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            // Both P/Os share one random manufacturer code, so only the item number tells their
            // cut-sheet file names apart.
            var mfg = Data.Id("", 6);
            var withSheet = PO(job, contact, mfg, "00001");
            var without = PO(job, contact, mfg, "00002");
            var hidden = PO(Data.Job(), contact);
            // Walks up from the test output directory to the folder that holds web/Web.config, the
            // site's root.
            var web = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(web.FullName, "web", "Web.config")))
                web = web.Parent;
            Directory.CreateDirectory(Path.Combine(web.FullName, "web", "PartImages"));
            // A cut sheet is named manufacturer code plus item number plus .pdf, and only item
            // 00001 gets one, so only that line should carry a link.
            File.WriteAllText(Path.Combine(web.FullName, "web", "PartImages", mfg + "00001.pdf"), "%PDF");
            var site = Site.SignedIn(contact.ContactID, "pw");

            site.Get("/Find/POLineSearch.aspx");
            Assert.Contains("WIRE " + withSheet, site.Html);
            Assert.Contains("WIRE " + without, site.Html);
            Assert.DoesNotContain("WIRE " + hidden, site.Html);
            Assert.Contains("/PartImages/" + mfg + "00001.pdf", site.Html);
            Assert.DoesNotContain("/PartImages/" + mfg + "00002.pdf", site.Html);
        }

        [Fact]
        public void HomePageQuickFindListsTheLinesOfAPOOrARequisition()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            var po = PO(job, contact);
            var other = PO(job, contact);
            string requisition;
            // The helper returns only the P/O number, so the other P/O's random requisition is
            // read back from the database.
            using (var dc = new ApexDataContext())
                requisition = dc.POs.Single(p => p.Po1 == other.PadLeft(12)).Requisition;
            var site = Site.SignedIn(contact.ContactID, "pw");

            // Posts the home page's quick-find box with a P/O number; the site redirects to
            // POLineSearch, which lists only that P/O's lines.
            site.Post(new Dictionary<string, string> { [Site.Main + "tbOrder$I"] = po, [Site.Main + "btnQuickFindOrder$B"] = "Find" });
            Assert.EndsWith("/Find/POLineSearch.aspx", site.Url.AbsolutePath);
            Assert.Contains("WIRE " + po, site.Html);
            Assert.DoesNotContain("WIRE " + other, site.Html);

            // Returns to the home page, since the previous post left the site on POLineSearch.
            site.Get("/Default.aspx");
            site.Post(new Dictionary<string, string> { [Site.Main + "tbReq$I"] = requisition, [Site.Main + "btnQuickFindReq$B"] = "Find" });
            Assert.Contains("WIRE " + other, site.Html);
            Assert.DoesNotContain("WIRE " + po, site.Html);
        }

        [Fact]
        public void ShowPOShowsThePermittedPODocument()
        {
            var contact = Data.Contact();
            var po = PO(Data.Job(contact: contact), contact);
            var hidden = PO(Data.Job(), contact);
            var site = Site.SignedIn(contact.ContactID, "pw");

            site.Get("/Find/ShowPO.aspx?PO=" + po);
            Assert.Contains("Purchase Order " + po, site.Html);
            Assert.Contains("Acme Electric", site.Html);
            Assert.Contains("WIRE " + po, site.Html);
            Assert.Contains("Gate " + po, site.Html);
            Assert.Contains("123.45", site.Html);

            // A P/O on a job the contact is not linked to is reported as not found rather than
            // shown.
            site.Get("/Find/ShowPO.aspx?PO=" + hidden);
            Assert.Contains(hidden + " not found", site.Html);
        }

        [Fact]
        public void GetImageSendsTheAttachedDocument()
        {
            var contact = Data.Contact();
            var po = PO(Data.Job(contact: contact), contact);
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/Find/ShowPO.aspx?PO=" + po);
            // The link's query is HTML-encoded in the page (& as &amp;), so it is decoded before
            // it is requested.
            var link = System.Net.WebUtility.HtmlDecode(Regex.Match(site.Html, "href=\"(/GetImage\\.axd[^\"]*)\"").Groups[1].Value);

            site.Get(link);
            Assert.Equal("application/pdf", site.Response.Content.Headers.ContentType.MediaType);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, site.Bytes);

            // Without a query the handler answers with a message instead of a document.
            site.Get("/GetImage.axd");
            Assert.Contains("No image specified", site.Html);
        }

        [Fact]
        public void VendorSearchFindsVendorsByPartOfAField()
        {
            // Id pads 'Vendor ' to 10 characters by adding three random ones.
            var name = Data.Id("Vendor ");
            var other = Data.Id("Vendor ");
            Data.Insert(dc => dc.Vendors.InsertAllOnSubmit(new[] { name, other }.Select(n => new Vendor { Vendor1 = Data.Id("V", 8).PadLeft(12), Name = n })));
            var site = Site.SignedIn();

            site.Get("/Find/VendorSearch.aspx");
            var grid = site.Field("ASPxGridView1$FR0").Replace("$FR0", "");
            // Filters the second column with name.Substring(4), e.g. Vendor ABC gives or ABC,
            // which is only part of the name.
            site.Post(new Dictionary<string, string> { [grid + "$FR1"] = name.Substring(4) }, grid, "FILTERROW");
            Assert.Contains(name, site.Html);
            Assert.DoesNotContain(other, site.Html);
        }

        [Fact]
        public void PrintedPOListIsNotSharedBetweenUsers()
        {
            var contact = Data.Contact();
            PO(Data.Job(contact: contact), contact);
            var first = Site.SignedIn(contact.ContactID, "pw");
            first.Get("/Find/POFullSearch.aspx");
            first.Post(new Dictionary<string, string> { [Site.Main + "ASPxRadioButtonList1$I"] = "0" }, Site.Main + "ASPxRadioButtonList1$I");
            first.Post(new Dictionary<string, string> { [Site.Main + "btnPrint$B"] = "Print this page of P/Os" });
            Assert.Contains("Purchase Order", first.Html);

            // A separate sign-in as the same contact must not see the first sign-in's printed
            // list.
            var second = Site.SignedIn(contact.ContactID, "pw");
            second.Get("/Find/ShowPO.aspx?PO=selected");
            Assert.Contains("No P/Os found", second.Html);
        }

        [Fact]
        public void PODocumentShowsPricesAndAttachmentsOnlyWhenAllowed()
        {
            var contact = Data.Contact();
            var po = PO(Data.Job(contact: contact), contact);
            var other = Data.Contact();
            // Renders the PODetail report in process: parameter 0 is the padded P/O number,
            // parameter 1 turns prices on and parameter 2 turns attachment links on.
            Func<bool, bool, string> render = (pricing, attachments) =>
            {
                var report = new PODetail();
                report.Parameters[0].Value = po.PadLeft(12);
                report.Parameters[1].Value = pricing;
                report.Parameters[2].Value = attachments;
                var text = new StringWriter();
                report.WriteHtml(new HtmlTextWriter(text));
                return text.ToString();
            };

            // The report's output depends on the contact in the context that Data.Request sets, so
            // this call must come before render.
            Data.Request(contact.ContactID);
            var full = render(true, true);
            Assert.Contains("123.45", full);
            Assert.Contains("GetImage.axd?ApexRef=", full);
            var plain = render(false, false);
            Assert.Contains("WIRE " + po, plain);
            // With pricing off, neither the 123.45 net nor the 12.35 price appears, though the
            // line text still does.
            Assert.DoesNotContain("123.45", plain);
            Assert.DoesNotContain("12.35", plain);
            Assert.DoesNotContain("GetImage.axd", plain);

            Data.Request(other.ContactID);
            // For a contact not linked to the P/O's job, the report renders nothing at all.
            Assert.Equal("", render(true, true));
        }

        [Fact]
        public void PricingByContactFollowsTheContactsFlag()
        {
            var context = Data.Request(Data.Contact().ContactID);
            // BYCONTACT makes ShowPricing follow the session's ContactViewPricing flag, T or F.
            context.Application["ShowPricing"] = "BYCONTACT";
            context.Session["ContactViewPricing"] = "F";
            Assert.False(ApexDAL.ShowPricing());
            context.Session["ContactViewPricing"] = "T";
            Assert.True(ApexDAL.ShowPricing());
            // Leaves ShowPricing at ALWAYS instead of BYCONTACT once the checks are done.
            context.Application["ShowPricing"] = "ALWAYS";
        }
    }
}
