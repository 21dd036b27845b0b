using System;
using System.Globalization;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Ctrl+T in Form1: reads and writes one register of the board. Register and value are
    /// hex, with or without a 0x prefix.
    /// </summary>
    public partial class InternalTest : Form
    {
        /// <summary>
        /// Board 0-7 whose registers are read and written.
        /// </summary>
        private int devid;

        public InternalTest(int devid)
        {
            InitializeComponent();
            this.devid = devid;
            Text = "Internal Test - Board " + (devid + 1);
        }

        /// <summary>
        /// Parses a hex number with an optional 0x prefix. Otherwise tells the user and returns false.
        /// </summary>
        private static bool ParseHex(string what, string text, out int value)
        {
            string s = text.Trim();
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                s = s.Substring(2);
            if (int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                return true;
            MessageBox.Show(what + " \"" + text + "\" is not a hex number");
            return false;
        }

        /// <summary>
        /// On success the value is shown in txtValue as hex.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            int reg, val = 0;
            if (!ParseHex("Register", txtRegister.Text, out reg))
                return;
            int rc = Mid812Api.ReadReg(reg, ref val, devid);
            labelResult.Text = "rc = " + rc;
            if (rc == 0)
                txtValue.Text = val.ToString("X");
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            int reg, val;
            if (!ParseHex("Register", txtRegister.Text, out reg))
                return;
            if (!ParseHex("Value", txtValue.Text, out val))
                return;
            int rc = Mid812Api.WriteReg(reg, val, devid);
            labelResult.Text = "rc = " + rc;
        }
    }
}
