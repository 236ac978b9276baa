/*
 * Adapts the inherited provider for ICP2. It reports a text wait time flag, the default wait time,
 * an address flag, an editable code table flag and an external code label, all read from backing
 * members. It limits text placeholders to the buffer type and appends one ValueForText number
 * setting to the inherited input settings.
 */
using System;
using System.Collections.Generic;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public partial class Icp2DataProvider : ProtocolSpecificDataProvider_
    {
        public Icp2DataProvider()
        {
        }
        public override bool ProtocolNeedsTextWaitTime => (bool)_ProtocolNeedsTextWaitTime;

        public override ushort DefaultTextWaitTime => (ushort)_DefaultTextWaitTime;

        public override List<Placeholder.Type> GetSupportedTextPlaceholder()
        {
            // A new list is built on each call, so a caller that changes it does not affect later
            // calls.
            Placeholder.Type[] supportedTypes = { Placeholder.Type.Buffer };
            return new List<Placeholder.Type>(supportedTypes);
        }

        public override bool ProtocolNeedsAddress => (bool)_ProtocolNeedsAddress;

        public override bool ProtocolHasEditableCodeTable => (bool)_ProtocolHasEditableCodeTable;

        public override string ExternalCodeLabel => _ExternalCodeLabel;

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            List<InputSettingsDefinition> inputSettings = base.GetSupportedInputSettings();
            // The value comes from Input.Constants.ValueForTet and the setting is tagged "CodeC".
            // It is added after the base entries.
            inputSettings.Add(new NumberInputSetting("ValueForText", 255, (int)Input.Constants.ValueForTet, "CodeC", ""));
            return inputSettings;
        }
    }
}
