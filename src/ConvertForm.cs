/*
 * Copies the items of chosen PST folders into a Lotus Notes database. Gpst (the PST path) and
 * arr_Selected_Folders must be set before Convert is clicked. btnConvert_Click opens the PST,
 * resolves each folder path and adds up the item counts for the progress bar. It then opens the
 * NSF through a Notes session and writes each message as a Memo document with its body text and
 * attachments, filed under the PST folder's display name. Any exception is shown in a message box,
 * and an opened PST is disposed either way.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Aspose.Email.Mail;
using Aspose.Email.Outlook;
using Aspose.Email.Outlook.Pst;
using Domino;

namespace PstToNsfConvertor
{
    public partial class ConvertForm : Form
    {
        public ConvertForm()
        {
            InitializeComponent();
        }

        public List<string> arr_Selected_Folders
        {
            get;
            set;
        }

        public string Gpst
        {
            get;
            set;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtNsfPath.Text = saveFileDialog1.FileName;
            }
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            string nsfPath = txtNsfPath.Text.Trim();

            if (nsfPath == string.Empty)
            {
                MessageBox.Show("Please select the NSF file to write.");
                return;
            }

            // Declared outside the try so that finally can dispose it. It stays null if FromFile
            // throws, which the null check covers.
            PersonalStorage pst = null;

            try
            {
                pst = PersonalStorage.FromFile(Gpst);

                //Folder paths start with '\'; "PST File Menu" is no folder
                List<FolderInfo> folders = new List<FolderInfo>();
                int total = 0;

                // A null folder list throws here and is reported through the catch below like any
                // other failure.
                foreach (string path in arr_Selected_Folders)
                {
                    if (!path.StartsWith("\\"))
                    {
                        continue;
                    }

                    // For example, "\Top of Personal Folders\Inbox" splits into "", "Top of
                    // Personal Folders" and "Inbox". names[0] is the empty piece before the
                    // leading backslash, so the walk starts at index 1 from the root.
                    string[] names = path.Split(new char[] { '\\' });
                    FolderInfo folderInfo = pst.RootFolder;

                    for (int i = 1; i < names.Length; i++)
                    {
                        folderInfo = folderInfo.GetSubFolder(names[i]);
                    }

                    folders.Add(folderInfo);
                    // The total is counted before any item is read. It sets the progress maximum
                    // and the "of N" figure in the status text.
                    total += folderInfo.ContentCount;
                }

                // With no items, total is 0, the maximum becomes 1 and the bar stays at 0.
                progressBar1.Maximum = Math.Max(total, 1);
                progressBar1.Value = 0;

                NotesSession session = new NotesSession();
                // The session is initialised before any database call, as the Domino objects
                // require.
                session.Initialize(string.Empty);
                // The third argument lets Domino create the NSF when none exists at nsfPath.
                NotesDatabase database = session.GetDatabase(string.Empty, nsfPath, true);

                int written = 0;

                foreach (FolderInfo folderInfo in folders)
                {
                    // Every item from index 0 up to ContentCount is read, folder by folder, so
                    // written counts up across all folders rather than restarting for each one.
                    foreach (MessageInfo messageInfo in folderInfo.GetContents(0, folderInfo.ContentCount))
                    {
                        MapiMessage message = pst.ExtractMessage(messageInfo);

                        // From and the body come from the interpreted mail. Subject, SendTo and
                        // PostedDate come from messageInfo and the raw message.
                        MailMessage mail = MailMessageInterpretorFactory.Instance
                            .GetIntepretor(message.MessageClass).Interpret(message);

                        NotesDocument document = database.CreateDocument();
                        document.ReplaceItemValue("Form", "Memo");
                        document.ReplaceItemValue("Subject", messageInfo.Subject);
                        document.ReplaceItemValue("From", mail.From);
                        document.ReplaceItemValue("SendTo", messageInfo.DisplayTo);
                        document.ReplaceItemValue("PostedDate", message.DeliveryTime);

                        NotesRichTextItem body = document.CreateRichTextItem("Body");
                        // The plain body is used unless it is blank after trimming. An HTML-only
                        // mail therefore gets its HTML body's text instead.
                        body.AppendText(mail.Body.Trim() == string.Empty ? mail.HtmlBodyText : mail.Body);

                        foreach (MapiAttachment attachment in message.Attachments)
                        {
                            // Each attachment goes to a new random temp file because EmbedObject
                            // reads from a file path. The file is deleted right after embedding,
                            // and LongFileName is the name shown in Notes.
                            string tmpFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                            attachment.Save(tmpFile);
                            body.EmbedObject(EMBED_TYPE.EMBED_ATTACHMENT, string.Empty, tmpFile, attachment.LongFileName);
                            File.Delete(tmpFile);
                        }

                        // With true, the folder is created if missing. Folders are named by
                        // display name only, so two PST folders with the same name at different
                        // depths end up in one Notes folder.
                        document.PutInFolder(folderInfo.DisplayName, true);
                        document.Save(true, false);

                        written++;
                        progressBar1.Value = written;
                        lblStatus.Text = "Writing " + folderInfo.DisplayName + ": " + written + " of " + total;
                        // The loop runs on the UI thread, so these Refresh calls repaint the label
                        // and bar now instead of only after the loop ends.
                        lblStatus.Refresh();
                        progressBar1.Refresh();
                    }
                }

                lblStatus.Text = written + " items written to " + nsfPath;
            }
            catch (Exception ex)
            {
                // Any failure, from opening the PST to saving a document, ends the run. Documents
                // already saved remain in the NSF.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (pst != null)
                {
                    pst.Dispose();
                }
            }
        }
    }
}
