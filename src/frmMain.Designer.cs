namespace GLR
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Client");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Server");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("NWN", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Client");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Server");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("NWN2", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5});
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cbLaunchGLROnStartup = new System.Windows.Forms.CheckBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbShowNWNClientConf = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNWNClientLogSaveFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseNWNClientLogSaveFolder = new System.Windows.Forms.Button();
            this.txtPathToNWNClientLog = new System.Windows.Forms.TextBox();
            this.btnBrowseNWNClientLog = new System.Windows.Forms.Button();
            this.cbRotateNWNClientLog = new System.Windows.Forms.CheckBox();
            this.cbShowNWNServerConf = new System.Windows.Forms.CheckBox();
            this.cbRotateNWNServerLog = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.pnlNWNClient = new System.Windows.Forms.Panel();
            this.txtNWNClientLogNamingConvention = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pnlNWNServer = new System.Windows.Forms.Panel();
            this.txtNWNServerLogNamingConvention = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNWNServerLogSaveFolder = new System.Windows.Forms.TextBox();
            this.btnBrowseNWNServerLogSaveFolder = new System.Windows.Forms.Button();
            this.btnBrowseNWNServerLog = new System.Windows.Forms.Button();
            this.txtPathToNWNServerLog = new System.Windows.Forms.TextBox();
            this.pnlNWN2Client = new System.Windows.Forms.Panel();
            this.txtNWN2ClientLogNamingConvention = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnBrowseNWN2ClientLogSaveFolder = new System.Windows.Forms.Button();
            this.btnBrowseNWN2ClientLog = new System.Windows.Forms.Button();
            this.txtNWN2ClientLogSaveFolder = new System.Windows.Forms.TextBox();
            this.txtPathToNWN2ClientLog = new System.Windows.Forms.TextBox();
            this.cbShowNWN2ClientConf = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbRotateNWN2ClientLog = new System.Windows.Forms.CheckBox();
            this.pnlNWN2Server = new System.Windows.Forms.Panel();
            this.txtNWN2ServerLogNamingConvention = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnBrowseNWN2ServerLogSaveFolder = new System.Windows.Forms.Button();
            this.btnBrowseNWN2ServerLog = new System.Windows.Forms.Button();
            this.txtNWN2ServerLogSaveFolder = new System.Windows.Forms.TextBox();
            this.txtPathToNWN2ServerLog = new System.Windows.Forms.TextBox();
            this.cbShowNWN2ServerConf = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cbRotateNWN2ServerLog = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlNWNClient.SuspendLayout();
            this.pnlNWNServer.SuspendLayout();
            this.pnlNWN2Client.SuspendLayout();
            this.pnlNWN2Server.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "GLR 5000";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 48);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.settingsToolStripMenuItem.Text = "Configuration";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.closeToolStripMenuItem.Text = "Exit";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // cbLaunchGLROnStartup
            // 
            this.cbLaunchGLROnStartup.AutoSize = true;
            this.cbLaunchGLROnStartup.Location = new System.Drawing.Point(12, 12);
            this.cbLaunchGLROnStartup.Name = "cbLaunchGLROnStartup";
            this.cbLaunchGLROnStartup.Size = new System.Drawing.Size(218, 17);
            this.cbLaunchGLROnStartup.TabIndex = 3;
            this.cbLaunchGLROnStartup.Text = "Launch GLR 5000 when Windows starts";
            this.cbLaunchGLROnStartup.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(369, 252);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(450, 252);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbShowNWNClientConf
            // 
            this.cbShowNWNClientConf.AutoSize = true;
            this.cbShowNWNClientConf.Location = new System.Drawing.Point(0, 158);
            this.cbShowNWNClientConf.Name = "cbShowNWNClientConf";
            this.cbShowNWNClientConf.Size = new System.Drawing.Size(199, 17);
            this.cbShowNWNClientConf.TabIndex = 12;
            this.cbShowNWNClientConf.Text = "Show notification when log is rotated";
            this.cbShowNWNClientConf.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(-3, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Save logs to:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(-3, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(138, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Location of NWN client log:";
            // 
            // txtNWNClientLogSaveFolder
            // 
            this.txtNWNClientLogSaveFolder.Location = new System.Drawing.Point(0, 85);
            this.txtNWNClientLogSaveFolder.Name = "txtNWNClientLogSaveFolder";
            this.txtNWNClientLogSaveFolder.Size = new System.Drawing.Size(300, 20);
            this.txtNWNClientLogSaveFolder.TabIndex = 6;
            // 
            // btnBrowseNWNClientLogSaveFolder
            // 
            this.btnBrowseNWNClientLogSaveFolder.Location = new System.Drawing.Point(306, 82);
            this.btnBrowseNWNClientLogSaveFolder.Name = "btnBrowseNWNClientLogSaveFolder";
            this.btnBrowseNWNClientLogSaveFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWNClientLogSaveFolder.TabIndex = 7;
            this.btnBrowseNWNClientLogSaveFolder.Text = "Browse";
            this.btnBrowseNWNClientLogSaveFolder.UseVisualStyleBackColor = true;
            this.btnBrowseNWNClientLogSaveFolder.Click += new System.EventHandler(this.btnBrowseNWNClientLogSaveFolder_Click);
            // 
            // txtPathToNWNClientLog
            // 
            this.txtPathToNWNClientLog.Location = new System.Drawing.Point(0, 41);
            this.txtPathToNWNClientLog.Name = "txtPathToNWNClientLog";
            this.txtPathToNWNClientLog.Size = new System.Drawing.Size(300, 20);
            this.txtPathToNWNClientLog.TabIndex = 4;
            // 
            // btnBrowseNWNClientLog
            // 
            this.btnBrowseNWNClientLog.Location = new System.Drawing.Point(306, 38);
            this.btnBrowseNWNClientLog.Name = "btnBrowseNWNClientLog";
            this.btnBrowseNWNClientLog.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWNClientLog.TabIndex = 5;
            this.btnBrowseNWNClientLog.Text = "Browse";
            this.btnBrowseNWNClientLog.UseVisualStyleBackColor = true;
            this.btnBrowseNWNClientLog.Click += new System.EventHandler(this.btnBrowseNWNClientLog_Click);
            // 
            // cbRotateNWNClientLog
            // 
            this.cbRotateNWNClientLog.AutoSize = true;
            this.cbRotateNWNClientLog.Location = new System.Drawing.Point(0, 0);
            this.cbRotateNWNClientLog.Name = "cbRotateNWNClientLog";
            this.cbRotateNWNClientLog.Size = new System.Drawing.Size(133, 17);
            this.cbRotateNWNClientLog.TabIndex = 8;
            this.cbRotateNWNClientLog.Text = "Rotate NWN client log";
            this.cbRotateNWNClientLog.UseVisualStyleBackColor = true;
            this.cbRotateNWNClientLog.CheckedChanged += new System.EventHandler(this.cbRotateNWNClientLog_CheckedChanged);
            // 
            // cbShowNWNServerConf
            // 
            this.cbShowNWNServerConf.AutoSize = true;
            this.cbShowNWNServerConf.Location = new System.Drawing.Point(0, 158);
            this.cbShowNWNServerConf.Name = "cbShowNWNServerConf";
            this.cbShowNWNServerConf.Size = new System.Drawing.Size(199, 17);
            this.cbShowNWNServerConf.TabIndex = 5;
            this.cbShowNWNServerConf.Text = "Show notification when log is rotated";
            this.cbShowNWNServerConf.UseVisualStyleBackColor = true;
            // 
            // cbRotateNWNServerLog
            // 
            this.cbRotateNWNServerLog.AutoSize = true;
            this.cbRotateNWNServerLog.Location = new System.Drawing.Point(0, 0);
            this.cbRotateNWNServerLog.Name = "cbRotateNWNServerLog";
            this.cbRotateNWNServerLog.Size = new System.Drawing.Size(137, 17);
            this.cbRotateNWNServerLog.TabIndex = 3;
            this.cbRotateNWNServerLog.Text = "Rotate NWN server log";
            this.cbRotateNWNServerLog.UseVisualStyleBackColor = true;
            this.cbRotateNWNServerLog.CheckedChanged += new System.EventHandler(this.cbRotateNWNServerLog_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(-3, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Save logs to:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(-3, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Location of NWN server log:";
            // 
            // treeView1
            // 
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(12, 35);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "NWNClientNode";
            treeNode1.Text = "Client";
            treeNode2.Name = "NWNServerNode";
            treeNode2.Text = "Server";
            treeNode3.Name = "NWNNode";
            treeNode3.Text = "NWN";
            treeNode4.Name = "NWN2ClientNode";
            treeNode4.Text = "Client";
            treeNode5.Name = "NWN2ServerNode";
            treeNode5.Text = "Server";
            treeNode6.Name = "NWN2Node";
            treeNode6.Text = "NWN2";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6});
            this.treeView1.Size = new System.Drawing.Size(121, 209);
            this.treeView1.TabIndex = 11;
            // 
            // pnlNWNClient
            // 
            this.pnlNWNClient.Controls.Add(this.txtNWNClientLogNamingConvention);
            this.pnlNWNClient.Controls.Add(this.label17);
            this.pnlNWNClient.Controls.Add(this.cbRotateNWNClientLog);
            this.pnlNWNClient.Controls.Add(this.cbShowNWNClientConf);
            this.pnlNWNClient.Controls.Add(this.label2);
            this.pnlNWNClient.Controls.Add(this.btnBrowseNWNClientLogSaveFolder);
            this.pnlNWNClient.Controls.Add(this.txtNWNClientLogSaveFolder);
            this.pnlNWNClient.Controls.Add(this.label3);
            this.pnlNWNClient.Controls.Add(this.txtPathToNWNClientLog);
            this.pnlNWNClient.Controls.Add(this.btnBrowseNWNClientLog);
            this.pnlNWNClient.Location = new System.Drawing.Point(144, 35);
            this.pnlNWNClient.Name = "pnlNWNClient";
            this.pnlNWNClient.Size = new System.Drawing.Size(400, 180);
            this.pnlNWNClient.TabIndex = 12;
            // 
            // txtNWNClientLogNamingConvention
            // 
            this.txtNWNClientLogNamingConvention.Location = new System.Drawing.Point(0, 129);
            this.txtNWNClientLogNamingConvention.Name = "txtNWNClientLogNamingConvention";
            this.txtNWNClientLogNamingConvention.Size = new System.Drawing.Size(200, 20);
            this.txtNWNClientLogNamingConvention.TabIndex = 19;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(-3, 113);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(121, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "Log naming convention:";
            // 
            // pnlNWNServer
            // 
            this.pnlNWNServer.Controls.Add(this.txtNWNServerLogNamingConvention);
            this.pnlNWNServer.Controls.Add(this.label18);
            this.pnlNWNServer.Controls.Add(this.txtNWNServerLogSaveFolder);
            this.pnlNWNServer.Controls.Add(this.btnBrowseNWNServerLogSaveFolder);
            this.pnlNWNServer.Controls.Add(this.btnBrowseNWNServerLog);
            this.pnlNWNServer.Controls.Add(this.txtPathToNWNServerLog);
            this.pnlNWNServer.Controls.Add(this.label6);
            this.pnlNWNServer.Controls.Add(this.cbShowNWNServerConf);
            this.pnlNWNServer.Controls.Add(this.label5);
            this.pnlNWNServer.Controls.Add(this.cbRotateNWNServerLog);
            this.pnlNWNServer.Location = new System.Drawing.Point(144, 35);
            this.pnlNWNServer.Name = "pnlNWNServer";
            this.pnlNWNServer.Size = new System.Drawing.Size(400, 180);
            this.pnlNWNServer.TabIndex = 13;
            // 
            // txtNWNServerLogNamingConvention
            // 
            this.txtNWNServerLogNamingConvention.Location = new System.Drawing.Point(0, 129);
            this.txtNWNServerLogNamingConvention.Name = "txtNWNServerLogNamingConvention";
            this.txtNWNServerLogNamingConvention.Size = new System.Drawing.Size(200, 20);
            this.txtNWNServerLogNamingConvention.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(-3, 113);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(121, 13);
            this.label18.TabIndex = 22;
            this.label18.Text = "Log naming convention:";
            // 
            // txtNWNServerLogSaveFolder
            // 
            this.txtNWNServerLogSaveFolder.Location = new System.Drawing.Point(0, 85);
            this.txtNWNServerLogSaveFolder.Name = "txtNWNServerLogSaveFolder";
            this.txtNWNServerLogSaveFolder.Size = new System.Drawing.Size(300, 20);
            this.txtNWNServerLogSaveFolder.TabIndex = 16;
            // 
            // btnBrowseNWNServerLogSaveFolder
            // 
            this.btnBrowseNWNServerLogSaveFolder.Location = new System.Drawing.Point(306, 82);
            this.btnBrowseNWNServerLogSaveFolder.Name = "btnBrowseNWNServerLogSaveFolder";
            this.btnBrowseNWNServerLogSaveFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWNServerLogSaveFolder.TabIndex = 15;
            this.btnBrowseNWNServerLogSaveFolder.Text = "Browse";
            this.btnBrowseNWNServerLogSaveFolder.UseVisualStyleBackColor = true;
            this.btnBrowseNWNServerLogSaveFolder.Click += new System.EventHandler(this.btnBrowseNWNServerLogSaveFolder_Click);
            // 
            // btnBrowseNWNServerLog
            // 
            this.btnBrowseNWNServerLog.Location = new System.Drawing.Point(306, 38);
            this.btnBrowseNWNServerLog.Name = "btnBrowseNWNServerLog";
            this.btnBrowseNWNServerLog.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWNServerLog.TabIndex = 14;
            this.btnBrowseNWNServerLog.Text = "Browse";
            this.btnBrowseNWNServerLog.UseVisualStyleBackColor = true;
            this.btnBrowseNWNServerLog.Click += new System.EventHandler(this.btnBrowseNWNServerLog_Click);
            // 
            // txtPathToNWNServerLog
            // 
            this.txtPathToNWNServerLog.Location = new System.Drawing.Point(0, 41);
            this.txtPathToNWNServerLog.Name = "txtPathToNWNServerLog";
            this.txtPathToNWNServerLog.Size = new System.Drawing.Size(300, 20);
            this.txtPathToNWNServerLog.TabIndex = 13;
            // 
            // pnlNWN2Client
            // 
            this.pnlNWN2Client.Controls.Add(this.txtNWN2ClientLogNamingConvention);
            this.pnlNWN2Client.Controls.Add(this.label20);
            this.pnlNWN2Client.Controls.Add(this.btnBrowseNWN2ClientLogSaveFolder);
            this.pnlNWN2Client.Controls.Add(this.btnBrowseNWN2ClientLog);
            this.pnlNWN2Client.Controls.Add(this.txtNWN2ClientLogSaveFolder);
            this.pnlNWN2Client.Controls.Add(this.txtPathToNWN2ClientLog);
            this.pnlNWN2Client.Controls.Add(this.cbShowNWN2ClientConf);
            this.pnlNWN2Client.Controls.Add(this.label10);
            this.pnlNWN2Client.Controls.Add(this.label9);
            this.pnlNWN2Client.Controls.Add(this.cbRotateNWN2ClientLog);
            this.pnlNWN2Client.Location = new System.Drawing.Point(144, 35);
            this.pnlNWN2Client.Name = "pnlNWN2Client";
            this.pnlNWN2Client.Size = new System.Drawing.Size(400, 180);
            this.pnlNWN2Client.TabIndex = 14;
            // 
            // txtNWN2ClientLogNamingConvention
            // 
            this.txtNWN2ClientLogNamingConvention.Location = new System.Drawing.Point(0, 129);
            this.txtNWN2ClientLogNamingConvention.Name = "txtNWN2ClientLogNamingConvention";
            this.txtNWN2ClientLogNamingConvention.Size = new System.Drawing.Size(200, 20);
            this.txtNWN2ClientLogNamingConvention.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(-3, 113);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(121, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "Log naming convention:";
            // 
            // btnBrowseNWN2ClientLogSaveFolder
            // 
            this.btnBrowseNWN2ClientLogSaveFolder.Location = new System.Drawing.Point(306, 82);
            this.btnBrowseNWN2ClientLogSaveFolder.Name = "btnBrowseNWN2ClientLogSaveFolder";
            this.btnBrowseNWN2ClientLogSaveFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWN2ClientLogSaveFolder.TabIndex = 12;
            this.btnBrowseNWN2ClientLogSaveFolder.Text = "Browse";
            this.btnBrowseNWN2ClientLogSaveFolder.UseVisualStyleBackColor = true;
            this.btnBrowseNWN2ClientLogSaveFolder.Click += new System.EventHandler(this.btnBrowseNWN2ClientLogSaveFolder_Click);
            // 
            // btnBrowseNWN2ClientLog
            // 
            this.btnBrowseNWN2ClientLog.Location = new System.Drawing.Point(306, 38);
            this.btnBrowseNWN2ClientLog.Name = "btnBrowseNWN2ClientLog";
            this.btnBrowseNWN2ClientLog.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWN2ClientLog.TabIndex = 11;
            this.btnBrowseNWN2ClientLog.Text = "Browse";
            this.btnBrowseNWN2ClientLog.UseVisualStyleBackColor = true;
            this.btnBrowseNWN2ClientLog.Click += new System.EventHandler(this.btnBrowseNWN2ClientLog_Click);
            // 
            // txtNWN2ClientLogSaveFolder
            // 
            this.txtNWN2ClientLogSaveFolder.Location = new System.Drawing.Point(0, 85);
            this.txtNWN2ClientLogSaveFolder.Name = "txtNWN2ClientLogSaveFolder";
            this.txtNWN2ClientLogSaveFolder.Size = new System.Drawing.Size(300, 20);
            this.txtNWN2ClientLogSaveFolder.TabIndex = 7;
            // 
            // txtPathToNWN2ClientLog
            // 
            this.txtPathToNWN2ClientLog.Location = new System.Drawing.Point(0, 41);
            this.txtPathToNWN2ClientLog.Name = "txtPathToNWN2ClientLog";
            this.txtPathToNWN2ClientLog.Size = new System.Drawing.Size(300, 20);
            this.txtPathToNWN2ClientLog.TabIndex = 6;
            // 
            // cbShowNWN2ClientConf
            // 
            this.cbShowNWN2ClientConf.AutoSize = true;
            this.cbShowNWN2ClientConf.Location = new System.Drawing.Point(0, 158);
            this.cbShowNWN2ClientConf.Name = "cbShowNWN2ClientConf";
            this.cbShowNWN2ClientConf.Size = new System.Drawing.Size(199, 17);
            this.cbShowNWN2ClientConf.TabIndex = 5;
            this.cbShowNWN2ClientConf.Text = "Show notification when log is rotated";
            this.cbShowNWN2ClientConf.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(-3, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Save logs to:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(-3, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Location of NWN2 client log:";
            // 
            // cbRotateNWN2ClientLog
            // 
            this.cbRotateNWN2ClientLog.AutoSize = true;
            this.cbRotateNWN2ClientLog.Location = new System.Drawing.Point(0, 0);
            this.cbRotateNWN2ClientLog.Name = "cbRotateNWN2ClientLog";
            this.cbRotateNWN2ClientLog.Size = new System.Drawing.Size(139, 17);
            this.cbRotateNWN2ClientLog.TabIndex = 0;
            this.cbRotateNWN2ClientLog.Text = "Rotate NWN2 client log";
            this.cbRotateNWN2ClientLog.UseVisualStyleBackColor = true;
            this.cbRotateNWN2ClientLog.CheckedChanged += new System.EventHandler(this.cbRotateNWN2ClientLog_CheckedChanged);
            // 
            // pnlNWN2Server
            // 
            this.pnlNWN2Server.Controls.Add(this.txtNWN2ServerLogNamingConvention);
            this.pnlNWN2Server.Controls.Add(this.label19);
            this.pnlNWN2Server.Controls.Add(this.btnBrowseNWN2ServerLogSaveFolder);
            this.pnlNWN2Server.Controls.Add(this.btnBrowseNWN2ServerLog);
            this.pnlNWN2Server.Controls.Add(this.txtNWN2ServerLogSaveFolder);
            this.pnlNWN2Server.Controls.Add(this.txtPathToNWN2ServerLog);
            this.pnlNWN2Server.Controls.Add(this.cbShowNWN2ServerConf);
            this.pnlNWN2Server.Controls.Add(this.label14);
            this.pnlNWN2Server.Controls.Add(this.label13);
            this.pnlNWN2Server.Controls.Add(this.cbRotateNWN2ServerLog);
            this.pnlNWN2Server.Location = new System.Drawing.Point(144, 35);
            this.pnlNWN2Server.Name = "pnlNWN2Server";
            this.pnlNWN2Server.Size = new System.Drawing.Size(400, 180);
            this.pnlNWN2Server.TabIndex = 15;
            // 
            // txtNWN2ServerLogNamingConvention
            // 
            this.txtNWN2ServerLogNamingConvention.Location = new System.Drawing.Point(0, 129);
            this.txtNWN2ServerLogNamingConvention.Name = "txtNWN2ServerLogNamingConvention";
            this.txtNWN2ServerLogNamingConvention.Size = new System.Drawing.Size(200, 20);
            this.txtNWN2ServerLogNamingConvention.TabIndex = 14;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(-3, 113);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(121, 13);
            this.label19.TabIndex = 13;
            this.label19.Text = "Log naming convention:";
            // 
            // btnBrowseNWN2ServerLogSaveFolder
            // 
            this.btnBrowseNWN2ServerLogSaveFolder.Location = new System.Drawing.Point(306, 82);
            this.btnBrowseNWN2ServerLogSaveFolder.Name = "btnBrowseNWN2ServerLogSaveFolder";
            this.btnBrowseNWN2ServerLogSaveFolder.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWN2ServerLogSaveFolder.TabIndex = 12;
            this.btnBrowseNWN2ServerLogSaveFolder.Text = "Browse";
            this.btnBrowseNWN2ServerLogSaveFolder.UseVisualStyleBackColor = true;
            this.btnBrowseNWN2ServerLogSaveFolder.Click += new System.EventHandler(this.btnBrowseNWN2ServerLogSaveFolder_Click);
            // 
            // btnBrowseNWN2ServerLog
            // 
            this.btnBrowseNWN2ServerLog.Location = new System.Drawing.Point(306, 38);
            this.btnBrowseNWN2ServerLog.Name = "btnBrowseNWN2ServerLog";
            this.btnBrowseNWN2ServerLog.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseNWN2ServerLog.TabIndex = 11;
            this.btnBrowseNWN2ServerLog.Text = "Browse";
            this.btnBrowseNWN2ServerLog.UseVisualStyleBackColor = true;
            this.btnBrowseNWN2ServerLog.Click += new System.EventHandler(this.btnBrowseNWN2ServerLog_Click);
            // 
            // txtNWN2ServerLogSaveFolder
            // 
            this.txtNWN2ServerLogSaveFolder.Location = new System.Drawing.Point(0, 85);
            this.txtNWN2ServerLogSaveFolder.Name = "txtNWN2ServerLogSaveFolder";
            this.txtNWN2ServerLogSaveFolder.Size = new System.Drawing.Size(300, 20);
            this.txtNWN2ServerLogSaveFolder.TabIndex = 7;
            // 
            // txtPathToNWN2ServerLog
            // 
            this.txtPathToNWN2ServerLog.Location = new System.Drawing.Point(0, 41);
            this.txtPathToNWN2ServerLog.Name = "txtPathToNWN2ServerLog";
            this.txtPathToNWN2ServerLog.Size = new System.Drawing.Size(300, 20);
            this.txtPathToNWN2ServerLog.TabIndex = 6;
            // 
            // cbShowNWN2ServerConf
            // 
            this.cbShowNWN2ServerConf.AutoSize = true;
            this.cbShowNWN2ServerConf.Location = new System.Drawing.Point(0, 158);
            this.cbShowNWN2ServerConf.Name = "cbShowNWN2ServerConf";
            this.cbShowNWN2ServerConf.Size = new System.Drawing.Size(199, 17);
            this.cbShowNWN2ServerConf.TabIndex = 5;
            this.cbShowNWN2ServerConf.Text = "Show notification when log is rotated";
            this.cbShowNWN2ServerConf.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(-3, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Save logs to:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(-3, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Location of NWN2 server log:";
            // 
            // cbRotateNWN2ServerLog
            // 
            this.cbRotateNWN2ServerLog.AutoSize = true;
            this.cbRotateNWN2ServerLog.Location = new System.Drawing.Point(0, 0);
            this.cbRotateNWN2ServerLog.Name = "cbRotateNWN2ServerLog";
            this.cbRotateNWN2ServerLog.Size = new System.Drawing.Size(143, 17);
            this.cbRotateNWN2ServerLog.TabIndex = 0;
            this.cbRotateNWN2ServerLog.Text = "Rotate NWN2 server log";
            this.cbRotateNWN2ServerLog.UseVisualStyleBackColor = true;
            this.cbRotateNWN2ServerLog.CheckedChanged += new System.EventHandler(this.cbRotateNWN2ServerLog_CheckedChanged);
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Location = new System.Drawing.Point(144, 242);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(381, 2);
            this.label21.TabIndex = 16;
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(547, 295);
            this.ControlBox = false;
            this.Controls.Add(this.pnlNWN2Client);
            this.Controls.Add(this.pnlNWNServer);
            this.Controls.Add(this.pnlNWNClient);
            this.Controls.Add(this.pnlNWN2Server);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbLaunchGLROnStartup);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.Text = "GLR 5000 v1.0 Configuration";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlNWNClient.ResumeLayout(false);
            this.pnlNWNClient.PerformLayout();
            this.pnlNWNServer.ResumeLayout(false);
            this.pnlNWNServer.PerformLayout();
            this.pnlNWN2Client.ResumeLayout(false);
            this.pnlNWN2Client.PerformLayout();
            this.pnlNWN2Server.ResumeLayout(false);
            this.pnlNWN2Server.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.CheckBox cbLaunchGLROnStartup;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbShowNWNClientConf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbRotateNWNClientLog;
        private System.Windows.Forms.TextBox txtNWNClientLogSaveFolder;
        private System.Windows.Forms.Button btnBrowseNWNClientLogSaveFolder;
        private System.Windows.Forms.TextBox txtPathToNWNClientLog;
        private System.Windows.Forms.Button btnBrowseNWNClientLog;
        private System.Windows.Forms.CheckBox cbShowNWNServerConf;
        private System.Windows.Forms.CheckBox cbRotateNWNServerLog;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel pnlNWNClient;
        private System.Windows.Forms.Panel pnlNWNServer;
        private System.Windows.Forms.Button btnBrowseNWNServerLog;
        private System.Windows.Forms.TextBox txtPathToNWNServerLog;
        private System.Windows.Forms.TextBox txtNWNServerLogSaveFolder;
        private System.Windows.Forms.Button btnBrowseNWNServerLogSaveFolder;
        private System.Windows.Forms.Panel pnlNWN2Client;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox cbRotateNWN2ClientLog;
        private System.Windows.Forms.TextBox txtNWN2ClientLogSaveFolder;
        private System.Windows.Forms.TextBox txtPathToNWN2ClientLog;
        private System.Windows.Forms.CheckBox cbShowNWN2ClientConf;
        private System.Windows.Forms.Panel pnlNWN2Server;
        private System.Windows.Forms.Button btnBrowseNWN2ServerLogSaveFolder;
        private System.Windows.Forms.Button btnBrowseNWN2ServerLog;
        private System.Windows.Forms.TextBox txtNWN2ServerLogSaveFolder;
        private System.Windows.Forms.TextBox txtPathToNWN2ServerLog;
        private System.Windows.Forms.CheckBox cbShowNWN2ServerConf;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cbRotateNWN2ServerLog;
        private System.Windows.Forms.Button btnBrowseNWN2ClientLogSaveFolder;
        private System.Windows.Forms.Button btnBrowseNWN2ClientLog;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtNWN2ClientLogNamingConvention;
        private System.Windows.Forms.TextBox txtNWN2ServerLogNamingConvention;
        private System.Windows.Forms.TextBox txtNWNClientLogNamingConvention;
        private System.Windows.Forms.TextBox txtNWNServerLogNamingConvention;
    }
}
