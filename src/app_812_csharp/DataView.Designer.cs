namespace app_812_csharp
{
    partial class DataView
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
            this.labelVideo = new System.Windows.Forms.Label();
            this.labelAudio = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelVideo
            // 
            this.labelVideo.AutoSize = true;
            this.labelVideo.Location = new System.Drawing.Point(12, 15);
            this.labelVideo.Name = "labelVideo";
            this.labelVideo.Text = "Video frames: 0";
            // 
            // labelAudio
            // 
            this.labelAudio.AutoSize = true;
            this.labelAudio.Location = new System.Drawing.Point(12, 40);
            this.labelAudio.Name = "labelAudio";
            this.labelAudio.Text = "Audio buffers: 0";
            // 
            // DataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 72);
            this.Controls.Add(this.labelVideo);
            this.Controls.Add(this.labelAudio);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DataView";
            this.Text = "DataView";
            this.VisibleChanged += new System.EventHandler(this.DataView_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataView_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelVideo;
        private System.Windows.Forms.Label labelAudio;
    }
}
