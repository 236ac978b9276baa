using System;
using System.Collections.Generic;
using System.ComponentModel;
using SYLELIA;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Record of the table QUAVIDEXPagerGrpZuPagerList of FixHeaderClass. Pager group to pager.
    /// </summary>
    [Serializable]
    public class QUAVIDEXPagerGrpZuPager : QuavidexDataBaseClass
    {
        private UInt16 _key;
        private UInt16 _pGrpNr;
        private UInt16 _iD;
        private UInt16 _zeile;
        private UInt16 _position;

        public UInt16 Key
        {
            get { return _key; }
            set { SetValue(ref _key, value, "Key"); }
        }

        public UInt16 PGrpNr
        {
            get { return _pGrpNr; }
            set { SetValue(ref _pGrpNr, value, "PGrpNr"); }
        }

        public UInt16 ID
        {
            get { return _iD; }
            set { SetValue(ref _iD, value, "ID"); }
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

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _key);
            DataClasses_Help.WriteValue(binaryWriter, _pGrpNr);
            DataClasses_Help.WriteValue(binaryWriter, _iD);
            DataClasses_Help.WriteValue(binaryWriter, _zeile);
            DataClasses_Help.WriteValue(binaryWriter, _position);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _key = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _pGrpNr = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _iD = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _zeile = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _position = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
