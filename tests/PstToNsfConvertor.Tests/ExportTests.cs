/*
 * Exports checked folders to an NSF text file and checks what gets written. Export starts the save
 * handler, waits for the convert form and sets its destination path. The first test then converts
 * and splits the file into documents. The second leaves the path empty and expects a prompt.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Start is used instead of Call because the convert form stays open. The form is returned
        /// so callers can trigger the conversion themselves.
        /// </summary>
        internal static ConvertForm Export(App app, string nsfPath)
        {
            app.Start(app.Main, "btnSave_Click");
            ConvertForm convert = app.Wait<ConvertForm>(f => f.Visible);
            app.Run(convert, () => App.Field<TextBox>(convert, "txtNsfPath").Text = nsfPath);
            return convert;
        }

        [Fact]
        public void ExportWritesEveryItemOfTheCheckedFoldersIntoTheNsf()
        {
            using (var app = new App())
            {
                string nsf = App.TempFile("mail.nsf");
                ConvertForm convert = Export(app, nsf);
                app.Call(convert, "btnConvert_Click");
                Assert.Equal("17 items written to " + nsf, app.Get(convert, () => App.Field<Label>(convert, "lblStatus").Text));

                // Documents are separated by a blank CRLF line. Empty pieces from a trailing
                // separator are dropped, so 17 pieces must match the 17 reported items.
                string[] documents = Regex.Split(File.ReadAllText(nsf), "\r\n\r\n").Where(d => d.Length > 0).ToArray();
                Assert.Equal(17, documents.Length);
                // Each document starts with a "Document" line followed by its Folder and Form
                // headers. This counts the 8 Inbox memos by that exact prefix.
                Assert.Equal(8, documents.Count(d => d.StartsWith("Document\r\nFolder: Inbox\r\nForm: Memo\r\n")));
                Assert.Equal(6, documents.Count(d => d.Contains("Folder: Sent Items\r\n")));
                string mail = documents.Single(d => d.Contains("Folder: Inbox\r\n") && d.Contains("Subject: Multiple attachments\r\n"));
                Assert.Contains("From: \"Saqib Razzaq\" <saqib.razzaq@xp.local>\r\n", mail);
                Assert.Contains("SendTo: saqib.razzaq@xp.local\r\n", mail);
                Assert.Contains("$FILE: Sunset.jpg (", mail);
                Assert.Contains(documents, d => d.Contains("Folder: Calendar\r\n") && d.Contains("Subject: Weekly meeting\r\n"));
                Assert.Contains(documents, d => d.Contains("Folder: Contacts\r\n") && d.Contains("Subject: Saqib Razzaq\r\n"));
            }
        }

        [Fact]
        public void ExportWithoutADestinationWritesNothing()
        {
            using (var app = new App())
            {
                ConvertForm convert = Export(app, string.Empty);
                // With no path, the handler shows a message box. Start is used so the test can
                // read that message through app.Message while the box is open.
                app.Start(convert, "btnConvert_Click");
                Assert.Equal("Please select the NSF file to write.", app.Message());
                Assert.Equal(string.Empty, app.Get(convert, () => App.Field<Label>(convert, "lblStatus").Text));
            }
        }
    }
}
