using System;
using System.Linq;
using System.Web;

namespace RentaNix.DAL
{
    public static partial class UtilityDAL
    {
        /// <summary>
        /// The build number of this site; the update service reports a newer build by a larger number.
        /// </summary>
        public const int ApexBuildVersion = 40;

        /// <summary>
        /// Copies the PropBag settings (PropName → PropVal) into application state.
        /// </summary>
        public static void SetApplicationStateValues()
        {
            using (var dc = new ApexDataContext())
            {
                var settings = dc.PropBags.ToList();
                var app = HttpContext.Current.Application;
                app.Lock();
                try
                {
                    foreach (var setting in settings)
                        app[setting.PropName.Trim()] = setting.PropVal == null ? "" : setting.PropVal.Trim();
                }
                finally
                {
                    app.UnLock();
                }
            }
        }

        /// <summary>
        /// The first letters of the words of a name, at most three (the width of PO.Buyer).
        /// </summary>
        public static string GetInitials(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
                return "";

            var initials = string.Concat(name.Split(new[] { ' ', '.', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => char.ToUpper(s[0])));
            return initials.Length > 3 ? initials.Substring(0, 3) : initials;
        }

        /// <summary>
        /// The date the given number of working days (Monday to Friday) after the start date.
        /// </summary>
        public static DateTime AddBusinessDays(DateTime date, int days)
        {
            while (days > 0)
            {
                date = date.AddDays(1);
                if (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek != DayOfWeek.Sunday)
                    days--;
            }
            return date;
        }
    }
}
