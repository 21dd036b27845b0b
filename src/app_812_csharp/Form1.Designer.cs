namespace app_812_csharp
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.previewStart = new System.Windows.Forms.ToolStripMenuItem();
            this.recordStart = new System.Windows.Forms.ToolStripMenuItem();
            this.previewRecordStart = new System.Windows.Forms.ToolStripMenuItem();
            this.callbackStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.audioStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.snapshotTake = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.device8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.startSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.unselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.channelSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightClickOnChannelForMoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.advancedSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.driverVersionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howDoIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelNative = new System.Windows.Forms.Label();
            this.labelScaling = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4Channels = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8Channels = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.exportDebugFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.ContextMenuStrip = this.contextMenuStrip1;
            this.panel1.Location = new System.Drawing.Point(3, 27);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 160);
            this.panel1.TabIndex = 0;
            this.panel1.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.previewStart,
            this.recordStart,
            this.previewRecordStart,
            this.callbackStart,
            this.toolStripSeparator5,
            this.audioStart,
            this.toolStripSeparator4,
            this.snapshotTake,
            this.toolStripSeparator3,
            this.settingsToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(158, 176);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // previewStart
            // 
            this.previewStart.Name = "previewStart";
            this.previewStart.Size = new System.Drawing.Size(157, 22);
            this.previewStart.Text = "Preview";
            this.previewStart.Click += new System.EventHandler(this.previewStart_Click);
            // 
            // recordStart
            // 
            this.recordStart.Name = "recordStart";
            this.recordStart.Size = new System.Drawing.Size(157, 22);
            this.recordStart.Text = "Record";
            this.recordStart.Click += new System.EventHandler(this.recordStart_Click);
            // 
            // previewRecordStart
            // 
            this.previewRecordStart.Name = "previewRecordStart";
            this.previewRecordStart.Size = new System.Drawing.Size(157, 22);
            this.previewRecordStart.Text = "Preview/Record";
            this.previewRecordStart.Click += new System.EventHandler(this.previewRecordStart_Click);
            // 
            // callbackStart
            // 
            this.callbackStart.Name = "callbackStart";
            this.callbackStart.Size = new System.Drawing.Size(157, 22);
            this.callbackStart.Text = "Callback";
            this.callbackStart.Click += new System.EventHandler(this.callbackStart_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(154, 6);
            // 
            // audioStart
            // 
            this.audioStart.Name = "audioStart";
            this.audioStart.Size = new System.Drawing.Size(157, 22);
            this.audioStart.Text = "Audio";
            this.audioStart.Click += new System.EventHandler(this.audioStart_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // snapshotTake
            // 
            this.snapshotTake.Name = "snapshotTake";
            this.snapshotTake.Size = new System.Drawing.Size(157, 22);
            this.snapshotTake.Text = "Snapshot";
            this.snapshotTake.Click += new System.EventHandler(this.snapshotTake_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(154, 6);
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.settingsToolStripMenuItem1.Text = "&Settings";
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.settingsToolStripMenuItem1_Click);
            // 
            // panel3
            // 
            this.panel3.ContextMenuStrip = this.contextMenuStrip1;
            this.panel3.Location = new System.Drawing.Point(476, 27);
            this.panel3.Margin = new System.Windows.Forms.Padding(1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(234, 160);
            this.panel3.TabIndex = 2;
            this.panel3.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.devicesToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1065, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem,
            this.saveSettingsToolStripMenuItem,
            this.loadSettingsToolStripMenuItem,
            this.exportDebugFileToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // saveSettingsToolStripMenuItem
            // 
            this.saveSettingsToolStripMenuItem.Name = "saveSettingsToolStripMenuItem";
            this.saveSettingsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.saveSettingsToolStripMenuItem.Text = "&Save Settings";
            this.saveSettingsToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsToolStripMenuItem_Click);
            // 
            // loadSettingsToolStripMenuItem
            // 
            this.loadSettingsToolStripMenuItem.Name = "loadSettingsToolStripMenuItem";
            this.loadSettingsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.loadSettingsToolStripMenuItem.Text = "&Load Settings";
            this.loadSettingsToolStripMenuItem.Click += new System.EventHandler(this.loadSettingsToolStripMenuItem_Click);
            // 
            // devicesToolStripMenuItem
            // 
            this.devicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.device1ToolStripMenuItem,
            this.device2ToolStripMenuItem,
            this.device3ToolStripMenuItem,
            this.device4ToolStripMenuItem,
            this.device5ToolStripMenuItem,
            this.device6ToolStripMenuItem,
            this.device7ToolStripMenuItem,
            this.device8ToolStripMenuItem});
            this.devicesToolStripMenuItem.Name = "devicesToolStripMenuItem";
            this.devicesToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.devicesToolStripMenuItem.Text = "&Devices";
            // 
            // device1ToolStripMenuItem
            // 
            this.device1ToolStripMenuItem.Name = "device1ToolStripMenuItem";
            this.device1ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device1ToolStripMenuItem.Text = "812 Device 1";
            this.device1ToolStripMenuItem.Click += new System.EventHandler(this.device1ToolStripMenuItem_Click);
            // 
            // device2ToolStripMenuItem
            // 
            this.device2ToolStripMenuItem.Name = "device2ToolStripMenuItem";
            this.device2ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device2ToolStripMenuItem.Text = "812 Device 2";
            this.device2ToolStripMenuItem.Click += new System.EventHandler(this.device2ToolStripMenuItem_Click);
            // 
            // device3ToolStripMenuItem
            // 
            this.device3ToolStripMenuItem.Name = "device3ToolStripMenuItem";
            this.device3ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device3ToolStripMenuItem.Text = "812 Device 3";
            this.device3ToolStripMenuItem.Click += new System.EventHandler(this.device3ToolStripMenuItem_Click);
            // 
            // device4ToolStripMenuItem
            // 
            this.device4ToolStripMenuItem.Name = "device4ToolStripMenuItem";
            this.device4ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device4ToolStripMenuItem.Text = "812 Device 4";
            this.device4ToolStripMenuItem.Click += new System.EventHandler(this.device4ToolStripMenuItem_Click);
            // 
            // device5ToolStripMenuItem
            // 
            this.device5ToolStripMenuItem.Name = "device5ToolStripMenuItem";
            this.device5ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device5ToolStripMenuItem.Text = "812 Device 5";
            this.device5ToolStripMenuItem.Click += new System.EventHandler(this.device5ToolStripMenuItem_Click);
            // 
            // device6ToolStripMenuItem
            // 
            this.device6ToolStripMenuItem.Name = "device6ToolStripMenuItem";
            this.device6ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device6ToolStripMenuItem.Text = "812 Device 6";
            this.device6ToolStripMenuItem.Click += new System.EventHandler(this.device6ToolStripMenuItem_Click);
            // 
            // device7ToolStripMenuItem
            // 
            this.device7ToolStripMenuItem.Name = "device7ToolStripMenuItem";
            this.device7ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device7ToolStripMenuItem.Text = "812 Device 7";
            this.device7ToolStripMenuItem.Click += new System.EventHandler(this.device7ToolStripMenuItem_Click);
            // 
            // device8ToolStripMenuItem
            // 
            this.device8ToolStripMenuItem.Name = "device8ToolStripMenuItem";
            this.device8ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.device8ToolStripMenuItem.Text = "812 Device 8";
            this.device8ToolStripMenuItem.Click += new System.EventHandler(this.device8ToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startToolStripMenuItem,
            this.stopToolStripMenuItem1,
            this.toolStripSeparator2,
            this.startSelectedToolStripMenuItem,
            this.stopSelectedToolStripMenuItem,
            this.toolStripSeparator1,
            this.unselectAllToolStripMenuItem,
            this.toolStripSeparator6,
            this.channelSettingsToolStripMenuItem,
            this.rightClickOnChannelForMoreToolStripMenuItem,
            this.toolStripSeparator7,
            this.advancedSettingsToolStripMenuItem,
            this.driverVersionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.startToolStripMenuItem.Text = "Start All";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem1
            // 
            this.stopToolStripMenuItem1.Name = "stopToolStripMenuItem1";
            this.stopToolStripMenuItem1.Size = new System.Drawing.Size(265, 22);
            this.stopToolStripMenuItem1.Text = "Stop All";
            this.stopToolStripMenuItem1.Click += new System.EventHandler(this.stopToolStripMenuItem1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(262, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // startSelectedToolStripMenuItem
            // 
            this.startSelectedToolStripMenuItem.Name = "startSelectedToolStripMenuItem";
            this.startSelectedToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.startSelectedToolStripMenuItem.Text = "Start Selected";
            this.startSelectedToolStripMenuItem.Visible = false;
            this.startSelectedToolStripMenuItem.Click += new System.EventHandler(this.startSelectedToolStripMenuItem_Click);
            // 
            // stopSelectedToolStripMenuItem
            // 
            this.stopSelectedToolStripMenuItem.Name = "stopSelectedToolStripMenuItem";
            this.stopSelectedToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.stopSelectedToolStripMenuItem.Text = "Sto&p Selected";
            this.stopSelectedToolStripMenuItem.Visible = false;
            this.stopSelectedToolStripMenuItem.Click += new System.EventHandler(this.stopSelectedToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(262, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // unselectAllToolStripMenuItem
            // 
            this.unselectAllToolStripMenuItem.Name = "unselectAllToolStripMenuItem";
            this.unselectAllToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.unselectAllToolStripMenuItem.Text = "Unselect All";
            this.unselectAllToolStripMenuItem.Visible = false;
            this.unselectAllToolStripMenuItem.Click += new System.EventHandler(this.unselectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(262, 6);
            // 
            // channelSettingsToolStripMenuItem
            // 
            this.channelSettingsToolStripMenuItem.Name = "channelSettingsToolStripMenuItem";
            this.channelSettingsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.channelSettingsToolStripMenuItem.Text = "All Channel Settings";
            this.channelSettingsToolStripMenuItem.Click += new System.EventHandler(this.channelSettingsToolStripMenuItem_Click);
            // 
            // rightClickOnChannelForMoreToolStripMenuItem
            // 
            this.rightClickOnChannelForMoreToolStripMenuItem.Name = "rightClickOnChannelForMoreToolStripMenuItem";
            this.rightClickOnChannelForMoreToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.rightClickOnChannelForMoreToolStripMenuItem.Text = "[Right-Click for per-channel settings]";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(262, 6);
            // 
            // advancedSettingsToolStripMenuItem
            // 
            this.advancedSettingsToolStripMenuItem.Name = "advancedSettingsToolStripMenuItem";
            this.advancedSettingsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.advancedSettingsToolStripMenuItem.Text = "&Advanced Settings";
            this.advancedSettingsToolStripMenuItem.Click += new System.EventHandler(this.advancedSettingsToolStripMenuItem_Click);
            // 
            // driverVersionsToolStripMenuItem
            // 
            this.driverVersionsToolStripMenuItem.Name = "driverVersionsToolStripMenuItem";
            this.driverVersionsToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.driverVersionsToolStripMenuItem.Text = "&Driver Version(s)";
            this.driverVersionsToolStripMenuItem.Click += new System.EventHandler(this.driverVersionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.howDoIToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // howDoIToolStripMenuItem
            // 
            this.howDoIToolStripMenuItem.Name = "howDoIToolStripMenuItem";
            this.howDoIToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.howDoIToolStripMenuItem.Text = "&How Do I";
            this.howDoIToolStripMenuItem.Visible = false;
            this.howDoIToolStripMenuItem.Click += new System.EventHandler(this.howDoIToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.aboutToolStripMenuItem.Text = "A&bout";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel5
            // 
            this.panel5.ContextMenuStrip = this.contextMenuStrip1;
            this.panel5.Location = new System.Drawing.Point(239, 189);
            this.panel5.Margin = new System.Windows.Forms.Padding(1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(234, 160);
            this.panel5.TabIndex = 2;
            this.panel5.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel6
            // 
            this.panel6.ContextMenuStrip = this.contextMenuStrip1;
            this.panel6.Location = new System.Drawing.Point(476, 189);
            this.panel6.Margin = new System.Windows.Forms.Padding(1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(234, 160);
            this.panel6.TabIndex = 3;
            this.panel6.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel7
            // 
            this.panel7.ContextMenuStrip = this.contextMenuStrip1;
            this.panel7.Location = new System.Drawing.Point(3, 351);
            this.panel7.Margin = new System.Windows.Forms.Padding(1);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(234, 160);
            this.panel7.TabIndex = 4;
            this.panel7.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel8
            // 
            this.panel8.ContextMenuStrip = this.contextMenuStrip1;
            this.panel8.Location = new System.Drawing.Point(240, 351);
            this.panel8.Margin = new System.Windows.Forms.Padding(1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(234, 160);
            this.panel8.TabIndex = 4;
            this.panel8.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel8.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel4
            // 
            this.panel4.ContextMenuStrip = this.contextMenuStrip1;
            this.panel4.Location = new System.Drawing.Point(3, 189);
            this.panel4.Margin = new System.Windows.Forms.Padding(1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(234, 160);
            this.panel4.TabIndex = 1;
            this.panel4.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.ContextMenuStrip = this.contextMenuStrip1;
            this.panel2.Location = new System.Drawing.Point(240, 27);
            this.panel2.Margin = new System.Windows.Forms.Padding(1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(234, 160);
            this.panel2.TabIndex = 1;
            this.panel2.DoubleClick += new System.EventHandler(this.panel1_DoubleClick);
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // labelNative
            // 
            this.labelNative.AutoSize = true;
            this.labelNative.Location = new System.Drawing.Point(752, 241);
            this.labelNative.Name = "labelNative";
            this.labelNative.Size = new System.Drawing.Size(273, 13);
            this.labelNative.TabIndex = 5;
            this.labelNative.Text = "Native Video Size (Double-Click to return to all channels)";
            // 
            // labelScaling
            // 
            this.labelScaling.AutoSize = true;
            this.labelScaling.Location = new System.Drawing.Point(478, 410);
            this.labelScaling.Name = "labelScaling";
            this.labelScaling.Size = new System.Drawing.Size(217, 13);
            this.labelScaling.TabIndex = 6;
            this.labelScaling.Text = "Double-click channel to view without scaling";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4Channels,
            this.toolStripButton8Channels});
            this.toolStrip1.Location = new System.Drawing.Point(0, 735);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1065, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4Channels
            // 
            this.toolStripButton4Channels.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4Channels.Image")));
            this.toolStripButton4Channels.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4Channels.Name = "toolStripButton4Channels";
            this.toolStripButton4Channels.Size = new System.Drawing.Size(83, 22);
            this.toolStripButton4Channels.Text = "4 channels";
            this.toolStripButton4Channels.Click += new System.EventHandler(this.toolStripButton4Channels_Click);
            // 
            // toolStripButton8Channels
            // 
            this.toolStripButton8Channels.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8Channels.Image")));
            this.toolStripButton8Channels.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8Channels.Name = "toolStripButton8Channels";
            this.toolStripButton8Channels.Size = new System.Drawing.Size(83, 22);
            this.toolStripButton8Channels.Text = "8 channels";
            this.toolStripButton8Channels.Click += new System.EventHandler(this.toolStripButton8Channels_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 713);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1065, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1 23434";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(244, 17);
            this.toolStripStatusLabel1.Text = "Double-click channel to view without scaling";
            // 
            // exportDebugFileToolStripMenuItem
            // 
            this.exportDebugFileToolStripMenuItem.Name = "exportDebugFileToolStripMenuItem";
            this.exportDebugFileToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.exportDebugFileToolStripMenuItem.Text = "Export Debug File";
            this.exportDebugFileToolStripMenuItem.Click += new System.EventHandler(this.exportDebugFileToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1065, 760);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.labelScaling);
            this.Controls.Add(this.labelNative);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "812 Demo Application";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem previewStart;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem startSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem snapshotTake;
        private System.Windows.Forms.ToolStripMenuItem callbackStart;
        private System.Windows.Forms.ToolStripMenuItem audioStart;
        private System.Windows.Forms.ToolStripMenuItem recordStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem previewRecordStart;
        private System.Windows.Forms.ToolStripMenuItem howDoIToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem rightClickOnChannelForMoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unselectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem devicesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem device8ToolStripMenuItem;
        private System.Windows.Forms.Label labelNative;
        private System.Windows.Forms.Label labelScaling;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4Channels;
        private System.Windows.Forms.ToolStripButton toolStripButton8Channels;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem advancedSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem driverVersionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem channelSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportDebugFileToolStripMenuItem;
    }
}
