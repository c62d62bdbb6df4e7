/*
 * Opens the default sample's Inbox(8) folder, selects the message with several attachments and
 * lists them as the main form would. It then saves one of them through the folder dialog and
 * checks the message box text and the first two bytes of the written file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PstToNsfConvertor.Tests
{
    public class AttachmentTests
    {
        // Mono's WebBrowser has no engine here, so Load_Attachment stops where it clears the preview;
        // the test lists the attachments as it goes on to do, then saves one as the user does.
        [Fact]
        public void SaveAttachmentWritesTheSelectedFileIntoTheChosenFolder()
        {
            using (var app = new App())
            {
                // Select also waits for the thread that fills the grid, so the row that ClickRow
                // looks for is already there.
                app.Select("Inbox(8)");
                app.ClickRow("Subject", "Multiple attachments");
                app.Call(app.Main, "btnAttachments_Click");
                ListBox list = App.Field<ListBox>(app.Main, "lstAttachment");
                app.Run(app.Main, () =>
                {
                    string guid = app.Grid.SelectedRows[0].Cells["GUID"].Value.ToString();
                    var message = App.Field<Aspose.Email.Outlook.Pst.PersonalStorage>(app.Main, "Mypst_Copy").ExtractMessage(guid);
                    // Gmsg is private, so it is set through reflection.
                    typeof(MainForm).GetField("Gmsg", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(app.Main, message);
                    list.Items.AddRange(message.Attachments.Select(a => (object)a.LongFileName).ToArray());
                    list.SelectedItem = "Sunset.jpg";
                });
                Assert.Equal(new object[] { "text file.txt", "Sunset.jpg", "Blue hills.jpg" }, list.Items.Cast<object>());

                // The folder is the tests' Temp folder, which TempFile creates; only a name is
                // drawn here, and no file is written.
                string folder = Path.GetDirectoryName(App.TempFile("attachments"));
                FolderBrowserDialog dialog = App.Field<FolderBrowserDialog>(app.Main, "folderBrowserDialog2");
                // Answer only clicks OK on a folder dialog and types no path, so the path has to
                // be set here beforehand.
                app.Run(app.Main, () => dialog.SelectedPath = folder);
                // Start is used instead of Call because the handler shows a modal dialog; Call
                // would wait on it, and the test could never answer it.
                app.Start(app.Main, "btnSaveAttachment_Click");
                app.Answer(dialog, folder);
                Assert.Equal("File Successfully saved at the selected location", app.Message());
                byte[] jpeg = File.ReadAllBytes(Path.Combine(folder, "Sunset.jpg"));
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            }
        }
    }
}
