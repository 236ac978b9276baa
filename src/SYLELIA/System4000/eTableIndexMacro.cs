namespace SYLELIA.System4000
{
    /// <summary>
    /// Byte-backed table index; 255 means "not set" and is hidden from selection.
    /// </summary>
    public enum eTableIndexMacro:byte
    {
        [DisplayString(nameof(eTableIndexMacro_MaxValue))]
        [System.ComponentModel.Browsable(false)]
        eTableIndexMacro_MaxValue           = 255,  //used for text of "not_set_value"
        /// spezial Tables 
        [DisplayString("tablemacro")]
        tablemacro                          = 1,
        /// <summary>
        /// Display strings are fixed literals rather than nameof, so renaming a member leaves its
        /// shown text unchanged.
        /// </summary>
        [DisplayString("tablelogic")]
        tablelogic                          = 2,
        [DisplayString("tableglobvar")]
        tableglobvar                        = 3,
        [DisplayString("tablecustom")]
        Custom                              = 4,
        // Used by the code but lost from this list: their values follow the ones above.
        MacroPresent,
        MacroNotPresent,
    }
}
