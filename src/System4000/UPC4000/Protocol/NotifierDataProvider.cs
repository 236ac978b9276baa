/*
 * Adapts the inherited provider for the notifier protocol. It reads the address flag from a
 * backing member and appends one AlarmWithAddress number setting, grouped under "AddressSettings",
 * after the inherited input settings.
 */
using System.Collections.Generic;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public partial class NotifierDataProvider : ProtocolSpecificDataProvider_
    {
        public NotifierDataProvider()
        {
        }

        public override bool ProtocolNeedsAddress => (bool)_ProtocolNeedsAddress;

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            List<InputSettingsDefinition> supported = base.GetSupportedInputSettings();
            supported.Add(new NumberInputSetting("AlarmWithAddress", 255, (int)Input.Notifier.Operate.AlarmWithAddress, "AddressSettings", ""));
            return supported;
        }
    }
}
