/*
 * Builds plain-text requisition mails from the database or the cart and sends them through
 * MailKit. Both senders create a message with NewMessage (sender from MailFrom, one recipient) and
 * hand it to Send. Send returns without sending unless UseSMTP is TRUE; otherwise it reads host,
 * port, TLS flag and credentials from application state before connecting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using MimeKit;

namespace RentaNix.DAL
{
    /// <summary>
    /// The requisition pages' mails, sent through MailKit with the Application mail settings (UseSMTP, Host, Port,
    /// UseTLS, EmailUser, EmailPassword, MailFrom).
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// Mails the contact's approver (Contact.ApprovalEmail) a saved requisition and its lines; false when the
        /// mail could not be sent. Nothing is sent unless UseSMTP is TRUE.
        /// </summary>
        public static bool SendRequisitionApprovalEmail(Page page, long cartStashID, string contactID, string kind)
        {
            // Any failure is written to the page trace and reported as false, whether it is a
            // missing contact or stash in Single or a refused SMTP connection. With UseSMTP off,
            // Send returns normally, so the result is true though no mail left.
            try
            {
                using ApexDataContext dc = new ApexDataContext();
                var contact = dc.Contacts.Single(c => c.ContactID == contactID);
                var stash = dc.CartStashes.Single(s => s.CartStashID == cartStashID);

                var body = new StringBuilder();
                body.AppendLine(string.Format("{0} asks for your approval of the saved requisition \"{1}\".", contact.ContactName, stash.StashDesc));
                body.AppendLine(string.Format("Job: {0} {1}", stash.Job?.Trim(), stash.Name));
                body.AppendLine();
                // Quantity is right-aligned in eight characters, so 12.5 prints as four spaces and
                // 12.5.
                foreach (var line in stash.CartStashLines)
                    body.AppendLine(string.Format("{0,8}  {1}  {2}  {3}", line.QtyOrd, line.ItemDesc, line.CostCode, line.ItemNotes));

                var message = NewMessage(page, contact.ApprovalEmail);
                message.Subject = string.Format("Requisition approval request ({0}): {1}", kind, stash.StashDesc);
                message.Body = new TextPart("plain") { Text = body.ToString() };
                Send(page, message);
                return true;
            }
            catch (Exception ex)
            {
                page.Trace.Warn("Approval email", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Mails a submitted requisition to purchasing (MailTo), with a copy to the contact when asked.
        /// </summary>
        public static void SendRequisitionEmail(Page page, int requisition, Cart cart, List<CartLine> lines, bool uploaded, bool copyToContact)
        {
            // Unlike the approval mail, this method catches nothing, so a failure to connect or
            // send reaches the caller.
            var message = NewMessage(page, (string)page.Application["MailTo"]);
            var contactEmail = page.Session["ContactEmail"] as string;
            // The copy goes out only when asked for and when the session holds a non-empty contact
            // email.
            if (copyToContact && !string.IsNullOrEmpty(contactEmail))
                message.Cc.Add(new MailboxAddress((string)page.Session["ContactName"], contactEmail));
            message.Subject = string.Format("Requisition {0} for job {1}", requisition, cart.Job.Trim());

            var body = new StringBuilder();
            body.AppendLine(string.Format("Requisition {0} from {1}", requisition, page.Session["ContactName"]));
            body.AppendLine(string.Format("Job: {0}   Work order: {1}", cart.Job.Trim(), cart.WorkOrd));
            body.AppendLine("Description: " + cart.PODesc);
            body.AppendLine(string.Format("Ship {0:d} via {1}, FOB {2}, to:", cart.ShipDate, cart.Via, cart.Fob));
            // Blank address parts are dropped before joining, so a missing Add2 leaves no empty ",
            // ," gap.
            body.AppendLine(string.Join(", ", new[] { cart.Name, cart.Add1, cart.Add2, cart.City, cart.State, cart.Zip, cart.Attn }.Where(s => !string.IsNullOrWhiteSpace(s))));
            if (!string.IsNullOrEmpty(cart.Message))
                body.AppendLine("P/O message: " + cart.Message);
            if (!string.IsNullOrEmpty(cart.PurchasingMsg))
                body.AppendLine("Note to purchasing: " + cart.PurchasingMsg);
            if (uploaded)
                body.AppendLine("Documents have been uploaded");
            body.AppendLine();
            foreach (var line in lines)
                body.AppendLine(string.Format("{0,8}  {1}  {2}  {3}", line.QtyOrd, line.ItemDesc, line.CostCode, line.ItemNotes));

            message.Body = new TextPart("plain") { Text = body.ToString() };
            Send(page, message);
        }

        internal static MimeMessage NewMessage(Page page, string to)
        {
            var message = new MimeMessage();
            message.From.Add(new MailboxAddress("Apex Build", (string)page.Application["MailFrom"]));
            // The address doubles as the display name.
            message.To.Add(new MailboxAddress(to, to));
            return message;
        }

        internal static void Send(Page page, MimeMessage message)
        {
            var app = page.Application;
            // The test ignores case, so "true" or "True" also sends, and a missing value counts as
            // off.
            if (((app["UseSMTP"] as string) ?? "").ToUpper() != "TRUE")
                return;

            // Port and UseTLS must hold text that int.Parse and bool.Parse accept, or this throws
            // before connecting.
            Send((string)app["Host"], int.Parse((string)app["Port"]), bool.Parse((string)app["UseTLS"]),
                (string)app["EmailUser"], (string)app["EmailPassword"], message);
        }

        internal static void Send(string host, int port, bool useTls, string user, string password, MimeMessage message)
        {
            using (var client = new MailKit.Net.Smtp.SmtpClient())
            {
                // Without the TLS flag, Auto lets MailKit pick the security by port and by what
                // the server offers.
                client.Connect(host, port, useTls ? MailKit.Security.SecureSocketOptions.StartTls : MailKit.Security.SecureSocketOptions.Auto);
                // Without a user, the message is sent unauthenticated.
                if (!string.IsNullOrEmpty(user))
                    client.Authenticate(user, password);
                client.Send(message);
                // Disconnect(true) ends the session with QUIT before the client is disposed.
                client.Disconnect(true);
            }
        }
    }
}
