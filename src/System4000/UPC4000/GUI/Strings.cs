namespace System4000.UPC4000.GUI
{
    /// <summary>
    /// Texts of the protocol settings: external code labels and input setting names. Each text is looked up under its name in the program's
    /// language resources (Properties.Language).
    /// </summary>
    public static class Strings
    {
        private static string Get(string _name)
        {
            return System4000.Properties.Language._(_name);
        }

        public static string Edp_ExternalTableCode => Get(nameof(Edp_ExternalTableCode));
        public static string Bosch_ExternalTableCode => Get(nameof(Bosch_ExternalTableCode));
        public static string IDP_StdLoopSettings => Get(nameof(IDP_StdLoopSettings));
        public static string DBM_IdpLoopSettingsRestricted => Get(nameof(DBM_IdpLoopSettingsRestricted));
        public static string MultipleQuerySettings => Get(nameof(MultipleQuerySettings));
        public static string DBM_MultipleQuerySettingsRestricted => Get(nameof(DBM_MultipleQuerySettingsRestricted));
        public static string Edp_ExtStatusSettings => Get(nameof(Edp_ExtStatusSettings));
        public static string Bosch_HoldbackDelayTimeSettings => Get(nameof(Bosch_HoldbackDelayTimeSettings));
    }
}
