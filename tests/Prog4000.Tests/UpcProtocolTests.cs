using System.Linq;
using SYLELIA.System4000;
using System4000.Protocol;
using System4000.UPC4000.Protocol;
using System4000.UPC4000.Protocol.Settings.InputSettings;
using Xunit;

namespace Prog4000.Tests
{
    public class UpcProtocolTests
    {
        [Fact]
        public void Selector_PicksTheProviderByDeviceNameAndByNumber_NscForAnUnknownOne()
        {
            DefaultProtocolDataSelector selector = new DefaultProtocolDataSelector();

            selector.DeviceNameString = "UPC MX2 X";
            Assert.Equal(ProtocolTypes.MX2, selector.ProtocolType);
            Assert.IsType<Mx2DataProvider>(selector.GetProtocolDataProvider());

            selector.ProtocolNumber = (byte)ProtocolTypes.Bosch;
            Assert.Equal("BOSCH", selector.ProtocolString);
            Assert.IsType<BoschDataProvider>(selector.GetProtocolDataProvider());

            selector.ProtocolNumber = 200;
            Assert.Equal(ProtocolTypes.UPC_P_UNKNOWN, selector.ProtocolType);
            Assert.IsType<NscDataProvider>(selector.GetProtocolDataProvider());
        }

        [Fact]
        public void InputSetting_ValueRoundTripsThroughItsBitMask()
        {
            // The base list's first setting: option flags under mask 63 in raw value 0.
            InputSettingsDefinition flags = new BoschDataProvider().GetSupportedInputSettings()[0];
            Assert.Equal(63u, flags.Bitmask);

            flags.Value = "0";
            uint raw = flags.GetValueBasedOnPrevious(0xFFu);
            Assert.Equal(0xC0u, raw);
            flags.InitValueFromRawBytes(raw);
            Assert.Equal("0", flags.Value);

            flags.Value = "1";
            raw = flags.GetValueBasedOnPrevious(raw);
            Assert.Equal(0xFFu, raw);
            flags.InitValueFromRawBytes(raw);
            Assert.Equal("1", flags.Value);
        }

        [Fact]
        public void EventCodes_TheFactoryGivesEachProtocolItsCodeTable()
        {
            IProtocolData bosch = ProtocolDataFactory.GetProtocolData(ProtocolTypes.Bosch);
            Assert.True(bosch.ProtocolHasExternalCodeTable);
            Assert.Equal(11, bosch.GetSupportedEventCodes().Count);
            Assert.Equal(codesEnum.SYSTEM_SELF_TEST, bosch.GetSupportedEventCodes().First());

            IProtocolData nsc = ProtocolDataFactory.GetProtocolData(ProtocolTypes.NSC);
            Assert.IsType<NscProtocolData>(nsc);
            Assert.Contains(codesEnum.FIREDETECTED, nsc.GetSupportedEventCodes());
            Assert.Equal("IUISAFETY", nsc.ExternalCodeLabel);

            Assert.Null(ProtocolDataFactory.GetProtocolData(ProtocolTypes.UPC_P_UNKNOWN));
        }
    }
}
