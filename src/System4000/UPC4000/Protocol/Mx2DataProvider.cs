/*
 * Adapts the inherited provider for MX2. It offers only the buffer text placeholder, and it
 * reports the address flag and default address from backing members cast to bool and byte. Its
 * input settings are the inherited list followed by five operator number settings. Four of them
 * take their values from Input.MX2.Operate.
 */
using System;
using System.Collections.Generic;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public partial class Mx2DataProvider : ProtocolSpecificDataProvider_
    {
        public Mx2DataProvider()
        {
        }

        public override List<Placeholder.Type> GetSupportedTextPlaceholder()
        {
            // A new list is built per call, holding only the buffer placeholder type.
            Placeholder.Type[] supportedTypes = { Placeholder.Type.Buffer };
            return new List<Placeholder.Type>(supportedTypes);
        }

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            // The base entries come first and the MX2 operator settings are appended in a fixed
            // order after them.
            List<InputSettingsDefinition> supported = base.GetSupportedInputSettings();
            supported.Add(new NumberInputSetting("OperatorOnOffWithAddress", 255, (int)Input.MX2.Operate.OperatorOnOffWithAddress, "", ""));
            supported.Add(new NumberInputSetting("OperatorDimWithAddress", 255, (int)Input.MX2.Operate.OperatorDimWithAddress, "", ""));
            supported.Add(new NumberInputSetting("OperatorAlarmWithAddress", 255, (int)Input.MX2.Operate.OperatorAlarmWithAddress, "", ""));
            supported.Add(new NumberInputSetting("OperatorSpecialActions", 255, (int)Input.MX2.Operate.OperatorSpecialActions, "", ""));
            // Unlike the four settings above, this one is given the literal value 0 rather than a
            // constant from Input.MX2.Operate.
            supported.Add(new NumberInputSetting("OperatorCommandWithAddress", 255, 0, "", ""));
            return supported;
        }

        public override bool ProtocolNeedsAddress => (bool)_ProtocolNeedsAddress;

        public override byte DefaultAddress => (byte)_DefaultAddress;
    }
}
