// Stand-in for Aspose.Email (a paid library): turns a PST item into a MIME mail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Aspose.Email.Mail;
using MimeKit;

namespace Aspose.Email.Outlook
{
    public class MailMessageInterpretorFactory
    {
        private static readonly MailMessageInterpretorFactory _instance = new MailMessageInterpretorFactory();

        private readonly MailMessageInterpretor _interpretor = new MailMessageInterpretor();

        public static MailMessageInterpretorFactory Instance
        {
            get { return _instance; }
        }

        // Every message class (notes, contacts, appointments, tasks) is read the same way.
        public MailMessageInterpretor GetIntepretor(string messageClass)
        {
            // This stub ignores the messageClass argument and returns one shared interpretor.
            // Aspose.Email chooses the interpretor by message class.
            return _interpretor;
        }
    }

    public class MailMessageInterpretor
    {
        public MailMessage Interpret(MapiMessage message)
        {
            Dictionary<uint, MapiProperty> p = message.Properties;
            var mime = new MimeMessage();
            AddAddress(mime.From, MapiMessage.Text(p, 0x0C1A), MapiMessage.Text(p, 0x5D01), MapiMessage.Text(p, 0x0C1F));
            if (mime.From.Count == 0)
            {
                AddAddress(mime.From, MapiMessage.Text(p, 0x0042), MapiMessage.Text(p, 0x5D02), MapiMessage.Text(p, 0x0065));
            }
            foreach (Dictionary<uint, MapiProperty> recipient in message.Recipients)
            {
                MapiProperty type;
                int kind = recipient.TryGetValue(0x0C15, out type) && type.Value is int ? (int)type.Value : 1;
                AddAddress(kind == 2 ? mime.Cc : kind == 3 ? mime.Bcc : mime.To,
                    MapiMessage.Text(recipient, 0x3001), MapiMessage.Text(recipient, 0x39FE), MapiMessage.Text(recipient, 0x3003));
            }
            mime.Subject = MapiMessage.Text(p, 0x0037);
            DateTime date = p.ContainsKey(0x0039) ? message.Date(0x0039) : message.DeliveryTime;
            if (date != DateTime.MinValue)
            {
                mime.Date = date;
            }
            if (MapiMessage.Text(p, 0x1035).Length > 0)
            {
                mime.MessageId = MapiMessage.Text(p, 0x1035).Trim('<', '>');
            }

            var body = new BodyBuilder();
            body.TextBody = p.ContainsKey(0x1000) ? MapiMessage.Text(p, 0x1000) : null;
            body.HtmlBody = Html(p);
            foreach (MapiAttachment attachment in message.Attachments)
            {
                body.Attachments.Add(attachment.LongFileName.Length > 0 ? attachment.LongFileName : "attachment", attachment.Data);
            }
            mime.Body = body.ToMessageBody();

            var headers = new HeaderList();
            string transportHeaders = message.TransportMessageHeaders;
            if (transportHeaders != null)
            {
                headers = HeaderList.Load(new MemoryStream(Encoding.UTF8.GetBytes(transportHeaders.TrimEnd() + "\r\n\r\n")));
            }
            return new MailMessage(mime, headers);
        }

        // The HTML body: text, or bytes in the message's code page (UTF-8 where it names none).
        private static string Html(Dictionary<uint, MapiProperty> p)
        {
            MapiProperty html;
            if (!p.TryGetValue(0x1013, out html))
            {
                return null;
            }
            byte[] data = html.Value as byte[];
            if (data == null)
            {
                return html.ToString();
            }
            MapiProperty codePage;
            Encoding encoding = Encoding.UTF8;
            if (p.TryGetValue(0x3FDE, out codePage) && codePage.Value is int)
            {
                try
                {
                    encoding = Encoding.GetEncoding((int)codePage.Value);
                }
                catch (ArgumentException)
                {
                }
                catch (NotSupportedException)
                {
                }
            }
            return encoding.GetString(data).TrimEnd('\0');
        }

        // Adds a mailbox with the first address that parses; a name alone where none does.
        private static void AddAddress(InternetAddressList list, string name, params string[] addresses)
        {
            foreach (string address in addresses)
            {
                MailboxAddress mailbox;
                if (address.Length > 0 && MailboxAddress.TryParse(address, out mailbox))
                {
                    mailbox.Name = name;
                    list.Add(mailbox);
                    return;
                }
            }
            if (name.Length > 0)
            {
                list.Add(new MailboxAddress(name, string.Empty));
            }
        }
    }
}
