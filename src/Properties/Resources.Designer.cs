namespace LogoUretim.Module.Properties
{
    /// <summary>
    /// The module's images, read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("LogoUretim.Module.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Designcontest_Ecommerce_Business_Transfer_48
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Designcontest_Ecommerce_Business_Transfer_48"); }
        }

        internal static global::System.Drawing.Bitmap figgg
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("figgg"); }
        }
    }
}
