using System.Collections.Generic;
using System.Web;

namespace RentaNix.Reports
{
    /// <summary>
    /// The POs picked for printing (POFullSearch → ShowPO?PO=selected), kept in the user's session.
    /// </summary>
    public static class POList
    {
        public static List<SelectedPO> Items
        {
            get
            {
                var session = HttpContext.Current.Session;
                var items = session["POList"] as List<SelectedPO>;
                if (items == null)
                    session["POList"] = items = new List<SelectedPO>();
                return items;
            }
        }
    }
}
