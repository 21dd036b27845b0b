namespace app_812_csharp
{
    partial class HelpBox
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
            this.textHelp = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textHelp
            // 
            this.textHelp.Location = new System.Drawing.Point(12, 12);
            this.textHelp.Multiline = true;
            this.textHelp.Name = "textHelp";
            this.textHelp.ReadOnly = true;
            this.textHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textHelp.Size = new System.Drawing.Size(376, 150);
            this.textHelp.TabStop = false;
            this.textHelp.Text = "Right-click a channel for its menu: Preview, Record, Preview/Record, Callback, " +
                "Audio, Snapshot and Settings.\r\n\r\n" +
                "Double-click a channel to view it at its captured size without scaling; " +
                "double-click again to return to all channels.\r\n\r\n" +
                "Tools > Start All and Tools > Stop All start and stop every channel.\r\n\r\n" +
                "The \"4 channels\" and \"8 channels\" buttons choose how many channels are shown.";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(313, 172);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            // 
            // HelpBox
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 207);
            this.Controls.Add(this.textHelp);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "How Do I";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textHelp;
        private System.Windows.Forms.Button btnOK;
    }
}
