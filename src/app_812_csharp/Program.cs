using System;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Entry point that runs Form1 on a single-threaded apartment UI thread.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These must run before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
