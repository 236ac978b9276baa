namespace Prog4000_LocRM
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Texts of the record validation, from Resource1.resx; a text the resources do not hold
    /// reads as its key.
    /// </summary>
    public class Resource1
    {
        private static ResourceManager resourceMan;

        internal Resource1()
        {
        }

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Prog4000_LocRM.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        public static CultureInfo Culture { get; set; }

        public static string ErrorMessageOutOfRange => ResourceManager.GetString("ErrorMessageOutOfRange", Culture) ?? "ErrorMessageOutOfRange";
    }
}
