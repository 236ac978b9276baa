/*
 * Describes the Bosch protocol to the rest of the program by overriding base answers. A text wait
 * time is needed, with a default of 300. The code table is editable and has its own external code
 * label. Panel numbers are used. Three input settings are appended to the inherited list.
 */
using System.Collections.Generic;
using System4000.UPC4000.GUI;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;
namespace System4000.UPC4000.Protocol
{
    public class BoschDataProvider : ProtocolSpecificDataProvider_  
    {
        public BoschDataProvider()
        {
        }

        public override bool ProtocolNeedsTextWaitTime
        {
            get { return true; }
        }

        public override ushort DefaultTextWaitTime
        {
            get { return 300; }
        }

        public override bool ProtocolHasEditableCodeTable
        {
            get { return true; }
        }

        public override string ExternalCodeLabel
        {
            get { return Strings.Bosch_ExternalTableCode; }
        }

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            // The base list is extended in place and then returned, so the three entries below
            // follow whatever the base supplies.
            var defaultInputSettingsList = base.GetSupportedInputSettings();
            // The IDP loop entry gets 20000 and 1; it and the two entries after it pass an empty
            // second text.
            defaultInputSettingsList.Add(IDPLoopSetting(20000, 1, Strings.IDP_StdLoopSettings, ""));
            defaultInputSettingsList.Add(MultipleQuery(Strings.MultipleQuerySettings, ""));
            defaultInputSettingsList.Add(HoldbackDelayTime(2, Strings.Bosch_HoldbackDelayTimeSettings, ""));
            return defaultInputSettingsList;
        }

        public override bool ProtocolUsesPanelNr
        {
            get { return true; }
        }
    }
}
