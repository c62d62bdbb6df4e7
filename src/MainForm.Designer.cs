namespace PstToNsfConvertor
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("~MAPISP(internal)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Common Views");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Drizzle");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Finder");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Calender");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Contacts");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Delete Items");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Drafts");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("EZ Anti-Spam");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Journal");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Junk E-Mail");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Notes");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Outbox");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Send Items");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Conflicts");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Local Failure");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Server Failure");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("SyncIssue", new System.Windows.Forms.TreeNode[] {
            treeNode15,
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Task");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("IPM_SUBTREE", new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode18,
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Shortcuts");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Views");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Root-MailBox", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode20,
            treeNode21,
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Root-Public");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Select PST File", new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode24});
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAddFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnBuyNow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSupport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveChatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeViewLeftMenu = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.To = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolWebPreview = new System.Windows.Forms.ToolStripButton();
            this.toolHeaders = new System.Windows.Forms.ToolStripButton();
            this.toolAttachments = new System.Windows.Forms.ToolStripButton();
            this.toolAdditionalInformation = new System.Windows.Forms.ToolStripButton();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.grpAttachment = new System.Windows.Forms.GroupBox();
            this.btnSaveAttachment = new System.Windows.Forms.Button();
            this.lstAttachment = new System.Windows.Forms.ListBox();
            this.lblTextBody = new System.Windows.Forms.WebBrowser();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.picAvatar = new System.Windows.Forms.PictureBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.picAttachment = new System.Windows.Forms.PictureBox();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuMSG = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuEML = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMails = new System.Windows.Forms.ToolStrip();
            this.toolMails = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolContacts = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolTasks = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolJournals = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolcalendar = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuVCF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.grpPreview.SuspendLayout();
            this.grpAttachment.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttachment)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.btnMails.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(26, 28);
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddFile,
            this.toolStripSeparator2,
            this.btnSave,
            this.toolStripSeparator3,
            this.btnBuyNow,
            this.toolStripSeparator4,
            this.btnSupport,
            this.toolStripSeparator5,
            this.btnHelp,
            this.toolStripSeparator6,
            this.toolStripButton3,
            this.toolStripSeparator7,
            this.btnExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(1337, 35);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // btnAddFile
            // 
            this.btnAddFile.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFile.Image")));
            this.btnAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(59, 32);
            this.btnAddFile.Text = "Add";
            this.btnAddFile.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator2.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 32);
            this.btnSave.Text = "Export";
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator3.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Image = ((System.Drawing.Image)(resources.GetObject("btnBuyNow.Image")));
            this.btnBuyNow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(57, 32);
            this.btnBuyNow.Text = "Register";
            this.btnBuyNow.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator4.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // btnSupport
            // 
            this.btnSupport.Image = ((System.Drawing.Image)(resources.GetObject("btnSupport.Image")));
            this.btnSupport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new System.Drawing.Size(79, 32);
            this.btnSupport.Text = "Support";
            this.btnSupport.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator5.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(62, 32);
            this.btnHelp.Text = "Help";
            this.btnHelp.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator6.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(86, 32);
            this.toolStripButton3.Text = "Contact us";
            this.toolStripButton3.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator7.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // btnExit
            // 
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 32);
            this.btnExit.Text = "Close";
            this.btnExit.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1337, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buyNowToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.exportToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buyNowToolStripMenuItem.Image")));
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.buyNowToolStripMenuItem.Text = "Register";
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("supportToolStripMenuItem.Image")));
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToolStripMenuItem.Image")));
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.liveChatToolStripMenuItem,
            this.aboutUsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // liveChatToolStripMenuItem
            // 
            this.liveChatToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("liveChatToolStripMenuItem.Image")));
            this.liveChatToolStripMenuItem.Name = "liveChatToolStripMenuItem";
            this.liveChatToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.liveChatToolStripMenuItem.Text = "Contact us";
            this.liveChatToolStripMenuItem.Click += new System.EventHandler(this.liveChatToolStripMenuItem_Click);
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutUsToolStripMenuItem.Image")));
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.aboutUsToolStripMenuItem.Text = "About Lorsarix";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Maroon;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1337, 589);
            this.panel2.TabIndex = 7;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeViewLeftMenu);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1335, 587);
            this.splitContainer1.SplitterDistance = 273;
            this.splitContainer1.TabIndex = 0;
            // 
            // treeViewLeftMenu
            // 
            this.treeViewLeftMenu.BackColor = System.Drawing.Color.White;
            this.treeViewLeftMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewLeftMenu.CheckBoxes = true;
            this.treeViewLeftMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewLeftMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeViewLeftMenu.ForeColor = System.Drawing.Color.Black;
            this.treeViewLeftMenu.FullRowSelect = true;
            this.treeViewLeftMenu.HideSelection = false;
            this.treeViewLeftMenu.HotTracking = true;
            this.treeViewLeftMenu.ImageIndex = 0;
            this.treeViewLeftMenu.ImageList = this.imageList1;
            this.treeViewLeftMenu.ImeMode = System.Windows.Forms.ImeMode.On;
            this.treeViewLeftMenu.Indent = 15;
            this.treeViewLeftMenu.Location = new System.Drawing.Point(0, 0);
            this.treeViewLeftMenu.Name = "treeViewLeftMenu";
            treeNode1.Name = "~MAPISP(internal)";
            treeNode1.Text = "~MAPISP(internal)";
            treeNode2.Name = "CommonViews";
            treeNode2.Text = "Common Views";
            treeNode3.Name = "Drizzle";
            treeNode3.Text = "Drizzle";
            treeNode4.Name = "Finder";
            treeNode4.Text = "Finder";
            treeNode5.Name = "Calender";
            treeNode5.Text = "Calender";
            treeNode6.Name = "Contacts";
            treeNode6.Text = "Contacts";
            treeNode7.Name = "DeleteItems";
            treeNode7.Text = "Delete Items";
            treeNode8.Name = "Drafts";
            treeNode8.Text = "Drafts";
            treeNode9.Name = "EZAnti-Spam";
            treeNode9.Text = "EZ Anti-Spam";
            treeNode10.Name = "Journal";
            treeNode10.Text = "Journal";
            treeNode11.Name = "JunkE-Mail";
            treeNode11.Text = "Junk E-Mail";
            treeNode12.Name = "Notes";
            treeNode12.Text = "Notes";
            treeNode13.Name = "Outbox";
            treeNode13.Text = "Outbox";
            treeNode14.Name = "SendItems";
            treeNode14.Text = "Send Items";
            treeNode15.Name = "Conflicts";
            treeNode15.Text = "Conflicts";
            treeNode16.Name = "LocalFailure";
            treeNode16.Text = "Local Failure";
            treeNode17.Name = "ServerFailure";
            treeNode17.Text = "Server Failure";
            treeNode18.Name = "SyncIssue";
            treeNode18.Text = "SyncIssue";
            treeNode19.Name = "Task";
            treeNode19.Text = "Task";
            treeNode20.Name = "IPM_SUBTREE";
            treeNode20.Text = "IPM_SUBTREE";
            treeNode21.Name = "Shortcuts";
            treeNode21.Text = "Shortcuts";
            treeNode22.Name = "Views";
            treeNode22.Text = "Views";
            treeNode23.Name = "RootMailBox";
            treeNode23.Text = "Root-MailBox";
            treeNode24.Name = "RootPublic";
            treeNode24.Text = "Root-Public";
            treeNode25.Name = "MainLabel";
            treeNode25.NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            treeNode25.Text = "Select PST File";
            this.treeViewLeftMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode25});
            this.treeViewLeftMenu.RightToLeftLayout = true;
            this.treeViewLeftMenu.SelectedImageIndex = 0;
            this.treeViewLeftMenu.Size = new System.Drawing.Size(271, 585);
            this.treeViewLeftMenu.TabIndex = 9;
            this.treeViewLeftMenu.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLeftMenu_AfterCheck);
            this.treeViewLeftMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLeftMenu_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "browse.png");
            this.imageList1.Images.SetKeyName(1, "1454350782_contact-new.png");
            this.imageList1.Images.SetKeyName(2, "1454350808_calendar-clock.png");
            this.imageList1.Images.SetKeyName(3, "1454350864_tasks.png");
            this.imageList1.Images.SetKeyName(4, "journal.png");
            this.imageList1.Images.SetKeyName(5, "notes.png");
            this.imageList1.Images.SetKeyName(6, "rss.png");
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer2.Panel2.Controls.Add(this.grpPreview);
            this.splitContainer2.Panel2.Controls.Add(this.pnlHeader);
            this.splitContainer2.Size = new System.Drawing.Size(1058, 587);
            this.splitContainer2.SplitterDistance = 566;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.toolStrip3);
            this.panel1.Location = new System.Drawing.Point(2, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 40);
            this.panel1.TabIndex = 39;
            // 
            // toolStrip3
            // 
            this.toolStrip3.BackColor = System.Drawing.Color.White;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1,
            this.toolStripButton7,
            this.toolStripSeparator11,
            this.toolStripComboBox1});
            this.toolStrip3.Location = new System.Drawing.Point(4, 8);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(531, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(365, 25);
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "Inbox"});
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 25);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.To,
            this.From,
            this.Subject});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dataGridView1.Location = new System.Drawing.Point(0, 48);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(564, 537);
            this.dataGridView1.TabIndex = 38;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.Sorted += new System.EventHandler(this.dataGridView1_Sorted);
            // 
            // To
            // 
            this.To.HeaderText = "To";
            this.To.Name = "To";
            this.To.ReadOnly = true;
            this.To.Width = 150;
            // 
            // From
            // 
            this.From.HeaderText = "From";
            this.From.Name = "From";
            this.From.ReadOnly = true;
            this.From.Width = 150;
            // 
            // Subject
            // 
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Width = 260;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip2.BackgroundImage")));
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(26, 28);
            this.toolStrip2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolWebPreview,
            this.toolHeaders,
            this.toolAttachments,
            this.toolAdditionalInformation});
            this.toolStrip2.Location = new System.Drawing.Point(0, 550);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(486, 35);
            this.toolStrip2.TabIndex = 47;
            this.toolStrip2.Text = "Web Preview";
            // 
            // toolWebPreview
            // 
            this.toolWebPreview.Image = ((System.Drawing.Image)(resources.GetObject("toolWebPreview.Image")));
            this.toolWebPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolWebPreview.Name = "toolWebPreview";
            this.toolWebPreview.Size = new System.Drawing.Size(105, 32);
            this.toolWebPreview.Text = "Web Preview";
            this.toolWebPreview.Click += new System.EventHandler(this.btnWebPreview_Click);
            // 
            // toolHeaders
            // 
            this.toolHeaders.Image = ((System.Drawing.Image)(resources.GetObject("toolHeaders.Image")));
            this.toolHeaders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolHeaders.Name = "toolHeaders";
            this.toolHeaders.Size = new System.Drawing.Size(80, 32);
            this.toolHeaders.Text = "Headers";
            this.toolHeaders.Click += new System.EventHandler(this.btnHeaders_Click);
            // 
            // toolAttachments
            // 
            this.toolAttachments.Image = ((System.Drawing.Image)(resources.GetObject("toolAttachments.Image")));
            this.toolAttachments.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAttachments.Name = "toolAttachments";
            this.toolAttachments.Size = new System.Drawing.Size(105, 32);
            this.toolAttachments.Text = "Attachments";
            this.toolAttachments.Click += new System.EventHandler(this.btnAttachments_Click);
            // 
            // toolAdditionalInformation
            // 
            this.toolAdditionalInformation.Image = ((System.Drawing.Image)(resources.GetObject("toolAdditionalInformation.Image")));
            this.toolAdditionalInformation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAdditionalInformation.Name = "toolAdditionalInformation";
            this.toolAdditionalInformation.Size = new System.Drawing.Size(158, 32);
            this.toolAdditionalInformation.Text = "Additional Information";
            this.toolAdditionalInformation.Click += new System.EventHandler(this.btnAdditionalInformation_Click);
            // 
            // grpPreview
            // 
            this.grpPreview.Controls.Add(this.grpAttachment);
            this.grpPreview.Controls.Add(this.lblTextBody);
            this.grpPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPreview.Location = new System.Drawing.Point(0, 117);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(486, 468);
            this.grpPreview.TabIndex = 46;
            this.grpPreview.TabStop = false;
            // 
            // grpAttachment
            // 
            this.grpAttachment.BackColor = System.Drawing.Color.White;
            this.grpAttachment.Controls.Add(this.btnSaveAttachment);
            this.grpAttachment.Controls.Add(this.lstAttachment);
            this.grpAttachment.Location = new System.Drawing.Point(7, 25);
            this.grpAttachment.Name = "grpAttachment";
            this.grpAttachment.Size = new System.Drawing.Size(453, 381);
            this.grpAttachment.TabIndex = 3;
            this.grpAttachment.TabStop = false;
            this.grpAttachment.Text = "Attachments";
            this.grpAttachment.Visible = false;
            // 
            // btnSaveAttachment
            // 
            this.btnSaveAttachment.Location = new System.Drawing.Point(275, 341);
            this.btnSaveAttachment.Name = "btnSaveAttachment";
            this.btnSaveAttachment.Size = new System.Drawing.Size(168, 35);
            this.btnSaveAttachment.TabIndex = 3;
            this.btnSaveAttachment.Text = "Save Attachment";
            this.btnSaveAttachment.UseVisualStyleBackColor = true;
            this.btnSaveAttachment.Click += new System.EventHandler(this.btnSaveAttachment_Click);
            // 
            // lstAttachment
            // 
            this.lstAttachment.FormattingEnabled = true;
            this.lstAttachment.Location = new System.Drawing.Point(14, 19);
            this.lstAttachment.Name = "lstAttachment";
            this.lstAttachment.Size = new System.Drawing.Size(429, 316);
            this.lstAttachment.TabIndex = 2;
            // 
            // lblTextBody
            // 
            this.lblTextBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTextBody.Location = new System.Drawing.Point(3, 16);
            this.lblTextBody.MinimumSize = new System.Drawing.Size(20, 20);
            this.lblTextBody.Name = "lblTextBody";
            this.lblTextBody.Size = new System.Drawing.Size(480, 449);
            this.lblTextBody.TabIndex = 2;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblTo);
            this.pnlHeader.Controls.Add(this.lblEmail);
            this.pnlHeader.Controls.Add(this.picAvatar);
            this.pnlHeader.Controls.Add(this.lblDate);
            this.pnlHeader.Controls.Add(this.lblSubject);
            this.pnlHeader.Controls.Add(this.picAttachment);
            this.pnlHeader.Controls.Add(this.lblAttachment);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(486, 117);
            this.pnlHeader.TabIndex = 45;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(116, 89);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(0, 15);
            this.lblTo.TabIndex = 43;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(114, 36);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(0, 15);
            this.lblEmail.TabIndex = 44;
            // 
            // picAvatar
            // 
            this.picAvatar.Image = ((System.Drawing.Image)(resources.GetObject("picAvatar.Image")));
            this.picAvatar.Location = new System.Drawing.Point(12, 23);
            this.picAvatar.Name = "picAvatar";
            this.picAvatar.Size = new System.Drawing.Size(55, 66);
            this.picAvatar.TabIndex = 3;
            this.picAvatar.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(114, 10);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 15);
            this.lblDate.TabIndex = 4;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubject.Location = new System.Drawing.Point(114, 62);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(0, 15);
            this.lblSubject.TabIndex = 5;
            // 
            // picAttachment
            // 
            this.picAttachment.Image = ((System.Drawing.Image)(resources.GetObject("picAttachment.Image")));
            this.picAttachment.Location = new System.Drawing.Point(360, 14);
            this.picAttachment.Name = "picAttachment";
            this.picAttachment.Size = new System.Drawing.Size(24, 32);
            this.picAttachment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAttachment.TabIndex = 6;
            this.picAttachment.TabStop = false;
            // 
            // lblAttachment
            // 
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachment.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblAttachment.Location = new System.Drawing.Point(389, 21);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(76, 15);
            this.lblAttachment.TabIndex = 7;
            this.lblAttachment.Text = "Attachments";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuMSG,
            this.contextMenuEML});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 48);
            // 
            // contextMenuMSG
            // 
            this.contextMenuMSG.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuMSG.Image")));
            this.contextMenuMSG.Name = "contextMenuMSG";
            this.contextMenuMSG.Size = new System.Drawing.Size(140, 22);
            this.contextMenuMSG.Text = "Save as MSG";
            this.contextMenuMSG.Click += new System.EventHandler(this.contextMenuMSG_Click);
            // 
            // contextMenuEML
            // 
            this.contextMenuEML.Image = ((System.Drawing.Image)(resources.GetObject("contextMenuEML.Image")));
            this.contextMenuEML.Name = "contextMenuEML";
            this.contextMenuEML.Size = new System.Drawing.Size(140, 22);
            this.contextMenuEML.Text = "Save as EML";
            this.contextMenuEML.Click += new System.EventHandler(this.contextMenuEML_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Personal Storage File (*.pst)|*.pst";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnMails);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 648);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1337, 33);
            this.panel3.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(651, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "label1";
            // 
            // btnMails
            // 
            this.btnMails.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnMails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMails.BackgroundImage")));
            this.btnMails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMails.ImageScalingSize = new System.Drawing.Size(26, 28);
            this.btnMails.ImeMode = System.Windows.Forms.ImeMode.On;
            this.btnMails.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolMails,
            this.toolStripSeparator1,
            this.toolContacts,
            this.toolStripSeparator8,
            this.toolTasks,
            this.toolStripSeparator9,
            this.toolJournals,
            this.toolStripSeparator10,
            this.toolcalendar});
            this.btnMails.Location = new System.Drawing.Point(0, -2);
            this.btnMails.Name = "btnMails";
            this.btnMails.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.btnMails.Size = new System.Drawing.Size(1337, 35);
            this.btnMails.TabIndex = 5;
            this.btnMails.Text = "Tasks";
            this.btnMails.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            this.btnMails.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btnMails_ItemClicked);
            // 
            // toolMails
            // 
            this.toolMails.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolMails.Image = ((System.Drawing.Image)(resources.GetObject("toolMails.Image")));
            this.toolMails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolMails.Name = "toolMails";
            this.toolMails.Size = new System.Drawing.Size(65, 32);
            this.toolMails.Text = "Mails";
            this.toolMails.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolMails.Click += new System.EventHandler(this.toolMails_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolContacts
            // 
            this.toolContacts.Image = ((System.Drawing.Image)(resources.GetObject("toolContacts.Image")));
            this.toolContacts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolContacts.Name = "toolContacts";
            this.toolContacts.Size = new System.Drawing.Size(84, 32);
            this.toolContacts.Text = "Contacts";
            this.toolContacts.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolContacts.Click += new System.EventHandler(this.toolContacts_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator8.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolTasks
            // 
            this.toolTasks.DoubleClickEnabled = true;
            this.toolTasks.Image = ((System.Drawing.Image)(resources.GetObject("toolTasks.Image")));
            this.toolTasks.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTasks.Name = "toolTasks";
            this.toolTasks.Size = new System.Drawing.Size(66, 32);
            this.toolTasks.Text = "Tasks";
            this.toolTasks.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolTasks.ToolTipText = "Tasks";
            this.toolTasks.Click += new System.EventHandler(this.toolTasks_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator9.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolJournals
            // 
            this.toolJournals.Image = ((System.Drawing.Image)(resources.GetObject("toolJournals.Image")));
            this.toolJournals.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolJournals.Name = "toolJournals";
            this.toolJournals.Size = new System.Drawing.Size(75, 32);
            this.toolJournals.Text = "Journal";
            this.toolJournals.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolJournals.ToolTipText = "Journals";
            this.toolJournals.Click += new System.EventHandler(this.toolJournals_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 35);
            this.toolStripSeparator10.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
            // 
            // toolcalendar
            // 
            this.toolcalendar.Image = ((System.Drawing.Image)(resources.GetObject("toolcalendar.Image")));
            this.toolcalendar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolcalendar.Name = "toolcalendar";
            this.toolcalendar.Size = new System.Drawing.Size(87, 32);
            this.toolcalendar.Text = "calendars";
            this.toolcalendar.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolcalendar.ToolTipText = "calendar";
            this.toolcalendar.Click += new System.EventHandler(this.toolcalendar_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "MSG Files (*.msg)|*.msg";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.Filter = "EMLFiles (*.eml)|*.eml|EMLx Files (*.emlx)|*.emlx";
            // 
            // saveFileDialog3
            // 
            this.saveFileDialog3.Filter = "VCard Files (*.vcf)|*.vcf";
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVCF});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(137, 26);
            // 
            // menuVCF
            // 
            this.menuVCF.Image = ((System.Drawing.Image)(resources.GetObject("menuVCF.Image")));
            this.menuVCF.Name = "menuVCF";
            this.menuVCF.Size = new System.Drawing.Size(136, 22);
            this.menuVCF.Text = "Save as VCF";
            this.menuVCF.Click += new System.EventHandler(this.menuVCF_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1337, 681);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.ShowIcon = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lorsarix PST to NSF Converter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grpPreview.ResumeLayout(false);
            this.grpAttachment.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAttachment)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.btnMails.ResumeLayout(false);
            this.btnMails.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btnAddFile;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView treeViewLeftMenu;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.WebBrowser lblTextBody;
        private System.Windows.Forms.ToolStripButton btnBuyNow;
        private System.Windows.Forms.ToolStripButton btnSupport;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip btnMails;
        private System.Windows.Forms.ToolStripButton toolMails;
        private System.Windows.Forms.ToolStripButton toolContacts;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn To;
        private System.Windows.Forms.DataGridViewTextBoxColumn From;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton toolTasks;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolJournals;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolcalendar;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.PictureBox picAvatar;
        private System.Windows.Forms.PictureBox picAttachment;
        private System.Windows.Forms.Label lblAttachment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grpAttachment;
        private System.Windows.Forms.Button btnSaveAttachment;
        private System.Windows.Forms.ListBox lstAttachment;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolWebPreview;
        private System.Windows.Forms.ToolStripButton toolHeaders;
        private System.Windows.Forms.ToolStripButton toolAttachments;
        private System.Windows.Forms.ToolStripButton toolAdditionalInformation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem buyNowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem liveChatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem contextMenuMSG;
        private System.Windows.Forms.ToolStripMenuItem contextMenuEML;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem menuVCF;
    }
}
