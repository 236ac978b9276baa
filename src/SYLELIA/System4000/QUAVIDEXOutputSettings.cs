using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXOutputSettingsList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXOutputSettings : QuavidexDataBaseClass
    {
        private QUAVIDEXOutputSettings_SettingsIdEnum _quavidexOutputSettings_SettingsId;
        private UInt16 _id;
        private UInt16 _outputID;
        private Byte _typ;
        private string _settings = "";

        public enum QUAVIDEXOutputSettings_SettingsIdEnum : ushort
        {
            Espa_SettingSignal1_Id,
            ESpa_SettingSignal2_Id,
            ESpa_SettingSignal3_Id,
            ESpa_SettingSignal4_Id,
            ESpa_SettingSignal5_Id,
            ESpa_SettingSignal6_Id,
            Espa_SettingSignal7_Id,
            Espa_SettingSignal8_Id,
            Espa_SettingSignal9_Id,
            ESpa_SettingSignal10_Id,
            Espa_SettingPriority567_Id,
            Espa_SettingPriority6_Id,
            Espa_SettingPriority10_Id,
            BedWard_Id,
            bprZustFlag,
            feinfreigabeFreiFlag,
            feinfreigabeSperrFlag,
            matCategory,
            matCategoryNr,
            materialCategoryName,
            materialCategoryNummer,
            subMatCategoryName,
            subMatCategoryNummer,
            tsMatCategory,
            tsMatCategoryNr
        }

        public QUAVIDEXOutputSettings_SettingsIdEnum QUAVIDEXOutputSettings_SettingsId
        {
            get { return Declared(_quavidexOutputSettings_SettingsId); }
            set { SetValue(ref _quavidexOutputSettings_SettingsId, value, "QUAVIDEXOutputSettings_SettingsId"); }
        }

        public UInt16 ID
        {
            get { return _id; }
            set { SetValue(ref _id, value, "ID"); }
        }

        public UInt16 OutputID
        {
            get { return _outputID; }
            set { SetValue(ref _outputID, value, "OutputID"); }
        }

        public Byte Typ
        {
            get { return _typ; }
            set { SetValue(ref _typ, value, "Typ"); }
        }

        [Browsable(false)]
        public List<byte> Data { get; set; } = new List<byte>();

        public string Settings
        {
            get { return _settings; }
            set { SetText(ref _settings, value, "Settings"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)_quavidexOutputSettings_SettingsId);
            DataClasses_Help.WriteValue(binaryWriter, _id);
            DataClasses_Help.WriteValue(binaryWriter, _outputID);
            DataClasses_Help.WriteValue(binaryWriter, _typ);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _quavidexOutputSettings_SettingsId = (QUAVIDEXOutputSettings_SettingsIdEnum)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _id = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _outputID = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _typ = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
