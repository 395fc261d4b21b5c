/*
 * Decides which jobs a contact may see, turns a catalog code into a description with its Mfg and
 * Item, and decides whether prices are shown. The job and pricing checks read ASP.NET application
 * and session state, so they need a live HttpContext. GetPermissableJobs runs its queries on the
 * context the caller passes in, while MakeDesc opens and disposes its own context. HistoryItem is
 * a separate plain data holder.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.Linq;
using System.Web;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {
        /// <summary>
        /// Determines the permissible jobs based on a contact's permission level.
        /// </summary>
        /// <param name="dc">
        /// The data context object. This will typically include a connection to the database tables.
        /// </param>
        /// <param name="contactID">
        /// A string containing the contact's ID.
        /// </param>
        /// <returns>
        /// Returns an IQueryable enumeration of permissible jobs.
        /// </returns>
        public static IQueryable<Job> GetPermissableJobs(ApexDataContext dc, string contactID)
        {
            // Check that the contact has permission to view all jobs, if true then return all jobs
            if (dc.Contacts.Where(c => c.ContactID == contactID && (c.AccessAllJobs ?? "F") == "T").Any())
                return dc.Jobs;

            // When the application setting ContactCoSec is "true" in any letter case, access goes
            // by company instead of by job assignment.
            if (HttpContext.Current.Application["ContactCoSec"].ToString().ToUpper() == "TRUE")
            {
                // The company is the text inside the first pair of square brackets in the
                // contact's position. For "Manager [NORTH]", group 1 of the first match is
                // "NORTH".
                MatchCollection matches = Regex.Matches(dc.Contacts.Where(s => s.ContactID == contactID).Select(s => s.ContactPosition).SingleOrDefault(), @"\[([^\]]*)\]");
                string contactcompany;
                if (matches.Count > 0)
                {
                    contactcompany = matches[0].Groups[1].Value;
                }
                else
                {
                    // With no bracketed text the company is empty, so only active jobs whose
                    // Company equals the empty string are returned.
                    contactcompany = "";
                }
                return dc.Jobs.Where(j => j.Act == "A" && j.Company == contactcompany);
            }

            // Otherwise the contact sees only active jobs that a JobContacts row links to it,
            // matching that row's Job against the job's Job1.
            return dc.Jobs.Where(j => j.Act == "A" && dc.JobContacts.Any(c => c.ContactID == contactID && c.Job == j.Job1));
        }

        /// <summary>
        /// Resolves a code to a description; the out values stay null unless a CoCats row with both
        /// Mfg and Item set is found.
        /// </summary>
        public static string MakeDesc(string ItemDesc, out string mfg, out string item)
        {
            using (var dc = new ApexDataContext())
            {
                mfg = null;
                item = null;

                // Text containing a space is treated as a finished description and returned
                // unchanged, with no query run.
                if (ItemDesc.IndexOf(" ") < 0)
                {
                    var catItem = dc.CoCats.Where(s => s.Cat == ItemDesc).FirstOrDefault();
                    if (catItem != null && catItem.Mfg != null && catItem.Item != null)
                    {
                        mfg = catItem.Mfg;
                        item = catItem.Item;
                        // SingleOrDefault allows at most one Pfms row per Mfg and Item; when there
                        // is none, the input text is returned.
                        return dc.Pfms.Where(s => s.Mfg == catItem.Mfg && s.Item == catItem.Item).Select(s => s.ItemDesc).SingleOrDefault() ?? ItemDesc;
                    }
                    // Fallback: match the code against Pfms.CatKey, pairing each Pfms row with its
                    // CoCats row on the shared Mfg and Item.
                    var collocat = dc.CoCats.Join(dc.Pfms, cc => new { cc.Mfg, cc.Item }, p => new { p.Mfg, p.Item }, (cc, p) => new { cc, p });
                    catItem = collocat.Where(h => h.p.CatKey == ItemDesc).Select(h => h.cc).FirstOrDefault();
                    if (catItem != null && catItem.Mfg != null && catItem.Item != null)
                    {
                        mfg = catItem.Mfg;
                        item = catItem.Item;
                        return dc.Pfms.Where(s => s.Mfg == catItem.Mfg && s.Item == catItem.Item).Select(s => s.ItemDesc).SingleOrDefault() ?? ItemDesc;
                    }
                    return ItemDesc;
                }
                else
                {
                    return ItemDesc;
                }
            }
        }

        /// <summary>
        /// An unset ShowPricing gives false. "Always" shows prices to everyone, and "ByContact"
        /// shows them only when the session's ContactViewPricing is "T"; for example, "byContact"
        /// with "t" gives true. Any other value gives false.
        /// </summary>
        public static bool ShowPricing()
        {
            if (HttpContext.Current.Application["ShowPricing"] == null)
            {
                return false;
            }

            if (HttpContext.Current.Application["ShowPricing"].ToString().ToUpper() == "ALWAYS" ||
                (HttpContext.Current.Application["ShowPricing"].ToString().ToUpper() == "BYCONTACT" && HttpContext.Current.Session["ContactViewPricing"].ToString().ToUpper() == "T"))
            {
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Plain data holder with no logic. Until they are set, its strings are null, EntDate is
    /// DateTime.MinValue and the numbers are zero.
    /// </summary>
    public class HistoryItem
    {
        public string PO { get; set; }
        public string Vendor { get; set; }
        public DateTime EntDate { get; set; }
        public string VendorName { get; set; }
        public string ItemDesc { get; set; }
        public int QtyOrd { get; set; }
        public decimal Price { get; set; }
        public string UM { get; set; }
        public decimal Ext { get; set; }
    }
}
