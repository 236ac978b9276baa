using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTHWConfIOList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTHWConfIO : QuavidexDataBaseClass
    {
        private Byte m_nDeviceAdr;
        private Byte _m_eDeviceSNAdr;

        public string nDeviceAdr
        {
            get { return m_nDeviceAdr.ToString(); }
            set { SetValue(ref m_nDeviceAdr, Convert.ToByte(value), "nDeviceAdr"); }
        }

        public Byte m_eDeviceSNAdr
        {
            get { return _m_eDeviceSNAdr; }
            set { SetValue(ref _m_eDeviceSNAdr, value, "m_eDeviceSNAdr"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, m_nDeviceAdr);
            DataClasses_Help.WriteValue(binaryWriter, _m_eDeviceSNAdr);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_nDeviceAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _m_eDeviceSNAdr = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
