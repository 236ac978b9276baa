using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the SEP protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_SEP : KDFExport, KDFImport
    {
        private Byte _cpuCount;
        public List<byte> unknownBytes = new List<byte>();

        public int CPUCount
        {
            get { return _cpuCount; }
            set { _cpuCount = Convert.ToByte(value); }
        }

        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _cpuCount);
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.ToArray());
        }

        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            _cpuCount = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            unknownBytes.Clear();
            while (lenght > 0)
                unknownBytes.Add(DataClasses_Help.ReadValue<Byte>(br, ref lenght));
        }

        /// <summary>
        /// Writes the block as it is stored in QUAVIDEXAppKonfig.
        /// </summary>
        public void Serialize(EndianBinaryWriter binaryWriter)
        {
            Export(binaryWriter);
        }

        /// <summary>
        /// Takes the stored block out of the stream: lenght bytes, or none when the stream holds
        /// no block (hasData false).
        /// </summary>
        public byte[] GetBytesUnpacked(uint lenght, Stream stream, bool hasData)
        {
            if (!hasData)
                return new byte[0];
            byte[] data = new byte[lenght];
            int read = stream.Read(data, 0, data.Length);
            return data.Take(read).ToArray();
        }

        /// <summary>
        /// Reads the block (little-endian, as Serialize writes it); lenght counts down the bytes
        /// taken.
        /// </summary>
        public void Deserialize(byte[] data, ref uint lenght)
        {
            lenght = (uint)Math.Min(lenght, data.Length);
            Import(new EndianBinaryReader(EndianBitConverter.Little, new MemoryStream(data)), ref lenght);
        }

        public void FromData(EndianBinaryReader br, ref uint lenght)
        {
            Import(br, ref lenght);
        }

        public void ToData(EndianBinaryWriter binaryWriter)
        {
            Export(binaryWriter);
        }
    }
}
