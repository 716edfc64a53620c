namespace UploadProjectCSharp.Properties
{
    /// <summary>The support server's address and account (Resources.resx).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("UploadProjectCSharp.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string ServerURL => ResourceManager.GetString("ServerURL");

        internal static string ServerUser => ResourceManager.GetString("ServerUser");

        internal static string ServerPWD => ResourceManager.GetString("ServerPWD");
    }
}
