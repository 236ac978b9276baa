namespace System4000.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Texts of the program outside the Language table, from Resources.resx.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("System4000.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string GeneralError => ResourceManager.GetString("GeneralError", Culture);
        public static string Unknown => ResourceManager.GetString("Unknown", Culture);
        public static string Help_FileNotFound => ResourceManager.GetString("Help_FileNotFound", Culture);
    }
}
