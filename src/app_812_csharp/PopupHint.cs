using System;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Hint shown by Form1 at start-up on how to use the channel panels. Checking
    /// "Don't show this hint again" stores ShowHint = false, which Form1_Shown reads.
    /// </summary>
    public partial class PopupHint : Form
    {
        public PopupHint()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stores the choice however the window was closed (OK or the close box).
        /// A registry error is logged and the hint shows again next time.
        /// </summary>
        private void PopupHint_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!chkDontShow.Checked)
                return;
            try
            {
                Application.UserAppDataRegistry.SetValue("ShowHint", false);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
    }
}
