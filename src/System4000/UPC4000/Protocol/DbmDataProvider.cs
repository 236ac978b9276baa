/*
 * Adjusts the DBM protocol's data in two ways. Placeholders are requested with PanelNoText marked
 * as restricted. Two loop-type input settings, each with a restriction text, are appended to the
 * base list.
 */
using System.Collections.Generic;
using System4000.UPC4000.GUI;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;
namespace System4000.UPC4000.Protocol
{
    public class DbmDataProvider : ProtocolSpecificDataProvider_
    {
        public DbmDataProvider() { }

        public override List<Placeholder.Type> GetSupportedTextPlaceholder()
        {
            // PanelNoText is the one restricted type, and the base overload that takes this array
            // builds the returned list.
            var restrictedPlaceholders = new[] { Placeholder.Type.PanelNoText };
            return GetSupportedTextPlaceholder(restrictedPlaceholders);
        }

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            var defaultInputSettingsList = base.GetSupportedInputSettings();
            defaultInputSettingsList.Add(IDPLoopSetting(20000, 1, Strings.IDP_StdLoopSettings, Strings.DBM_IdpLoopSettingsRestricted));
            // This entry is also built by IDPLoopSetting with the same 20000 and 1; it differs
            // from the line above only in its label and restriction text.
            defaultInputSettingsList.Add(IDPLoopSetting(20000, 1, Strings.MultipleQuerySettings, Strings.DBM_MultipleQuerySettingsRestricted));
            return defaultInputSettingsList;
        }
    }
}
