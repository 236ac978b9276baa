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
        public static string ControlCondition => ResourceManager.GetString("ControlCondition", Culture);
        public static string DataSetItem => ResourceManager.GetString("DataSetItem", Culture);
        public static string DetectorLabel => ResourceManager.GetString("DetectorLabel", Culture);
        public static string FunctionTyp => ResourceManager.GetString("FunctionTyp", Culture);
        public static string GLOBAL_GLOBAL_CONFIGURATION => ResourceManager.GetString("GLOBAL_GLOBAL_CONFIGURATION", Culture);
        public static string GLOBAL_TARGETDEVICE_OPEN => ResourceManager.GetString("GLOBAL_TARGETDEVICE_OPEN", Culture);
        public static string GLOBAL_TERMINATED_EVALUATION_URC => ResourceManager.GetString("GLOBAL_TERMINATED_EVALUATION_URC", Culture);
        public static string GroupLabel => ResourceManager.GetString("GroupLabel", Culture);
        public static string IgnoreMelderNr => ResourceManager.GetString("IgnoreMelderNr", Culture);
        public static string IsAnd => ResourceManager.GetString("IsAnd", Culture);
        public static string IsFunctionCheckEnable => ResourceManager.GetString("IsFunctionCheckEnable", Culture);
        public static string IsInvers => ResourceManager.GetString("IsInvers", Culture);
        public static string IsNotifiereABT4000 => ResourceManager.GetString("IsNotifiereABT4000", Culture);
        public static string IsSchalter => ResourceManager.GetString("IsSchalter", Culture);
        public static string LineDetectorLabel => ResourceManager.GetString("LineDetectorLabel", Culture);
        public static string LineGroupLabel => ResourceManager.GetString("LineGroupLabel", Culture);
        public static string MessageBoxTitle_Error => ResourceManager.GetString("MessageBoxTitle_Error", Culture);
        public static string NewLegend => ResourceManager.GetString("NewLegend", Culture);
        public static string ObjectTextGruppe => ResourceManager.GetString("ObjectTextGruppe", Culture);
        public static string ObjectTextMelder => ResourceManager.GetString("ObjectTextMelder", Culture);
        public static string ObjectTextZentrale => ResourceManager.GetString("ObjectTextZentrale", Culture);
        public static string OperationLocale => ResourceManager.GetString("OperationLocale", Culture);
        public static string OperationRelease => ResourceManager.GetString("OperationRelease", Culture);
        public static string Operation_NF => ResourceManager.GetString("Operation_NF", Culture);
        public static string ReportHeaderFormat => ResourceManager.GetString("ReportHeaderFormat", Culture);
        public static string ShowAdresseControl => ResourceManager.GetString("ShowAdresseControl", Culture);
        public static string ShowDeviceIDControl => ResourceManager.GetString("ShowDeviceIDControl", Culture);
        public static string ShowEventCodeControl => ResourceManager.GetString("ShowEventCodeControl", Culture);
        public static string ShowFunctionControl => ResourceManager.GetString("ShowFunctionControl", Culture);
        public static string ShowGruppeControl => ResourceManager.GetString("ShowGruppeControl", Culture);
        public static string ShowMelderControl => ResourceManager.GetString("ShowMelderControl", Culture);
        public static string ShowMelderIgnoreControl => ResourceManager.GetString("ShowMelderIgnoreControl", Culture);
        public static string ShowNFCGroup => ResourceManager.GetString("ShowNFCGroup", Culture);
        public static string ShowPinCode => ResourceManager.GetString("ShowPinCode", Culture);
        public static string ShowPressControl => ResourceManager.GetString("ShowPressControl", Culture);
        public static string ShowZentraleControl => ResourceManager.GetString("ShowZentraleControl", Culture);
        public static string TitleNewRegel => ResourceManager.GetString("TitleNewRegel", Culture);
        public static string TitleEditRegel => ResourceManager.GetString("TitleEditRegel", Culture);
        public static string Kennung => ResourceManager.GetString("Kennung", Culture);
        public static string LPLTP_Queue => ResourceManager.GetString("LPLTP_Queue", Culture);
        public static string GruppenKennung => ResourceManager.GetString("GruppenKennung", Culture);
        public static string EnthalteneEmpfänger => ResourceManager.GetString("EnthalteneEmpfänger", Culture);
        public static string RegelName => ResourceManager.GetString("RegelName", Culture);
        public static string Empfänger => ResourceManager.GetString("Empfänger", Culture);
        public static string EmpfängerGruppe => ResourceManager.GetString("EmpfängerGruppe", Culture);
        public static string errorLifeListStart => ResourceManager.GetString("errorLifeListStart", Culture);
        public static string errorLifeListValid => ResourceManager.GetString("errorLifeListValid", Culture);
        public static string b3LifeListInfo => ResourceManager.GetString("b3LifeListInfo", Culture);
        public static string connectionErrorRemoveDevices => ResourceManager.GetString("connectionErrorRemoveDevices", Culture);
        public static string removeDevice => ResourceManager.GetString("removeDevice", Culture);
        public static string CheckText_FoundText => ResourceManager.GetString("CheckText_FoundText", Culture);
        public static string CheckText_NoTextFound => ResourceManager.GetString("CheckText_NoTextFound", Culture);
        public static string c2e76cb1574eced354883f57467828e93535908374607 => ResourceManager.GetString("c2e76cb1574eced354883f57467828e93535908374607", Culture);
        public static string ce9acd87106552264bd00c248e168de83535902477060 => ResourceManager.GetString("ce9acd87106552264bd00c248e168de83535902477060", Culture);
        public static string c226f79cc929d829ccc29a86aaacce5b6115417498231 => ResourceManager.GetString("c226f79cc929d829ccc29a86aaacce5b6115417498231", Culture);
        public static string c46fe5b44d5223d3074e752848a67cf57066125508810 => ResourceManager.GetString("c46fe5b44d5223d3074e752848a67cf57066125508810", Culture);
        public static string c8ad18ddd8756f9f92e1cbc636cd487d05065339473870 => ResourceManager.GetString("c8ad18ddd8756f9f92e1cbc636cd487d05065339473870", Culture);
    }
}
