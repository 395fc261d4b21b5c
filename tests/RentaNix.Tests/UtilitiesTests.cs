using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The admin pages under ~/Utilities, over HTTP against the running site.</summary>
    public class UtilitiesTests
    {
        const string Main = "ctl00$ctl00$ASPxSplitter1$Content$ContentSplitter$MainContent$";

        static Site Open(string page, Site site = null)
        {
            site = site ?? Site.SignedIn();
            site.Get("/Utilities/" + page);
            return site;
        }

        static Site Click(string page, string button)
        {
            var site = Open(page);
            site.Post(new Dictionary<string, string> { [Main + button + "$B"] = "x" });
            return site;
        }

        [Fact]
        public void NonAdminIsSentHome()
        {
            var contact = Data.Contact();
            var site = Site.SignedIn(contact.ContactID, "pw");
            foreach (var page in new[] { "MaintainAbbrev.aspx", "MaintainUserNotes.aspx", "TestEmail.aspx", "UpdateDBItemCostCodes.aspx" })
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
            site.Post(new Dictionary<string, string> { ["tbPW"] = "wrong", ["tbData"] = insert, ["btnSubmit"] = "Test" });
            site.Post(new Dictionary<string, string> { ["tbPW"] = "YOUR_SQL_PAGE_PASSWORD", ["tbData"] = "SELECT COUNT(*) AS Found FROM CoCat WHERE Cat = '" + cat + "'", ["btnSubmit"] = "Test" });
            Assert.Contains("<th scope=\"col\">Found</th>", site.Html);
            Assert.Contains("<td>0</td>", site.Html);

            site.Post(new Dictionary<string, string> { ["tbPW"] = "YOUR_SQL_PAGE_PASSWORD", ["tbData"] = insert, ["btnSubmit"] = "Test" });
            using (var dc = new IxvaDor())
                Assert.Equal("X", dc.CoCats.Single(c => c.Cat == cat).ItemDesc);
        }

        [Fact]
        public void UserNotesAreSavedAndShownOnTheHomePage()
        {
            var note = "<p>Yard closed " + Data.Id("") + "</p>";
            var site = Open("MaintainUserNotes.aspx");
            site.Post(new Dictionary<string, string> { [Main + "edtUserNotes"] = Uri.EscapeDataString(note), [Main + "btnSaveUserNotes$B"] = "Save User Notes" });

            Assert.EndsWith("/Default.aspx", site.Url.AbsolutePath);
            Assert.Contains(note, site.Html);
            Assert.Equal(note, JaldeTra.GetUserNotes());
        }

        [Fact]
        public async Task TestEmailIsSentToTheSettingsSmtpServer()
        {
            var to = Data.Id("t").ToLower() + "@example.test";
            var site = Open("TestEmail.aspx");
            Assert.Contains(">2525</td>", site.Html);

            var listener = new TcpListener(IPAddress.Loopback, 2525);
            listener.Start();
            try
            {
                var mail = Task.Run(() => ReceiveMail(listener));
                site.Post(new Dictionary<string, string> { [Main + "txtEmailTo$I"] = to, [Main + "btnSend$B"] = "Send Email" });

                Assert.Contains("Email Sent.", site.Html);
                var log = await mail;
                Assert.Contains("RCPT TO:<" + to + ">", log);
                Assert.Contains("Subject: Apex Build Test Message", log);
            }
            finally
            {
                listener.Stop();
            }
        }

        // Takes one mail as a plain SMTP server would and returns the whole conversation from the client.
        static string ReceiveMail(TcpListener listener)
        {
            using (var client = listener.AcceptTcpClient())
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream);
                var writer = new StreamWriter(stream) { AutoFlush = true, NewLine = "\r\n" };
                var log = new System.Text.StringBuilder();
                writer.WriteLine("220 localhost");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    var verb = line.Split(' ')[0].ToUpper();
                    if (verb == "DATA")
                    {
                        writer.WriteLine("354 go on");
                        while ((line = reader.ReadLine()) != null && line != ".")
                            log.AppendLine(line);
                    }
                    writer.WriteLine(verb == "QUIT" ? "221 bye" : "250 ok");
                    if (verb == "QUIT")
                        break;
                }
                return log.ToString();
            }
        }

        [Fact]
        public void CatalogDescriptionsAreCopiedFromTheDbItems()
        {
            var mfg = Data.Id("M", 6);
            Data.Insert(dc =>
            {
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00001", ItemDesc = "PIPE 2IN PVC" });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00002", ItemDesc = "" });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + "A", Mfg = mfg, Item = "00001", ItemDesc = "old" });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + "B", Mfg = mfg, Item = "00002", ItemDesc = "kept" });
                dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + "C", ItemDesc = "no upc" });
            });

            var site = Click("UpdateCatalogDescriptions.aspx", "btnUpdateDescriptions");

            Assert.Matches("Process complete, [1-9][0-9]* dbItems updated.", site.Html);
            using (var dc = new IxvaDor())
                Assert.Equal(new[] { "PIPE 2IN PVC", "kept", "no upc" }, dc.CoCats.Where(c => c.Cat.StartsWith(mfg)).OrderBy(c => c.Cat).Select(c => c.ItemDesc).ToArray());
            Assert.Equal(0, UtilityDAL.UpdateCatalogDescriptions());
        }

        [Fact]
        public void EmptyDbItemCostCodesComeFromTheCommodityCode()
        {
            var mfg = Data.Id("M", 6);
            var comm = Data.Id("K", 4);
            Data.Insert(dc =>
            {
                dc.Comcosts.InsertOnSubmit(new Comcost { Schedule = "S1", CostCode = "222", CommCd = comm });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00001", CommCd = comm });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00002", CommCd = comm, CostCode = "111" });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00003", CommCd = Data.Id("K", 4) });
                dc.Pfms.InsertOnSubmit(new Pfms { Mfg = mfg, Item = "00004", CommCd = comm });
                for (int i = 1; i <= 3; i++)
                    dc.CoCats.InsertOnSubmit(new CoCat { Cat = mfg + i, Mfg = mfg, Item = "0000" + i });
            });

            var site = Click("UpdateDBItemCostCodes.aspx", "btnUpdateCostCodes");

            Assert.Matches("Process complete, [1-9][0-9]* dbItems updated.", site.Html);
            using (var dc = new IxvaDor())
                Assert.Equal(new[] { "222", "111", null, null }, dc.Pfms.Where(p => p.Mfg == mfg).OrderBy(p => p.Item).Select(p => p.CostCode).ToArray());
        }
    }
}
