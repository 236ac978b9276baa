/*
 * Supplies the FS20-specific provider data. It keeps the inherited input settings and appends five
 * operator number settings whose values come from Input.FS20.Operate. The timezone flag, default
 * text rule and address flag are read from underscore-prefixed backing members, and the two flags
 * are cast to bool.
 */
using System.Collections.Generic;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public partial class Fs20DataProvider : ProtocolSpecificDataProvider_
    {
        public Fs20DataProvider()
        {
        }

        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            // The base list is fetched first, so the FS20 operator settings always follow the
            // inherited ones in the returned order.
            List<InputSettingsDefinition> supported = base.GetSupportedInputSettings();
            // Each operator mode is a number setting in its own raw value.
            supported.Add(new NumberInputSetting("OperatorOnOffWithAddress", 255, (int)Input.FS20.Operate.OperatorOnOffWithAddress, "", ""));
            supported.Add(new NumberInputSetting("OperatorDimWithAddress", 255, (int)Input.FS20.Operate.OperatorDimWithAddress, "", ""));
            supported.Add(new NumberInputSetting("OperatorAlarmWithAddress", 255, (int)Input.FS20.Operate.OperatorAlarmWithAddress, "", ""));
            supported.Add(new NumberInputSetting("OperatorSpecialActions", 255, (int)Input.FS20.Operate.OperatorSpecialActions, "", ""));
            supported.Add(new NumberInputSetting("OperatorEmergency", 255, (int)Input.FS20.Operate.OperatorEmergency, "", ""));
            return supported;
        }

        /// <summary>
        /// Overrides the inherited flag with the cast backing value.
        /// </summary>
        public override bool ProtocolNeedsTimezone => (bool)_ProtocolNeedsTimezone;

        public override string DefaultTextRule => _DefaultTextRule;

        public override bool ProtocolNeedsAddress => (bool)_ProtocolNeedsAddress;
    }
}
