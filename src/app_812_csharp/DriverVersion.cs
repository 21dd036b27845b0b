using System;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Tools > Driver Version(s): the SDK (DLL) version and the driver version of one board,
    /// or the return code of a call that failed.
    /// </summary>
    public partial class DriverVersion : Form
    {
        /// <summary>
        /// Board 0-7 whose driver version is shown.
        /// </summary>
        private int devid;

        public DriverVersion(int devid)
        {
            InitializeComponent();
            this.devid = devid;
            Text = "Driver Version(s) - Board " + (devid + 1);
            ShowVersions();
        }

        /// <summary>
        /// The driver version is read for channel 0; the SDK version does not depend on the board.
        /// </summary>
        private void ShowVersions()
        {
            int v1 = 0, v2 = 0, v3 = 0, v4 = 0;
            int rc = Mid812Api.GetDLLVersion(ref v1, ref v2, ref v3);
            if (rc == 0)
                labelSdk.Text = string.Format("SDK version {0}.{1}.{2}", v1, v2, v3);
            else
                labelSdk.Text = "SDK version: error " + rc;

            v1 = v2 = v3 = v4 = 0;
            rc = Mid812Api.GetDriverVersion(ref v1, ref v2, ref v3, ref v4, devid, 0);
            if (rc == 0)
                labelDriver.Text = string.Format("Driver version {0}.{1}.{2}.{3}", v1, v2, v3, v4);
            else
                labelDriver.Text = "Driver version: error " + rc;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
