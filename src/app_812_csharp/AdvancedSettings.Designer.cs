namespace app_812_csharp
{
    partial class AdvancedSettings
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
            this.groupStandard = new System.Windows.Forms.GroupBox();
            this.radNone = new System.Windows.Forms.RadioButton();
            this.radNTSC = new System.Windows.Forms.RadioButton();
            this.radPAL = new System.Windows.Forms.RadioButton();
            this.labelNote = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupStandard.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupStandard
            // 
            this.groupStandard.Controls.Add(this.radNone);
            this.groupStandard.Controls.Add(this.radNTSC);
            this.groupStandard.Controls.Add(this.radPAL);
            this.groupStandard.Location = new System.Drawing.Point(12, 12);
            this.groupStandard.Name = "groupStandard";
            this.groupStandard.Size = new System.Drawing.Size(276, 50);
            this.groupStandard.TabIndex = 2;
            this.groupStandard.Text = "Fixed video standard";
            // 
            // radNone
            // 
            this.radNone.Location = new System.Drawing.Point(12, 20);
            this.radNone.Name = "radNone";
            this.radNone.Size = new System.Drawing.Size(80, 20);
            this.radNone.Text = "None";
            // 
            // radNTSC
            // 
            this.radNTSC.Location = new System.Drawing.Point(100, 20);
            this.radNTSC.Name = "radNTSC";
            this.radNTSC.Size = new System.Drawing.Size(80, 20);
            this.radNTSC.Text = "NTSC";
            // 
            // radPAL
            // 
            this.radPAL.Location = new System.Drawing.Point(188, 20);
            this.radPAL.Name = "radPAL";
            this.radPAL.Size = new System.Drawing.Size(80, 20);
            this.radPAL.Text = "PAL";
            // 
            // labelNote
            // 
            this.labelNote.AutoSize = true;
            this.labelNote.Location = new System.Drawing.Point(12, 72);
            this.labelNote.Name = "labelNote";
            this.labelNote.Text = "Applies when the board's channels are next set up.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(132, 98);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(213, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AdvancedSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 133);
            this.Controls.Add(this.groupStandard);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AdvancedSettings";
            this.Text = "Advanced Settings";
            this.groupStandard.ResumeLayout(false);
            this.groupStandard.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupStandard;
        private System.Windows.Forms.RadioButton radNone;
        private System.Windows.Forms.RadioButton radNTSC;
        private System.Windows.Forms.RadioButton radPAL;
        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
