/*
 * Starts a material return. When the contact has no return cart yet, a valid job number creates
 * one: it copies the job's name, address, attention and phone, uses the default Via and FOB, and
 * moves on to AddItem.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.MaterialReturn
{
    /// <summary>
    /// Code-behind of ~/MaterialReturn/EnterJob.aspx (ASP.materialreturn_enterjob_aspx): starts a return cart for a job.
    /// </summary>
    public class EnterJob : BasePage
    {
        protected global::DevExpress.Web.ASPxTextBox txtJob;
        protected global::DevExpress.Web.ASPxButton btnSubmit;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Checked on postbacks too, so a contact who already has a return cart is always sent
            // on to it instead of starting another.
            if (ApexDAL.GetReturnCart(Session["ApexUser"] as string) != null)
            {
                Response.Redirect("AddItem.aspx");
            }

            txtJob.Focus();
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            var contactID = Session["ApexUser"] as string;
            var job = ApexDAL.GetJob(contactID, txtJob.Text);
            if (job == null)
            {
                txtJob.ErrorText = "Invalid job";
                txtJob.IsValid = false;
                return;
            }

            // Job1 keeps the job number as GetJob returns it; the pages that display it call Trim.
            ApexDAL.SaveReturnCart(new ReturnCart
            {
                ContactID = contactID,
                EntDate = DateTime.Now,
                Job = job.Job1,
                Via = (string)Application["DefaultVia"],
                Fob = (string)Application["DefaultFOB"],
                Name = job.Name,
                Add1 = job.Add1,
                Add2 = job.Add2,
                City = job.City,
                State = job.State,
                Zip = job.Zip,
                Attn = job.Attn,
                Phone = job.Phone
            });

            Response.Redirect("AddItem.aspx");
        }
    }
}
