namespace System4000.UPC4000.GUI
{
    /// <summary>
    /// Texts of the text rule editor: name and help text of each placeholder. Each text is looked up under its name in the program's
    /// language resources (Properties.Language).
    /// </summary>
    public static class UIStrings
    {
        private static string Get(string _name)
        {
            return System4000.Properties.Language._(_name);
        }

        public static string Placeholder_CodeText => Get(nameof(Placeholder_CodeText));
        public static string Placeholder_CodeText_Help => Get(nameof(Placeholder_CodeText_Help));
        public static string Placeholder_AddressText => Get(nameof(Placeholder_AddressText));
        public static string Placeholder_AddressText_Help => Get(nameof(Placeholder_AddressText_Help));
        public static string Placeholder_ObjectText => Get(nameof(Placeholder_ObjectText));
        public static string Placeholder_ObjectText_Help => Get(nameof(Placeholder_ObjectText_Help));
        public static string Placeholder_ElementText => Get(nameof(Placeholder_ElementText));
        public static string Placeholder_ElementText_Help => Get(nameof(Placeholder_ElementText_Help));
        public static string Placeholder_EventText => Get(nameof(Placeholder_EventText));
        public static string Placeholder_EventText_Help => Get(nameof(Placeholder_EventText_Help));
        public static string Placeholder_ParentText => Get(nameof(Placeholder_ParentText));
        public static string Placeholder_ParentText_Help => Get(nameof(Placeholder_ParentText_Help));
        public static string Placeholder_GrandparentText => Get(nameof(Placeholder_GrandparentText));
        public static string Placeholder_GrandparentText_Help => Get(nameof(Placeholder_GrandparentText_Help));
        public static string Placeholder_TypeText => Get(nameof(Placeholder_TypeText));
        public static string Placeholder_TypeText_Help => Get(nameof(Placeholder_TypeText_Help));
        public static string Placeholder_EventTime => Get(nameof(Placeholder_EventTime));
        public static string Placeholder_EventTime_Help => Get(nameof(Placeholder_EventTime_Help));
        public static string Placeholder_EventDate => Get(nameof(Placeholder_EventDate));
        public static string Placeholder_EventDate_Help => Get(nameof(Placeholder_EventDate_Help));
        public static string Placeholder_SystemTime => Get(nameof(Placeholder_SystemTime));
        public static string Placeholder_SystemTime_Help => Get(nameof(Placeholder_SystemTime_Help));
        public static string Placeholder_SystemDate => Get(nameof(Placeholder_SystemDate));
        public static string Placeholder_SystemDate_Help => Get(nameof(Placeholder_SystemDate_Help));
        public static string Placeholder_HexCode => Get(nameof(Placeholder_HexCode));
        public static string Placeholder_HexCode_Help => Get(nameof(Placeholder_HexCode_Help));
        public static string Placeholder_Appearance => Get(nameof(Placeholder_Appearance));
        public static string Placeholder_Appearance_Help => Get(nameof(Placeholder_Appearance_Help));
        public static string Placeholder_NewLine => Get(nameof(Placeholder_NewLine));
        public static string Placeholder_NewLine_Help => Get(nameof(Placeholder_NewLine_Help));
        public static string Placeholder_ElementIdHost => Get(nameof(Placeholder_ElementIdHost));
        public static string Placeholder_ElementIdHost_Help => Get(nameof(Placeholder_ElementIdHost_Help));
        public static string Placeholder_ElementIdSequenceNo => Get(nameof(Placeholder_ElementIdSequenceNo));
        public static string Placeholder_ElementIdSequenceNo_Help => Get(nameof(Placeholder_ElementIdSequenceNo_Help));
        public static string Placeholder_PanelNoText => Get(nameof(Placeholder_PanelNoText));
        public static string Placeholder_PanelNoText_Help => Get(nameof(Placeholder_PanelNoText_Help));
    }
}
