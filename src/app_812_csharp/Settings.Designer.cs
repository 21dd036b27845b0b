namespace app_812_csharp
{
    partial class Settings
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
            this.grpLevels = new System.Windows.Forms.GroupBox();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.trkBrightness = new System.Windows.Forms.TrackBar();
            this.lblContrast = new System.Windows.Forms.Label();
            this.trkContrast = new System.Windows.Forms.TrackBar();
            this.lblHue = new System.Windows.Forms.Label();
            this.trkHue = new System.Windows.Forms.TrackBar();
            this.lblSaturation = new System.Windows.Forms.Label();
            this.trkSaturation = new System.Windows.Forms.TrackBar();
            this.grpVidSys = new System.Windows.Forms.GroupBox();
            this.radNTSC = new System.Windows.Forms.RadioButton();
            this.radPAL = new System.Windows.Forms.RadioButton();
            this.grpResolution = new System.Windows.Forms.GroupBox();
            this.radioD1 = new System.Windows.Forms.RadioButton();
            this.radioSIF = new System.Windows.Forms.RadioButton();
            this.radioCIF = new System.Windows.Forms.RadioButton();
            this.radioVga = new System.Windows.Forms.RadioButton();
            this.grpColorSpace = new System.Windows.Forms.GroupBox();
            this.radioBtnYUY2 = new System.Windows.Forms.RadioButton();
            this.radioBtnUYVY = new System.Windows.Forms.RadioButton();
            this.radioBtnRGB565 = new System.Windows.Forms.RadioButton();
            this.grpRenderer = new System.Windows.Forms.GroupBox();
            this.radVMR9 = new System.Windows.Forms.RadioButton();
            this.radVMR7 = new System.Windows.Forms.RadioButton();
            this.grpFilters = new System.Windows.Forms.GroupBox();
            this.radDecomp = new System.Windows.Forms.RadioButton();
            this.radDeInter = new System.Windows.Forms.RadioButton();
            this.chkHorizontal = new System.Windows.Forms.CheckBox();
            this.chkVertical = new System.Windows.Forms.CheckBox();
            this.grpSnapshot = new System.Windows.Forms.GroupBox();
            this.chkSnapshot = new System.Windows.Forms.CheckBox();
            this.radioSnapJpg = new System.Windows.Forms.RadioButton();
            this.radioSnapBmp = new System.Windows.Forms.RadioButton();
            this.lblJpegQ = new System.Windows.Forms.Label();
            this.trkJpegQ = new System.Windows.Forms.TrackBar();
            this.chkAllChannels = new System.Windows.Forms.CheckBox();
            this.lblVidStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.grpLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkContrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkHue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSaturation)).BeginInit();
            this.grpVidSys.SuspendLayout();
            this.grpResolution.SuspendLayout();
            this.grpColorSpace.SuspendLayout();
            this.grpRenderer.SuspendLayout();
            this.grpFilters.SuspendLayout();
            this.grpSnapshot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkJpegQ)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLevels
            // 
            this.grpLevels.Controls.Add(this.lblBrightness);
            this.grpLevels.Controls.Add(this.trkBrightness);
            this.grpLevels.Controls.Add(this.lblContrast);
            this.grpLevels.Controls.Add(this.trkContrast);
            this.grpLevels.Controls.Add(this.lblHue);
            this.grpLevels.Controls.Add(this.trkHue);
            this.grpLevels.Controls.Add(this.lblSaturation);
            this.grpLevels.Controls.Add(this.trkSaturation);
            this.grpLevels.Location = new System.Drawing.Point(12, 12);
            this.grpLevels.Name = "grpLevels";
            this.grpLevels.Size = new System.Drawing.Size(280, 200);
            this.grpLevels.Text = "Levels";
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(10, 25);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Text = "Brightness";
            // 
            // trkBrightness
            // 
            this.trkBrightness.TickFrequency = 16;
            this.trkBrightness.Location = new System.Drawing.Point(90, 18);
            this.trkBrightness.Name = "trkBrightness";
            this.trkBrightness.Size = new System.Drawing.Size(180, 45);
            this.trkBrightness.Scroll += new System.EventHandler(this.trkLevel_Scroll);
            // 
            // lblContrast
            // 
            this.lblContrast.AutoSize = true;
            this.lblContrast.Location = new System.Drawing.Point(10, 70);
            this.lblContrast.Name = "lblContrast";
            this.lblContrast.Text = "Contrast";
            // 
            // trkContrast
            // 
            this.trkContrast.TickFrequency = 16;
            this.trkContrast.Location = new System.Drawing.Point(90, 63);
            this.trkContrast.Name = "trkContrast";
            this.trkContrast.Size = new System.Drawing.Size(180, 45);
            this.trkContrast.Scroll += new System.EventHandler(this.trkLevel_Scroll);
            // 
            // lblHue
            // 
            this.lblHue.AutoSize = true;
            this.lblHue.Location = new System.Drawing.Point(10, 115);
            this.lblHue.Name = "lblHue";
            this.lblHue.Text = "Hue";
            // 
            // trkHue
            // 
            this.trkHue.TickFrequency = 16;
            this.trkHue.Location = new System.Drawing.Point(90, 108);
            this.trkHue.Name = "trkHue";
            this.trkHue.Size = new System.Drawing.Size(180, 45);
            this.trkHue.Scroll += new System.EventHandler(this.trkLevel_Scroll);
            // 
            // lblSaturation
            // 
            this.lblSaturation.AutoSize = true;
            this.lblSaturation.Location = new System.Drawing.Point(10, 160);
            this.lblSaturation.Name = "lblSaturation";
            this.lblSaturation.Text = "Saturation";
            // 
            // trkSaturation
            // 
            this.trkSaturation.TickFrequency = 16;
            this.trkSaturation.Location = new System.Drawing.Point(90, 153);
            this.trkSaturation.Name = "trkSaturation";
            this.trkSaturation.Size = new System.Drawing.Size(180, 45);
            this.trkSaturation.Scroll += new System.EventHandler(this.trkLevel_Scroll);
            // 
            // grpVidSys
            // 
            this.grpVidSys.Controls.Add(this.radNTSC);
            this.grpVidSys.Controls.Add(this.radPAL);
            this.grpVidSys.Location = new System.Drawing.Point(305, 12);
            this.grpVidSys.Name = "grpVidSys";
            this.grpVidSys.Size = new System.Drawing.Size(120, 70);
            this.grpVidSys.Text = "Video system";
            // 
            // radNTSC
            // 
            this.radNTSC.AutoSize = true;
            this.radNTSC.Location = new System.Drawing.Point(10, 20);
            this.radNTSC.Name = "radNTSC";
            this.radNTSC.Text = "NTSC";
            this.radNTSC.CheckedChanged += new System.EventHandler(this.radVidSys_CheckedChanged);
            // 
            // radPAL
            // 
            this.radPAL.AutoSize = true;
            this.radPAL.Location = new System.Drawing.Point(10, 43);
            this.radPAL.Name = "radPAL";
            this.radPAL.Text = "PAL";
            this.radPAL.CheckedChanged += new System.EventHandler(this.radVidSys_CheckedChanged);
            // 
            // grpResolution
            // 
            this.grpResolution.Controls.Add(this.radioD1);
            this.grpResolution.Controls.Add(this.radioSIF);
            this.grpResolution.Controls.Add(this.radioCIF);
            this.grpResolution.Controls.Add(this.radioVga);
            this.grpResolution.Location = new System.Drawing.Point(435, 12);
            this.grpResolution.Name = "grpResolution";
            this.grpResolution.Size = new System.Drawing.Size(120, 115);
            this.grpResolution.Text = "Size";
            // 
            // radioD1
            // 
            this.radioD1.AutoSize = true;
            this.radioD1.Location = new System.Drawing.Point(10, 20);
            this.radioD1.Name = "radioD1";
            this.radioD1.Text = "D1";
            this.radioD1.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioSIF
            // 
            this.radioSIF.AutoSize = true;
            this.radioSIF.Location = new System.Drawing.Point(10, 43);
            this.radioSIF.Name = "radioSIF";
            this.radioSIF.Text = "SIF";
            this.radioSIF.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioCIF
            // 
            this.radioCIF.AutoSize = true;
            this.radioCIF.Location = new System.Drawing.Point(10, 66);
            this.radioCIF.Name = "radioCIF";
            this.radioCIF.Text = "CIF";
            this.radioCIF.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioVga
            // 
            this.radioVga.AutoSize = true;
            this.radioVga.Location = new System.Drawing.Point(10, 89);
            this.radioVga.Name = "radioVga";
            this.radioVga.Text = "VGA";
            this.radioVga.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // grpColorSpace
            // 
            this.grpColorSpace.Controls.Add(this.radioBtnYUY2);
            this.grpColorSpace.Controls.Add(this.radioBtnUYVY);
            this.grpColorSpace.Controls.Add(this.radioBtnRGB565);
            this.grpColorSpace.Location = new System.Drawing.Point(305, 88);
            this.grpColorSpace.Name = "grpColorSpace";
            this.grpColorSpace.Size = new System.Drawing.Size(120, 95);
            this.grpColorSpace.Text = "Colour space";
            // 
            // radioBtnYUY2
            // 
            this.radioBtnYUY2.AutoSize = true;
            this.radioBtnYUY2.Location = new System.Drawing.Point(10, 20);
            this.radioBtnYUY2.Name = "radioBtnYUY2";
            this.radioBtnYUY2.Text = "YUY2";
            this.radioBtnYUY2.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioBtnUYVY
            // 
            this.radioBtnUYVY.AutoSize = true;
            this.radioBtnUYVY.Location = new System.Drawing.Point(10, 43);
            this.radioBtnUYVY.Name = "radioBtnUYVY";
            this.radioBtnUYVY.Text = "UYVY";
            this.radioBtnUYVY.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioBtnRGB565
            // 
            this.radioBtnRGB565.AutoSize = true;
            this.radioBtnRGB565.Location = new System.Drawing.Point(10, 66);
            this.radioBtnRGB565.Name = "radioBtnRGB565";
            this.radioBtnRGB565.Text = "RGB565";
            this.radioBtnRGB565.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // grpRenderer
            // 
            this.grpRenderer.Controls.Add(this.radVMR9);
            this.grpRenderer.Controls.Add(this.radVMR7);
            this.grpRenderer.Location = new System.Drawing.Point(435, 133);
            this.grpRenderer.Name = "grpRenderer";
            this.grpRenderer.Size = new System.Drawing.Size(120, 70);
            this.grpRenderer.Text = "Renderer";
            // 
            // radVMR9
            // 
            this.radVMR9.AutoSize = true;
            this.radVMR9.Location = new System.Drawing.Point(10, 20);
            this.radVMR9.Name = "radVMR9";
            this.radVMR9.Text = "VMR9";
            this.radVMR9.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radVMR7
            // 
            this.radVMR7.AutoSize = true;
            this.radVMR7.Location = new System.Drawing.Point(10, 43);
            this.radVMR7.Name = "radVMR7";
            this.radVMR7.Text = "VMR7";
            this.radVMR7.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // grpFilters
            // 
            this.grpFilters.Controls.Add(this.radDecomp);
            this.grpFilters.Controls.Add(this.radDeInter);
            this.grpFilters.Location = new System.Drawing.Point(305, 189);
            this.grpFilters.Name = "grpFilters";
            this.grpFilters.Size = new System.Drawing.Size(120, 70);
            this.grpFilters.Text = "Filters";
            // 
            // radDecomp
            // 
            this.radDecomp.AutoSize = true;
            this.radDecomp.Location = new System.Drawing.Point(10, 20);
            this.radDecomp.Name = "radDecomp";
            this.radDecomp.Text = "Decompress";
            this.radDecomp.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radDeInter
            // 
            this.radDeInter.AutoSize = true;
            this.radDeInter.Location = new System.Drawing.Point(10, 43);
            this.radDeInter.Name = "radDeInter";
            this.radDeInter.Text = "De-interlace";
            this.radDeInter.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // chkHorizontal
            // 
            this.chkHorizontal.AutoSize = true;
            this.chkHorizontal.Location = new System.Drawing.Point(435, 212);
            this.chkHorizontal.Name = "chkHorizontal";
            this.chkHorizontal.Text = "Flip horizontal";
            this.chkHorizontal.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // chkVertical
            // 
            this.chkVertical.AutoSize = true;
            this.chkVertical.Location = new System.Drawing.Point(435, 235);
            this.chkVertical.Name = "chkVertical";
            this.chkVertical.Text = "Flip vertical";
            this.chkVertical.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // grpSnapshot
            // 
            this.grpSnapshot.Controls.Add(this.chkSnapshot);
            this.grpSnapshot.Controls.Add(this.radioSnapJpg);
            this.grpSnapshot.Controls.Add(this.radioSnapBmp);
            this.grpSnapshot.Controls.Add(this.lblJpegQ);
            this.grpSnapshot.Controls.Add(this.trkJpegQ);
            this.grpSnapshot.Location = new System.Drawing.Point(12, 218);
            this.grpSnapshot.Name = "grpSnapshot";
            this.grpSnapshot.Size = new System.Drawing.Size(280, 115);
            this.grpSnapshot.Text = "Snapshot";
            // 
            // chkSnapshot
            // 
            this.chkSnapshot.AutoSize = true;
            this.chkSnapshot.Location = new System.Drawing.Point(10, 20);
            this.chkSnapshot.Name = "chkSnapshot";
            this.chkSnapshot.Text = "Enable snapshots";
            this.chkSnapshot.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioSnapJpg
            // 
            this.radioSnapJpg.Location = new System.Drawing.Point(10, 45);
            this.radioSnapJpg.Name = "radioSnapJpg";
            this.radioSnapJpg.Size = new System.Drawing.Size(60, 20);
            this.radioSnapJpg.Text = "JPEG";
            this.radioSnapJpg.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // radioSnapBmp
            // 
            this.radioSnapBmp.Location = new System.Drawing.Point(80, 45);
            this.radioSnapBmp.Name = "radioSnapBmp";
            this.radioSnapBmp.Size = new System.Drawing.Size(60, 20);
            this.radioSnapBmp.Text = "BMP";
            this.radioSnapBmp.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // lblJpegQ
            // 
            this.lblJpegQ.AutoSize = true;
            this.lblJpegQ.Location = new System.Drawing.Point(10, 78);
            this.lblJpegQ.Name = "lblJpegQ";
            this.lblJpegQ.Text = "JPEG quality";
            // 
            // trkJpegQ
            // 
            this.trkJpegQ.Minimum = 1;
            this.trkJpegQ.Maximum = 100;
            this.trkJpegQ.TickFrequency = 10;
            this.trkJpegQ.Value = 100;
            this.trkJpegQ.Location = new System.Drawing.Point(90, 70);
            this.trkJpegQ.Name = "trkJpegQ";
            this.trkJpegQ.Size = new System.Drawing.Size(180, 45);
            this.trkJpegQ.ValueChanged += new System.EventHandler(this.settingChanged);
            // 
            // chkAllChannels
            // 
            this.chkAllChannels.AutoSize = true;
            this.chkAllChannels.Location = new System.Drawing.Point(305, 272);
            this.chkAllChannels.Name = "chkAllChannels";
            this.chkAllChannels.Text = "Apply to all channels";
            this.chkAllChannels.CheckedChanged += new System.EventHandler(this.settingChanged);
            // 
            // lblVidStatus
            // 
            this.lblVidStatus.AutoSize = true;
            this.lblVidStatus.Location = new System.Drawing.Point(12, 345);
            this.lblVidStatus.Name = "lblVidStatus";
            this.lblVidStatus.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(305, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(385, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(465, 370);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // timerStatus
            // 
            this.timerStatus.Enabled = true;
            this.timerStatus.Interval = 1000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // Settings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(565, 405);
            this.Controls.Add(this.grpLevels);
            this.Controls.Add(this.grpVidSys);
            this.Controls.Add(this.grpResolution);
            this.Controls.Add(this.grpColorSpace);
            this.Controls.Add(this.grpRenderer);
            this.Controls.Add(this.grpFilters);
            this.Controls.Add(this.chkHorizontal);
            this.Controls.Add(this.chkVertical);
            this.Controls.Add(this.grpSnapshot);
            this.Controls.Add(this.chkAllChannels);
            this.Controls.Add(this.lblVidStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Settings_FormClosed);
            this.grpLevels.ResumeLayout(false);
            this.grpLevels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkContrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkHue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkSaturation)).EndInit();
            this.grpVidSys.ResumeLayout(false);
            this.grpVidSys.PerformLayout();
            this.grpResolution.ResumeLayout(false);
            this.grpResolution.PerformLayout();
            this.grpColorSpace.ResumeLayout(false);
            this.grpColorSpace.PerformLayout();
            this.grpRenderer.ResumeLayout(false);
            this.grpRenderer.PerformLayout();
            this.grpFilters.ResumeLayout(false);
            this.grpFilters.PerformLayout();
            this.grpSnapshot.ResumeLayout(false);
            this.grpSnapshot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkJpegQ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpLevels;
        private System.Windows.Forms.Label lblBrightness;
        public System.Windows.Forms.TrackBar trkBrightness;
        private System.Windows.Forms.Label lblContrast;
        public System.Windows.Forms.TrackBar trkContrast;
        private System.Windows.Forms.Label lblHue;
        public System.Windows.Forms.TrackBar trkHue;
        private System.Windows.Forms.Label lblSaturation;
        public System.Windows.Forms.TrackBar trkSaturation;
        public System.Windows.Forms.GroupBox grpVidSys;
        public System.Windows.Forms.RadioButton radNTSC;
        public System.Windows.Forms.RadioButton radPAL;
        public System.Windows.Forms.GroupBox grpResolution;
        public System.Windows.Forms.RadioButton radioD1;
        public System.Windows.Forms.RadioButton radioSIF;
        public System.Windows.Forms.RadioButton radioCIF;
        public System.Windows.Forms.RadioButton radioVga;
        public System.Windows.Forms.GroupBox grpColorSpace;
        public System.Windows.Forms.RadioButton radioBtnYUY2;
        public System.Windows.Forms.RadioButton radioBtnUYVY;
        public System.Windows.Forms.RadioButton radioBtnRGB565;
        public System.Windows.Forms.GroupBox grpRenderer;
        public System.Windows.Forms.RadioButton radVMR9;
        public System.Windows.Forms.RadioButton radVMR7;
        public System.Windows.Forms.GroupBox grpFilters;
        public System.Windows.Forms.RadioButton radDecomp;
        public System.Windows.Forms.RadioButton radDeInter;
        public System.Windows.Forms.CheckBox chkHorizontal;
        public System.Windows.Forms.CheckBox chkVertical;
        private System.Windows.Forms.GroupBox grpSnapshot;
        public System.Windows.Forms.CheckBox chkSnapshot;
        public System.Windows.Forms.RadioButton radioSnapJpg;
        public System.Windows.Forms.RadioButton radioSnapBmp;
        private System.Windows.Forms.Label lblJpegQ;
        public System.Windows.Forms.TrackBar trkJpegQ;
        public System.Windows.Forms.CheckBox chkAllChannels;
        private System.Windows.Forms.Label lblVidStatus;
        public System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Timer timerStatus;
    }
}
