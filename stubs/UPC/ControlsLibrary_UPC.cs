// Stands in for the UPC controls library (outside code that no package registry serves): the
// language texts of the toolbox items, set when the global view has loaded.
using SYLELIA.System4000;

namespace System4000
{
    public static class ControlsLibrary_UPC
    {
        /// <summary>
        /// The item shows the text of its element type in the program's language (the Language
        /// resource its DisplayString names, else the type's name) as its tooltip.
        /// </summary>
        public static void SetEnumValues(GviBoxItem _item)
        {
            _item.ToolTip = EnumDisplayer.GetDisplayString(_item.GetGlobalViewItemTyp());
        }
    }
}
