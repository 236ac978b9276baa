using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXAllgemein
    {
        /// <summary>
        /// The manufacturer data: the bytes the record carries after ReserveByte_2 (and before
        /// the checksum). The manufacturer presets of the configuration window read and write
        /// single bytes and bits of it in place; Export writes it back unchanged in length, so a
        /// KDF keeps its record length.
        /// </summary>
        private byte[] _herstellerDaten = new byte[0];

        public byte[] HerstellerDaten
        {
            get { return _herstellerDaten ?? (_herstellerDaten = new byte[0]); }
            set { SetValue(ref _herstellerDaten, value ?? new byte[0], "HerstellerDaten"); }
        }

        /// <summary>
        /// The manufacturer data under the name the account settings use.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public byte[] Data
        {
            get { return HerstellerDaten; }
        }

        private void ExportHerstellerDaten(EndianBinaryWriter binaryWriter)
        {
            if (HerstellerDaten.Length > 0)
                binaryWriter.Write(HerstellerDaten);
        }

        /// <summary>
        /// Reads every byte left before the checksum byte into the manufacturer data.
        /// </summary>
        private void ImportHerstellerDaten(EndianBinaryReader br, ref uint lenght)
        {
            byte[] data = new byte[lenght > 1 ? lenght - 1 : 0];
            for (int i = 0; i < data.Length; i++)
                data[i] = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _herstellerDaten = data;
        }
    }
}
