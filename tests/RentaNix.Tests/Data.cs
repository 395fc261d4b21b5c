using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using RentaNix.DAL;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RentaNix.Tests
{
    /// <summary>
    /// Rows a test makes for itself in the database behind the running stand-in, and the
    /// request, session and application state that ApexDAL reads.
    /// </summary>
    public static class Data
    {
        static readonly Random random = new Random();

        static Data()
        {
            // System.Web reads its configuration (the connection string) from the web.config of
            // the application path, as when the site runs; the stand-in listens on SQL_PORT.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web.config"),
                "<configuration><connectionStrings><add name=\"ApexConnectionString\" connectionString=\"Data Source=127.0.0.1,"
                + (Environment.GetEnvironmentVariable("SQL_PORT") ?? "14330") + ";Initial Catalog=Apex;User ID=sa;Password=apex;Encrypt=false\" /></connectionStrings></configuration>");
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/");
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            var hosted = typeof(System.Web.Hosting.ApplicationHost).GetField("MonoHostedDataKey", BindingFlags.NonPublic | BindingFlags.Static);
            AppDomain.CurrentDomain.SetData((string)hosted.GetValue(null), "yes");
            Request("");
        }

        /// <summary>A fresh id of the given length (letters and digits).</summary>
        public static string Id(string prefix, int length = 10)
        {
            lock (random)
            {
                var id = prefix;
                while (id.Length < length)
                    id += "ABCDEFGHJKLMNPQRSTUVWXYZ23456789"[random.Next(32)];
                return id;
            }
        }

        /// <summary>An HttpContext with a session signed in as the contact, and the settings the DAL reads.</summary>
        public static HttpContext Request(string contactID, string contactName = "Test Contact")
        {
            var context = new HttpContext(new HttpRequest("Default.aspx", "http://127.0.0.1/Default.aspx", ""), new HttpResponse(TextWriter.Null));
            var session = new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(context, session);
            HttpContext.Current = context;
            context.Session["ApexUser"] = contactID;
            context.Session["ContactName"] = contactName;
            context.Session["CompanyName"] = "RentaNix Supply";
            context.Session["ContactViewPricing"] = "T";
            context.Application["ContactCoSec"] = "FALSE";
            context.Application["ShareCarts"] = "FALSE";
            context.Application["PartImageUPCList"] = new HashSet<string>();
            context.Application["CutsheetList"] = new HashSet<string>();
            return context;
        }

        public static Contact Contact(string position = null, bool allJobs = false, bool admin = false)
        {
            var contact = new Contact
            {
                ContactID = Id("C"),
                ContactName = "Test Contact",
                ContactPassword = "pw",
                ContactPosition = position,
                AccessAllJobs = allJobs ? "T" : "F",
                AllowAdmin = admin ? "T" : "F",
                ViewPricing = "T",
                ViewAttachments = "T"
            };
            Insert(dc => dc.Contacts.InsertOnSubmit(contact));
            return contact;
        }

        /// <summary>A job, stored right-aligned in 12 characters as the program keys jobs.</summary>
        public static Job Job(string company = "RNX", bool active = true, Contact contact = null)
        {
            var job = new Job
            {
                Job1 = Id("J", 8).PadLeft(12),
                Name = "Test job",
                Add1 = "1 Site Road",
                City = "Springfield",
                State = "IL",
                Zip = "62701",
                Company = company,
                Division = "01",
                Schedule = "S1",
                TaxDefault = "N",
                Act = active ? "A" : "I"
            };
            Insert(dc =>
            {
                dc.Jobs.InsertOnSubmit(job);
                if (contact != null)
                    dc.JobContacts.InsertOnSubmit(new JobContact { Job = job.Job1, ContactID = contact.ContactID });
            });
            return job;
        }

        /// <summary>Sets a PropBag setting (Application state takes it at the next sign-in); with an action, puts the old value back after it.</summary>
        public static void Setting(string name, string value, Action action = null)
        {
            string old = null;
            Insert(dc => { var p = dc.PropBags.Single(s => s.PropName == name); old = p.PropVal; p.PropVal = value; });
            if (action != null)
                try { action(); } finally { Setting(name, old); }
        }

        /// <summary>A one-message SMTP server on a free local port: returns the commands and the message it received.</summary>
        public static Task<string> Smtp(out int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var reader = new StreamReader(client.GetStream());
                    var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    var received = new StringBuilder();
                    var data = false;
                    writer.WriteLine("220 test");
                    for (var line = reader.ReadLine(); line != null && !line.StartsWith("QUIT"); line = reader.ReadLine())
                    {
                        received.AppendLine(line);
                        if (data && line != ".")
                            continue;
                        data = !data && line.StartsWith("DATA");
                        writer.WriteLine(data ? "354 go" : "250 ok");
                    }
                    listener.Stop();
                    return received.ToString();
                }
            });
        }

        /// <summary>Puts a document with a fresh name in the contact's cart, as an upload does; returns the name.</summary>
        public static string CartImage(string contactID, string name = null)
        {
            name = name ?? Id("doc ");
            Insert(dc => dc.CartImages.InsertOnSubmit(new CartImage { ContactID = contactID, ImgRef = contactID, ImgName = name, ImgData = new byte[] { 37 } }));
            return name;
        }

        public static void Insert(Action<ApexDataContext> add)
        {
            using (var dc = new ApexDataContext())
            {
                add(dc);
                dc.SubmitChanges();
            }
        }
    }
}
