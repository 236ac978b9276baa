namespace Controls.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Texte der Steuerelemente in Controls (Auswahlfenster FormInSelect), aus Resources.resx.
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
                    resourceMan = new ResourceManager("Controls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string SearchHint => ResourceManager.GetString("SearchHint", Culture);
        public static string SelectTitle => ResourceManager.GetString("SelectTitle", Culture);
        public static string SelInput => ResourceManager.GetString("SelInput", Culture);
        public static string SelOutput => ResourceManager.GetString("SelOutput", Culture);
        public static string SelVariable => ResourceManager.GetString("SelVariable", Culture);
        public static string SelFunction => ResourceManager.GetString("SelFunction", Culture);
        public static string SelMacro => ResourceManager.GetString("SelMacro", Culture);
        public static string SelInterface => ResourceManager.GetString("SelInterface", Culture);
        public static string SelFlowbit => ResourceManager.GetString("SelFlowbit", Culture);
        public static string SelDirection => ResourceManager.GetString("SelDirection", Culture);
        public static string SelUnused => ResourceManager.GetString("SelUnused", Culture);
        public static string SelOperator => ResourceManager.GetString("SelOperator", Culture);
        public static string SelOutOption => ResourceManager.GetString("SelOutOption", Culture);
    }
}
