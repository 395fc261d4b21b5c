/*
 * Calls ApexDAL directly against the database to check which jobs a contact may see, how a job
 * number is looked up, how a cart and its lines are saved and read back, and how a requisition P/O
 * takes its number. Each test creates its own contact and jobs with Data. It calls Data.Request
 * before any DAL call, because that sets HttpContext.Current with the session and Application
 * values the DAL reads.
 */
using System;
using System.Linq;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>The data layer's rules, through ApexDAL against the SQL Server stand-in.</summary>
    public class DataLayerTests
    {
        [Fact]
        public void ContactSeesOnlyActiveJobsLinkedToHim()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);
            var linked = Data.Job(contact: contact);
            // This job is linked but inactive, so it must be excluded; the unlinked job created
            // next must be excluded too.
            var inactive = Data.Job(active: false, contact: contact);
            var other = Data.Job();

            var jobs = ApexDAL.GetJobs(contact.ContactID).Select(j => j.Job1).ToList();

            Assert.Contains(linked.Job1, jobs);
            Assert.DoesNotContain(inactive.Job1, jobs);
            Assert.DoesNotContain(other.Job1, jobs);
        }

        [Fact]
        public void AccessAllJobsSeesEveryJob()
        {
            var contact = Data.Contact(allJobs: true);
            Data.Request(contact.ContactID);
            // This job is neither active nor linked, yet an AccessAllJobs contact still gets it.
            var inactive = Data.Job(active: false);

            Assert.Contains(inactive.Job1, ApexDAL.GetJobs(contact.ContactID).Select(j => j.Job1));
        }

        [Fact]
        public void ContactCoSecLimitsJobsToTheCompanyInBrackets()
        {
            var company = Data.Id("", 3);
            // The company code sits in brackets in the contact's position; Id with an empty prefix
            // yields three random characters.
            var contact = Data.Contact(position: "Foreman [" + company + "]");
            var context = Data.Request(contact.ContactID);
            // This is set after Request, because Request resets ContactCoSec to FALSE.
            context.Application["ContactCoSec"] = "true";
            var ofCompany = Data.Job(company: company);
            var linkedElsewhere = Data.Job(contact: contact);

            var jobs = ApexDAL.GetJobs(contact.ContactID).Select(j => j.Job1).ToList();

            // The company's job is the only result even though it has no link to the contact, and
            // the job linked to the contact is dropped.
            Assert.Equal(new[] { ofCompany.Job1 }, jobs);
            Assert.DoesNotContain(linkedElsewhere.Job1, jobs);
        }

        [Fact]
        public void GetJobPadsTheJobNumber()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);
            var job = Data.Job(contact: contact);

            // The job number is given trimmed and wrapped in spaces, yet GetJob still returns the
            // stored 12-character key; an id that was never inserted gives null.
            Assert.Equal(job.Job1, ApexDAL.GetJob(contact.ContactID, " " + job.Job1.Trim() + " ").Job1);
            Assert.Null(ApexDAL.GetJob(contact.ContactID, Data.Id("X", 8)));
        }

        [Fact]
        public void CartIsSavedAndReadBackWithItsLinesAndTheJobsShipTo()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);
            var job = Data.Job(contact: contact);

            ApexDAL.SaveCart(new Cart { ContactID = contact.ContactID, Job = job.Job1, EntDate = DateTime.Today });
            // SaveCartLine is given no contact id, yet the line is expected under the signed-in
            // contact's cart when it is read back below.
            ApexDAL.SaveCartLine(new CartLine { ItemDesc = "COPPER PIPE 1/2\"", QtyOrd = 12, CostCode = "100" });

            var cart = ApexDAL.GetCart(contact.ContactID);
            // Name and Add1 were never set on the Cart; they come from the job the cart ships to.
            Assert.Equal(job.Name, cart.Name);
            Assert.Equal(job.Add1, cart.Add1);
            var line = Assert.Single(ApexDAL.GetCartLines(contact.ContactID));
            Assert.Equal(12, line.QtyOrd);
            Assert.True(ApexDAL.AreAnyCartLines(contact.ContactID));
        }

        [Fact]
        public void BuildReqPOTakesTheNextPONumber()
        {
            var contact = Data.Contact();
            Data.Request(contact.ContactID);
            var job = Data.Job(contact: contact);
            ApexDAL.SaveCart(new Cart { ContactID = contact.ContactID, Job = job.Job1, EntDate = DateTime.Today, Message = "Call before delivery" });
            ApexDAL.SaveCartLine(new CartLine { ItemDesc = "WIRE 12GA", QtyOrd = 3, CostCode = "200" });
            ApexDAL.SaveCartLine(new CartLine { ItemDesc = "BOX 4SQ", QtyOrd = 5 });
            // NextPO is read before BuildReqPO so that the number it takes can be compared with
            // it.
            var next = ApexDAL.GetSystemInfo().NextPO.Value;

            var po = ApexDAL.BuildReqPO(contact.ContactID);

            Assert.Equal(next, po);
            Assert.Equal(next + 1, ApexDAL.GetSystemInfo().NextPO);
            var header = ApexDAL.GetPO(contact.ContactID, po.ToString());
            Assert.Equal(job.Job1, header.Job);
            // GetPO takes the plain number, while GetPOLines and GetPOMsg take it padded to 12.
            // Both cart lines become P/O lines, including the one without a cost code.
            Assert.Equal(2, ApexDAL.GetPOLines(contact.ContactID, po.ToString().PadLeft(12)).Count());
            Assert.Equal("Call before delivery", ApexDAL.GetPOMsg(contact.ContactID, po.ToString().PadLeft(12)).Message);

            // With no next number set, the PO takes 1 and the next one is 2.
            var one = "1".PadLeft(12);
            // Removes any existing P/O 1 together with its lines and prop-bag rows, then clears
            // NextPO, so the next P/O can take number 1 without a key clash.
            Data.Insert(dc =>
            {
                dc.POLines.DeleteAllOnSubmit(dc.POLines.Where(l => l.Po == one));
                dc.POPropBags.DeleteAllOnSubmit(dc.POPropBags.Where(b => b.PO == one));
                dc.POs.DeleteAllOnSubmit(dc.POs.Where(p => p.Po1 == one));
                dc.SystemInfos.First().NextPO = null;
            });
            try
            {
                ApexDAL.SaveCart(new Cart { ContactID = contact.ContactID, Job = job.Job1, EntDate = DateTime.Today });
                ApexDAL.SaveCartLine(new CartLine { ItemDesc = "WIRE 14GA", QtyOrd = 1 });
                Assert.Equal(1, ApexDAL.BuildReqPO(contact.ContactID));
                Assert.Equal(2, ApexDAL.GetSystemInfo().NextPO);
            }
            finally
            {
                // This runs even when an assertion fails, and sets NextPO back to the number after
                // the first P/O so that later tests keep getting fresh numbers.
                Data.Insert(dc => dc.SystemInfos.First().NextPO = next + 1);
            }
        }
    }
}
