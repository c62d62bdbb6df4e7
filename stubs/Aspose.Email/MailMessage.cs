// Stand-in for Aspose.Email (a paid library): a mail as a MIME message (MimeKit), saved as .eml.
using System.Net;
using System.Text.RegularExpressions;
using MimeKit;

namespace Aspose.Email.Mail
{
    public class MailMessage
    {
        internal MailMessage(MimeMessage mime, HeaderList headers)
        {
            Mime = mime;
            Headers = headers;
        }

        internal MimeMessage Mime { get; private set; }

        // The headers the message was sent with (its transport headers).
        public HeaderList Headers { get; private set; }

        public string From
        {
            get { return Mime.From.ToString(); }
        }

        public string Body
        {
            get { return Mime.TextBody ?? string.Empty; }
        }

        public string HtmlBody
        {
            get { return Mime.HtmlBody ?? string.Empty; }
        }

        // The HTML body's text, without its tags.
        public string HtmlBodyText
        {
            get
            {
                string text = Regex.Replace(HtmlBody, "<(style|script|head)[^>]*>.*?</\\1>", string.Empty, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty)).Trim();
            }
        }

        public void Save(string fileName)
        {
            Mime.WriteTo(fileName);
        }
    }
}
