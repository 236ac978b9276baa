using System.Collections.Generic;
using System4000.UPC4000.Protocol.Settings;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using System4000.UPC4000.Protocol.Settings.InputSettings.FS20;
using System4000.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;

namespace System4000.UPC4000.Protocol
{
    public partial class Fs20DataProvider : ProtocolSpecificDataProvider_
    {
        public Fs20DataProvider()
        {
        }

        /// <summary>
        /// Starts from the base list so common input settings come first, then appends the FS20
        /// operator modes in a fixed order.
        /// </summary>
        public override List<InputSettingsDefinition> GetSupportedInputSettings()
        {
            List<InputSettingsDefinition> supported = base.GetSupportedInputSettings();
            // Uses the constructor without an explicit type, unlike the Int entries below.
            supported.Add(new InputSettingsDefinition((uint) Input.FS20.Operate.OperatorOnOffWithAddress, "OperatorOnOffWithAddress", ""));
            supported.Add(new InputSettingsDefinition(InputSettingsDefinition.InputSettingsType.Int, (uint)Input.FS20.Operate.OperatorDimWithAddress, "OperatorDimWithAddress", ""));
            supported.Add(new InputSettingsDefinition(InputSettingsDefinition.InputSettingsType.Int, (uint)Input.FS20.Operate.OperatorAlarmWithAddress, "OperatorAlarmWithAddress", ""));
            supported.Add(new InputSettingsDefinition(InputSettingsDefinition.InputSettingsType.Int, (uint)Input.FS20.Operate.OperatorSpecialActions, "OperatorSpecialActions", ""));
            supported.Add(new InputSettingsDefinition(InputSettingsDefinition.InputSettingsType.Int, (uint)Input.FS20.Operate.OperatorEmergency, "OperatorEmergency", ""));
            return supported;
        }

        /// <summary>
        /// The backing fields are cast on read, so each must hold a value of the cast type when
        /// read.
        /// </summary>
        public override bool ProtocolNeedsTimezone => (bool)_ProtocolNeedsTimezone;

        public override string DefaultTextRule => _DefaultTextRule;

        public override bool ProtocolNeedsAddress => (bool)_ProtocolNeedsAddress;
    }
}
