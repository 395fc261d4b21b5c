/*
 * Tests sign-in, navigation, sign-out and access rules of the running site through the Site
 * client, with every test starting from a new client and so from an empty cookie container. Most
 * tests sign in with the default credentials, act through Get or Post, then assert on the final
 * Url and the returned Html. The version test changes stored data through Data.Insert and sets it
 * back in a finally block.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>Sign-in and the home page, over HTTP against the running site.</summary>
    public class ShellTests
    {
        [Fact]
        public void AdminSignsInAndSeesTheHomePage()
        {
            var site = Site.SignedIn();

            // Redirects are followed, so Url is the page where sign-in finally landed, not the
            // logon page that was posted.
            Assert.EndsWith("/Default.aspx", site.Url.AbsolutePath);
            // CharSet is the charset parameter of the response's Content-Type header.
            Assert.Equal("utf-8", site.Response.Content.Headers.ContentType.CharSet);
            Assert.Contains("Purchasing Web Site", site.Html);
            Assert.Contains("Site Administrator", site.Html);
            Assert.Contains("Unable to check for new Apex Build version", site.Html);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var site = Site.SignedIn("admin", "wrong");

            Assert.EndsWith("/Logon.aspx", site.Url.AbsolutePath);
            Assert.Contains("Your login attempt was not successful", site.Html);
        }

        [Fact]
        public void EmptyUserIdIsRefused()
        {
            var site = Site.SignedIn("", "admin123");

            Assert.EndsWith("/Logon.aspx", site.Url.AbsolutePath);
            Assert.Contains("User Name is required.", site.Html);
        }

        [Fact]
        public void TopMenuLeadsToAboutAndSignOutEndsTheSession()
        {
            var site = Site.SignedIn();
            // An empty field dictionary posts the page's own scraped form unchanged, with only the
            // menu as event target and "1||About" as its argument.
            site.Post(new Dictionary<string, string>(), "ctl00$ctl00$ASPxSplitter1$ASPxMenu1", "1||About");
            Assert.EndsWith("/About.aspx", site.Url.AbsolutePath);
            Assert.Contains("Apex Build version", site.Html);

            // Signing out posts the login-status control. The next request for an admin page must
            // redirect to the logon page, which shows the session cookie no longer signs the
            // client in.
            site.Post(new Dictionary<string, string>(), "ctl00$ctl00$ASPxSplitter1$HeadLoginStatus$ctl00");
            site.Get("/AWAdmin.aspx");
            Assert.EndsWith("/Logon.aspx", site.Url.AbsolutePath);
        }

        [Fact]
        public void AWAdminListsApplicationAndSessionValues()
        {
            var site = Site.SignedIn();
            site.Get("/AWAdmin.aspx");

            // The pattern allows attributes on each cell and whitespace between them, so it checks
            // the name and value sit in adjacent cells.
            Assert.Matches("<td[^>]*>ShowPricing</td>\\s*<td[^>]*>ALWAYS</td>", site.Html);
            Assert.Matches("<td[^>]*>ApexUser</td>\\s*<td[^>]*>admin</td>", site.Html);
        }

        [Fact]
        public void OldDatabaseVersionLeadsToBadVersion()
        {
            // Setting the version to 39 is expected to make sign-in end on BadVersion.aspx.
            Data.Insert(dc => dc.SystemInfos.First().Version = 39);
            try
            {
                Assert.EndsWith("/BadVersion.aspx", Site.SignedIn().Url.AbsolutePath);
            }
            finally
            {
                // Runs even when the assertion fails, putting the version back to 40 for the other
                // tests.
                Data.Insert(dc => dc.SystemInfos.First().Version = 40);
            }
        }

        [Fact]
        public void AnonymousRequestGoesToTheLogonPage()
        {
            var site = new Site();
            site.Get("/About.aspx");

            Assert.EndsWith("/Logon.aspx", site.Url.AbsolutePath);
        }
    }
}
