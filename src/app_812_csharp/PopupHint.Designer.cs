namespace app_812_csharp
{
    partial class PopupHint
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
            this.labelHint = new System.Windows.Forms.Label();
            this.chkDontShow = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(12, 12);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(336, 80);
            this.labelHint.Text = "Right-click a channel for its menu and settings.\r\n\r\n" +
                "Double-click a channel to view it at its captured size without scaling; " +
                "double-click again to return to all channels.";
            // 
            // chkDontShow
            // 
            this.chkDontShow.AutoSize = true;
            this.chkDontShow.Location = new System.Drawing.Point(12, 102);
            this.chkDontShow.Name = "chkDontShow";
            this.chkDontShow.Text = "Don't show this hint again";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(273, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PopupHint
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 133);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.chkDontShow);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PopupHint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hint";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PopupHint_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.CheckBox chkDontShow;
        private System.Windows.Forms.Button btnOK;
    }
}
