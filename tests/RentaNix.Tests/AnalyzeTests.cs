/*
 * Runs the Cost To Complete and Material report pages over HTTP and checks the rendered HTML for
 * per-cost-code sums, the totals line, the vendor filter and refusals. Each test builds its own
 * job, two vendors, a cost code and two P/Os through JobWithTwoVendors. Report then loads a page
 * and posts the job number, and optionally a vendor, with the Create Report button.
 */
using System.Collections.Generic;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The Analyze report pages (Cost To Complete, Material), over HTTP against the running site.</summary>
    public class AnalyzeTests
    {
        /// <summary>A job (budget 1000) with a P/O of each of two new vendors: A's two lines on one cost code, B's one on another.</summary>
        static (Job job, Vendor a, Vendor b, string codeA, string codeB) JobWithTwoVendors()
        {
            var job = Data.Job();
            string codeA = Data.Id("A", 8), codeB = Data.Id("B", 8);
            var a = new Vendor { Vendor1 = Data.Id("V", 6), Name = "Sparky Electric", CompLevel = 1 };
            var b = new Vendor { Vendor1 = Data.Id("V", 6), Name = "Pipe Supply", CompLevel = 2 };
            // P/O numbers are right-aligned in 12 characters, the same width Data.Job uses for job
            // keys.
            string poA = Data.Id("P", 8).PadLeft(12), poB = Data.Id("P", 8).PadLeft(12);
            Data.Insert(dc =>
            {
                // Data.Job has already inserted the job through another context, so it is attached
                // here and Budget is set after Attach; LINQ to SQL then tracks the change, and
                // SubmitChanges writes it as an update.
                dc.Jobs.Attach(job);
                job.Budget = 1000m;
                dc.Vendors.InsertAllOnSubmit(new[] { a, b });
                // Only codeA gets a Costcode row, so codeB's report row has an empty description
                // cell.
                dc.Costcodes.InsertOnSubmit(new Costcode { Schedule = job.Schedule, CostCode1 = codeA, Description = "Electrical rough-in" });
                dc.POs.InsertOnSubmit(new PO { Po1 = poA, Vendor = a.Vendor1, VendorName = a.Name, Job = job.Job1, POStatus = "R" });
                dc.POs.InsertOnSubmit(new PO { Po1 = poB, Vendor = b.Vendor1, VendorName = b.Name, Job = job.Job1, POStatus = "R" });
                dc.POLines.InsertOnSubmit(new POLine { Po = poA, PoLine1 = 1, ItemDesc = "THHN wire", QtyOrd = 10, QtyRcv = 4, UM = "FT", Ext = 250m, AmtRcv = 100m, AmtOutst = 150m, CostCode = codeA });
                dc.POLines.InsertOnSubmit(new POLine { Po = poA, PoLine1 = 2, ItemDesc = "Junction box", QtyOrd = 20, QtyRcv = 20, UM = "EA", Ext = 100m, AmtRcv = 100m, AmtOutst = 0m, CostCode = codeA });
                dc.POLines.InsertOnSubmit(new POLine { Po = poB, PoLine1 = 1, ItemDesc = "Copper pipe", QtyOrd = 50, QtyRcv = 0, UM = "FT", Ext = 150m, AmtRcv = 0m, AmtOutst = 150m, CostCode = codeB });
            });
            return (job, a, b, codeA, codeB);
        }

        /// <summary>
        /// Loads the page before posting the job field and the submit button. When vendor is null
        /// the vendor combo is left out of the posted fields, and the Material page then reports
        /// Vendor: All.
        /// </summary>
        static string Report(Site site, string page, string job, string vendor = null)
        {
            site.Get("/Analyze/" + page);
            var fields = new Dictionary<string, string> { [Site.Main + "txtJob$I"] = job, [Site.Main + "btnSubmit$B"] = "Create Report" };
            if (vendor != null)
                fields[Site.Main + "cboVendor$I"] = vendor;
            return site.Post(fields);
        }

        [Fact]
        public void CostToCompleteSumsTheJobsLinesPerCostCode()
        {
            var (job, _, _, codeA, codeB) = JobWithTwoVendors();

            var html = Report(Site.SignedIn(), "CostToComplete.aspx", job.Job1.Trim());

            Assert.Contains("Job: " + job.Job1.Trim() + "  Test job", html);
            // Cost code A sums its two lines: Ext 250 + 100 = 350, received 100 + 100 = 200,
            // outstanding 150 + 0 = 150.
            Assert.Matches(codeA + "</td><td[^>]*>Electrical rough-in</td><td[^>]*>350.00</td><td[^>]*>200.00</td><td[^>]*>150.00<", html);
            Assert.Matches(codeB + "</td><td[^>]*></td><td[^>]*>150.00</td><td[^>]*>0.00</td><td[^>]*>150.00<", html);
            // Committed 500 is all three lines' Ext (350 + 150), received is 200 and outstanding
            // is 300 (150 + 150); the 500 budget remaining equals the 1000 budget less the 500
            // committed.
            Assert.Contains("Budget: 1,000.00  Job total: 0.00  Committed: 500.00  Received: 200.00  Outstanding: 300.00  Budget remaining: 500.00", html);
        }

        [Fact]
        public void MaterialShowsOnlyTheChosenVendorsLines()
        {
            var (job, a, b, _, _) = JobWithTwoVendors();
            var site = Site.SignedIn();

            var all = Report(site, "Material.aspx", job.Job1.Trim());
            Assert.Contains("Vendor: All", all);
            Assert.Contains("Copper pipe", all);
            // With no vendor chosen all three lines are listed: 250 + 100 + 150 = 500.
            Assert.Contains("Total amount: 500.00", all);

            var html = Report(site, "Material.aspx", job.Job1.Trim(), a.Vendor1);
            Assert.Contains("Vendor: " + a.Vendor1 + "  Sparky Electric", html);
            Assert.Matches("Sparky Electric</td>.*THHN wire</td><td[^>]*>10</td><td[^>]*>4</td><td[^>]*>FT</td><td[^>]*>250.00<", html);
            Assert.Contains("Junction box", html);
            Assert.DoesNotContain("Copper pipe", html);
            // Only vendor A's two lines remain: 250 + 100 = 350.
            Assert.Contains("Total amount: 350.00", html);
        }

        [Fact]
        public void EmptyJobIsRefusedAndAnotherContactsJobGivesNoRows()
        {
            var (job, _, _, codeA, _) = JobWithTwoVendors();
            // The new contact is neither linked to the job nor given AccessAllJobs, so the reports
            // must show none of the job's data.
            var contact = Data.Contact();
            var site = Site.SignedIn(contact.ContactID, "pw");

            // An empty job number is refused with a message instead of a report.
            Assert.Contains("Please enter a job", Report(site, "CostToComplete.aspx", ""));
            var html = Report(site, "CostToComplete.aspx", job.Job1.Trim());
            Assert.DoesNotContain("Test job", html);
            Assert.DoesNotContain(codeA, html);
            Assert.DoesNotContain("THHN wire", Report(site, "Material.aspx", job.Job1.Trim()));
        }
    }
}
