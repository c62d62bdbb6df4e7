/*
 * End-to-end tests drive the running App: select a folder, click a row, invoke a save menu handler
 * by name, answer its file dialog with a temporary path, then inspect the written file. Every test
 * goes through Save, which needs a row clicked first and fails unless the app reports success.
 * Each App lives in a using block so it is disposed even when an assertion fails.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class SaveTests
    {
        // Saves the clicked row through the context menu item and its file dialog.
        static string Save(App app, string menuItem, string dialog, string fileName)
        {
            string path = App.TempFile(fileName);
            app.Start(app.Main, menuItem);
            app.Answer(App.Field<SaveFileDialog>(app.Main, dialog), path);
            // Checking the message before returning stops a failed save here rather than at a
            // later missing-file read.
            Assert.Equal("Successfully saved.", app.Message());
            return path;
        }

        [Fact]
        public void AMailSavedAsMsgIsAnOutlookMessageFile()
        {
            using (var app = new App())
            {
                app.Select("Inbox(8)");
                app.ClickRow("Subject", "Multiple attachments");
                byte[] msg = File.ReadAllBytes(Save(app, "contextMenuMSG_Click", "saveFileDialog1", "mail.msg"));
                // Only the first eight bytes are compared, the fixed header the written file must
                // start with.
                Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 }, msg.Take(8));
                // The text is searched after decoding the bytes with Encoding.Unicode, so the
                // subject must be stored as UTF-16 to match.
                Assert.Contains("Multiple attachments", Encoding.Unicode.GetString(msg));
                Assert.Contains("Sunset.jpg", Encoding.Unicode.GetString(msg));
            }
        }

        [Fact]
        public void AMailIsSavedAsMsgAfterAnExport()
        {
            using (var app = new App())
            {
                app.Select("Inbox(8)");
                app.ClickRow("Subject", "Multiple attachments");
                ConvertForm convert = ExportTests.Export(app, App.TempFile("mail.nsf"));
                // Running a conversion and closing its form first shows that an export leaves the
                // selected mail still savable with its attachment.
                app.Call(convert, "btnConvert_Click");
                app.Run(convert, convert.Close);
                Assert.Contains("Sunset.jpg", Encoding.Unicode.GetString(File.ReadAllBytes(Save(app, "contextMenuMSG_Click", "saveFileDialog1", "mail.msg"))));
            }
        }

        [Fact]
        public void AMailSavedAsEmlIsAMimeFile()
        {
            using (var app = new App())
            {
                app.Select("Inbox(8)");
                app.ClickRow("Subject", "Multiple attachments");
                string eml = File.ReadAllText(Save(app, "contextMenuEML_Click", "saveFileDialog2", "mail.eml"));
                Assert.Contains("Subject: Multiple attachments", eml);
                Assert.Contains("To: \"saqib.razzaq@xp.local\" <saqib.razzaq@xp.local>", eml);
                Assert.Contains("filename=Sunset.jpg", eml);
            }
        }

        [Fact]
        public void AContactSavedAsVcfHoldsItsNameEmailAndJobTitle()
        {
            using (var app = new App())
            {
                app.Select("Contacts(1)");
                app.ClickRow("FullName", "Saqib Razzaq");
                // Reading lines makes each Assert.Contains match a whole property line exactly,
                // not a substring.
                string[] card = File.ReadAllLines(Save(app, "menuVCF_Click", "saveFileDialog3", "contact.vcf"));
                Assert.Contains("FN:Saqib Razzaq", card);
                Assert.Contains("EMAIL;TYPE=INTERNET:saqib.razzaq@xp.local", card);
                Assert.Contains("TITLE:Developer", card);
                Assert.Contains("TEL;TYPE=CELL:3334443333", card);
            }
        }
    }
}
