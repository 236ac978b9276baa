using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXEspaPagerList of FixHeaderClass. A pager: its numbers, page counters and condition.
    /// </summary>
    [Serializable]
    public class QUAVIDEXEspaPager : QuavidexDataBaseClass
    {
        private UInt16 _indX;
        private Byte _cond;
        private UInt16 _zeile;
        private UInt16 _position;

        public string IndX
        {
            get { return _indX.ToString(); }
            set { SetValue(ref _indX, Convert.ToUInt16(value), "IndX"); }
        }

        public Byte Cond
        {
            get { return _cond; }
            set { SetValue(ref _cond, value, "Cond"); }
        }

        public UInt16 Zeile
        {
            get { return _zeile; }
            set { SetValue(ref _zeile, value, "Zeile"); }
        }

        public UInt16 Position
        {
            get { return _position; }
            set { SetValue(ref _position, value, "Position"); }
        }

        [Browsable(false)]
        public UInt16[] Pager { get; set; } = new UInt16[0];

        [Browsable(false)]
        public byte[] SPgZ { get; set; } = new byte[0];

        [Browsable(false)]
        public UInt16[] ruleData { get; set; } = new UInt16[0];

        [Browsable(false)]
        public byte[] nameData { get; set; } = new byte[0];

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _indX);
            DataClasses_Help.WriteValue(binaryWriter, _cond);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _indX = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _cond = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
