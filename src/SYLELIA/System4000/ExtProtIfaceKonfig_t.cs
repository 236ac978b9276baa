using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings of one interface of an external protocol (one slot of the protocol's interface
    /// array in the application configuration). The members are shown and set as decimal text.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ExtProtIfaceKonfig_t : KDFExport, KDFImport
    {
        private Int32 _i32DeviceKennung;
        private UInt32 _disponierteEsaProfilSatznr;
        private UInt32 _schleuderLinkZeitsperreInS;
        private UInt32 _batchDatenspeicherplätze;
        private UInt32 _flags;

        public string m_i32DeviceKennung
        {
            get { return _i32DeviceKennung.ToString(); }
            set { _i32DeviceKennung = Convert.ToInt32(value); }
        }

        public string m_DisponierteEsaProfilSatznr
        {
            get { return _disponierteEsaProfilSatznr.ToString(); }
            set { _disponierteEsaProfilSatznr = Convert.ToUInt32(value); }
        }

        public string m_SchleuderLinkZeitsperreInS
        {
            get { return _schleuderLinkZeitsperreInS.ToString(); }
            set { _schleuderLinkZeitsperreInS = Convert.ToUInt32(value); }
        }

        public string m_BatchDatenspeicherplätze
        {
            get { return _batchDatenspeicherplätze.ToString(); }
            set { _batchDatenspeicherplätze = Convert.ToUInt32(value); }
        }

        public string m_Flags
        {
            get { return _flags.ToString(); }
            set { _flags = Convert.ToUInt32(value); }
        }

        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _i32DeviceKennung);
            DataClasses_Help.WriteValue(binaryWriter, _disponierteEsaProfilSatznr);
            DataClasses_Help.WriteValue(binaryWriter, _schleuderLinkZeitsperreInS);
            DataClasses_Help.WriteValue(binaryWriter, _batchDatenspeicherplätze);
            DataClasses_Help.WriteValue(binaryWriter, _flags);
        }

        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            _i32DeviceKennung = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _disponierteEsaProfilSatznr = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _schleuderLinkZeitsperreInS = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _batchDatenspeicherplätze = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
            _flags = DataClasses_Help.ReadValue<UInt32>(br, ref lenght);
        }
    }
}
