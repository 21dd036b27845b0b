namespace app_812_csharp
{
    partial class DriverVersion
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
            this.labelSdk = new System.Windows.Forms.Label();
            this.labelDriver = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSdk
            // 
            this.labelSdk.AutoSize = true;
            this.labelSdk.Location = new System.Drawing.Point(12, 15);
            this.labelSdk.Name = "labelSdk";
            this.labelSdk.Text = "SDK version";
            // 
            // labelDriver
            // 
            this.labelDriver.AutoSize = true;
            this.labelDriver.Location = new System.Drawing.Point(12, 40);
            this.labelDriver.Name = "labelDriver";
            this.labelDriver.Text = "Driver version";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(193, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // DriverVersion
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 105);
            this.Controls.Add(this.labelSdk);
            this.Controls.Add(this.labelDriver);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DriverVersion";
            this.Text = "Driver Version(s)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSdk;
        private System.Windows.Forms.Label labelDriver;
        private System.Windows.Forms.Button btnOK;
    }
}
