/*
 * Tests the admin pages under Utilities over HTTP, and checks their effects in the database or
 * through ApexDAL and UtilityDAL. Open loads a page on a given or newly signed-in site, and Click
 * also posts one button. Command posts a callback to the page's ASPxGridView1 with editor values
 * keyed under the grid's name. RowIndex finds the visible index of the grid row holding a value,
 * so that edits and deletes reach the right row wherever it sits. Most tests sign in with
 * Site.SignedIn() and no arguments and expect the admin pages to open, while a contact signed in
 * with a password is sent home.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The admin pages under ~/Utilities, over HTTP against the running site.</summary>
    public class UtilitiesTests
    {
        /// <summary>
        /// Every grid form key and callback target in this class is built from this name.
        /// </summary>
        const string Grid = Site.Main + "ASPxGridView1";

        static Site Open(string page, Site site = null)
        {
            site = site ?? Site.SignedIn();
            site.Get("/Utilities/" + page);
            return site;
        }

        static Site Click(string page, string button)
        {
            var site = Open(page);
            site.Post(new Dictionary<string, string> { [Site.Main + button + "$B"] = "x" });
            return site;
        }

        // A grid command (New, Edit, Update, Delete, Search) with the editors' values (E<column>, SP the search text).
        static void Command(Site site, string command, params string[] fields)
        {
            // Fields alternate name and value, so ("E2", "a", "E3", "b") posts Grid$E2 = a and
            // Grid$E3 = b.
            var form = new Dictionary<string, string>();
            for (int i = 0; i < fields.Length; i += 2)
                form[Grid + "$" + fields[i]] = fields[i + 1];
            site.Post(form, Grid, command);
        }

        static string RowIndex(Site site, string value)
        {
            // Finds a data-vi, then scans lazily within the same row, never past </tr>, for a cell
            // whose data-v equals value, and returns that row's index. Without a match it returns
            // an empty string.
            return Regex.Match(site.Html, "data-vi=\"(\\d+)\"((?!</tr>).)*?data-v=\"" + value + "\"", RegexOptions.Singleline).Groups[1].Value;
        }

        [Fact]
        public void SynonymsAreAddedEditedAndDeletedInUpperCase()
        {
            // The word is entered in lower case, and the table is expected to hold both it and its
            // synonym in upper case.
            var word = Data.Id("w").ToLower();
            var site = Open("MaintainAbbrev.aspx");
            Command(site, "ADDNEW");
            Command(site, "UPDATEEDIT", "E2", word, "E3", "pipe");
            using (var dc = new ApexDataContext())
                Assert.Equal("PIPE", dc.DescAbrvs.Single(d => d.SrchWord == word.ToUpper()).Abrv);

            // The search leaves the word as row 0, which STARTEDIT|0 and DELETE|0 then address.
            Command(site, "SEARCH", "SP", word);
            Command(site, "STARTEDIT|0");
            Command(site, "UPDATEEDIT", "E3", "tube");
            Assert.Contains("data-v=\"TUBE\"", site.Html);
            Command(site, "DELETE|0");
            using (var dc = new ApexDataContext())
                Assert.False(dc.DescAbrvs.Any(d => d.SrchWord == word.ToUpper()));
        }

        [Fact]
        public void SearchWordWithABlankIsRefusedAndMarked()
        {
            var word = Data.Id("w");
            var site = Open("MaintainAbbrev.aspx");
            Command(site, "ADDNEW");
            // A search word with a blank is refused when saved.
            Command(site, "UPDATEEDIT", "E2", word + " X", "E3", "Y");
            Assert.Contains("The search word cannot contain a blank.", site.Html);

            // The row is stored directly, without the page, and the search then shows row 0 in
            // red.
            Data.Insert(dc => dc.DescAbrvs.InsertOnSubmit(new DescAbrv { SrchWord = word + " X", Abrv = "Y" }));
            Open("MaintainAbbrev.aspx", site);
            Command(site, "SEARCH", "SP", word);
            Assert.Matches("data-vi=\"0\" style=\"color:Red;\"", site.Html);
            using (var dc = new ApexDataContext())
                Assert.Equal(1, dc.DescAbrvs.Count(d => d.SrchWord.StartsWith(word)));
        }

        [Fact]
        public void SynonymsWidenTheItemSearch()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);
            ApexDAL.SaveCart(new Cart { ContactID = contact.ContactID, Job = Data.Job(contact: contact).Job1, EntDate = DateTime.Today });
            var word = Data.Id("W");
            var synonym = Data.Id("S");
            Data.Insert(dc => dc.CoCats.InsertOnSubmit(new CoCat { Cat = Data.Id("Q"), ItemDesc = "BLUE " + synonym }));
            // Without a synonym the word finds nothing, because the item's description holds only
            // the synonym.
            Assert.Empty(ApexDAL.GetReqItems(contact.ContactID, new[] { word }));

            Data.Insert(dc => dc.DescAbrvs.InsertOnSubmit(new DescAbrv { SrchWord = word, Abrv = synonym }));
            // With word → synonym in DescAbrvs, searching for the word finds the item, and
            // searching for the synonym still finds it exactly once.
            Assert.Equal("BLUE " + synonym, Assert.Single(ApexDAL.GetReqItems(contact.ContactID, new[] { word })).ItemDesc);
            Assert.Single(ApexDAL.GetReqItems(contact.ContactID, new[] { synonym }));
        }

        [Fact]
        public void SettingsAreAddedEditedAndDeleted()
        {
            var name = Data.Id("T");
            var site = Open("MaintainSystem.aspx");
            Command(site, "ADDNEW");
            Command(site, "UPDATEEDIT", "E1", name, "E2", "one");
            // A second setting of that name: the edit row stays open with its values and the error.
            Command(site, "ADDNEW");
            Command(site, "UPDATEEDIT", "E1", name, "E2", "again");
            // The posted value must still be in an editor, followed later by a red message; the
            // stored value stays "one".
            Assert.Matches("value=\"again\"[\\s\\S]*style=\"color:Red;\">\\w", site.Html);
            using (var dc = new ApexDataContext())
                Assert.Equal("one", dc.PropBags.Single(p => p.PropName == name).PropVal);
            // The row is looked up by name, because the grid also lists other settings.
            Command(site, "STARTEDIT|" + RowIndex(site, name));
            Command(site, "UPDATEEDIT", "E2", "two");
            using (var dc = new ApexDataContext())
                Assert.Equal("two", dc.PropBags.Single(p => p.PropName == name).PropVal);

            Command(site, "DELETE|" + RowIndex(site, name));
            Assert.DoesNotContain(name, site.Html);
            using (var dc = new ApexDataContext())
                Assert.False(dc.PropBags.Any(p => p.PropName == name));
        }

        [Fact]
        public void ChangedSettingReachesTheApplicationAtTheNextSession()
        {
            var address = Data.Id("r").ToLower() + "@example.test";
            string old;
            using (var dc = new ApexDataContext())
                old = dc.PropBags.Single(p => p.PropName == "MailToRcv").PropVal;
            var site = Open("MaintainSystem.aspx");
            try
            {
                Command(site, "STARTEDIT|" + RowIndex(site, "MailToRcv"));
                Command(site, "UPDATEEDIT", "E2", address);
                // The admin's existing session still shows the old address on TestEmail, while a
                // newly signed-in site shows the new one.
                Assert.DoesNotContain(address, Open("TestEmail.aspx", site).Html);
                Assert.Contains(">" + address + "</td>", Open("TestEmail.aspx").Html);
            }
            finally
            {
                // Puts the old value back even if an assert failed, then signs in once more.
                Data.Setting("MailToRcv", old);
                Site.SignedIn();
            }
        }

        [Fact]
        public void NonAdminIsSentHome()
        {
            var contact = Data.Contact();
            var site = Site.SignedIn(contact.ContactID, "pw");
            // Each admin page sends a contact without admin rights to Default.aspx.
            foreach (var page in new[] { "MaintainAbbrev.aspx", "MaintainUserNotes.aspx", "TestEmail.aspx", "UpdateDBItemCostCodes.aspx", "PKTest.aspx" })
            {
                Open(page, site);
                Assert.EndsWith("/Default.aspx", site.Url.AbsolutePath);
            }
        }

        [Fact]
        public void SqlPageRunsTheSqlOnlyWithItsPassword()
        {
            var cat = Data.Id("Q");
            var site = Open("PKTest.aspx");
            var insert = "INSERT INTO CoCat (Cat, ItemDesc) VALUES ('" + cat + "', 'X')";
            // With the wrong password the insert does not run, as the count of 0 below shows.
            site.Post(new Dictionary<string, string> { ["tbPW"] = "wrong", ["tbData"] = insert, ["btnSubmit"] = "Test" });
            // A SELECT with the right password renders a result table with a Found header and 0.
            site.Post(new Dictionary<string, string> { ["tbPW"] = "YOUR_SQL_PAGE_PASSWORD", ["tbData"] = "SELECT TOP 1 COUNT(*) AS Found FROM CoCat WHERE Cat = '" + cat + "'", ["btnSubmit"] = "Test" });
            Assert.Contains("<th scope=\"col\">Found</th>", site.Html);
            Assert.Contains("<td>0</td>", site.Html);

            // With the right password the insert runs, and the row can be read back.
            site.Post(new Dictionary<string, string> { ["tbPW"] = "YOUR_SQL_PAGE_PASSWORD", ["tbData"] = insert, ["btnSubmit"] = "Test" });
            using (var dc = new ApexDataContext())
                Assert.Equal("X", dc.CoCats.Single(c => c.Cat == cat).ItemDesc);
        }

        [Fact]
        public void UserNotesAreSavedAndShownOnTheHomePage()
        {
            var note = "<p>Yard closed " + Data.Id("") + "</p>";
            var site = Open("MaintainUserNotes.aspx");
            // The editor value is posted URL-escaped. Saving sends the site home, where the note
            // appears as markup, and GetUserNotes returns it unescaped.
            site.Post(new Dictionary<string, string> { [Site.Main + "edtUserNotes"] = Uri.EscapeDataString(note), [Site.Main + "btnSaveUserNotes$B"] = "Save User Notes" });

            Assert.EndsWith("/Default.aspx", site.Url.AbsolutePath);
            Assert.Contains(note, site.Html);
            Assert.Equal(note, ApexDAL.GetUserNotes());
        }

        [Fact]
        public void TestEmailIsSentToTheSettingsSmtpServer()
        {
            var to = Data.Id("t").ToLower() + "@example.test";
            var mail = Data.Smtp(out int port);
            // Only Port is changed here; TestEmail shows it, and the send goes to the local
            // listener.
            Data.Setting("Port", port.ToString(), () =>
            {
                var site = Open("TestEmail.aspx");
                Assert.Contains(">" + port + "</td>", site.Html);
                site.Post(new Dictionary<string, string> { [Site.Main + "txtEmailTo$I"] = to, [Site.Main + "btnSend$B"] = "Send Email" });

                Assert.Contains("Email Sent.", site.Html);
                Assert.True(mail.Wait(10000));
                Assert.Contains("RCPT TO:<" + to + ">", mail.Result);
                Assert.Contains("Subject: Apex Build Test Message", mail.Result);
            });
        }

        [Fact]
        public void CatalogDescriptionsAreCopiedFromTheDbItems()
        {
            var mfg = Data.Id("M", 6);
            Data.Insert(dc =>
            {
                // Item 00001 has a description and 00002 an empty one, while catalog entry C has
                // no Mfg or Item to match.
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00001", ItemDesc = "PIPE 2IN PVC" });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00002", ItemDesc = "" });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + "A", Mfg = mfg, Item = "00001", ItemDesc = "old" });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + "B", Mfg = mfg, Item = "00002", ItemDesc = "kept" });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + "C", ItemDesc = "no upc" });
            });

            var site = Click("UpdateCatalogDescriptions.aspx", "btnUpdateDescriptions");

            // At least one item must be reported as updated.
            Assert.Matches("Process complete, [1-9][0-9]* dbItems updated.", site.Html);
            using (var dc = new ApexDataContext())
                Assert.Equal(new[] { "PIPE 2IN PVC", "kept", "no upc" }, dc.CoCats.Where(c => c.Cat.StartsWith(mfg)).OrderBy(c => c.Cat).Select(c => c.ItemDesc).ToArray());
            // Run again directly, the update changes nothing and returns 0.
            Assert.Equal(0, UtilityDAL.UpdateCatalogDescriptions());
        }

        [Fact]
        public void EmptyDbItemCostCodesComeFromTheCommodityCode()
        {
            var mfg = Data.Id("M", 6);
            var comm = Data.Id("K", 4);
            Data.Insert(dc =>
            {
                // Commodity comm maps to cost code 222 in schedule S1.
                dc.Comcosts.InsertOnSubmit(new Comcost { Schedule = "S1", CostCode = "222", CommCd = comm });
                // Items 00001 and 00004 have comm and no cost code, 00002 already has 111, and
                // 00003 has a commodity with no mapping.
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00001", CommCd = comm });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00002", CommCd = comm, CostCode = "111" });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00003", CommCd = Data.Id("K", 4) });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00004", CommCd = comm });
                // Catalog entries exist only for items 1 to 3.
                for (int i = 1; i <= 3; i++)
                    dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + i, Mfg = mfg, Item = "0000" + i });
            });

            var site = Click("UpdateDBItemCostCodes.aspx", "btnUpdateCostCodes");

            Assert.Matches("Process complete, [1-9][0-9]* dbItems updated.", site.Html);
            using (var dc = new ApexDataContext())
                Assert.Equal(new[] { "222", "111", null, null }, dc.Pfms.Where(p => p.Mfg == mfg).OrderBy(p => p.Item).Select(p => p.CostCode).ToArray());
        }
    }
}
