/*
 * Builds and sends a plain-text mail for one PO release. The constructor captures the contact, PO,
 * released items, notes, upload message and system info. EmailPO then builds the message from
 * these and sends it with the SMTP settings it is given.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MimeKit;
using RentaNix.DAL;

namespace RentaNix.Release
{
    /// <summary>
    /// The mail that tells purchasing of a field release of a PO: the PO, the released lines, the release notes
    /// and whether documents were uploaded. Sent through DataAccess.Send.
    /// </summary>
    public class SendRel
    {
        private readonly string _contactName;
        private readonly PO _po;
        private readonly List<ReleaseItem> _items;
        private readonly string _relNotes;
        private readonly string _uploadedMsg;
        private readonly SystemInfo _system;

        public SendRel(string contactName, PO po, List<ReleaseItem> items, string relNotes, string uploadedMsg, SystemInfo system)
        {
            _contactName = contactName;
            _po = po;
            _items = items;
            _relNotes = relNotes;
            _uploadedMsg = uploadedMsg;
            _system = system;
        }

        public void EmailPO(string host, int port, bool usetls, string user, string password, string mailfrom, string mailto)
        {
            // The release number comes from the first item; with no items it is 0, so the subject
            // reads "P/O 123 Release 0".
            int release = _items.Select(s => s.Release).FirstOrDefault();

            var message = new MimeMessage();
            message.From.Add(new MailboxAddress("Apex Build", mailfrom));
            // The address also serves as the display name.
            message.To.Add(new MailboxAddress(mailto, mailto));
            message.Subject = $"P/O {_po.Po1.Trim()} Release {release}";

            var body = new StringBuilder();
            // Without system info the first line is empty.
            body.AppendLine(_system == null ? "" : _system.Name);
            body.AppendLine($"P/O {_po.Po1.Trim()} release {release}, released by {_contactName}");
            body.AppendLine($"Vendor: {_po.VendorName}");
            body.AppendLine($"Job: {(_po.Job ?? "").Trim()} {_po.Name}");
            body.AppendLine();
            foreach (var item in _items)
                body.AppendLine($"Line {item.POLine}: {item.ItemDesc} (cost code {item.CostCode})  ordered {item.QtyOrd}, released {item.QtyRel} on {item.RelDate:d}, un-released {item.Unreleased}");
            body.AppendLine();
            body.AppendLine("Notes: " + _relNotes);
            // The upload line appears only when a message was passed; null or empty leaves it out.
            if (!string.IsNullOrEmpty(_uploadedMsg))
                body.AppendLine(_uploadedMsg);

            message.Body = new TextPart("plain") { Text = body.ToString() };

            // Unlike the page mails, this uses the overload that takes explicit host, port, TLS
            // and credentials.
            DataAccess.Send(host, port, usetls, user, password, message);
        }
    }
}
