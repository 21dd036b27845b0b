namespace app_812_csharp.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("app_812_csharp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// Speaker icon shown on a panel while its audio plays.
        /// </summary>
        internal static global::System.Drawing.Icon sound
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("sound"); }
        }

        /// <summary>
        /// Record image shown on a panel while it records.
        /// </summary>
        internal static global::System.Drawing.Bitmap SaveHL
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SaveHL"); }
        }
    }
}
