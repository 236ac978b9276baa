/*
 * Adjusts the EDP protocol's data. It has its own external code label and passes PanelNoText as
 * restricted when placeholders are listed. It needs a text wait time, with a default of 300. An
 * extended-status setting and an IDP loop input setting are appended to the base list.
 */
using System.Collections.Generic;
using System4000.UPC4000.GUI;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;
namespace System4000.UPC4000.Protocol
{
    public class EdpDataProvider : ProtocolSpecificDataProvider_
    {
        public EdpDataProvider() { }

        public override string ExternalCodeLabel
        {
            get { return Strings.Edp_ExternalTableCode; }
        }

        public override List<Placeholder.Type> GetSupportedTextPlaceholder()
        {
            // As in DbmDataProvider, only PanelNoText goes into the restricted array handed to the
            // base overload.
            var restrictedPlaceholders = new[] { Placeholder.Type.PanelNoText };
            return GetSupportedTextPlaceholder(restrictedPlaceholders);
        }

        public override bool ProtocolNeedsTextWaitTime
        {
            get { return true; }
        }

        public override ushort DefaultTextWaitTime
        {
            get { return 300; }
        }

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            var defaultInputSettingsList = base.GetSupportedInputSettings();
            defaultInputSettingsList.Add(FacpExtendedStatusSetting(0, Strings.Edp_ExtStatusSettings, ""));
            // This call uses the IDPLoopSetting overload with a single number instead of the
            // 20000, 1 pair, and it reuses the DBM restriction text.
            defaultInputSettingsList.Add(IDPLoopSetting(1, Strings.IDP_StdLoopSettings, Strings.DBM_IdpLoopSettingsRestricted));
            return defaultInputSettingsList;
        }
    }
}
