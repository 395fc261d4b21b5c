using System;
using System.Web;

namespace RentaNix.DAL
{
    public static partial class UtilityDAL
    {
        /// <summary>
        /// The address that purchasing mail goes to (Application MailTo, or MailToRcv for receiving); with
        /// EmailAppendCo TRUE the PO's company code is appended to the mailbox name (purchasing@x → purchasingCO@x).
        /// </summary>
        public static string DetermineEmailToAddress(string company, bool receiving)
        {
            var app = HttpContext.Current.Application;
            string to = (string)app[receiving ? "MailToRcv" : "MailTo"] ?? "";
            string appendCo = app["EmailAppendCo"] as string;

            if (string.IsNullOrWhiteSpace(company) || appendCo == null || appendCo.ToUpper() != "TRUE")
                return to;

            int at = to.IndexOf('@');
            return at < 0 ? to + company.Trim() : to.Insert(at, company.Trim());
        }
    }
}
