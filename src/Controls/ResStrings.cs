namespace Controls
{
    /// <summary>
    /// Texte der automatischen Verbindung. Jeder Text wird unter seinem Namen in den Ressourcen
    /// von Controls gesucht; fehlt er dort, kommt der Name selbst zurueck.
    /// </summary>
    public static class ResStrings
    {
        private static string Get(string _name)
        {
            return Properties.Resources.ResourceManager.GetString(_name, Properties.Resources.Culture) ?? _name;
        }

        /// <summary>
        /// Setzt die Werte in den Text ein ({0}, {1}, ...).
        /// </summary>
        public static string Val_Text(string _text, params object[] _values)
        {
            if (_values == null || _values.Length == 0)
                return _text;
            return string.Format(_text, _values);
        }

        public static string Val_WantDoThis() { return Get(nameof(Val_WantDoThis)); }
        public static string Val_LineNumber() { return Get(nameof(Val_LineNumber)); }
        public static string Val_Alias() { return Get(nameof(Val_Alias)); }
        public static string Val_Remark() { return Get(nameof(Val_Remark)); }
        public static string Val_Tag() { return Get(nameof(Val_Tag)); }
        public static string AutomaticReachedTheEndofInputTable() { return Get(nameof(AutomaticReachedTheEndofInputTable)); }
        public static string AutomaticReachedTheStartofInputTable() { return Get(nameof(AutomaticReachedTheStartofInputTable)); }
        public static string L3TableIsGettingCutOFFat() { return Get(nameof(L3TableIsGettingCutOFFat)); }
        public static string No_III_or_Output_available() { return Get(nameof(No_III_or_Output_available)); }
        public static string No_III_Can_Be_Connected() { return Get(nameof(No_III_Can_Be_Connected)); }
        public static string DoorTriggerSortingSuccessfull() { return Get(nameof(DoorTriggerSortingSuccessfull)); }
        public static string DoorProtectionSortingSuccessfull() { return Get(nameof(DoorProtectionSortingSuccessfull)); }
        public static string FireAlarmSortingSuccessfull() { return Get(nameof(FireAlarmSortingSuccessfull)); }
        public static string ApplierSortingSuccessfull() { return Get(nameof(ApplierSortingSuccessfull)); }
        public static string EmergencyLockingSortingSuccessfull() { return Get(nameof(EmergencyLockingSortingSuccessfull)); }
        public static string ElectronicPlatformSortingSuccessfull() { return Get(nameof(ElectronicPlatformSortingSuccessfull)); }
        public static string HierarchysFilledOutputBased() { return Get(nameof(HierarchysFilledOutputBased)); }
        public static string HierarchysFilledbutnotallIOParcel() { return Get(nameof(HierarchysFilledbutnotallIOParcel)); }
    }
}
