/*
 * Code-behind for a page that reaches its master page as Main and gives PageRoot two app names.
 */
using System.Collections.Generic;

using RentaNix.MasterPages;

namespace RentaNix.MaterialReturn
{
    public partial class AddItem : PageRoot
    {
        /// <summary>
        /// The cast fails with InvalidCastException if the page's master is not Main.
        /// </summary>
        Main Main { get { return (Main)Master; } }

        /// <summary>
        /// A new list is built on each read.
        /// </summary>
        public override List<string> AllowedApps { get { return new List<string> { "APEXPROD", "RENTANIXREQ" }; } }
    }
}
