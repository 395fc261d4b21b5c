using System;
using System.Collections.Generic;
using System.Web.UI;

namespace RentaNix
{
    /// <summary>
    /// Base of the site's pages. The other names a page derives from (PageRoot, ApexPage, Root.AppPage)
    /// are this class.
    /// </summary>
    public class BasePage : Page
    {
        /// <summary>
        /// The applications a page belongs to.
        /// </summary>
        public virtual List<string> AllowedApps { get { return new List<string>(); } }

        /// <summary>
        /// Page load event for the page itself, raised from OnLoad.
        /// </summary>
        public virtual void PageLoad()
        {
        }

        /// <summary>
        /// The signed-in contact.
        /// </summary>
        public string Username { get { return Session["ApexUser"] as string; } }

        protected override void OnLoad(EventArgs e)
        {
            PageLoad();
            base.OnLoad(e);
        }

        #region String resources

        // The compiled pages' string resource was not shipped (Mono throws reading it): its literals render empty.
        protected new object ReadStringResource()
        {
            return null;
        }

        protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset)
        {
        }

        protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly)
        {
            return new LiteralControl();
        }

        #endregion
    }

    public class PageRoot : BasePage
    {
    }

    public class ApexPage : BasePage
    {
    }
}

namespace Root
{
    public class AppPage : RentaNix.BasePage
    {
    }
}
