namespace System4000.UPC4000.GUI
{
    /// <summary>
    /// Texts of the protocol settings: external code labels and input setting names.
    /// </summary>
    public static class Strings
    {
        public static string Edp_ExternalTableCode => "EDP code";
        public static string Bosch_ExternalTableCode => "Bosch code";
        public static string IDP_StdLoopSettings => "IDP loop";
        public static string DBM_IdpLoopSettingsRestricted => "IDP loop (restricted for DBM)";
        public static string MultipleQuerySettings => "Multiple query";
        public static string DBM_MultipleQuerySettingsRestricted => "Multiple query (restricted for DBM)";
        public static string Edp_ExtStatusSettings => "Extended status";
        public static string Bosch_HoldbackDelayTimeSettings => "Holdback delay time";
    }
}
