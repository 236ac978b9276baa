using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXEspaAusnahmeList of FixHeaderClass. An ESPA exception with its rule data.
    /// </summary>
    [Serializable]
    public class QUAVIDEXEspaAusnahme : QuavidexDataBaseClass
    {
        private UInt16 _indX;
        private UInt16 _kennung;
        private UInt16 _zeile;
        private UInt32 _changeTime;

        public string IndX
        {
            get { return _indX.ToString(); }
            set { SetValue(ref _indX, Convert.ToUInt16(value), "IndX"); }
        }

        public UInt16 Kennung
        {
            get { return _kennung; }
            set { SetValue(ref _kennung, value, "Kennung"); }
        }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        public UInt32 ChangeTime
        {
            get { return _changeTime; }
            set { SetValue(ref _changeTime, value, "ChangeTime"); }
        }

        [Browsable(false)]
        public RegelInfo_t[] RegelInfo { get; set; } = new RegelInfo_t[] { new RegelInfo_t() };

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indX);
            DataClasses_Help.WriteValue(binaryWriter, _kennung);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _changeTime);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indX = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _kennung = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _changeTime = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
        }
    }
}
