/*
 * Defines the panel-number placeholder: char Z, Type.PanelNoText, and UIStrings texts. The
 * inherited rule gives "[Z]".
 */
using System;
using System4000.UPC4000.GUI;
namespace System4000.UPC4000.Support.Placeholder
{
    public class PanelNoTextPlaceholder : Placeholder
    {
        public PanelNoTextPlaceholder()
        {
        }

        public override char GetChar()
        {
            return PANELNO_CHAR;
        }

        public override string GetLabelText()
        {
            return UIStrings.Placeholder_PanelNoText;
        }

        public override string GetDescriptionText()
        {
            return UIStrings.Placeholder_PanelNoText_Help;
        }

        public override Type Id
        {
            // PanelNoText is the type that DbmDataProvider and EdpDataProvider pass as restricted
            // when they list placeholders.
            get { return Type.PanelNoText; }
        }
    }
}
