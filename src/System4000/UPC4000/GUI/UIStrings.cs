namespace System4000.UPC4000.GUI
{
    /// <summary>
    /// Texts of the text rule editor: name and help text of each placeholder.
    /// </summary>
    public static class UIStrings
    {
        public static string Placeholder_CodeText => "Code text";
        public static string Placeholder_CodeText_Help => "Text of the event code";
        public static string Placeholder_AddressText => "Address text";
        public static string Placeholder_AddressText_Help => "Text of the element address";
        public static string Placeholder_ObjectText => "Object text";
        public static string Placeholder_ObjectText_Help => "Text of the object";
        public static string Placeholder_ElementText => "Element text";
        public static string Placeholder_ElementText_Help => "Text of the element";
        public static string Placeholder_EventText => "Event text";
        public static string Placeholder_EventText_Help => "Text of the event";
        public static string Placeholder_ParentText => "Parent text";
        public static string Placeholder_ParentText_Help => "Text of the parent element";
        public static string Placeholder_GrandparentText => "Grandparent text";
        public static string Placeholder_GrandparentText_Help => "Text of the parent of the parent element";
        public static string Placeholder_TypeText => "Type text";
        public static string Placeholder_TypeText_Help => "Text of the element type";
        public static string Placeholder_EventTime => "Event time";
        public static string Placeholder_EventTime_Help => "Time of the event";
        public static string Placeholder_EventDate => "Event date";
        public static string Placeholder_EventDate_Help => "Date of the event";
        public static string Placeholder_SystemTime => "System time";
        public static string Placeholder_SystemTime_Help => "Current time of the system";
        public static string Placeholder_SystemDate => "System date";
        public static string Placeholder_SystemDate_Help => "Current date of the system";
        public static string Placeholder_HexCode => "Hex code";
        public static string Placeholder_HexCode_Help => "Event code as hexadecimal number";
        public static string Placeholder_Appearance => "Appearance";
        public static string Placeholder_Appearance_Help => "Appearance of the event";
        public static string Placeholder_NewLine => "New line";
        public static string Placeholder_NewLine_Help => "Starts a new line";
        public static string Placeholder_ElementIdHost => "Element ID (host)";
        public static string Placeholder_ElementIdHost_Help => "Element ID of the host";
        public static string Placeholder_ElementIdSequenceNo => "Element ID (sequence no.)";
        public static string Placeholder_ElementIdSequenceNo_Help => "Sequence number of the element ID";
        public static string Placeholder_PanelNoText => "Panel number";
        public static string Placeholder_PanelNoText_Help => "Number of the panel";
    }
}
