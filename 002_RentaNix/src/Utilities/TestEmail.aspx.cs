/*
 * Admin-only page for checking the mail settings held in Application state. On first load it lists
 * those settings in a grid and pre-fills the recipient box from MailTo. Send parses the port and
 * TLS values and sends a plain-text test message through MailKit. The status label changes only if
 * the connect, optional login and send all succeed.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


using MailKit;
using MimeKit;
using System.Collections.Generic;
using System.Net.Http;
using RentaNix.DAL;


using DevExpress.Web;





namespace RentaNix.Utilities
{
    public partial class TestEmail : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (Convert.ToString(Session["ContactAllowAdmin"]) != "T")
            {
                Response.Redirect("~/Default.aspx");
            }

            // The settings are bound only on the first request, and the grid keeps them across
            // postbacks.
            if (!IsPostBack)
            {
                // bind mail data parameters
                var lstapp = new List<PropBagItem>
                {
                    new PropBagItem {PropName = "Host", PropValue = (string)Application["Host"]},
                    new PropBagItem {PropName = "MailFrom", PropValue = (string)Application["MailFrom"]},
                    new PropBagItem {PropName = "MailTo", PropValue = (string)Application["MailTo"]},
                    new PropBagItem {PropName = "MailToRcv", PropValue = (string)Application["MailToRcv"]},
                    new PropBagItem {PropName = "EmailPassword", PropValue = (string)Application["EmailPassword"]},
                    new PropBagItem {PropName = "Port", PropValue = (string)Application["Port"]},
                    new PropBagItem {PropName = "UseSMTP", PropValue = (string)Application["UseSMTP"]},
                    new PropBagItem {PropName = "UseTLS", PropValue = (string)Application["UseTLS"]},
                    new PropBagItem {PropName = "EmailUser", PropValue = (string)Application["EmailUser"]},
                    new PropBagItem {PropName = "EmailAppendCo", PropValue = (string)Application["EmailAppendCo"]},
                    new PropBagItem {PropName = "UseSendGrid", PropValue = (string)Application["UseSendGrid"]}
                };

                gvApplicationValues.DataSource = lstapp;
                gvApplicationValues.DataBind();

                txtEmailTo.Text = (string)Application["MailTo"];
            }
        }




        protected void btnSend_Click(object sender, EventArgs e)
        {
            // Int32.Parse and Boolean.Parse throw when a value is missing or malformed. For
            // example, a null Port raises ArgumentNullException, and Boolean.Parse accepts only
            // "true" or "false" in any case.
            EmailTest((string)Application["Host"], Int32.Parse((string)Application["Port"]), Boolean.Parse((string)Application["UseTLS"]), (string)Application["EmailUser"], (string)Application["EmailPassword"], (string)Application["MailFrom"], txtEmailTo.Text);
        }


        protected void EmailTest(string host, int port, bool usetls, string user, string password, string mailfrom, string mailto)
        {
            var message = new MimeMessage();
            message.From.Add(new MailboxAddress("Apex Build", mailfrom));
            // The recipient address also serves as the display name.
            message.To.Add(new MailboxAddress(mailto, mailto));
            message.Subject = "Apex Build Test Message";

            message.Body = new TextPart("plain")
            {
                Text = @"This is an Apex Build Application test email generated automatically.  If you have received this email message then the email functionality is configured and operating correctly.  --Alex"
            };

            using (var client = new MailKit.Net.Smtp.SmtpClient())
            {
                // With SecureSocketOptions.Auto, MailKit chooses SSL on connect for port 465 and
                // otherwise uses STARTTLS when the server offers it.
                client.Connect(host, port, MailKit.Security.SecureSocketOptions.Auto);

                // An empty user name skips login, which allows servers that relay without
                // credentials.
                if (!String.IsNullOrEmpty(user))
                {
                    client.Authenticate(user, password);
                }

                client.Send(message);
                // Passing true sends QUIT before closing the connection.
                client.Disconnect(true);
            }


            // An exception above skips this line and leaves the label unchanged.
            lblStatus.Text = "Email Sent.";
        }




    }
}
