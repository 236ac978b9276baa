using System.IO;
using System.Linq;
using Singletons;
using SYLELIA;
using SYLELIA.System4000;
using Xunit;

namespace Prog4000.Tests
{
    public class KdfImageTests
    {
        private static FixHeaderClass NewConfiguration()
        {
            FixHeaderClass fixHeader = new FixHeaderClass();
            fixHeader.KDF = "K";
            fixHeader.VersionX = 4;
            fixHeader.VersionY = 2;
            QUAVIDEXDual dual = new QUAVIDEXDual { BusAdr = "7", EncoderUnits = "300", DrumDiametr = "70000" };
            // Set as the loop-resistance command sets them (GlobalView.LoopResistanceToKDFCommand_Executed).
            float zmod = 12.5f, ikmax = 40f;
            dual.Param.Settings.Set_Zmod_in_Ohm(ref zmod);
            dual.Param.Settings.Set_Ikmax_in_mA(ref ikmax);
            fixHeader.QUAVIDEXDualList.Add(dual);
            fixHeader.QUAVIDEXCodeList.Add(new QUAVIDEXCode { CodeWert = "1234" });
            fixHeader.QUAVIDEXCodeList.Add(new QUAVIDEXCode { CodeWert = "4321" });
            return fixHeader;
        }

        private static EndianBitConverter Converter(bool big)
        {
            return big ? (EndianBitConverter)EndianBitConverter.Big : EndianBitConverter.Little;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Serialize_ThenReadTables_GivesTheSameTables(bool big)
        {
            FixHeaderClass written = NewConfiguration();
            byte[] image = Settings2.GetInstance().Serialize(written, Converter(big));

            FixHeaderClass read = ReadTables(written, image, Converter(big));

            Assert.Equal("7", read.QUAVIDEXDualList.Single().BusAdr);
            Assert.Equal("300", read.QUAVIDEXDualList.Single().EncoderUnits);
            Assert.Equal("70000", read.QUAVIDEXDualList.Single().DrumDiametr);
            Assert.Equal(12.5f, read.QUAVIDEXDualList.Single().Zmod_in_Ohm);
            Assert.Equal(40f, read.QUAVIDEXDualList.Single().Ikmax_in_mA);
            Assert.Equal(new[] { "1234", "4321" }, read.QUAVIDEXCodeList.Select(c => c.CodeWert));
            Assert.Empty(read.QUAVIDEXAllgemeinList);
            Assert.Same(read, read.QUAVIDEXCodeList[0].BasisFixHeaderClass);
            // Written again, the tables read give the same records.
            byte[] again = Settings2.GetInstance().Serialize(read, Converter(big));
            uint recordsStart = written.DataFieldClassList[0].Adr;
            Assert.Equal(image.Skip((int)recordsStart), again.Skip((int)recordsStart));
        }

        [Fact]
        public void KeyboardAndLedTables_ComeBackFromTheImageUnchanged()
        {
            FixHeaderClass written = NewConfiguration();
            // As the configuration window's OK writes them: a fixed LED holding a fault function of
            // the wizard (as its number), an LED lit by a control condition, a key with its
            // operation, released by PIN code and NFC group, and an NFC tag of a special function.
            written.QUAVIDEXLedList.Add(new QUAVIDEXLed { ledID = QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L1, IsFixed = true,
                FbfFunctionType = (QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum)FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_2, Text = "Störung" });
            written.QUAVIDEXLedList.Add(new QUAVIDEXLed { ledID = QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L2, DerivatStation = "1", StateCount = "2",
                Text = "Feuer Halle 2", FbfActivationDescription = "Melder", FbfDestinationDescription = "Halle 2" });
            QUAVIDEXAnsteuerbedingung condition = new QUAVIDEXAnsteuerbedingung { ActivationDescription = "Brand", DestinationDescription = "Sirene" };
            condition.SourceObjects[0].Name = "Zentrale 1";
            condition.SourceObjects[0].ObjectType = "1";
            condition.TargetObjects[0].ObjectNumber = "12";
            condition.TargetObjects[0].BitNumber = "3";
            written.QUAVIDEXAnsteuerbedingungList.Add(condition);
            QUAVIDEXBedienung operation = new QUAVIDEXBedienung { DeviceType = DeviceType.DEV_BMZSYSTEM, Text = "Tor 3" };
            operation.SourceObjects[0].Name = "Zentrale 2";
            operation.SourceObjects[0].ObjectNumber = "4";
            operation.TargetObjects[0].ObjectType = "2";
            operation.TargetObjects[0].BitNumber = "7";
            written.QUAVIDEXBedienungList.Add(operation);
            written.QUAVIDEXTasteList.Add(new QUAVIDEXTaste { tastenID = QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.ID_TASTE_G, FbfFunctionType = (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)5,
                DerivatStation = "1", StateCount = "1", Vibrate = true, IsUsed = true, IsFunctionEnabled = true, ReleaseByPinCode = true, ReleaseByNfc = true,
                ReleaseCode = "4711", NfcGroup = "3", DerivatStationOn = "2", StateCountOn = "4" });
            written.QUAVIDEXNfcTagList.Add(new QUAVIDEXNfcTag { TagId = "9", FbfFunctionType = (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)6, DerivatStation = "2",
                StateCount = "1", IsFixed = true, IsSpecialFunction = true, SpecialFunctionNumber = "8" });
            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);

            FixHeaderClass read = ReadTables(written, image, EndianBitConverter.Little);

            QUAVIDEXLed fixedLed = read.QUAVIDEXLedList[0], led = read.QUAVIDEXLedList[1];
            Assert.Equal((QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L1, true, (byte)FbfFunctionLedEnum.FAULT_FUNCTION_MODULETYPE_2, "Störung"),
                (fixedLed.ledID, fixedLed.IsFixed, fixedLed.FbfFunctionNumber, fixedLed.Text));
            Assert.Equal((QUAVIDEXLed.QUAVIDEXLed_LedIDEnum.QUAVIDEXLed_LedIDEnum_L2, false, "1", "2", "Feuer Halle 2", "Melder", "Halle 2"),
                (led.ledID, led.IsFixed, led.DerivatStation, led.StateCount, led.Text, led.FbfActivationDescription, led.FbfDestinationDescription));
            QUAVIDEXAnsteuerbedingung conditionBack = read.QUAVIDEXAnsteuerbedingungList.Single();
            Assert.Equal(("Brand", "Sirene", "Zentrale 1", "1", "12", "3"), (conditionBack.ActivationDescription, conditionBack.DestinationDescription,
                conditionBack.SourceObjects.Single().Name, conditionBack.SourceObjects.Single().ObjectType, conditionBack.TargetObjects.Single().ObjectNumber, conditionBack.TargetObjects.Single().BitNumber));
            QUAVIDEXBedienung operationBack = read.QUAVIDEXBedienungList.Single();
            Assert.Equal((DeviceType.DEV_BMZSYSTEM, "Tor 3", "Zentrale 2", "4", "2", "7"), (operationBack.DeviceType, operationBack.Text,
                operationBack.SourceObjects.Single().Name, operationBack.SourceObjects.Single().ObjectNumber, operationBack.TargetObjects.Single().ObjectType, operationBack.TargetObjects.Single().BitNumber));
            QUAVIDEXTaste key = read.QUAVIDEXTasteList.Single();
            Assert.Equal((QUAVIDEXTaste.QUAVIDEXTaste_TastenIDEnum.ID_TASTE_G, (QUAVIDEXTaste.QUAVIDEXTaste_FbfFunctionEnum)5, "1", "1", true, false, true, true),
                (key.tastenID, key.FbfFunctionType, key.DerivatStation, key.StateCount, key.Vibrate, key.IsFixed, key.IsUsed, key.IsFunctionEnabled));
            Assert.Equal((true, true, "4711", "3", "2", "4", "0"), (key.ReleaseByPinCode, key.ReleaseByNfc, key.ReleaseCode, key.NfcGroup, key.DerivatStationOn, key.StateCountOn, key.SpecialFunctionNumber));
            QUAVIDEXNfcTag tag = read.QUAVIDEXNfcTagList.Single();
            Assert.Equal(("9", (QUAVIDEXNfcTag.QUAVIDEXNfcTag_FbfFunctionEnum)6, "2", "1", true, true, "8"),
                (tag.TagId, tag.FbfFunctionType, tag.DerivatStation, tag.StateCount, tag.IsFixed, tag.IsSpecialFunction, tag.SpecialFunctionNumber));
        }

        /// <summary>
        /// The tables of an image as the header's data fields name them (Analyze reads the data
        /// fields with ApplyHeaderFix, whose field-count bounds come from the number pool).
        /// </summary>
        private static FixHeaderClass ReadTables(FixHeaderClass written, byte[] image, EndianBitConverter converter)
        {
            FixHeaderClass read = new FixHeaderClass();
            foreach (DataFieldClass field in written.DataFieldClassList)
                read.DataFieldClassList.Add(new DataFieldClass { Ident = field.Ident, FieldNum = field.FieldNum, Len = field.Len, Adr = field.Adr });
            HeaderPatcher.ReadTables(new EndianBinaryReader(converter, new MemoryStream(image, false), false), read, 0);
            return read;
        }

        [Fact]
        public void AdditionalLanguage_OfExactRecordLength_ComesBackFromTheImage()
        {
            FixHeaderClass written = NewConfiguration();
            // The field number as the grid shows and takes it: four hex digits.
            written.KDFAdditionalLanguages.Add(new QUAVIDEXAdditionalLanguage { LanguageCode = LanguageCodeEnum.LANG_FR, FieldNum = "0010" });
            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);

            FixHeaderClass read = ReadTables(written, image, EndianBitConverter.Little);

            QUAVIDEXAdditionalLanguage language = read.KDFAdditionalLanguages.Single();
            Assert.Equal((LanguageCodeEnum.LANG_FR, "0010"), (language.LanguageCode, language.FieldNum));
            Assert.Empty(language.unknownBytes);
        }

        [Fact]
        public void Checksums_OfTheWrittenImageHold_AndAChangedByteIsRefused()
        {
            FixHeaderClass written = NewConfiguration();
            byte[] image = Settings2.GetInstance().Serialize(written, EndianBitConverter.Little);
            Assert.True(HeaderPatcher.ChecksumsValid(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), written, 0));

            DataFieldClass codes = written.DataFieldClassList[1];
            // A byte inside the second code record.
            image[codes.Adr + codes.Len + 4] ^= 0x10;
            Assert.False(HeaderPatcher.ChecksumsValid(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(image, false), false), written, 0));
        }
    }
}
