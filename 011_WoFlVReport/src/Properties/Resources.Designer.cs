namespace WoFlVReport.Properties
{
    /// <summary>The program's pictures (Resources.resx).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("WoFlVReport.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Icon PRISATRO_JaldaRa => (global::System.Drawing.Icon)ResourceManager.GetObject("PRISATRO_JaldaRa");
    }
}
