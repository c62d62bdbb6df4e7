// Stand-in for Aspose.Email (a paid library): an item of a PST file with its properties,
// recipients and attachments, saved as .msg through MsgKit.
using System;
using System.Collections.Generic;
using System.IO;
using Aspose.Email.Mail;
using Aspose.Email.Outlook.Pst;

namespace Aspose.Email.Outlook
{
    /// <summary>
    /// Reads an item's first record set, its recipients and its attachments from libpff while the
    /// item handle is open. Save turns the item into a MIME mail through an interpreter and
    /// converts that to .msg with MsgKit, so only what survives in MIME reaches the file.
    /// Aspose.Email writes .msg from the MAPI properties themselves.
    /// </summary>
    public class MapiMessage
    {
        internal readonly List<Dictionary<uint, MapiProperty>> Recipients = new List<Dictionary<uint, MapiProperty>>();

        internal MapiMessage(IntPtr item)
        {
            Properties = Pff.ReadRecordSet(item, 0);
            Attachments = new MapiAttachmentCollection();
            IntPtr recipients = IntPtr.Zero;
            if (Pff.libpff_message_get_recipients(item, ref recipients, IntPtr.Zero) == 1)
            {
                for (int i = 0; i < Pff.RecordSetCount(recipients); i++)
                {
                    Recipients.Add(Pff.ReadRecordSet(recipients, i));
                }
                Pff.Free(recipients);
            }
            int count;
            Pff.libpff_message_get_number_of_attachments(item, out count, IntPtr.Zero);
            for (int i = 0; i < count; i++)
            {
                IntPtr attachment = IntPtr.Zero;
                if (Pff.libpff_message_get_attachment(item, i, ref attachment, IntPtr.Zero) == 1)
                {
                    Attachments.Add(new MapiAttachment(Pff.ReadRecordSet(attachment, 0)));
                    Pff.Free(attachment);
                }
            }
        }

        private MapiMessage(Dictionary<uint, MapiProperty> properties)
        {
            Properties = properties;
            Attachments = new MapiAttachmentCollection();
        }

        public Dictionary<uint, MapiProperty> Properties { get; private set; }

        public MapiAttachmentCollection Attachments { get; private set; }

        public string MessageClass
        {
            get { return Properties.ContainsKey(0x001A) ? Text(Properties, 0x001A) : "IPM.Note"; }
        }

        public DateTime DeliveryTime
        {
            get { return Properties.ContainsKey(0x0E06) ? Date(0x0E06) : Date(0x0039); }
        }

        // The internet headers the message came with; null where it has none.
        public string TransportMessageHeaders
        {
            get { return Properties.ContainsKey(0x007D) ? Text(Properties, 0x007D) : null; }
        }

        internal DateTime Date(uint id)
        {
            MapiProperty property;
            return Properties.TryGetValue(id, out property) && property.Value is DateTime ? (DateTime)property.Value : DateTime.MinValue;
        }

        // A contact for a contact item, else the message itself.
        public object ToMapiMessageItem()
        {
            if (MessageClass.StartsWith("IPM.Contact", StringComparison.OrdinalIgnoreCase))
            {
                return new MapiContact(Properties);
            }
            return this;
        }

        public void Save(string fileName)
        {
            MailMessage mail = MailMessageInterpretorFactory.Instance.GetIntepretor(MessageClass).Interpret(this);
            using (var eml = new MemoryStream())
            {
                mail.Mime.WriteTo(eml);
                eml.Position = 0;
                using (FileStream msg = File.Create(fileName))
                {
                    MsgKit.Converter.ConvertEmlToMsg(eml, msg);
                }
            }
        }

        /// <summary>
        /// Only the class, subject, sender and plain and HTML bodies are carried over, with no
        /// recipients or attachments, whereas Aspose.Email's conversion keeps those too.
        /// </summary>
        public static MapiMessage FromMailMessage(MailMessage message)
        {
            var properties = new Dictionary<uint, MapiProperty>();
            properties[0x001A] = new MapiProperty(0x001A001F, "IPM.Note");
            properties[0x0037] = new MapiProperty(0x0037001F, message.Mime.Subject ?? string.Empty);
            properties[0x0042] = new MapiProperty(0x0042001F, message.From);
            properties[0x1000] = new MapiProperty(0x1000001F, message.Body);
            properties[0x1013] = new MapiProperty(0x1013001F, message.HtmlBody);
            return new MapiMessage(properties);
        }

        // A text property, empty where it is missing; the subject loses the two characters
        // that mark where its prefix (as "RE: ") ends.
        internal static string Text(Dictionary<uint, MapiProperty> properties, uint id)
        {
            MapiProperty property;
            string text = properties.TryGetValue(id, out property) ? property.ToString() : string.Empty;
            if (id == 0x0037 && text.Length >= 2 && text[0] == '\u0001')
            {
                text = text.Substring(2);
            }
            return text;
        }
    }
}
