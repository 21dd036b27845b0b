/*
 * Fills the About window's caption and labels from the attributes of the executing assembly, using
 * AssemblyProduct to pick one name for both the caption and the product label.
 */
using System.Reflection;
using System.Windows.Forms;

namespace app_812_csharp
{
    /// <summary>
    /// Help > About: product name, version and copyright read from the executing assembly.
    /// </summary>
    public partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            Text = "About " + AssemblyProduct(asm);
            labelProductName.Text = AssemblyProduct(asm);
            labelVersion.Text = string.Format("Version {0}", asm.GetName().Version);
            AssemblyCopyrightAttribute copyright = asm.GetCustomAttribute<AssemblyCopyrightAttribute>();
            labelCopyright.Text = copyright != null ? copyright.Copyright : "";
        }

        /// <summary>
        /// The AssemblyProduct attribute, else AssemblyTitle, else the assembly's name.
        /// </summary>
        private static string AssemblyProduct(Assembly asm)
        {
            AssemblyProductAttribute product = asm.GetCustomAttribute<AssemblyProductAttribute>();
            // A Product attribute that is present but empty counts as absent, so the title is
            // tried next.
            if (product != null && product.Product != "")
                return product.Product;
            AssemblyTitleAttribute title = asm.GetCustomAttribute<AssemblyTitleAttribute>();
            if (title != null && title.Title != "")
                return title.Title;
            return asm.GetName().Name;
        }
    }
}
