/*
 * Drives labor entry and the labor admin page over HTTP as a signed-in user, then checks the
 * results directly in the database through LaborDataDataContext. EnterJob signs in and submits a
 * job number, and the tests that need the labor grid start from the page it leaves the site on.
 * Grid postbacks find a control's rendered name with Field and strip its "$FRP" suffix to get the
 * grid's base name. Editor suffixes and command strings such as ADDNEW, UPDATEEDIT, EXPAND|n and
 * DELETE|n are then added to that base name. Each test seeds its own jobs and rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using RentaNix.DAL;
using Xunit;

namespace RentaNix.Tests
{
    /// <summary>Labor entry (Labor/EnterJob, Labor/EnterLabor) and LaborAdmin, over HTTP against the running site.</summary>
    public class LaborTests
    {
        /// <summary>
        /// Empty form values, shared by every postback that carries only a command, so it must
        /// never be filled in.
        /// </summary>
        static readonly Dictionary<string, string> none = new Dictionary<string, string>();

        /// <summary>
        /// Signs in with the password "pw", opens EnterJob and presses Submit with the job typed
        /// in. It returns the site on whatever page the server answers with: EnterLabor for a
        /// permitted job, or EnterJob with an error.
        /// </summary>
        static Site EnterJob(Contact contact, string job)
        {
            var site = Site.SignedIn(contact.ContactID, "pw");
            site.Get("/Labor/EnterJob.aspx");
            site.Post(new Dictionary<string, string> { [site.Field("txtJob$I")] = job }, site.Field("btnSubmit$B"));
            return site;
        }

        [Fact]
        public void EnterJobOpensLaborEntryForAPermittedJobOnly()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            var other = Data.Job();

            // Data.Job() without a contact makes a job this contact is not tied to, so the page
            // stays on EnterJob and shows the error.
            var site = EnterJob(contact, other.Job1.Trim());
            Assert.EndsWith("/Labor/EnterJob.aspx", site.Url.AbsolutePath);
            Assert.Contains("Invalid job", site.Html);

            site = EnterJob(contact, job.Job1.Trim());
            Assert.EndsWith("/Labor/EnterLabor.aspx", site.Url.AbsolutePath);
            Assert.Contains("RentaNix Supply Labor System", site.Html);
            Assert.Contains(job.Name, site.Html);
        }

        [Fact]
        public void LaborRowWithADetailLineIsAddedAndDeleted()
        {
            var contact = Data.Contact();
            var job = Data.Job(contact: contact);
            using (var dc = new LaborDataDataContext())
            {
                // Two phases (areas) of the job, each with its cost code.
                foreach (var phase in new[] { "01", "02" })
                {
                    // Each phase gets a cost code that starts with its own number (01-100 for 01,
                    // 02-100 for 02), so the option list below shows which row's phase filled the
                    // detail editor.
                    dc.JobPhases.InsertOnSubmit(new JobPhase { Job = job.Job1, Phase = phase, Description = "Area " + phase });
                    dc.JobPhCcds.InsertOnSubmit(new JobPhCcd { Job = job.Job1, Phase = phase, CostCode = phase + "-100", Description = "Framing" });
                }
                dc.SubmitChanges();
            }
            var site = EnterJob(contact, job.Job1.Trim());
            // Field finds the filter row's name, and removing "$FRP" leaves the grid's own name
            // for event targets and editor keys.
            var grid = site.Field("gvLabor$FRP").Replace("$FRP", "");

            // The second row keeps the install date the new row starts with.
            foreach (var phase in new[] { "01", "02" })
            {
                // Each pass adds a new row and saves it with the phase in editor E4 and "3" in E5.
                // Only the first pass sets E3, so the second row keeps its default install date,
                // which the check below expects to be today.
                site.Post(none, grid, "ADDNEW");
                var values = new Dictionary<string, string> { [grid + "$E4"] = phase, [grid + "$E5"] = "3" };
                if (phase == "01") values[grid + "$E3"] = "2024-05-06";
                site.Post(values, grid, "UPDATEEDIT");
            }
            // Both rows expanded: the first one's detail grid must use its own row's key and phase.
            site.Post(none, grid, "EXPAND|0");
            site.Post(none, grid, "EXPAND|1");
            // DR0 is the detail grid under row 0, opened while row 1 is also expanded.
            var detail = grid + "$DR0$gvLaborDetail";
            site.Post(none, detail, "ADDNEW");
            // Only 01-100 may be offered, which shows the detail grid took row 0's phase and not
            // the phase of row 1, the row expanded last.
            Assert.Contains("<option value=\"01-100\">", site.Html);
            Assert.DoesNotContain("<option value=\"02-100\">", site.Html);
            site.Post(new Dictionary<string, string> { [detail + "$E3"] = "01-100", [detail + "$E4"] = "12", [detail + "$E5"] = "7.5" }, detail, "UPDATEEDIT");

            List<DAL.Labor> labors;
            using (var dc = new LaborDataDataContext())
            {
                labors = dc.Labors.Where(l => l.Job == job.Job1).OrderBy(l => l.LaborID).ToList();
                Assert.Equal(new[] { "01", "02" }, labors.Select(l => l.Phase));
                Assert.Equal(System.DateTime.Today, labors[1].InstallDate.Date);
                // Single across both rows fails if more or fewer than one detail line was saved.
                var line = dc.LaborDetails.Single(d => d.LaborID == labors[0].LaborID || d.LaborID == labors[1].LaborID);
                Assert.Equal((labors[0].LaborID, "01-100", 12, 7.5), (line.LaborID, line.CostCode, line.Quantity, line.Hours));
            }

            // Deleting row 0 must also remove its detail line. The OK status shows the postback
            // did not fail.
            site.Post(none, grid, "DELETE|0");
            Assert.Equal(System.Net.HttpStatusCode.OK, site.Response.StatusCode);
            using (var dc = new LaborDataDataContext())
            {
                Assert.Equal(labors[1].LaborID, dc.Labors.Single(l => l.Job == job.Job1).LaborID);
                Assert.Empty(dc.LaborDetails.Where(d => d.LaborID == labors[0].LaborID));
            }
        }

        [Fact]
        public void LaborAdminFiltersTheDetailLinesAndExportsThemToExcel()
        {
            var job = Data.Job();
            using (var dc = new LaborDataDataContext())
            {
                // The labor row is submitted first so its generated LaborID exists before the
                // detail lines refer to it.
                var labor = new DAL.Labor { Job = job.Job1, Phase = "01", Crew = 2, InstallDate = new System.DateTime(2024, 5, 6) };
                dc.Labors.InsertOnSubmit(labor);
                dc.SubmitChanges();
                dc.LaborDetails.InsertOnSubmit(new LaborDetail { LaborID = labor.LaborID, CostCode = "100-10", Quantity = 4, Hours = 2.5 });
                dc.LaborDetails.InsertOnSubmit(new LaborDetail { LaborID = labor.LaborID, CostCode = "200-20", Quantity = 9, Hours = 6 });
                dc.SubmitChanges();
            }
            var site = Site.SignedIn();
            site.Get("/LaborAdmin.aspx");
            var grid = site.Field("gvLaborDetail$FRP").Replace("$FRP", "");

            // Filter editors FR2 and FR7 take the job and the cost code text. Of the two seeded
            // lines, only "200-20" contains "200".
            site.Post(new Dictionary<string, string> { [grid + "$FR2"] = job.Job1.Trim(), [grid + "$FR7"] = "200" }, grid, "FILTERROW");
            Assert.Contains("200-20", site.Html);
            Assert.DoesNotContain("100-10", site.Html);

            // The export must apply the same filter. ClosedXML reads the workbook back, and
            // trimming each cell makes the check ignore padding.
            site.Post(none, site.Field("btnXlsxExport$B"));
            Assert.Equal("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", site.Response.Content.Headers.ContentType.MediaType);
            using (var book = new XLWorkbook(new MemoryStream(site.Bytes)))
            {
                var cells = book.Worksheet(1).CellsUsed().Select(c => c.GetString().Trim()).ToList();
                Assert.Contains(job.Job1.Trim(), cells);
                Assert.Contains("200-20", cells);
                Assert.DoesNotContain("100-10", cells);
            }
        }
    }
}
