using System.Collections.Generic;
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

            Assert.EndsWith("/Default.aspx", site.Url.AbsolutePath);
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
        public void AnonymousRequestGoesToTheLogonPage()
        {
            var site = new Site();
            site.Get("/About.aspx");

            Assert.EndsWith("/Logon.aspx", site.Url.AbsolutePath);
        }
    }
}
