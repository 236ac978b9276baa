using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Common part of the settings blocks (KonfigData_ classes) in QUAVIDEXAppKonfig: the block's
    /// own members (ExportFields/ImportFields), then the bytes after them, kept and written back.
    /// </summary>
    [Serializable]
    public abstract class KonfigDataBlock : KDFExport, KDFImport
    {
        public List<byte> unknownBytes = new List<byte>();

        /// <summary>
        /// Writes the block's own members; a block whose members nothing reads keeps all its bytes
        /// in unknownBytes and writes nothing here.
        /// </summary>
        protected virtual void ExportFields(EndianBinaryWriter binaryWriter)
        {
        }

        /// <summary>
        /// Reads the block's own members in the order ExportFields writes them.
        /// </summary>
        protected virtual void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
        }

        public void Export(EndianBinaryWriter binaryWriter)
        {
            ExportFields(binaryWriter);
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.ToArray());
        }

        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            ImportFields(br, ref lenght);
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
    }

    /// <summary>
    /// Settings block of a protocol that keeps one ExtProtIfaceKonfig_t per interface (ESPA,
    /// ESPA X, ION, SMS); entries left null are written as zeros.
    /// </summary>
    [Serializable]
    public abstract class KonfigDataIfaceBlock : KonfigDataBlock
    {
        /// <summary>
        /// The block's interface array (the m_ field each protocol names after itself).
        /// </summary>
        protected abstract ExtProtIfaceKonfig_t[] Interfaces { get; }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            foreach (ExtProtIfaceKonfig_t iface in Interfaces)
                (iface ?? new ExtProtIfaceKonfig_t()).Export(binaryWriter);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            ExtProtIfaceKonfig_t[] interfaces = Interfaces;
            for (int i = 0; i < interfaces.Length; i++)
            {
                interfaces[i] = new ExtProtIfaceKonfig_t();
                interfaces[i].Import(br, ref lenght);
            }
        }
    }
}
