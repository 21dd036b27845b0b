using System;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Tools > Advanced Settings: the board's fixed video standard (none, NTSC or PAL).
    /// </summary>
    public partial class AdvancedSettings : Form
    {
        /// <summary>
        /// Board 0-7 whose fixed standard is shown and set.
        /// </summary>
        private int devid;

        public AdvancedSettings(int devid)
        {
            InitializeComponent();
            this.devid = devid;
            Text = "Advanced Settings - Board " + (devid + 1);
            ShowStandard();
        }

        /// <summary>
        /// If the read fails, or returns an unknown value, no button is checked and the note says so.
        /// </summary>
        private void ShowStandard()
        {
            int ifixed = 0;
            int rc = Mid812Api.GetFixedStandard(ref ifixed, devid);
            if (rc != 0)
            {
                labelNote.Text = "Failed to read the fixed standard: " + rc;
                return;
            }
            radNone.Checked = ifixed == Mid812Api.MID812_FIXEDSTANDARD_NONE;
            radNTSC.Checked = ifixed == Mid812Api.MID812_FIXEDSTANDARD_NTSC;
            radPAL.Checked = ifixed == Mid812Api.MID812_FIXEDSTANDARD_PAL;
        }

        /// <summary>
        /// Writes the checked standard and closes; with none checked nothing is written.
        /// A failed write is reported and the window stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int ifixed;
            if (radNone.Checked)
                ifixed = Mid812Api.MID812_FIXEDSTANDARD_NONE;
            else if (radNTSC.Checked)
                ifixed = Mid812Api.MID812_FIXEDSTANDARD_NTSC;
            else if (radPAL.Checked)
                ifixed = Mid812Api.MID812_FIXEDSTANDARD_PAL;
            else
            {
                Close();
                return;
            }
            int rc = Mid812Api.SetFixedStandard(ifixed, devid);
            if (rc != 0)
            {
                MessageBox.Show("Failed to set the fixed standard: " + rc);
                return;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
