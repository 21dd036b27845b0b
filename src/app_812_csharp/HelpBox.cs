using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Help > How Do I: a few lines on using the channel panels and the main window.
    /// </summary>
    public partial class HelpBox : Form
    {
        public HelpBox()
        {
            InitializeComponent();
        }
    }
}
