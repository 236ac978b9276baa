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
        public static string TitleNewRegel => ResourceManager.GetString("TitleNewRegel", Culture);
        public static string TitleEditRegel => ResourceManager.GetString("TitleEditRegel", Culture);
        public static string Kennung => ResourceManager.GetString("Kennung", Culture);
        public static string LPLTP_Queue => ResourceManager.GetString("LPLTP_Queue", Culture);
        public static string GruppenKennung => ResourceManager.GetString("GruppenKennung", Culture);
        public static string EnthalteneEmpfänger => ResourceManager.GetString("EnthalteneEmpfänger", Culture);
        public static string RegelName => ResourceManager.GetString("RegelName", Culture);
        public static string Empfänger => ResourceManager.GetString("Empfänger", Culture);
        public static string EmpfängerGruppe => ResourceManager.GetString("EmpfängerGruppe", Culture);
    }
}
