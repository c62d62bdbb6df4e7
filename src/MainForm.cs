using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Aspose.Email.Mail;
using LorsaRix.Common.Gui;
using LorsaRix.Licensing;


using Aspose.Email.Outlook;
using Aspose.Email.Outlook.Pst;

namespace PstToNsfConvertor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Licensing and about-box constants, set once in the constructor and passed unchanged to
        /// every LicensingLibrary, frmAbout and frmRegistration this form creates.
        /// </summary>
        private readonly string _version;
        private readonly string _productCode;
        private readonly string _productName;
        private readonly string _webSite;
        private readonly string _formCaption;
        private readonly string _companyName;
        private readonly int _trialDays;

        /// <summary>
        /// Starts true and is cleared only in MainForm_Shown once the licensing library reports a
        /// licensed user; if the license check throws, it stays true.
        /// </summary>
        bool _trialMode = true;



        /// <summary>
        /// InitializeComponent has to run first, because every control touched below and in the
        /// event handlers is created by it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // A width of 365 pixels keeps the filter box from shrinking below that; a height of 0
            // places no limit on the height.
            toolStripTextBox1.TextBox.MinimumSize = new Size(365, 0);
            // Create constants for the form about box and license check
            _version = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            // The product code carries only the major version, so every minor release of one major
            // version checks the same license code.
            _productCode = "PstToNsfConverter-V" + _version;
            _productName = "lorsaRix PstToNsfConverter";
            _webSite = "http://pstconverter.example/";
            // The caption shows major.minor, unlike the product code, which uses the major version
            // alone.
            _formCaption = _productName + " " + _version + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString();
            _companyName = "LorsaRix";
            _trialDays = 15;
            // Set before the form is shown so the name is already in place when MainForm_Shown
            // routes a licensing error to GuiException.HandleException.
            GuiException.ProgramName = _productName;
        }

        /// <summary>
        /// Runs the license check once the window is visible, so the nag dialog can be owned by
        /// this form and shown on top of it.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // A fresh LicensingLibrary is built from the same constants each time one is
                // needed; no instance is kept on the form.
                var licensingLibrary = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
                licensingLibrary.TrialDays = _trialDays;
                // The return value of this first check is ignored; only LicensedUser decides
                // whether the nag dialog is needed.
                licensingLibrary.CheckLicense();
                if (!licensingLibrary.LicensedUser)
                {
                    // The nag dialog is modal, so the second CheckLicense below runs only after
                    // the user closes it.
                    new frmNag(licensingLibrary, "http://pstconverter.example").ShowDialog(this);
                    // A failed second check asks the application to exit; a passing one lets the
                    // form keep running.
                    if (licensingLibrary.CheckLicense() == false)
                    {
                        Application.Exit();
                    }
                    // CheckLicense can pass while LicensedUser stays false; in that case the form
                    // keeps running with _trialMode still true.
                    if (licensingLibrary.LicensedUser == true) 
                    {
                        _trialMode = false;
                    }
                }
                else 
                {
                    // A user already licensed on the first check skips the nag dialog entirely.
                    _trialMode = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the licensing calls goes to GuiException; _trialMode keeps
                // whatever value it had reached.
                GuiException.HandleException(ex);
            }
        }

        /// <summary>
        /// Path of the PST file to open; timer1 clears it before the browse dialog and timer2 waits
        /// until it holds a path again, then opens that file.
        /// </summary>
        public string GPSTName
        {
            get;
            set;
        }

        /// <summary>
        /// Fallback path used by ReadTreeViewItem and btnSave_Click whenever GPSTName is empty.
        /// </summary>
        public string OldGPSTName
        {
            get;
            set;
        }

        /// <summary>
        /// Converted messages appended in read order for contact and calendar folders only; menuVCF
        /// reads it by a row's Incr value, so positions line up only when the list was emptied
        /// together with the grid before the read began.
        /// </summary>
        List<MailMessage> lstMail = new List<MailMessage>();

        ArrayList arrFiles = new ArrayList();
        /// <summary>
        /// Overwritten while the tree is built; the folder name "Top of Personal Folders" is stored
        /// as an empty string instead.
        /// </summary>
        string ParentFolder = null;
        /// <summary>
        /// The worker thread of the latest folder read; it is null before the first read, so every
        /// Abort call on it is wrapped in its own try.
        /// </summary>
        Thread MainThread = null;




        /// <summary>
        /// One entry per tree node, holding the node text and the folder's full path; cleared when
        /// a new file is chosen.
        /// </summary>
        List<FolderInfoClass> lstFolderInfo = new List<FolderInfoClass>();

        /// <summary>
        /// Full paths of every folder AddNode classed as mail; CallDATA reads them one after
        /// another for the Mails button.
        /// </summary>
        ArrayList arrMailsFolder = new ArrayList();
        /// <summary>
        /// Sum of the item counts of the folders in arrMailsFolder, shown on the Mails button text.
        /// </summary>
        int MailFolderCount = 0;
        /// <summary>
        /// The open PST file; set to null after disposal so ReadTreeViewItem knows to reopen it.
        /// </summary>
        PersonalStorage Mypst = null;
        /// <summary>
        /// Holds the same object as Mypst and is reassigned each time Mypst is opened; the
        /// attachment and save handlers extract messages through it.
        /// </summary>
        PersonalStorage Mypst_Copy = null;
        /// <summary>
        /// The folder the worker thread resolved most recently.
        /// </summary>
        FolderInfo Global_folderInfo = null;
        /// <summary>
        /// The message whose attachments were listed last; btnSaveAttachment_Click saves from its
        /// Attachments by list position.
        /// </summary>
        MapiMessage Gmsg = null;
        /// <summary>
        /// Last header text written to the preview pane by btnHeaders_Click.
        /// </summary>
        string MHeader = string.Empty;
        /// <summary>
        /// Last body text written to the preview pane, either by SetMapiProperties or by
        /// btnWebPreview_Click.
        /// </summary>
        string MPreview = string.Empty;
        /// <summary>
        /// Numbering mode for mail rows: -2 means each folder read numbers its rows from 1 with a
        /// local counter, while CallDATA sets 0 so the numbers run on across all mail folders; a
        /// new file or tree selection puts it back to -2.
        /// </summary>
        int intAllCount = -2;
        /// <summary>
        /// Names of the checked tree nodes, which are the folders' full paths, rebuilt by
        /// CallRecursive before each export.
        /// </summary>
        List<string> arrSelectedFolders = new List<string>();

        /// <summary>
        /// Prepares the empty window: applies the library license, sets placeholder label texts and
        /// fills the grid with blank rows until a file is opened.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // The library license is applied here, before any PST file can be opened through
                // the browse flow.
                ReadEncodedLicenceRead();

                // All steps below share one try block, so an exception in any of them silently
                // skips the steps after it.
                lblDate.Text = string.Empty;
                lblTo.Text = "To:-?";
                lblEmail.Text = "Email Address:-?";
                lblSubject.Text = "Subject:-?";

                // Needs at least one item in the combo box from the designer; with none, this
                // throws and the blank rows below are not added.
                toolStripComboBox1.SelectedIndex = 0;

                // The loop bound is inclusive, so 0 through 25 adds 26 blank rows; their first
                // cell stays null, which makes dataGridView1_CellEnter ignore them.
                for (int i = 0; i <= 25; i++)
                {
                    dataGridView1.Rows.Add();
                }

                // Clears the selection the grid gives its first row, so no blank row appears
                // selected.
                dataGridView1.Rows[0].Selected = false;

            }
            catch
            {
            }

        }

        /// <summary>
        /// Reads Config.txt, reverses its byte encoding and hands the result to the Aspose.Email
        /// license loader; every failure, including a missing file, is swallowed.
        /// </summary>
        private void ReadEncodedLicenceRead()
        {
            try
            {
                // The relative name is resolved against the current working directory, not the
                // folder of the executable; a missing file throws here and ends the method through
                // the empty catch.
                byte[] bytes = File.ReadAllBytes("Config.txt");


                #region _Do some REALLY simple encoding

                // The file must have been encoded with this same key, since EncryptDecryptLicense
                // only XORs and XOR with one key undoes itself.
                int key = 94;

                // The file is read a second time here, and it is these bytes that are decoded.
                byte[] encodedContents = EncryptDecryptLicense(File.ReadAllBytes("Config.txt"), key);

                #endregion

                // The decoded bytes are wrapped in a stream because SetLicense is given a stream,
                // not a file path.
                MemoryStream lictream = new MemoryStream(encodedContents);

                Aspose.Email.License lic = new Aspose.Email.License();
                // If the decoded bytes are not a valid license, SetLicense throws and the empty
                // catch hides it; the form loads the same way either way.
                lic.SetLicense(lictream);
            }
            catch
            {
            }

        }

        /// <summary>
        /// XORs every byte with key, so one routine both encodes and decodes: x ^ k ^ k gives back
        /// x. Any key from 0 to 255 keeps each result a byte, while a larger key can overflow
        /// Convert.ToByte, for example 200 ^ 300 = 484, and then the catch returns null. A null
        /// array also ends in null.
        /// </summary>
        public byte[] EncryptDecryptLicense(byte[] licBytes, int key)
        {
            try
            {
                // The output array has the input's length, so an empty input gives an empty
                // output.
                byte[] encodedBytes = new byte[licBytes.Length];
                // Loop through each byte in the file
                for (int i = 0; i < licBytes.Length; i++)
                    // Encode the byte and store it into our new array
                    encodedBytes[i] = Convert.ToByte(licBytes[i] ^ key);
                // Return the encoded bytes
                return encodedBytes;
            }
            catch
            {
            }
            // Reached only after an exception; ReadEncodedLicenceRead then passes null to
            // MemoryStream, which throws and is swallowed there.
            return null;

        }

        /// <summary>
        /// Resets the state of the previous file and starts the browse flow; the dialog itself is
        /// opened by timer1_Tick, not by this handler.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Numbering goes back to per-folder mode and the mail count back to zero, so the
                // new file's tree build starts its totals from nothing.
                intAllCount = -2;
                MailFolderCount = 0;

                // Cleared because AddNode appends one entry per folder of the new tree.
                lstFolderInfo.Clear();

                try
                {
                    // Stops a folder read that may still be running; with no worker yet,
                    // MainThread is null and the exception is ignored.
                    MainThread.Abort();
                }
                catch
                {
                }
                try
                {
                    // Releases the previous file; when none is open, the exception from the null
                    // reference is ignored.
                    Mypst.Dispose();
                }
                catch
                {
                }
                try
                {
                    // A null Mypst is the signal ReadTreeViewItem uses to reopen the file from
                    // GPSTName.
                    Mypst = null;
                }
                catch
                {
                }

                try
                {
                    // show = false lets the next timer1 tick open the browse dialog once;
                    // timer1_Tick sets it back to true.
                    show = false;
                    timer1.Enabled = true;
                }
                catch
                {
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens fileName, replaces the whole tree with the new file's folders and selects the top
        /// node, which in turn loads the grid.
        /// </summary>
        private void OpenPSTFile(string fileName)
        {
            try
            {
                //Dispose Previous Pst File First

                try
                {
                    Mypst.Dispose();
                }
                catch
                {
                }

                // Throws for a file the library cannot read; the catch below tells a file that is
                // not in PST format apart from other errors.
                Mypst = PersonalStorage.FromFile(fileName);
                // The copy must follow every new Mypst, because the attachment and save handlers
                // read messages only through Mypst_Copy.
                Mypst_Copy = Mypst;
                // Set from the root folder; MakeTreeViewMenu overwrites it again while it walks
                // the folders.
                ParentFolder = Mypst.RootFolder.DisplayName;


                // The tree gets a single top node with the same key and text, and MakeTreeViewMenu
                // attaches the PST root folder under it.
                treeViewLeftMenu.Nodes.Clear();
                treeViewLeftMenu.Nodes.Add("PST File Menu", "PST File Menu");

                // The 0 passed as nodepos is only a start value; MakeTreeViewMenu recomputes it
                // from the collection it is given.
                MakeTreeViewMenu(Mypst.RootFolder, Mypst, treeViewLeftMenu.Nodes, 0);

                // Expanding everything shows the whole folder hierarchy at once.
                treeViewLeftMenu.ExpandAll();

                // Selecting the top node raises AfterSelect, whose ReadTreeViewItem strips "PST
                // File Menu" from the path, finds no folder names left and lists the root folder.
                treeViewLeftMenu.SelectedNode = treeViewLeftMenu.Nodes[0];
                treeViewLeftMenu.Focus();
                // Checking the top node raises AfterCheck, which passes the check down the tree,
                // so by default every folder is selected for export.
                treeViewLeftMenu.Nodes[0].Checked = true;

            }
            catch (Exception ex)
            {
                // Matched in lower case, so the casing of the library's message does not matter.
                if (ex.Message.ToLower().Contains("the file is not in pst format"))
                {
                    MessageBox.Show("Your file is highly corrupted. Please contact our support staff at support@pstconverter.example");
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }

        /// <summary>
        /// Adds folderInfo as a child of the last node in node, then recurses into its subfolders,
        /// passing the same collection each time. In the recursive call the last node of that
        /// collection is the folder just added, so its subfolders land under it: for Inbox with
        /// Sub1 and Sub2, both go into Inbox's child nodes. The tree shape depends on AddNode
        /// always putting the new node last.
        /// </summary>
        public void MakeTreeViewMenu(FolderInfo folderInfo, PersonalStorage pst, TreeNodeCollection node, int nodepos)
        {

            // The loop counts the nodes in the collection by reading node[tmpIndex] until the
            // index fails.
            int tmpIndex = 0;

            //get the position
            while (tmpIndex < int.MaxValue)
            {
                try
                {
                    // The read only probes whether the index exists; the text itself is not used.
                    string a = node[tmpIndex].Text;
                    tmpIndex++;
                }
                catch
                {
                    // The first failing index is the count, so the last index is that count minus
                    // one; with three nodes, indices 0 to 2 succeed, index 3 throws and nodepos
                    // becomes 2. Setting tmpIndex to int.MaxValue ends the loop.
                    nodepos = tmpIndex - 1;
                    tmpIndex = int.MaxValue;
                }
            }

            //Add Node
            AddNode(folderInfo.RetrieveFullPath(), node[nodepos].Nodes, folderInfo.DisplayName
                + "(" + folderInfo.ContentCount.ToString() + ")", folderInfo, folderInfo.ContentCount);

            //Check whether Folder have child... 
            if (folderInfo.HasSubFolders)
            {
                // ParentFolder follows the folder whose subfolders are being walked, and the
                // tree's own top name is turned into an empty string just after.
                ParentFolder = folderInfo.DisplayName;

                if (ParentFolder == "Top of Personal Folders")
                {
                    ParentFolder = string.Empty;
                }

                // Each subfolder is handled fully, including its own subfolders, before the next
                // one is added, so the tree is built depth first.
                foreach (var subFolder in folderInfo.GetSubFolders())
                {
                    //...Call recursive call.
                    MakeTreeViewMenu(subFolder, pst, node[nodepos].Nodes, nodepos);
                }

            }
            else
                ParentFolder = string.Empty;
        }

        /// <summary>
        /// Adds one tree node keyed by the folder's full path, picks its icon by name and, for
        /// special folders, points the matching toolbar button at the folder. Every other folder
        /// counts as mail and joins the Mails button's total.
        /// </summary>
        public void AddNode(string ParentFolder, TreeNodeCollection nodes, string value, FolderInfo folderInfo,int count)
        {
            try
            {
                // value always ends with "(n)" from MakeTreeViewMenu, so this test passes for
                // every folder.
                if (value.Length > 0)
                {

                    // The key is the full path, which PrintRecursive later reads back as
                    // TreeNode.Name to build the export list.
                    nodes.Add(ParentFolder, value);

                    // The checks run in a fixed order and the first match wins, so "Contacts
                    // Notes(3)" is treated as contacts; matching is on the lower-cased text with
                    // the count included.
                    if (value.ToLower().Trim().Contains("contacts"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 1;
                        // The full path goes into Tag, which toolContacts_Click splits to find the
                        // folder; if several folders match, the last one built overwrites the
                        // earlier ones.
                        toolContacts.Tag = folderInfo.RetrieveFullPath();
                        toolContacts.Text = "Contacts (" + count.ToString() + ")";

                        // Both lookups use the path stored in Tag; an exception from either jumps
                        // to the catch at the end, which also skips the lstFolderInfo entry for
                        // this folder, although the tree node is already added.
                        FolderInfo folderById = Mypst.GetFolderById(toolContacts.Tag.ToString());

                        FolderInfo subFolder = Mypst.RootFolder.GetSubFolder(toolContacts.Tag.ToString());
                    }
                    else if (value.ToLower().Trim().Contains("calendar"))
                    {
                        // The Calendar, Tasks and Journals branches follow the same pattern as
                        // Contacts: icon index, path in Tag and count on the button.
                        nodes[nodes.Count - 1].ImageIndex = 2;
                        toolcalendar.Tag = folderInfo.RetrieveFullPath();
                        toolcalendar.Text = "Calendar (" + count.ToString() + ")";
                    }
                    else if (value.ToLower().Trim().Contains("tasks"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 3;
                        toolTasks.Tag = folderInfo.RetrieveFullPath();
                        toolTasks.Text = "Tasks (" + count.ToString() + ")";
                    }
                    else if (value.ToLower().Trim().Contains("journal"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 4;
                        toolJournals.Tag = folderInfo.RetrieveFullPath();
                        toolJournals.Text = "Journals (" + count.ToString() + ")";
                    }
                    else if (value.ToLower().Trim().Contains("notes"))
                    {
                        // Notes and rss folders only get an icon; they neither get a button nor
                        // count toward the mail total.
                        nodes[nodes.Count - 1].ImageIndex = 5;
                    }
                    else if (value.ToLower().Trim().Contains("rss"))
                    {
                        nodes[nodes.Count - 1].ImageIndex = 6;
                    }
                    else
                    {
                        // Any other name, including the top folder, is treated as mail.
                        nodes[nodes.Count - 1].ImageIndex = 0;
                        // Every mail folder's path is stored so CallDATA can list all of them one
                        // after another.
                        arrMailsFolder.Add(folderInfo.RetrieveFullPath());
                        // The count accumulates: Inbox(12) and then Sent Items(5) make the button
                        // read "Mails (17)".
                        MailFolderCount += count;
                        toolMails.Text = "Mails (" + MailFolderCount.ToString() + ")";

                    }

                    // One record per folder, holding the node text with its count and the full
                    // path.
                    FolderInfoClass file = new FolderInfoClass();
                    file.FolderName = value;
                    file.Parent = folderInfo.RetrieveFullPath();
                    lstFolderInfo.Add(file);


                }
            }
            catch
            { }

        }

        /// <summary>
        /// Setting a child's Checked raises this event again for that child, so one check passes
        /// down through every level of the subtree.
        /// </summary>
        private void treeViewLeftMenu_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only children are updated; the parent's check does not change when a child changes.
            foreach (TreeNode x in e.Node.Nodes)
            {
                x.Checked = e.Node.Checked;
            }
        }

        /// <summary>
        /// Stops any running read, clears the grid and the mail list, and reads the newly selected
        /// folder.
        /// </summary>
        private void treeViewLeftMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The grid and lstMail are cleared only when Abort returns without throwing; when
                // MainThread is still null, as on the first selection, both steps are skipped.
                try
                {
                    MainThread.Abort();
                    ClearGrid();
                    lstMail.Clear();
                }
                catch
                {
                }
                // Back to per-folder numbering, in case the Mails button left CallDATA's running
                // numbers in place.
                intAllCount = -2;
                // An empty path makes ReadTreeViewItem use the selected node's path.
                ReadTreeViewItem(string.Empty);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns a tree path into a list of folder names, prepares the grid columns for that folder
        /// type and starts MainThread to fill the rows.
        /// </summary>
        private void ReadTreeViewItem(string path)
        {
            try
            {


                // Mypst is null after btnAddFile_Click or btnSave_Click disposed it, so the file
                // is reopened here before use.
                if (Mypst == null)
                {
                    // With GPSTName cleared, the last known path in OldGPSTName is used instead.
                    if (GPSTName == string.Empty && OldGPSTName != string.Empty)
                    {
                        GPSTName = OldGPSTName;
                    }

                    // Both fields get the reopened file, since later extraction goes through
                    // Mypst_Copy.
                    Mypst = PersonalStorage.FromFile(GPSTName);
                    Mypst_Copy = Mypst;
                }

                // FullPath starts from the explicit path and falls back to the selected node's
                // path when that is empty.
                string FullPath = path;

                if (FullPath == string.Empty)
                {
                    // A node's FullPath joins the texts of all its ancestors, for example "PST
                    // File Menu\Root(0)\Inbox(12)\Sub(3)".
                    FullPath = treeViewLeftMenu.SelectedNode.FullPath;
                }


                // The form with the trailing backslash is removed first so the separator goes with
                // it; the second replace handles the top node alone, which leaves an empty string.
                FullPath = FullPath.Replace("PST File Menu\\", string.Empty);
                FullPath = FullPath.Replace("PST File Menu", string.Empty);

                // The top-folder text is stripped only for an explicit path; for a selected node
                // the root segment is dropped by the name comparison below.
                if (path != string.Empty)
                {
                    FullPath = FullPath.Replace("Top of Outlook data file\\", string.Empty);
                    FullPath = FullPath.Replace("Top of Outlook data file", string.Empty);
                }


                // Continuing the example, the split gives "Root(0)", "Inbox(12)" and "Sub(3)".
                string[] x = FullPath.Split(new char[] { '\\' });
                ArrayList arrFolders = new ArrayList();

                foreach (string y in x)
                {
                    if (y.Trim() != string.Empty)
                    {
                        string tmpName = string.Empty;

                        // Segments without "(" are taken as they are, trimmed.
                        if (!y.Contains("("))
                        {
                            tmpName = y.Trim();
                        }
                        else
                        {
                            // The count is cut at the last "(", so "Foo (x)(3)" becomes "Foo (x)"
                            // and "Inbox(12)" becomes "Inbox"; no trim is applied in this branch.
                            tmpName = y.Substring(0, y.LastIndexOf("("));
                        }

                        // A segment equal to the root folder's display name is dropped, because
                        // the walk below already starts at RootFolder.
                        if (tmpName != Mypst.RootFolder.DisplayName)
                        {
                            arrFolders.Add(tmpName);
                        }
                    }
                }

                //Get the Particular Folder Information
                FolderInfo folderInfo = Mypst.RootFolder;

                // Each name is looked up under the previous folder, descending one level per name.
                foreach (string folder in arrFolders)
                {
                    folderInfo = folderInfo.GetSubFolder(folder);
                }

                // An empty list leaves the root folder selected, and a walk that ends on null also
                // falls back to the root.
                if (folderInfo == null)
                {
                    folderInfo = Mypst.RootFolder;
                }

                // Clear Data Grid View...
                dataGridView1.Columns.Clear();

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    dataGridView1.Rows.RemoveAt(0);
                }

                // The layout is chosen by the same name tests, in the same order, as the branches
                // in CorePartForReadFile, so the columns the Bind methods fill by name exist; a
                // mismatch would make those writes throw and be swallowed.
                if (folderInfo.DisplayName.ToString().ToLower().Contains("contacts"))
                {
                    MakeContactDatatable();
                }
                else if (folderInfo.DisplayName.ToString().ToLower().Contains("calendar"))
                {
                    MakecalendarDatatable();
                }
                else if (folderInfo.DisplayName.ToString().ToLower().Contains("tasks"))
                {
                    MakeTasksDatatable();
                }
                else if (folderInfo.DisplayName.ToString().ToLower().Contains("notes"))
                {
                    MakeNotesDatatable();
                }
                else
                {
                    // Mail folders and journal folders share the inbox layout.
                    MakeInboxDatatable();
                }

                // The worker gets only the list of names and walks the path again on its own
                // thread; as a new Thread it is a foreground thread.
                MainThread = new Thread(() => CorePartForReadFile(arrFolders));
                MainThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the contact columns when missing; later code reads contact cells by index, so the
        /// order here fixes them: 0 Incr, 1 SNo, 2 FullName, up to 25 HomeFax and 26 FolderType.
        /// </summary>
        public void MakeContactDatatable()
        {
            try
            {
                // Each Contains guard adds a column only when missing, so a second call on a
                // prepared grid adds nothing; callers clear the columns first, so the indices
                // start at 0.
                if (!dataGridView1.Columns.Contains("Incr"))
                {
                    dataGridView1.Columns.Add("Incr", "Incr");
                }

                if (!dataGridView1.Columns.Contains("SNo"))
                {
                    dataGridView1.Columns.Add("SNo", "SNo");
                }

                if (!dataGridView1.Columns.Contains("FullName"))
                {
                    dataGridView1.Columns.Add("FullName", "FullName");
                }

                if (!dataGridView1.Columns.Contains("Company"))
                {
                    dataGridView1.Columns.Add("Company", "Company");
                }

                if (!dataGridView1.Columns.Contains("Email"))
                {
                    dataGridView1.Columns.Add("Email", "Email");
                }

                if (!dataGridView1.Columns.Contains("JobTitle"))
                {
                    dataGridView1.Columns.Add("JobTitle", "JobTitle");
                }

                if (!dataGridView1.Columns.Contains("WebPageAddress"))
                {
                    dataGridView1.Columns.Add("WebPageAddress", "WebPageAddress");
                }

                if (!dataGridView1.Columns.Contains("BusinessAddress"))
                {
                    dataGridView1.Columns.Add("BusinessAddress", "BusinessAddress");
                }

                if (!dataGridView1.Columns.Contains("BusinessPhoneNo"))
                {
                    dataGridView1.Columns.Add("BusinessPhoneNo", "BusinessPhoneNo");
                }

                if (!dataGridView1.Columns.Contains("HomePhoneNo"))
                {
                    dataGridView1.Columns.Add("HomePhoneNo", "HomePhoneNo");
                }

                if (!dataGridView1.Columns.Contains("BusinessFaxNo"))
                {
                    dataGridView1.Columns.Add("BusinessFaxNo", "BusinessFaxNo");
                }

                if (!dataGridView1.Columns.Contains("MobilePhoneNo"))
                {
                    dataGridView1.Columns.Add("MobilePhoneNo", "MobilePhoneNo");
                }

                if (!dataGridView1.Columns.Contains("HomeAddress"))
                {
                    dataGridView1.Columns.Add("HomeAddress", "HomeAddress");
                }

                //Addtion new DATA TABLE TO AVAVILABLE VCF FIELDS.

                if (!dataGridView1.Columns.Contains("WorkAddress_City"))
                {
                    dataGridView1.Columns.Add("WorkAddress_City", "WorkAddress_City");
                }

                if (!dataGridView1.Columns.Contains("WorkAddress_Address"))
                {
                    dataGridView1.Columns.Add("WorkAddress_Address", "WorkAddress_Address");
                }

                if (!dataGridView1.Columns.Contains("WorkAddress_Country"))
                {
                    dataGridView1.Columns.Add("WorkAddress_Country", "WorkAddress_Country");
                }


                if (!dataGridView1.Columns.Contains("WorkAddress_PostalCode"))
                {
                    dataGridView1.Columns.Add("WorkAddress_PostalCode", "WorkAddress_PostalCode");
                }

                if (!dataGridView1.Columns.Contains("WorkAddress_StateOrProvince"))
                {
                    dataGridView1.Columns.Add("WorkAddress_StateOrProvince", "WorkAddress_StateOrProvince");
                }


                if (!dataGridView1.Columns.Contains("WorkAddress_Street"))
                {
                    dataGridView1.Columns.Add("WorkAddress_Street", "WorkAddress_Street");
                }

                if (!dataGridView1.Columns.Contains("DepartmentName"))
                {
                    dataGridView1.Columns.Add("DepartmentName", "DepartmentName");
                }

                if (!dataGridView1.Columns.Contains("HomeAddress_City"))
                {
                    dataGridView1.Columns.Add("HomeAddress_City", "HomeAddress_City");
                }


                if (!dataGridView1.Columns.Contains("HomeAddress_Country"))
                {
                    dataGridView1.Columns.Add("HomeAddress_Country", "HomeAddress_Country");
                }

                if (!dataGridView1.Columns.Contains("HomeAddress_PostalCode"))
                {
                    dataGridView1.Columns.Add("HomeAddress_PostalCode", "HomeAddress_PostalCode");
                }

                if (!dataGridView1.Columns.Contains("HomeAddress_StateOrProvince"))
                {
                    dataGridView1.Columns.Add("HomeAddress_StateOrProvince", "HomeAddress_StateOrProvince");
                }

                if (!dataGridView1.Columns.Contains("HomeAddress_Street"))
                {
                    dataGridView1.Columns.Add("HomeAddress_Street", "HomeAddress_Street");
                }


                if (!dataGridView1.Columns.Contains("HomeFax"))
                {
                    dataGridView1.Columns.Add("HomeFax", "HomeFax");
                }



                if (!dataGridView1.Columns.Contains("FolderType"))
                {
                    dataGridView1.Columns.Add("FolderType", "FolderType");
                }

                // Widths are set by index and depend on the column order above: 1 SNo, 2 FullName,
                // 3 Company, 4 Email. No contact column is hidden.
                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 160;
                dataGridView1.Columns[3].Width = 150;
                dataGridView1.Columns[4].Width = 250;

            }
            catch
            {
            }
        }

        /// <summary>
        /// Calendar layout: 0 Incr, 1 SNo, 2 SenderName, 3 Subject, then FolderType, Body and
        /// DDate, which are hidden.
        /// </summary>
        public void MakecalendarDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                {
                    dataGridView1.Columns.Add("Incr", "Incr");
                }

                if (!dataGridView1.Columns.Contains("SNo"))
                {
                    dataGridView1.Columns.Add("SNo", "SNo");
                }

                if (!dataGridView1.Columns.Contains("SenderName"))
                {
                    dataGridView1.Columns.Add("SenderName", "SenderName");
                }

                if (!dataGridView1.Columns.Contains("Subject"))
                {
                    dataGridView1.Columns.Add("Subject", "Subject");
                }

                if (!dataGridView1.Columns.Contains("FolderType"))
                {
                    dataGridView1.Columns.Add("FolderType", "FolderType");
                }

                if (!dataGridView1.Columns.Contains("Body"))
                {
                    dataGridView1.Columns.Add("Body", "Body");
                }

                if (!dataGridView1.Columns.Contains("DDate"))
                {
                    dataGridView1.Columns.Add("DDate", "DDate");
                }

                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 200;
                dataGridView1.Columns[3].Width = 450;

                // Incr is hidden but stays in the grid; it holds each row's zero-based read
                // position, which sorting does not change.
                dataGridView1.Columns[0].Visible = false;
                // Every column from index 4 on is hidden, so only SNo, SenderName and Subject
                // show, while Body and DDate remain readable by the preview.
                for (int i = 4; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Task layout, built the same way and with the same column order as the calendar layout.
        /// </summary>
        public void MakeTasksDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                {
                    dataGridView1.Columns.Add("Incr", "Incr");
                }

                if (!dataGridView1.Columns.Contains("SNo"))
                {
                    dataGridView1.Columns.Add("SNo", "SNo");
                }

                if (!dataGridView1.Columns.Contains("SenderName"))
                {
                    dataGridView1.Columns.Add("SenderName", "SenderName");
                }

                if (!dataGridView1.Columns.Contains("Subject"))
                {
                    dataGridView1.Columns.Add("Subject", "Subject");
                }

                if (!dataGridView1.Columns.Contains("FolderType"))
                {
                    dataGridView1.Columns.Add("FolderType", "FolderType");
                }

                if (!dataGridView1.Columns.Contains("Body"))
                {
                    dataGridView1.Columns.Add("Body", "Body");
                }

                if (!dataGridView1.Columns.Contains("DDate"))
                {
                    dataGridView1.Columns.Add("DDate", "DDate");
                }

                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 200;
                dataGridView1.Columns[3].Width = 450;

                // Same hiding rule as for calendar: everything after Subject is kept but hidden.
                dataGridView1.Columns[0].Visible = false;
                for (int i = 4; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Note layout: 0 Incr, 1 SNo, 2 Subject, then FolderType, Body and DDate.
        /// </summary>
        public void MakeNotesDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                {
                    dataGridView1.Columns.Add("Incr", "Incr");
                }

                if (!dataGridView1.Columns.Contains("SNo"))
                {
                    dataGridView1.Columns.Add("SNo", "SNo");
                }

                if (!dataGridView1.Columns.Contains("Subject"))
                {
                    dataGridView1.Columns.Add("Subject", "Subject");
                }

                if (!dataGridView1.Columns.Contains("FolderType"))
                {
                    dataGridView1.Columns.Add("FolderType", "FolderType");
                }

                if (!dataGridView1.Columns.Contains("Body"))
                {
                    dataGridView1.Columns.Add("Body", "Body");
                }

                if (!dataGridView1.Columns.Contains("DDate"))
                {
                    dataGridView1.Columns.Add("DDate", "DDate");
                }

                dataGridView1.Columns[1].Width = 50;
                dataGridView1.Columns[2].Width = 500;

                dataGridView1.Columns[0].Visible = false;
                // Hiding starts at index 3 here, since notes have no sender column.
                for (int i = 3; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mail and journal layout: 0 Incr, 1 SNo, 2 To, 3 From, 4 Subject, then GUID, Body,
        /// Header, Additional, DDate and FolderType as hidden data.
        /// </summary>
        public void MakeInboxDatatable()
        {
            try
            {
                if (!dataGridView1.Columns.Contains("Incr"))
                {
                    dataGridView1.Columns.Add("Incr", "Incr");
                }

                if (!dataGridView1.Columns.Contains("SNo"))
                {
                    dataGridView1.Columns.Add("SNo", "SNo");
                }

                if (!dataGridView1.Columns.Contains("To"))
                {
                    dataGridView1.Columns.Add("To", "To");
                }

                if (!dataGridView1.Columns.Contains("From"))
                {
                    dataGridView1.Columns.Add("From", "From");
                }

                if (!dataGridView1.Columns.Contains("Subject"))
                {
                    dataGridView1.Columns.Add("Subject", "Subject");
                }

                if (!dataGridView1.Columns.Contains("GUID"))
                {
                    dataGridView1.Columns.Add("GUID", "GUID");
                }

                if (!dataGridView1.Columns.Contains("Body"))
                {
                    dataGridView1.Columns.Add("Body", "Body");
                }

                if (!dataGridView1.Columns.Contains("Header"))
                {
                    dataGridView1.Columns.Add("Header", "Header");
                }

                if (!dataGridView1.Columns.Contains("Additional"))
                {
                    dataGridView1.Columns.Add("Additional", "Additional");
                }

                if (!dataGridView1.Columns.Contains("DDate"))
                {
                    dataGridView1.Columns.Add("DDate", "DDate");
                }

                if (!dataGridView1.Columns.Contains("FolderType"))
                {
                    dataGridView1.Columns.Add("FolderType", "FolderType");
                }

                // The widths assume the column order above, with index 4 being Subject.
                dataGridView1.Columns[1].Width = 40;
                dataGridView1.Columns[2].Width = 150;
                dataGridView1.Columns[3].Width = 150;
                dataGridView1.Columns[4].Width = 250;

                // GUID, Body, Header and Additional are hidden but remain the source for the
                // attachment, header, additional-information and save actions.
                dataGridView1.Columns[0].Visible = false;
                for (int i = 5; i < dataGridView1.Columns.Count; i++)
                {
                    dataGridView1.Columns[i].Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on MainThread: resolves the folder, then reads its items in pages of 100 and turns
        /// each one into a row of the layout that matches the folder name. Every grid change goes
        /// through an Invoke-based helper, because this thread may not touch the controls directly.
        /// </summary>
        private void CorePartForReadFile(ArrayList arrFolders)
        {
            try
            {
                bool dataShow = false;

                // The walk uses Mypst as it stands when the thread runs, not the object that
                // existed when the thread was started.
                FolderInfo folderInfo = Mypst.RootFolder;

                foreach (string folder in arrFolders)
                {
                    folderInfo = folderInfo.GetSubFolder(folder);
                }

                if (folderInfo == null)
                {
                    folderInfo = Mypst.RootFolder;
                }

                // The resolved folder is kept in Global_folderInfo.
                Global_folderInfo = folderInfo;

                // The combo box is set to the folder name through Invoke, since this runs off the
                // UI thread.
                DisplayCombo(folderInfo.DisplayName.Trim());

                // i, j, k, l and m are separate one-based counters for mail, contacts, notes,
                // calendar and tasks; each call starts them at 0.
                int i = 0;
                int j = 0;
                int k = 0;
                int l = 0;
                int m = 0;
                // ContentCount is read once, so items added to the folder during the read are not
                // included.
                int AllCount = folderInfo.ContentCount;
                int tmpCount = 0;

                // Each pass requests 100 items starting at tmpCount: for 250 items the passes
                // start at 0, 100 and 200, and tmpCount 300 ends the loop; an empty folder ends it
                // at once.
                for (; ; )
                {
                    if (tmpCount >= AllCount)
                    {
                        break;
                    }

                    // GetContents takes a start index and a count, so the whole folder is never
                    // loaded in one call.
                    var messages = folderInfo.GetContents(tmpCount, 100);
                    tmpCount += 100;

                    // Each item has its own try, so one unreadable item is skipped and the read
                    // moves on to the next.
                    foreach (MessageInfo messageInfo in messages)
                    {
                        try
                        {
                            // The folder name is tested again for every item, in the same order
                            // ReadTreeViewItem used to choose the layout.
                            if (folderInfo.DisplayName.ToLower().Contains("contacts"))
                            {
                                // The context menu is set again for every item, and each call goes
                                // through Invoke.
                                BindContextMenu("contacts");

                                ContactsClass objContacts = new ContactsClass();


                                j++;

                                // The full message is extracted to get the contact fields;
                                // MessageInfo alone holds only summary data.
                                var m1 = Mypst.ExtractMessage(messageInfo);

                                // The cast succeeds only for contact items; any other item throws
                                // here and is skipped by the per-item catch.
                                MapiContact mapiContact = (MapiContact)m1.ToMapiMessageItem();

                                string DisplayName = mapiContact.NameInfo.DisplayName;
                                string Company = mapiContact.ProfessionalInfo.CompanyName;
                                string ContactEmailAddress = string.Empty;

                                string Email1 = Convert.ToString(mapiContact.ElectronicAddresses.Email1.EmailAddress);
                                string Email2 = Convert.ToString(mapiContact.ElectronicAddresses.Email2.EmailAddress);
                                string Email3 = Convert.ToString(mapiContact.ElectronicAddresses.Email3.EmailAddress);

                                // Convert.ToString on a null string returns null, so nulls become
                                // empty strings before the combination below compares against
                                // empty.
                                if (Email1 == null)
                                {
                                    Email1 = string.Empty;
                                }
                                if (Email2 == null)
                                {
                                    Email2 = string.Empty;
                                }
                                if (Email3 == null)
                                {
                                    Email3 = string.Empty;
                                }

                                // The up to three addresses are joined with "  , " in slot order,
                                // skipping empty slots: Email1 "a@x", Email2 empty and Email3
                                // "c@x" give "a@x  , c@x". menuVCF later writes the joined string
                                // back as one address.
                                if (Email1 != string.Empty && Email2 != string.Empty && Email3 != string.Empty)
                                {
                                    ContactEmailAddress =
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email1.EmailAddress)
                                        + "  , " +
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email2.EmailAddress)
                                        + " ,  " +
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email3.EmailAddress)
                                        ;

                                }
                                else if (Email1 != string.Empty && Email2 != string.Empty && Email3 == string.Empty)
                                {
                                    ContactEmailAddress =
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email1.EmailAddress)
                                        + "  , " +
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email2.EmailAddress);
                                }
                                else if (Email1 != string.Empty && Email2 == string.Empty && Email3 != string.Empty)
                                {
                                    ContactEmailAddress =
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email1.EmailAddress)
                                        + "  , " +
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email3.EmailAddress);
                                }
                                else if (Email1 == string.Empty && Email2 != string.Empty && Email3 != string.Empty)
                                {
                                    ContactEmailAddress =
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email2.EmailAddress)
                                        + "  , " +
                                        Convert.ToString(mapiContact.ElectronicAddresses.Email3.EmailAddress);
                                }
                                else if (Email1 != string.Empty && Email2 == string.Empty && Email3 == string.Empty)
                                {
                                    ContactEmailAddress = Convert.ToString(mapiContact.ElectronicAddresses.Email1.EmailAddress);
                                }
                                else if (Email1 == string.Empty && Email2 != string.Empty && Email3 == string.Empty)
                                {
                                    ContactEmailAddress = Convert.ToString(mapiContact.ElectronicAddresses.Email2.EmailAddress);
                                }
                                else if (Email1 == string.Empty && Email2 == string.Empty && Email3 != string.Empty)
                                {
                                    ContactEmailAddress = Convert.ToString(mapiContact.ElectronicAddresses.Email3.EmailAddress);
                                }
                                else if (Email1 == string.Empty && Email2 == string.Empty && Email3 == string.Empty)
                                {
                                    ContactEmailAddress = string.Empty;
                                }

                                // Title, web page and work address are stored as read, nulls
                                // included.
                                string title = mapiContact.ProfessionalInfo.Title;
                                string webAdd = mapiContact.PersonalInfo.BusinessHomePage;
                                string busiadd = mapiContact.PhysicalAddresses.WorkAddress.Address;

                                // The two business numbers are combined like the emails, but
                                // joined with " , ": both give "A , B" and either one alone gives
                                // just that one.
                                string businessTelePhoneNumber = Convert.ToString(mapiContact.Telephones.BusinessTelephoneNumber);
                                string business2TelephoneNumber = Convert.ToString(mapiContact.Telephones.Business2TelephoneNumber);

                                string BusinessPhoneNo = string.Empty;

                                if (businessTelePhoneNumber == null)
                                {
                                    businessTelePhoneNumber = string.Empty;
                                }

                                if (business2TelephoneNumber == null)
                                {
                                    business2TelephoneNumber = string.Empty;
                                }


                                // The third test is a separate if rather than an else if; its
                                // condition cannot hold together with the first two, so the result
                                // is the same.
                                if (businessTelePhoneNumber != string.Empty && business2TelephoneNumber != string.Empty)
                                {
                                    BusinessPhoneNo = Convert.ToString(mapiContact.Telephones.BusinessTelephoneNumber)
                                               + " , " + mapiContact.Telephones.Business2TelephoneNumber;
                                }
                                else if (businessTelePhoneNumber == string.Empty && business2TelephoneNumber != string.Empty)
                                {
                                    BusinessPhoneNo = Convert.ToString(mapiContact.Telephones.Business2TelephoneNumber);
                                }

                                if (businessTelePhoneNumber != string.Empty && business2TelephoneNumber == string.Empty)
                                {
                                    BusinessPhoneNo = Convert.ToString(mapiContact.Telephones.BusinessTelephoneNumber);
                                }



                                string HomeTelephoneNumber = mapiContact.Telephones.HomeTelephoneNumber;
                                string Home2TelephoneNumber = mapiContact.Telephones.Home2TelephoneNumber;

                                if (HomeTelephoneNumber == null)
                                {
                                    HomeTelephoneNumber = string.Empty;
                                }

                                if (Home2TelephoneNumber == null)
                                {
                                    Home2TelephoneNumber = string.Empty;
                                }

                                string HomePhoneNo = string.Empty;

                                // Home numbers follow the same rule: both give "H1 , H2" and one
                                // alone gives that number; if neither is set, the result stays
                                // empty.
                                if (HomeTelephoneNumber != string.Empty && Home2TelephoneNumber != string.Empty)
                                {
                                    HomePhoneNo = Convert.ToString(mapiContact.Telephones.HomeTelephoneNumber) + " , " + Convert.ToString(mapiContact.Telephones.Home2TelephoneNumber);
                                }
                                else if (HomeTelephoneNumber != string.Empty && Home2TelephoneNumber == string.Empty)
                                {
                                    HomePhoneNo = Convert.ToString(mapiContact.Telephones.HomeTelephoneNumber);
                                }
                                else if (HomeTelephoneNumber == string.Empty && Home2TelephoneNumber != string.Empty)
                                {
                                    HomePhoneNo = Convert.ToString(mapiContact.Telephones.Home2TelephoneNumber);
                                }

                                // Fax, mobile and home address are taken as read and may be null.
                                string BusinessFaxNo = mapiContact.ElectronicAddresses.BusinessFax.FaxNumber;

                                string MobilePhoneNo = mapiContact.Telephones.MobileTelephoneNumber;


                                string HomeAddress = mapiContact.PhysicalAddresses.HomeAddress.Address;


                                // Incr is the zero-based read position and SNo the one-based
                                // number shown; they are set before any field that could fail.
                                try
                                {
                                    objContacts.Incr = j - 1;
                                    objContacts.SNo = j;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    // Trim on a null name throws, so the FullName of that contact
                                    // stays at its default; each field has its own try so one bad
                                    // field does not lose the rest.
                                    objContacts.FullName = DisplayName.Trim();
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.Company = Company.Trim();
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.Email = ContactEmailAddress;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.JobTitle = title;
                                }
                                catch
                                {
                                }



                                try
                                {
                                    objContacts.WebPageAddress = webAdd;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.BusinessAddress = busiadd;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.BusinessPhoneNo = BusinessPhoneNo;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.HomePhoneNo = HomePhoneNo;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.BusinessFaxNo = BusinessFaxNo;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.BusinessFaxNo = BusinessFaxNo;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.MobilePhoneNo = MobilePhoneNo;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.HomeAddress = HomeAddress;
                                }
                                catch
                                {
                                }





                                //Additional binding

                                try
                                {
                                    // The split work and home address parts fill the extra columns
                                    // the contact layout adds for the card export.
                                    objContacts.WorkAddress_City = mapiContact.PhysicalAddresses.WorkAddress.City;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.WorkAddress_Address = mapiContact.PhysicalAddresses.WorkAddress.Address;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.WorkAddress_Country = mapiContact.PhysicalAddresses.WorkAddress.Country;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.WorkAddress_PostalCode = mapiContact.PhysicalAddresses.WorkAddress.PostalCode;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.WorkAddress_StateOrProvince = mapiContact.PhysicalAddresses.WorkAddress.StateOrProvince;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.WorkAddress_Street = mapiContact.PhysicalAddresses.WorkAddress.Street;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.DepartmentName = mapiContact.ProfessionalInfo.DepartmentName;
                                }
                                catch
                                {
                                }


                                try
                                {
                                    objContacts.HomeAddress_City = mapiContact.PhysicalAddresses.HomeAddress.City;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.HomeAddress_Country = mapiContact.PhysicalAddresses.HomeAddress.Country;
                                }
                                catch
                                {
                                }

                                try
                                {
                                    objContacts.HomeAddress_PostalCode = mapiContact.PhysicalAddresses.HomeAddress.PostalCode;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.HomeAddress_StateOrProvince = mapiContact.PhysicalAddresses.HomeAddress.StateOrProvince;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.HomeAddress_Street = mapiContact.PhysicalAddresses.HomeAddress.Street;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    objContacts.HomeFax = mapiContact.ElectronicAddresses.HomeFax.FaxNumber;
                                }
                                catch
                                {
                                }

                                // The row is added through Invoke, with every contact field
                                // written by column name.
                                BindGridContacts(objContacts);

                                // The interpreter is chosen by the message class and turns the
                                // MAPI message into a MailMessage.
                                Aspose.Email.Outlook.MailMessageInterpretor interpretor =
                                    Aspose.Email.Outlook.MailMessageInterpretorFactory.Instance.GetIntepretor(m1.MessageClass);

                                Aspose.Email.Mail.MailMessage message = interpretor.Interpret(m1);


                                // The converted message goes to lstMail at position j - 1,
                                // matching the row's Incr, as long as lstMail started empty.
                                lstMail.Add(message);
                            }
                            else if (folderInfo.DisplayName.ToString().ToLower().Contains("calendar"))
                            {
                                // All non-contact folders use the other context menu.
                                BindContextMenu("other");

                                // The calendar item is extracted and converted so its HTML body
                                // can be shown.
                                var mapiMessage = Mypst.ExtractMessage(messageInfo);

                                Aspose.Email.Outlook.MailMessageInterpretor interpretor
                                    = Aspose.Email.Outlook.MailMessageInterpretorFactory.Instance
                                    .GetIntepretor(mapiMessage.MessageClass);

                                Aspose.Email.Mail.MailMessage message = interpretor.Interpret(mapiMessage);

                                // Calendar items are appended to lstMail as contacts are; tasks,
                                // notes and mail are not.
                                lstMail.Add(message);

                                l++;


                                // Sender and subject come from the summary MessageInfo, not from
                                // the extracted message.
                                string senderName = messageInfo.SenderRepresentativeName;
                                string Subject = messageInfo.Subject;

                                // Nulls are turned into empty strings so the grid cells hold text.
                                if (senderName == null)
                                {
                                    senderName = string.Empty;
                                }

                                if (Subject == null)
                                {
                                    Subject = string.Empty;
                                }


                                CalendarClass objCalendar = new CalendarClass();


                                objCalendar.SenderName = senderName;
                                objCalendar.Incr = l - 1;
                                objCalendar.SNo = l;
                                objCalendar.Subject = Subject;

                                // Only the HTML body is stored; an item without one gives an empty
                                // or null Body cell.
                                try
                                {
                                    objCalendar.Body = message.HtmlBody;
                                }
                                catch
                                { }

                                try
                                {
                                    // The delivery time is turned into text with the current
                                    // culture's format.
                                    objCalendar.DDate = mapiMessage.DeliveryTime.ToString();
                                }
                                catch
                                {
                                }

                                // Written into the calendar layout's named columns through Invoke.
                                BindGridCalendar(objCalendar);

                            }
                            else if (folderInfo.DisplayName.ToString().ToLower().Contains("tasks"))
                            {
                                BindContextMenu("other");

                                // Task items are extracted and converted for their HTML body, but
                                // are not added to lstMail.
                                var mapiMessage = Mypst.ExtractMessage(messageInfo);

                                Aspose.Email.Outlook.MailMessageInterpretor interpretor =
                                    Aspose.Email.Outlook.MailMessageInterpretorFactory.Instance
                                    .GetIntepretor(mapiMessage.MessageClass);

                                Aspose.Email.Mail.MailMessage message = interpretor.Interpret(mapiMessage);









                                // m gives one-based task numbers.
                                m++;




                                // DisplayTo is read for null handling but only the sender, subject
                                // and body are placed in the task row.
                                string senderName = messageInfo.SenderRepresentativeName;
                                string DisplayTo = messageInfo.DisplayTo;
                                string Subject = messageInfo.Subject;

                                if (senderName == null)
                                {
                                    senderName = string.Empty;
                                }

                                if (DisplayTo == null)
                                {
                                    DisplayTo = string.Empty;
                                }
                                if (Subject == string.Empty)
                                {
                                    Subject = string.Empty;
                                }


                                TasksClass objTasks = new TasksClass();


                                // Tasks use the same SNo and Incr pairing as the other types: SNo
                                // m and Incr m - 1.
                                objTasks.SenderName = senderName;
                                objTasks.SNo = m;
                                objTasks.Incr = m - 1;
                                objTasks.Subject = Subject;

                                try
                                {
                                    objTasks.Body = message.HtmlBody;
                                }
                                catch
                                { }

                                try
                                {
                                    objTasks.DDate = mapiMessage.DeliveryTime.ToString();
                                }
                                catch
                                {
                                }

                                BindGridTasks(objTasks);
                            }
                            else if (folderInfo.DisplayName.ToString().ToLower().Contains("notes"))
                            {
                                // Notes carry no sender; only subject, body and date are stored.
                                BindContextMenu("other");

                                var mapiMessage = Mypst.ExtractMessage(messageInfo);

                                Aspose.Email.Outlook.MailMessageInterpretor interpretor =
                                    Aspose.Email.Outlook.MailMessageInterpretorFactory.Instance
                                    .GetIntepretor(mapiMessage.MessageClass);

                                Aspose.Email.Mail.MailMessage message = interpretor.Interpret(mapiMessage);


                                // k gives one-based note numbers.
                                k++;




                                // The subject is taken without a null check, so a missing subject
                                // leaves the cell empty.
                                string Subject = messageInfo.Subject;

                                NotesClass objNotes = new NotesClass();
                                objNotes.Incr = k - 1;
                                objNotes.SNo = k;
                                objNotes.Subject = Subject;

                                try
                                {
                                    objNotes.Body = message.HtmlBody;
                                }
                                catch
                                { }

                                try
                                {
                                    objNotes.DDate = mapiMessage.DeliveryTime.ToString();
                                }
                                catch
                                {
                                }

                                BindGridNotes(objNotes);



                            }
                            else
                            {
                                // Mail and journal branch: builds the row with the hidden GUID,
                                // Body, Header and Additional values that the preview buttons read
                                // later.
                                BindContextMenu("other");

                                // Extracted by its entry id string, the same value stored in the
                                // GUID column and used later by Load_Attachment and the save
                                // menus.
                                var mapiMessage = Mypst.ExtractMessage(messageInfo.EntryIdString);

                                Aspose.Email.Outlook.MailMessageInterpretor interpretor =
                                    Aspose.Email.Outlook.MailMessageInterpretorFactory.Instance
                                    .GetIntepretor(mapiMessage.MessageClass);

                                Aspose.Email.Mail.MailMessage message = interpretor.Interpret(mapiMessage);

                                // With CallDATA's mode (0 or more), intAllCount counts on across
                                // folders: three mails in the first folder become 1 to 3 and the
                                // next folder starts at 4. In per-folder mode (-2) the local i
                                // counts instead.
                                if (intAllCount > -1)
                                {
                                    intAllCount = intAllCount + 1;
                                }
                                else
                                {
                                    i = i + 1;
                                }

                                // All three fields start empty, so a failed read below leaves a
                                // blank cell instead of null.
                                string Sender = string.Empty;
                                string DisplayTo = string.Empty;
                                string Subject = string.Empty;




                                #region _Sub Field

                                try
                                {
                                    // The subject is taken only when it is non-empty.
                                    if (!string.IsNullOrEmpty(messageInfo.Subject))
                                    {
                                        Subject = messageInfo.Subject;
                                    }
                                }
                                catch
                                {
                                }
                                #endregion _Sub Field

                                #region _Display To

                                try
                                {
                                    // A null DisplayTo throws on ToString, and the catch keeps the
                                    // field empty.
                                    if (!string.IsNullOrEmpty(messageInfo.DisplayTo.ToString()))
                                    {
                                        DisplayTo = messageInfo.DisplayTo.ToString();
                                    }
                                }
                                catch
                                {
                                }

                                #endregion _Display To
                                #region _Sender


                                try
                                {
                                    // The sender comes from the converted MailMessage's From,
                                    // turned into text.
                                    if (!string.IsNullOrEmpty(Convert.ToString(message.From)))
                                    {
                                        Sender = Convert.ToString(message.From);
                                    }
                                }
                                catch
                                {
                                }

                                #endregion _Sender

                                #region _Bind To grid view


                                // Rows are built in an InBoxJournalClass object first and then
                                // written in a single Invoke call.
                                InBoxJournalClass obj = new InBoxJournalClass();

                                obj.To = DisplayTo;
                                obj.From = Sender;
                                obj.Subject = Subject;

                                try
                                {
                                    obj.GUID = messageInfo.EntryIdString;
                                }
                                catch
                                {
                                }

                                // The folder type text sent to the grid is "Inbox" for every mail
                                // folder and "journal" for journal folders; SetMapiProperties
                                // compares against "Inbox" exactly.
                                string TypeString = "Inbox";

                                if (folderInfo.DisplayName.ToString().ToLower().Contains("journal"))
                                {
                                    TypeString = "journal";
                                }

                                // A null body throws on Trim, which ends the body choice and keeps
                                // whatever was set by then.
                                try
                                {
                                    // Fallback order: the HTML body if it is not blank, otherwise
                                    // HtmlBodyText; if the result is still blank, the plain Body.
                                    if (message.HtmlBody.Trim() == string.Empty)
                                    {
                                        obj.Body = message.HtmlBodyText;
                                    }
                                    else
                                    {
                                        obj.Body = message.HtmlBody;
                                    }

                                    if (obj.Body.Trim() == string.Empty)
                                    {
                                        obj.Body = message.Body;
                                    }
                                }
                                catch
                                {
                                }

                                // A message without transport headers gets a fixed notice instead
                                // of an empty preview.
                                try
                                {
                                    if (mapiMessage.TransportMessageHeaders == null)
                                    {
                                        obj.Header = "No Header Information Found";
                                    }
                                    else
                                    {
                                        obj.Header = mapiMessage.TransportMessageHeaders.Trim();
                                    }
                                }
                                catch
                                { }

                                // The additional-information pane is an HTML table built from the
                                // message's MAPI properties.
                                string DescriptionForAdditionalInfo = "<table>";

                                try
                                {
                                    // All properties go into one try, so an exception partway
                                    // through keeps the rows added so far and skips the rest.
                                    foreach (MapiProperty property in mapiMessage.Properties.Values)
                                    {
                                        string x = property.PropertyTagName.ToLower();

                                        // Tag names are compared in lower case; any tag containing
                                        // body, display, sender, sent, subject, decompressed,
                                        // headers, pr_rtf_compressed or pr_html is left out, and
                                        // so is an empty one.
                                        if (!x.Trim().Contains("body")
                                            && !x.Trim().Contains("display")
                                            && !x.Trim().Contains("sender")
                                            && !x.Trim().Contains("sent")
                                            && !x.Trim().Contains("subject")
                                            && x.Trim() != string.Empty
                                            && !x.Trim().Contains("decompressed")
                                            && !x.Trim().Contains("headers")
                                            && !x.Trim().Contains("pr_rtf_compressed")
                                            && !x.Trim().Contains("pr_html")
                                            )
                                        {
                                            // Each kept property becomes a row with its tag name
                                            // and its text value.
                                            DescriptionForAdditionalInfo += "<tr>" + "<td>" + property.PropertyTagName + "</td>" + "<td>" + property + "</td>" + "</tr>";
                                        }


                                    }
                                }
                                catch
                                {
                                }

                                // The originating IP header, when the message has one, is added as
                                // a separate row.
                                try
                                {
                                    if (message.Headers["X-Originating-IP"] != null)
                                    {
                                        string tmpIP = message.Headers["X-Originating-IP"].ToString();
                                        DescriptionForAdditionalInfo = DescriptionForAdditionalInfo + "<tr>" + "<td>" + "IP Address" + "</td>" + "<td>" + tmpIP.Trim() + "</td>" + "</tr>";

                                    }
                                }
                                catch
                                {
                                }


                                // With no qualifying property and no IP header, the result is just
                                // an empty table.
                                DescriptionForAdditionalInfo += "</table>";

                                try
                                {
                                    obj.Additional = DescriptionForAdditionalInfo.ToString();
                                }
                                catch
                                {
                                }

                                try
                                {
                                    obj.DDate = mapiMessage.DeliveryTime.ToString();
                                }
                                catch
                                {
                                }

                                // In CallDATA's mode intAllCount is already at least 1 here, so
                                // this branch numbers rows across folders; in per-folder mode i is
                                // used.
                                if (intAllCount > 0)
                                {
                                    obj.SNo = intAllCount;
                                    obj.Incr = intAllCount - 1;
                                    BindGridInboxJournal(obj, TypeString);
                                }
                                else
                                {
                                    obj.SNo = i;
                                    obj.Incr = i - 1;
                                    BindGridInboxJournal(obj, TypeString);
                                }

                                #endregion _Bind To grid view



                            }

                        }
                        catch (Exception)
                        {
                        }

                        // After the first item, whether it was bound or skipped, the details of
                        // row 0 are shown once; then -1 sets the preview button state. Each
                        // CorePartForReadFile call has its own dataShow, so CallDATA does this
                        // once per folder.
                        try
                        {
                            if (!dataShow)
                            {
                                DisplayMessageDetails(0);
                                DisplayMessageDetails(-1);
                                dataShow = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the details of the row being entered; blank placeholder rows have a null first
        /// cell and are ignored.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cell 0 is Incr, which every Bind method fills, so a non-null value marks a row
                // bound from the file.
                if (dataGridView1.Rows[e.RowIndex].Cells[0].Value != null)
                {
                    int Index = e.RowIndex;
                    DisplayMessageDetails(Index);
                    SetButtonStyle(toolWebPreview);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Index -1 only marks the web preview button; any other index renders that row through
        /// SetMapiProperties. Calls from the worker thread are sent to the UI thread first.
        /// </summary>
        private void DisplayMessageDetails(int Index)
        {
            try
            {
                // InvokeRequired is true on the worker thread, so the method calls itself again
                // through Invoke on the UI thread.
                if (lblTextBody.InvokeRequired)
                {
                    // Invoke waits until the UI thread has run the call, so the worker thread
                    // pauses while the details are drawn.
                    _DisplayMessageDetails PI = new _DisplayMessageDetails(DisplayMessageDetails);
                    Invoke(PI, new object[] { Index });
                }
                else
                {
                    // The -1 call comes from CorePartForReadFile right after row 0 was shown, and
                    // only sets the button state.
                    if (Index == -1)
                    {
                        SetButtonStyle(toolWebPreview);
                    }
                    else
                    {
                        SetMapiProperties(Index);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Delegate with the same signature as DisplayMessageDetails, so the method can be passed
        /// to Invoke; the other underscore delegates below are made the same way.
        /// </summary>
        private delegate void _DisplayMessageDetails(int Index);

        /// <summary>
        /// Puts the current folder's name into the combo box, on the UI thread.
        /// </summary>
        private void DisplayCombo(string text)
        {
            try
            {
                if (label1.InvokeRequired)
                {
                    _DisplayCombo PI = new _DisplayCombo(DisplayCombo);
                    Invoke(PI, new object[] { text });
                }
                else
                {
                    // The combo box is cleared and left with one item, the current folder name,
                    // which is then selected.
                    toolStripComboBox1.Items.Clear();
                    toolStripComboBox1.Items.Add(text);
                    toolStripComboBox1.SelectedIndex = 0;
                }
            }
            catch
            { }
        }

        private delegate void _DisplayCombo(string text);

        /// <summary>
        /// Sets the grid's context menu for the folder type: contextMenuStrip2 for contacts and
        /// contextMenuStrip1 for everything else.
        /// </summary>
        private void BindContextMenu(string type)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindContextMenu PI = new _BindContextMenu(BindContextMenu);
                    Invoke(PI, new object[] { type });
                }
                else
                {
                    // Only the exact text "contacts" selects the contact menu.
                    if (type == "contacts")
                    {
                        dataGridView1.ContextMenuStrip = contextMenuStrip2;
                    }
                    else
                    {
                        dataGridView1.ContextMenuStrip = contextMenuStrip1;
                    }
                }
            }
            catch
            { }
        }

        private delegate void _BindContextMenu(string type);

        /// <summary>
        /// Renders one row in the preview pane and labels: contacts as an HTML table of their
        /// fields, other items as their stored body with date, recipients, sender and subject.
        /// </summary>
        private void SetMapiProperties(int RowIndex)
        {
            try
            {

                // A RowIndex outside the grid throws here, and the outer catch leaves the pane
                // unchanged.
                DataGridViewRow row = dataGridView1.Rows[RowIndex];

                // The attachment indicators are hidden for every new row; Load_Attachment shows
                // them again when there is something to list.
                picAttachment.Visible = false;
                lblAttachment.Visible = false;

                // toolStrip2 is shown only when the first row's type is exactly "Inbox", so
                // journal, contact, calendar, task and note rows hide it.
                toolStrip2.Visible = true;

                // The type is read from row 0, not from the given row; every row of one read
                // shares a type.
                if (dataGridView1.Rows[0].Cells["FolderType"].Value.ToString() != "Inbox")
                {
                    toolStrip2.Visible = false;
                }

                // Contact rows fill the labels differently and show a table of their non-empty
                // fields.
                if (dataGridView1.Rows[0].Cells["FolderType"].Value.ToString() == "Contacts")
                {
                    lblDate.Text = string.Empty;
                    lblAttachment.Visible = false;
                    picAttachment.Visible = false;
                    lblTo.Text = string.Empty;
                    // For contacts the labels are reused to show the display name and the email
                    // address.
                    lblEmail.Text = "Display Name:- " + Convert.ToString(row.Cells["FullName"].Value);
                    lblSubject.Text = "Email Address:- <" + Convert.ToString(row.Cells["Email"].Value) + ">";

                    // Fields are added as table rows, only when the cell text is not empty.
                    StringBuilder str = new StringBuilder();
                    str.Append("<body style=\"background-color:#FFFFFF; font-size:small;\"><table border=1 cellpadding=5 cellspacing=5 width=\"100%\" style=\"font-family:arial;\" >");

                    // Named cells are used up to WebPageAddress, and the rest are read by index.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["FullName"].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("FullName:- " + Convert.ToString(row.Cells["FullName"].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["Company"].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Company:- " + Convert.ToString(row.Cells["Company"].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["Email"].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Email:- " + Convert.ToString(row.Cells["Email"].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["JobTitle"].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Job Title:- " + Convert.ToString(row.Cells["JobTitle"].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells["WebPageAddress"].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Web Page Address:- " + Convert.ToString(row.Cells["WebPageAddress"].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    // From here on cells are read by index, which depends on
                    // MakeContactDatatable's order: 7 BusinessAddress, 8 BusinessPhoneNo and so on
                    // up to 25 HomeFax, so reordering those columns would mislabel these rows.
                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[7].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Business Address:- " + Convert.ToString(row.Cells[7].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[8].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Business Phone No:- " + Convert.ToString(row.Cells[8].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[9].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("HomePhoneNo:- " + Convert.ToString(row.Cells[9].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[10].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("BusinessFaxNo:- " + Convert.ToString(row.Cells[10].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[11].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("MobilePhoneNo:- " + Convert.ToString(row.Cells[11].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[12].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("HomeAddress:- " + Convert.ToString(row.Cells[12].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[13].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Work Address City:- " + Convert.ToString(row.Cells[13].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[14].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Work Address:- " + Convert.ToString(row.Cells[14].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[15].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Work Address Country:- " + Convert.ToString(row.Cells[15].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[16].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Work Address Postal Code:- " + Convert.ToString(row.Cells[16].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[17].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Work Address State:- " + Convert.ToString(row.Cells[17].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[18].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Work Address Street:- " + Convert.ToString(row.Cells[18].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }


                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[19].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Department:- " + Convert.ToString(row.Cells[19].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }



                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[20].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Home Address City:- " + Convert.ToString(row.Cells[20].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }


                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[21].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Home Address Country:- " + Convert.ToString(row.Cells[21].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }



                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[22].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Home Address Postal Code:- " + Convert.ToString(row.Cells[22].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[23].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Home Address State:- " + Convert.ToString(row.Cells[23].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[24].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Home Address Street:- " + Convert.ToString(row.Cells[24].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    if (!string.IsNullOrEmpty(Convert.ToString(row.Cells[25].Value)))
                    {
                        str.Append("<tr>");
                        str.Append("<td>");
                        str.Append("Home Fax:- " + Convert.ToString(row.Cells[25].Value));
                        str.Append("</td>");
                        str.Append("</tr>");
                    }

                    // The table and body are closed after the last possible row, even when no
                    // field was added.
                    str.Append("</table></body>");

                    // The pane is first navigated to a blank page, then a new document is opened
                    // and the HTML is written into it; the same three steps are used every time
                    // the pane is rewritten.
                    lblTextBody.Navigate("about:blank");
                    lblTextBody.Document.OpenNew(false);
                    lblTextBody.Document.Write(str.ToString());
                    lblTextBody.Refresh();
                    // The return skips the mail-style label updates below, which contacts do not
                    // use.
                    return;
                }

                // Each field is read in its own try because not every layout has every column:
                // calendar rows have no To or From, the lookup throws and the value stays empty.
                string Body = string.Empty;
                try
                {
                    Body = dataGridView1.Rows[RowIndex].Cells["Body"].Value.ToString();
                }
                catch
                { }

                string Sub = string.Empty;
                try
                {
                    Sub = dataGridView1.Rows[RowIndex].Cells["Subject"].Value.ToString();
                }
                catch
                { }

                // DDate holds the delivery time text written by the worker thread.
                string MailDate = string.Empty;
                try
                {
                    MailDate = dataGridView1.Rows[RowIndex].Cells["DDate"].Value.ToString();
                }
                catch
                { }

                string To = string.Empty;
                try
                {
                    To = dataGridView1.Rows[RowIndex].Cells["To"].Value.ToString();
                }
                catch
                { }

                string From = string.Empty;
                try
                {
                    From = dataGridView1.Rows[RowIndex].Cells["From"].Value.ToString();
                }
                catch
                { }


                // MPreview keeps the body now shown.
                MPreview = Body;
                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                lblTextBody.Document.Write(Body);
                lblTextBody.Refresh();

                #region _Date....

                try
                {
                    lblDate.Text = MailDate;
                }
                catch
                {
                }

                #endregion _Date....

                #region _To........

                try
                {
                    lblTo.Text = "To:-" + To;
                    // lblTo is moved to a fixed position each time a row is shown.
                    lblTo.Location = new Point(23, 95);
                }
                catch
                {
                }

                #endregion _To........

                #region _From.......

                // lblEmail changes only when From is not empty, so for calendar, task and note
                // rows it keeps the text it had before.
                try
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(From)))
                    {
                        lblEmail.Text = Convert.ToString(From);
                    }
                }
                catch
                {
                }

                #endregion _From........


                #region _Subject.................

                try
                {
                    lblSubject.Text = "Sub:- " + Sub;
                }
                catch
                {
                }

                #endregion _Subject.................

            }
            catch
            { }
        }

        /// <summary>
        /// Opens the browse dialog once after btnAddFile_Click set show to false; later ticks do
        /// nothing until that happens again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // show guards the dialog, so ticks that come while it is open do not open a second
            // one.
            if (!show)
            {
                // GPSTName is cleared so timer2 waits for a newly chosen path instead of reopening
                // the old one.
                GPSTName = string.Empty;


                // Timer changes and the show flag are set before ShowDialog because the modal
                // dialog does not return until it closes, while the timers keep ticking.
                timer1.Enabled = false;
                timer2.Enabled = true;
                show = true;
                // The form passes itself to BrowseForm; the dialog is modal.
                BrowseForm f = new BrowseForm(this);
                f.ShowDialog();






            }
        }

        /// <summary>
        /// Polls GPSTName and opens the file as soon as it holds a path, which can happen while the
        /// browse dialog is still open.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Both a null and an empty value keep the timer waiting.
            if (GPSTName != null && GPSTName != string.Empty)
            {
                timer2.Enabled = false;

                // timer2 is switched off first, so the file is opened once per browse.
                OpenPSTFile(GPSTName);
            }
        }

        /// <summary>
        /// Guard flag for timer1_Tick, set back to false only by btnAddFile_Click.
        /// </summary>
        bool show = false;

        /// <summary>
        /// Makes the four preview buttons act like a radio group: all are unchecked, then btn is
        /// checked.
        /// </summary>
        private void SetButtonStyle(ToolStripButton btn)
        {
            toolHeaders.Checked = false;
            toolAttachments.Checked = false;
            toolWebPreview.Checked = false;
            toolAdditionalInformation.Checked = false;

            btn.Checked = true;
            // The attachment group is hidden on every switch; Load_Attachment shows it again when
            // there are attachments to list.
            grpAttachment.Visible = false;
        }

        /// <summary>
        /// Saves the attachment selected in lstAttachment from the message Load_Attachment loaded
        /// last.
        /// </summary>
        private void btnSaveAttachment_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancelling the folder dialog ends the handler with nothing saved.
                if (folderBrowserDialog2.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                string selectedPath = folderBrowserDialog2.SelectedPath;

                // Gmsg is null until attachments were loaded, which throws here and ends the
                // handler silently.
                MapiAttachmentCollection acoll = Gmsg.Attachments;
                // The list was filled in the order of Gmsg.Attachments, so its selected index
                // picks the matching attachment; with nothing selected the index is -1 and the
                // lookup throws.
                MapiAttachment attach = acoll[lstAttachment.SelectedIndex];

                // Only the file name part of the stored name is kept, so "..\x\report.pdf" becomes
                // "report.pdf" and is written directly into the chosen folder.
                string fileName = Path.GetFileName(attach.LongFileName);
                // An empty name, "." or ".." cannot name a file in the chosen folder, so the
                // handler returns without saving.
                if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
                {
                    return;
                }

                // An existing file with the same name in that folder is handled by the library's
                // Save; any error is swallowed by the catch below.
                attach.Save(selectedPath + "\\" + fileName);

                MessageBox.Show("File Successfully saved at the selected location");
            }
            catch
            { }
        }

        private void btnMails_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the grid and lstMail, stops the worker and unchecks every folder button before a
        /// toolbar button starts a new read.
        /// </summary>
        private void uncheckAll()
        {

            try
            {
                // The grid and list are cleared before the abort; with no worker, Abort throws,
                // which is ignored, and the buttons are still unchecked below.
                ClearGrid();
                lstMail.Clear();
                MainThread.Abort();
            }
            catch
            {
            }

            // All five folder buttons are unchecked so the caller can check only its own.
            toolcalendar.Checked = false;
            toolContacts.Checked = false;
            toolJournals.Checked = false;
            toolMails.Checked = false;
            toolTasks.Checked = false;
        }

        /// <summary>
        /// Filter button: shows only rows with a cell, hidden columns included, that contains the
        /// text, ignoring case; an empty filter shows every row again.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            try
            {

                // The filter text is lower-cased and trimmed, and the cell text is lower-cased
                // before comparing.
                string tofilterStr = toolStripTextBox1.Text.ToLower().Trim();

                // An empty filter makes every row visible again, then returns.
                if (tofilterStr == string.Empty)
                {
                    try
                    {
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            try
                            {
                                row.Visible = true;

                            }
                            catch
                            {
                            }
                        }

                        return;
                    }
                    catch
                    {
                        return;
                    }
                }

                try
                {
                    // Every row is tested, including the blank placeholder rows, which never
                    // match.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        try
                        {
                            bool boolMatched = false;

                            // Hidden columns count too, so a word in a mail body or in the headers
                            // can keep a row visible.
                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                try
                                {
                                    // A null cell throws on ToString, and the catch counts it as
                                    // no match.
                                    if (row.Cells[i].Value.ToString().ToLower().Contains(tofilterStr))
                                    {
                                        boolMatched = true;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            // If the grid refuses to hide a row, for example its current row, the
                            // exception is caught and that row stays as it was.
                            row.Visible = boolMatched;


                        }
                        catch
                        {
                        }
                    }

                }
                catch
                {
                }




            }
            catch
            { }

        }

        /// <summary>
        /// After a sort, column 1 (SNo) is renumbered 1, 2, 3 down the new order, while column 0
        /// (Incr) keeps each row's original read position; menuVCF relies on Incr to find the row's
        /// entry in lstMail.
        /// </summary>
        private void dataGridView1_Sorted(object sender, EventArgs e)
        {
            int tmp = 1;

            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                // A row read 5th that sorts to the top shows SNo "1" but still has Incr 4.
                row.Cells[1].Value = tmp.ToString();
                tmp++;
            }
        }

        /// <summary>
        /// Lists the calendar folder whose path AddNode stored in toolcalendar.Tag.
        /// </summary>
        private void toolcalendar_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                // The layout is built on the grid uncheckAll just cleared, so the columns start at
                // index 0.
                MakecalendarDatatable();



                // The stored full path is split on backslashes and segment 0 is dropped, so a Tag
                // of "X\Y\Z" gives the walk Y then Z from RootFolder. Without a calendar folder
                // Tag is null, ToString throws, and the catch leaves an empty grid.
                string[] folders = toolcalendar.Tag.ToString().Split(new char[] { '\\' });

                ArrayList top = new ArrayList();
                for (int i = 1; i < folders.Length; i++)
                {
                    top.Add(folders[i].ToString());
                }



                // The button is checked before the read starts.
                toolcalendar.Checked = true;


                // The folder is read on a new worker thread, just as for a tree selection.
                MainThread = new Thread(() => CorePartForReadFile(top));
                MainThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as toolcalendar_Click, using the contacts layout and the path in
        /// toolContacts.Tag.
        /// </summary>
        private void toolContacts_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                MakeContactDatatable();

                // Same path split as for calendar: segment 0 is dropped and the rest is walked
                // from the root.
                string[] folders = toolContacts.Tag.ToString().Split(new char[] { '\\' });

                ArrayList top = new ArrayList();
                for (int i = 1; i < folders.Length; i++)
                {
                    top.Add(folders[i].ToString());
                }



                toolContacts.Checked = true;


                MainThread = new Thread(() => CorePartForReadFile(top));
                MainThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Journal folders use the inbox layout and are read through the mail branch of
        /// CorePartForReadFile, which marks their rows "journal".
        /// </summary>
        private void toolJournals_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                // Same preparation as for calendar, but with the inbox columns, since journals are
                // read as mail.
                MakeInboxDatatable();

                string[] folders = toolJournals.Tag.ToString().Split(new char[] { '\\' });

                ArrayList top = new ArrayList();
                for (int i = 1; i < folders.Length; i++)
                {
                    top.Add(folders[i].ToString());
                }



                toolJournals.Checked = true;


                MainThread = new Thread(() => CorePartForReadFile(top));
                MainThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists every folder AddNode classed as mail, one after another, in a single grid.
        /// </summary>
        private void toolMails_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                MakeInboxDatatable();

                // CallDATA runs on the worker thread and calls CorePartForReadFile for each mail
                // folder in turn.
                MainThread = new Thread(() => CallDATA());
                MainThread.Start();
                toolMails.Checked = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as toolcalendar_Click, using the tasks layout and the path in toolTasks.Tag.
        /// </summary>
        private void toolTasks_Click(object sender, EventArgs e)
        {
            try
            {
                uncheckAll();
                MakeTasksDatatable();

                string[] folders = toolTasks.Tag.ToString().Split(new char[] { '\\' });

                ArrayList top = new ArrayList();
                for (int i = 1; i < folders.Length; i++)
                {
                    top.Add(folders[i].ToString());
                }



                toolTasks.Checked = true;


                MainThread = new Thread(() => CorePartForReadFile(top));
                MainThread.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads each stored mail folder in turn on the current thread, all into the grid that is
        /// already open.
        /// </summary>
        private void CallDATA()
        {
            try
            {
                // Setting 0 switches the mail branch to running numbers, so rows from later
                // folders continue the count instead of starting at 1.
                intAllCount = 0;
                // Folders are read in the order AddNode found them, which is the depth-first order
                // of the tree build.
                foreach (string x in arrMailsFolder)
                {
                    string[] folders = x.Trim().Split(new char[] { '\\' });

                    ArrayList top = new ArrayList();
                    for (int i = 1; i < folders.Length; i++)
                    {
                        top.Add(folders[i].ToString());
                    }

                    // Each call resolves its own folder and shows row 0 once; the rows of every
                    // folder accumulate in the same grid.
                    CorePartForReadFile(top);
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows the stored transport headers of the first selected row in the preview pane.
        /// </summary>
        private void btnHeaders_Click(object sender, EventArgs e)
        {
            try
            {

                // With no row selected, or a layout without a Header column, this throws and the
                // pane stays as it was.
                MHeader = dataGridView1.SelectedRows[0].Cells["Header"].Value.ToString();



                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                lblTextBody.Document.Write(MHeader);
                lblTextBody.Refresh();
                SetButtonStyle(toolHeaders);
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the stored body of the first selected row again, replacing headers, attachments or
        /// additional information.
        /// </summary>
        private void btnWebPreview_Click(object sender, EventArgs e)
        {
            try
            {

                // Body is a hidden column filled by the worker thread.
                MPreview = dataGridView1.SelectedRows[0].Cells["Body"].Value.ToString();


                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                lblTextBody.Document.Write(MPreview);
                lblTextBody.Refresh();
                SetButtonStyle(toolWebPreview);
            }
            catch
            { }
        }

        /// <summary>
        /// Lists the attachments of the first selected mail row, re-extracting the message by its
        /// GUID and keeping it in Gmsg for saving.
        /// </summary>
        private void Load_Attachment()
        {
            try
            {
                // The pane is blanked first, so it stays empty while the list is shown, or shows
                // the notice below when there is nothing to list.
                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);

                SetButtonStyle(toolAttachments);

                // Only the inbox layout has a GUID column, so for other rows this throws and
                // nothing is listed.
                string guid = dataGridView1.SelectedRows[0].Cells["GUID"].Value.ToString();


                // The message is extracted again from the open file, because the grid keeps only
                // text and not the message itself.
                MapiMessage message = Mypst_Copy.ExtractMessage(guid);
                Gmsg = message;


                lstAttachment.Items.Clear();

                // Attachment names are added in collection order, which btnSaveAttachment_Click
                // depends on to pick by index.
                foreach (MapiAttachment attachment in message.Attachments)
                {
                    try
                    {
                        lstAttachment.Items.Add(attachment.LongFileName);
                        picAttachment.Visible = true;
                        lblAttachment.Visible = true;
                        lblAttachment.Visible = true;
                    }
                    catch (Exception ex)
                    {
                        // An attachment that fails is written to the console and skipped.
                        Console.WriteLine(ex.Message);

                    }
                }

                // The first attachment is preselected, so Save works without a click in the list.
                if (lstAttachment.Items.Count > 0)
                {
                    lstAttachment.SelectedIndex = 0;
                }


                // The attachment group is shown only when there is at least one name; otherwise a
                // notice is written into the pane.
                if (lstAttachment.Items.Count > 0)
                {
                    grpAttachment.Visible = true;
                }
                else
                {
                    // The notice goes into the document OpenNew started above.
                    lblTextBody.Document.Write("<h2 style='color:green'><center>No Attachment Found<center></h2>");
                }

                lblTextBody.Refresh();
            }
            catch
            { }
        }

        /// <summary>
        /// Loads the attachments, and tries once more if an exception escapes; if the second try
        /// also fails, the list is cleared and an error notice is shown.
        /// </summary>
        private void btnAttachments_Click(object sender, EventArgs e)
        {
            try
            {

                Load_Attachment();
            }
            catch (Exception)
            {
                try
                {
                    // The second try runs the whole load again from the start.
                    Load_Attachment();
                }
                catch
                {
                    lstAttachment.Items.Clear();

                    lblTextBody.Document.Write("<h2 style='color:red'><center>Some issue in loading attachment. Please try again.<center></h2>");
                }
            }
        }

        /// <summary>
        /// Shows the property table stored in the Additional column of the first selected row.
        /// </summary>
        private void btnAdditionalInformation_Click(object sender, EventArgs e)
        {
            try
            {

                lblTextBody.Navigate("about:blank");
                lblTextBody.Document.OpenNew(false);
                // The text is also kept in LBL_Additional_Information.
                LBL_Additional_Information = dataGridView1.SelectedRows[0].Cells["Additional"].Value.ToString();
                lblTextBody.Document.Write(LBL_Additional_Information);
                lblTextBody.Refresh();

            }
            catch
            { }
            // Outside the try, so the button is marked even when no row was selected.
            SetButtonStyle(toolAdditionalInformation);
        }

        #region _Bindings

        /// <summary>
        /// Last additional-information HTML shown in the pane.
        /// </summary>
        string LBL_Additional_Information = string.Empty;

        /// <summary>
        /// Adds one contact row; called from the worker thread, it sends itself to the UI thread
        /// first. Writes are by column name, so every column must already exist from
        /// MakeContactDatatable.
        /// </summary>
        private void BindGridContacts(ContactsClass obj)
        {
            try
            {
                // The same InvokeRequired and Invoke pattern is used by every Bind method below.
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridContacts PI = new _BindGridContacts(BindGridContacts);
                    Invoke(PI, new object[] { obj });
                }
                else
                {
                    if (obj != null)
                    {
                        // A new row is added, and the writes below go to row Count - 1.
                        dataGridView1.Rows.Add();
                        // j is the row count after the add, so j - 1 indexes the last row.
                        int j = dataGridView1.Rows.Count;

                        // Contact rows store Incr and SNo as integers while the other Bind methods
                        // store text; menuVCF's Convert.ToInt32 accepts both.
                        dataGridView1.Rows[j - 1].Cells["FolderType"].Value = "Contacts";
                        dataGridView1.Rows[j - 1].Cells["Incr"].Value = obj.Incr;
                        dataGridView1.Rows[j - 1].Cells["SNo"].Value = obj.SNo;


                        dataGridView1.Rows[j - 1].Cells["FullName"].Value = obj.FullName;
                        dataGridView1.Rows[j - 1].Cells["Company"].Value = obj.Company;
                        dataGridView1.Rows[j - 1].Cells["Email"].Value = obj.Email;

                        dataGridView1.Rows[j - 1].Cells["JobTitle"].Value = obj.JobTitle;
                        dataGridView1.Rows[j - 1].Cells["WebPageAddress"].Value = obj.WebPageAddress;
                        dataGridView1.Rows[j - 1].Cells["BusinessAddress"].Value = obj.BusinessAddress;
                        dataGridView1.Rows[j - 1].Cells["BusinessPhoneNo"].Value = obj.BusinessPhoneNo;
                        dataGridView1.Rows[j - 1].Cells["HomePhoneNo"].Value = obj.HomePhoneNo;
                        dataGridView1.Rows[j - 1].Cells["BusinessFaxNo"].Value = obj.BusinessFaxNo;
                        dataGridView1.Rows[j - 1].Cells["MobilePhoneNo"].Value = obj.MobilePhoneNo;
                        dataGridView1.Rows[j - 1].Cells["HomeAddress"].Value = obj.HomeAddress;

                        dataGridView1.Rows[j - 1].Cells["WorkAddress_City"].Value = obj.WorkAddress_City;
                        dataGridView1.Rows[j - 1].Cells["WorkAddress_Address"].Value = obj.WorkAddress_Address;
                        dataGridView1.Rows[j - 1].Cells["WorkAddress_Country"].Value = obj.WorkAddress_Country;
                        dataGridView1.Rows[j - 1].Cells["WorkAddress_PostalCode"].Value = obj.WorkAddress_PostalCode;
                        dataGridView1.Rows[j - 1].Cells["WorkAddress_StateOrProvince"].Value = obj.WorkAddress_StateOrProvince;
                        dataGridView1.Rows[j - 1].Cells["WorkAddress_Street"].Value = obj.WorkAddress_Street;

                        dataGridView1.Rows[j - 1].Cells["DepartmentName"].Value = obj.DepartmentName;

                        dataGridView1.Rows[j - 1].Cells["HomeAddress_City"].Value = obj.HomeAddress_City;

                        dataGridView1.Rows[j - 1].Cells["HomeAddress_Country"].Value = obj.HomeAddress_Country;
                        dataGridView1.Rows[j - 1].Cells["HomeAddress_PostalCode"].Value = obj.HomeAddress_PostalCode;
                        dataGridView1.Rows[j - 1].Cells["HomeAddress_StateOrProvince"].Value = obj.HomeAddress_StateOrProvince;

                        dataGridView1.Rows[j - 1].Cells["HomeAddress_Street"].Value = obj.HomeAddress_Street;
                        dataGridView1.Rows[j - 1].Cells["HomeFax"].Value = obj.HomeFax;
                    }
                }
            }
            catch
            { }
        }

        private delegate void _BindGridContacts(ContactsClass obj);

        /// <summary>
        /// Adds one mail or journal row; type goes into FolderType, and the hidden GUID, Body,
        /// Header and Additional cells feed the preview and save handlers.
        /// </summary>
        private void BindGridInboxJournal(InBoxJournalClass obj, string type)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridInboxJournal PI = new _BindGridInboxJournal(BindGridInboxJournal);
                    Invoke(PI, new object[] { obj, type });
                }
                else
                {
                    if (obj != null)
                    {
                        dataGridView1.Rows.Add();
                        int j = dataGridView1.Rows.Count;

                        // type is "Inbox" or "journal", as chosen in CorePartForReadFile.
                        dataGridView1.Rows[j - 1].Cells["FolderType"].Value = type;
                        // Incr and SNo are stored as text here; dataGridView1_Sorted overwrites
                        // SNo again after a sort.
                        dataGridView1.Rows[j - 1].Cells["Incr"].Value = obj.Incr.ToString();
                        dataGridView1.Rows[j - 1].Cells["SNo"].Value = obj.SNo.ToString();

                        dataGridView1.Rows[j - 1].Cells["To"].Value = obj.To;
                        dataGridView1.Rows[j - 1].Cells["Subject"].Value = obj.Subject;
                        dataGridView1.Rows[j - 1].Cells["From"].Value = obj.From;

                        dataGridView1.Rows[j - 1].Cells["GUID"].Value = obj.GUID;
                        dataGridView1.Rows[j - 1].Cells["Body"].Value = obj.Body;
                        dataGridView1.Rows[j - 1].Cells["Header"].Value = obj.Header;
                        dataGridView1.Rows[j - 1].Cells["Additional"].Value = obj.Additional;
                        dataGridView1.Rows[j - 1].Cells["DDate"].Value = obj.DDate;
                    }
                }
            }
            catch
            { }
        }

        private delegate void _BindGridInboxJournal(InBoxJournalClass obj, string type);

        /// <summary>
        /// Adds one calendar row through the UI thread, with a FolderType of "Calendar".
        /// </summary>
        private void BindGridCalendar(CalendarClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridCalendar PI = new _BindGridCalendar(BindGridCalendar);
                    Invoke(PI, new object[] { obj });
                }
                else
                {
                    if (obj != null)
                    {
                        dataGridView1.Rows.Add();
                        int j = dataGridView1.Rows.Count;

                        dataGridView1.Rows[j - 1].Cells["FolderType"].Value = "Calendar";
                        dataGridView1.Rows[j - 1].Cells["Incr"].Value = obj.Incr.ToString();
                        dataGridView1.Rows[j - 1].Cells["SNo"].Value = obj.SNo.ToString();
                        dataGridView1.Rows[j - 1].Cells["SenderName"].Value = obj.SenderName;
                        dataGridView1.Rows[j - 1].Cells["Subject"].Value = obj.Subject;
                        dataGridView1.Rows[j - 1].Cells["Body"].Value = obj.Body;
                        dataGridView1.Rows[j - 1].Cells["DDate"].Value = obj.DDate;
                    }
                }
            }
            catch
            { }
        }

        private delegate void _BindGridCalendar(CalendarClass obj);

        /// <summary>
        /// Adds one task row through the UI thread, with a FolderType of "Tasks".
        /// </summary>
        private void BindGridTasks(TasksClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridTasks PI = new _BindGridTasks(BindGridTasks);
                    Invoke(PI, new object[] { obj });
                }
                else
                {
                    if (obj != null)
                    {
                        dataGridView1.Rows.Add();
                        int j = dataGridView1.Rows.Count;

                        dataGridView1.Rows[j - 1].Cells["FolderType"].Value = "Tasks";
                        dataGridView1.Rows[j - 1].Cells["Incr"].Value = obj.Incr.ToString();
                        dataGridView1.Rows[j - 1].Cells["SNo"].Value = obj.SNo.ToString();
                        dataGridView1.Rows[j - 1].Cells["SenderName"].Value = obj.SenderName;
                        dataGridView1.Rows[j - 1].Cells["Subject"].Value = obj.Subject;
                        dataGridView1.Rows[j - 1].Cells["Body"].Value = obj.Body;
                        dataGridView1.Rows[j - 1].Cells["DDate"].Value = obj.DDate;
                    }
                }
            }
            catch
            { }
        }

        private delegate void _BindGridTasks(TasksClass obj);

        /// <summary>
        /// Adds one note row through the UI thread, with a FolderType of "Notes".
        /// </summary>
        private void BindGridNotes(NotesClass obj)
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _BindGridNotes PI = new _BindGridNotes(BindGridNotes);
                    Invoke(PI, new object[] { obj });
                }
                else
                {
                    if (obj != null)
                    {
                        dataGridView1.Rows.Add();
                        int j = dataGridView1.Rows.Count;

                        dataGridView1.Rows[j - 1].Cells["FolderType"].Value = "Notes";
                        dataGridView1.Rows[j - 1].Cells["Incr"].Value = obj.Incr.ToString();
                        dataGridView1.Rows[j - 1].Cells["SNo"].Value = obj.SNo.ToString();
                        dataGridView1.Rows[j - 1].Cells["Subject"].Value = obj.Subject;
                        dataGridView1.Rows[j - 1].Cells["Body"].Value = obj.Body;
                        dataGridView1.Rows[j - 1].Cells["DDate"].Value = obj.DDate;
                    }
                }
            }
            catch
            { }
        }

        private delegate void _BindGridNotes(NotesClass obj);

        /// <summary>
        /// Removes all columns and rows, on the UI thread, so the next Make method builds its
        /// layout from index 0.
        /// </summary>
        private void ClearGrid()
        {
            try
            {
                if (dataGridView1.InvokeRequired)
                {
                    _ClearGrid PI = new _ClearGrid(ClearGrid);
                    Invoke(PI);
                }
                else
                {
                    // Columns are removed before rows, which leaves the grid empty.
                    dataGridView1.Columns.Clear();
                    dataGridView1.Rows.Clear();
                }
            }
            catch
            { }
        }

        private delegate void _ClearGrid();

        #endregion _Bindings

        /// <summary>
        /// Saves the selected mail row's original MAPI message to the file chosen in
        /// saveFileDialog1.
        /// </summary>
        private void contextMenuMSG_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult window = saveFileDialog1.ShowDialog();
                if (window == DialogResult.Cancel)
                {

                    return;
                }
                else
                {
                    try
                    {
                        // The GUID column exists only in the inbox layout; for other rows this
                        // throws and the failure message is shown.
                        string guid = dataGridView1.SelectedRows[0].Cells["GUID"].Value.ToString();


                        // The message is re-extracted from the open file through Mypst_Copy.
                        MapiMessage message = Mypst_Copy.ExtractMessage(guid);

                        // Surrounding spaces are trimmed from the chosen file name before saving.
                        message.Save(saveFileDialog1.FileName.Trim());

                        MessageBox.Show("Successfully saved.");
                    }
                    catch
                    {
                        MessageBox.Show("Issue while saving. Please try again");
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Saves the selected mail row as a converted MailMessage to the file chosen in
        /// saveFileDialog2; unlike the other handlers, the dialog call sits outside any try.
        /// </summary>
        private void contextMenuEML_Click(object sender, EventArgs e)
        {
            DialogResult window = saveFileDialog2.ShowDialog();
            if (window == DialogResult.Cancel)
            {

                return;
            }
            else
            {
                try
                {
                    string guid = dataGridView1.SelectedRows[0].Cells["GUID"].Value.ToString();

                    // The entry id from the hidden GUID column selects the message in the open
                    // file.
                    MapiMessage message = Mypst_Copy.ExtractMessage(guid);

                    Aspose.Email.Outlook.MailMessageInterpretor interpretor =
                                            Aspose.Email.Outlook.MailMessageInterpretorFactory.Instance
                                                .GetIntepretor(message.MessageClass);

                    // The same interpreter lookup as in CorePartForReadFile converts the MAPI
                    // message before saving.
                    Aspose.Email.Mail.MailMessage message1 = interpretor.Interpret(message);

                    // The converted MailMessage is saved under the chosen file name, trimmed of
                    // surrounding spaces.
                    message1.Save(saveFileDialog2.FileName.Trim());

                    MessageBox.Show("Successfully saved.");
                }
                catch
                {
                    MessageBox.Show("Issue while saving. Please try again");
                }
            }
        }

        /// <summary>
        /// Builds a new contact from the selected contact row's grid cells and saves it to the file
        /// chosen in saveFileDialog3.
        /// </summary>
        private void menuVCF_Click(object sender, EventArgs e)
        {

            try
            {
                DialogResult window = saveFileDialog3.ShowDialog();
                if (window == DialogResult.Cancel)
                {

                    return;
                }

                // SelectedRows[0] is the first selected row; with none selected this throws and
                // the outer catch ends the export silently.
                int index = dataGridView1.SelectedRows[0].Index;

                // Cell 0 is Incr, the row's original read position, which stays correct after
                // sorting.
                int dgvCellNum = Convert.ToInt32(dataGridView1.Rows[index].Cells[0].Value);

                // lstMail is indexed by that position; an index outside the list throws and the
                // export ends silently. The contact saved below is built from the grid cells, not
                // from this message.
                MapiMessage message = MapiMessage.FromMailMessage(lstMail[dgvCellNum]);

                // A blank contact is filled field by field; each field has its own try, so a null
                // cell leaves only that field unset.
                MapiContact mapi = new MapiContact();

                try
                {
                    mapi.NameInfo.DisplayName = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["FullName"].Value.ToString();
                }
                catch
                { }

                try
                {
                    mapi.ProfessionalInfo.CompanyName = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["Company"].Value.ToString();
                }
                catch
                { }

                try
                {
                    // The Email cell may hold several addresses joined with "  , ", and the whole
                    // string goes into Email1.
                    mapi.ElectronicAddresses.Email1.EmailAddress = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["Email"].Value.ToString();
                }
                catch
                { }


                try
                {
                    mapi.ProfessionalInfo.Title = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["JobTitle"].Value.ToString();
                }

                catch
                { }

                try
                {
                    mapi.PersonalInfo.BusinessHomePage = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WebPageAddress"].Value.ToString();
                }
                catch
                { }

                try
                {
                    mapi.PhysicalAddresses.WorkAddress.Address = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["BusinessAddress"].Value.ToString();
                }
                catch
                { }

                //Business Telephone Numbers

                try
                {
                    // Splitting on commas undoes the " , " join from the read: "A , B" gives "A "
                    // and " B", which are trimmed into the first and second business numbers.
                    string[] businesstelenumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["BusinessPhoneNo"].Value.ToString().Split(',');

                    // Split always returns at least one element, so the first number is always set
                    // from the cell.
                    if (businesstelenumber.Length != 0)
                    {
                        mapi.Telephones.BusinessTelephoneNumber = businesstelenumber[0].Trim();
                    }

                    // A second number is set only when the cell had a comma.
                    if (businesstelenumber.Length > 1)
                    {
                        mapi.Telephones.Business2TelephoneNumber = businesstelenumber[1].Trim();
                    }
                }
                catch
                {
                }

                //Home Phone Numbers
                try
                {
                    // Home numbers are split the same way as the business numbers.
                    string[] homephone = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomePhoneNo"].Value.ToString().Split(',');

                    if (homephone.Length != 0)
                    {
                        mapi.Telephones.HomeTelephoneNumber = homephone[0].Trim();
                    }

                    if (homephone.Length > 1)
                    {
                        mapi.Telephones.Home2TelephoneNumber = homephone[1].Trim();
                    }
                }
                catch
                {
                }

                //businFax Number
                try
                {
                    // The fax and mobile numbers are copied as single values.
                    mapi.ElectronicAddresses.BusinessFax.FaxNumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["BusinessFaxNo"].Value.ToString();
                }
                catch
                {
                }

                //Mobile Phone Number
                try
                {
                    mapi.Telephones.MobileTelephoneNumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["MobilePhoneNo"].Value.ToString();
                }
                catch
                {
                }

                //Addres
                try
                {
                    mapi.PhysicalAddresses.HomeAddress.Address = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress"].Value.ToString();
                }
                catch
                { }


                try
                {
                    mapi.PhysicalAddresses.WorkAddress.City = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_City"].Value.ToString();
                }
                catch { }
                try
                {
                    // WorkAddress.Address was already set from BusinessAddress above; this write
                    // replaces it whenever the WorkAddress_Address cell is not null.
                    mapi.PhysicalAddresses.WorkAddress.Address = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_Address"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.WorkAddress.Country = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_Country"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.WorkAddress.PostalCode = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_PostalCode"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.WorkAddress.StateOrProvince = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_StateOrProvince"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.WorkAddress.Street = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["WorkAddress_Street"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.ProfessionalInfo.DepartmentName = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["DepartmentName"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.HomeAddress.City = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_City"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.HomeAddress.Country = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_Country"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.HomeAddress.PostalCode = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_PostalCode"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.HomeAddress.StateOrProvince = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_StateOrProvince"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.PhysicalAddresses.HomeAddress.Street = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeAddress_Street"].Value.ToString();
                }
                catch { }
                try
                {
                    mapi.ElectronicAddresses.HomeFax.FaxNumber = dataGridView1.Rows[dataGridView1.SelectedRows[0].Index].Cells["HomeFax"].Value.ToString();
                }
                catch { }

                // The contact is saved to the file name chosen in saveFileDialog3.
                string FullPath = saveFileDialog3.FileName;
                mapi.Save(FullPath);
                MessageBox.Show("Successfully saved.");
            }
            catch
            {
            }
        }

        #region _Export Buttons Event Methods...

        /// <summary>
        /// Stops the worker, closes the file, collects the checked folder paths and opens
        /// ConvertForm modally; afterwards the file path ConvertForm holds is reopened.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // All three steps share one try, so a null MainThread skips the Dispose and leaves
                // Mypst open.
                MainThread.Abort();
                Mypst.Dispose();
                Mypst = null;
            }
            catch
            {
            }

            // The list is rebuilt from the tree's current check marks on each export.
            arrSelectedFolders.Clear();
            // Fills arrSelectedFolders with the Name of every checked node, which is the folder's
            // full path from AddNode.
            CallRecursive(treeViewLeftMenu);


            // ConvertForm receives the selection list itself, not a copy.
            ConvertForm c = new ConvertForm();
            c.arr_Selected_Folders = arrSelectedFolders;

            // Same fallback as in ReadTreeViewItem: OldGPSTName is used when GPSTName is empty.
            if (GPSTName == string.Empty && OldGPSTName != string.Empty)
            {
                c.Gpst = OldGPSTName;
            }
            else
            {
                c.Gpst = GPSTName;
            }
            // Modal, so the file is reopened below only after ConvertForm closes.
            c.ShowDialog();

            try
            {
                // The file is reopened from c.Gpst, which may differ from the path handed in; if
                // opening fails, Mypst keeps whatever value it had.
                Mypst = PersonalStorage.FromFile(c.Gpst);
                Mypst_Copy = Mypst;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the subtree depth first and adds the Name of each checked node before visiting its
        /// children.
        /// </summary>
        private void PrintRecursive(TreeNode treeNode)
        {
            try
            {
                // The top "PST File Menu" node has that same text as its Name, so when checked it
                // is added to the list as well.
                if (treeNode.Checked)
                {
                    arrSelectedFolders.Add(treeNode.Name);
                }

                // Each child is visited in its own try, so a failure in one branch does not stop
                // its siblings.
                foreach (TreeNode tn in treeNode.Nodes)
                {
                    try
                    {
                        PrintRecursive(tn);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts PrintRecursive at every top-level node of treeView; in this form that is the
        /// single "PST File Menu" node.
        /// </summary>
        private void CallRecursive(TreeView treeView)
        {

            try
            {
                // Top-level nodes are visited in order, each in its own try.
                TreeNodeCollection NodeRoot = treeView.Nodes;
                foreach (TreeNode tn in NodeRoot)
                {
                    try
                    {
                        PrintRecursive(tn);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        #endregion _Export Buttons Event Methods...

        /// <summary>
        /// Filters as the user types, using the same matching as the filter button, but only once
        /// the trimmed text is longer than three characters.
        /// </summary>
        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {

                string tofilterStr = toolStripTextBox1.Text.ToLower().Trim();

                if (tofilterStr == string.Empty)
                {
                    try
                    {
                        foreach (DataGridViewRow row in dataGridView1.Rows)
                        {
                            try
                            {
                                row.Visible = true;

                            }
                            catch
                            {
                            }
                        }

                        return;
                    }
                    catch
                    {
                        return;
                    }
                }

                // Text of three characters or fewer, such as "abc", leaves the grid as it is,
                // including any filter already applied; "abcd" filters. The emptiness test above
                // uses the lower-cased trimmed text, this length test the raw trimmed text.
                if (toolStripTextBox1.Text.Trim().Length <= 3)
                {
                    return;
                }

                try
                {
                    // Same row loop as toolStripButton7_Click: all columns are searched, and rows
                    // that cannot be hidden stay as they were.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        try
                        {
                            bool boolMatched = false;

                            for (int i = 0; i < dataGridView1.Columns.Count; i++)
                            {
                                try
                                {
                                    if (row.Cells[i].Value.ToString().ToLower().Contains(tofilterStr))
                                    {
                                        boolMatched = true;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            row.Visible = boolMatched;


                        }
                        catch
                        {
                        }
                    }

                }
                catch
                {
                }




            }
            catch
            { }
        }


        /// <summary>
        /// Runs a license check to get AdditionalInfo for the about box.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var licensingLibrary = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
            licensingLibrary.TrialDays = _trialDays;
            // The check is run only to fill AdditionalInfo; its result does not change _trialMode.
            licensingLibrary.CheckLicense();
            // The about box is modal and owned by this form.
            new frmAbout(_productName, _formCaption, _companyName,
                            _webSite, "info@pstconverter.example", "sales@pstconverter.example", licensingLibrary.AdditionalInfo).ShowDialog(this);
        }

        /// <summary>
        /// Opens the registration dialog with a new licensing object; it does not update
        /// _trialMode.
        /// </summary>
        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var licensingLibrary = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
            licensingLibrary.TrialDays = _trialDays;
            // Unlike the about box, no license check runs before the dialog.
            new frmRegistration(licensingLibrary).ShowDialog(this);
        }

        /// <summary>
        /// Opens the product site in the default browser; a failure to start it is ignored.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing a web address to Process.Start opens it through the shell; the other
                // help and support handlers work the same way.
                Process.Start("http://www.pstconverter.example");
            }
            catch
            { }
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://pstconverter.example/");
            }
            catch
            { }
        }

        /// <summary>
        /// Menu entry for export, sharing btnSave_Click's flow; the try hides any exception that
        /// escapes it.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu's sender and arguments are passed on but not used by btnSave_Click.
                btnSave_Click(sender, e);
            }
            catch
            { }
        }

        private void liveChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.pstconverter.example/");
            }
            catch
            { }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.pstconverter.example//user-guide");
            }
            catch
            { }
        }

        /// <summary>
        /// Exit menu: the form is hidden rather than closed, and a Feedback form is shown
        /// non-modally.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Feedback is shown with Show, not ShowDialog, so this handler returns at once
                // while the main form stays hidden in memory.
                Feedback feedback = new Feedback();
                feedback.Show();
                this.Hide();
            }
            catch
            { }
        }

        /// <summary>
        /// Same registration flow as buyNowToolStripMenuItem_Click, from a button.
        /// </summary>
        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            var licensingLibrary = new LicensingLibrary(_productCode, _productName, _webSite, string.Empty, string.Empty);
            licensingLibrary.TrialDays = _trialDays;
            new frmRegistration(licensingLibrary).ShowDialog(this);
        }

        private void btnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://pstconverter.example/");
            }
            catch
            { }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.pstconverter.example/");
            }
            catch
            { }
        }

        /// <summary>
        /// Exit button, with the same hide-and-show-Feedback steps as the exit menu.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Feedback feedback = new Feedback();
                feedback.Show();
                this.Hide();
            }
            catch
            { }
        }

        /// <summary>
        /// Every attempt to close this form is turned into hiding it and showing Feedback, so the
        /// form itself never closes through this path.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cancel is set to true on every close request, whatever its reason.
                e.Cancel = true;
                Feedback feedback = new Feedback();
                feedback.Show();
                this.Hide();
            }
            catch
            { }
        }
    }
}
