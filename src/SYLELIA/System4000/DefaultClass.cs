using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Holds the bytes of one record of a table the program does not know, so the table is
    /// written back unchanged.
    /// </summary>
    [Serializable]
    public class DefaultClass : Collective, KDFExport, KDFImport
    {
        public DefaultClass() : base()
        {
            _default = new byte[0];
        }

        private byte[] _default;

        /// <summary>
        /// Shown read-only in the property grid, because these bytes are kept but not interpreted.
        /// </summary>
        [ReadOnly(true), Category("unidentified")]
        public byte[] unidentified
        {
            get { return _default; }
            set { _default = value; }
        }

        public void Export(EndianBinaryWriter binaryWriter)
        {
            binaryWriter.Write(unidentified);
        }

        /// <summary>
        /// Takes the remaining lenght bytes of the record as they are.
        /// </summary>
        public void Import(EndianBinaryReader binaryReader, ref UInt32 lenght)
        {
            List<byte> bytes = new List<byte>();
            while (lenght > 0)
            {
                bytes.Add(binaryReader.ReadByte());
                lenght--;
            }
            _default = bytes.ToArray();
        }

        public int GetLenght()
        {
            return unidentified.Count();
        }

        public UInt16 GetIdent()
        {
            return Ident;
        }

        public UInt16 GetFieldNum()
        {
            return FieldNum;
        }

        public void SetFieldNum(UInt16 fieldNum)
        {
            FieldNum = fieldNum;
        }

        /// <summary>
        /// The held bytes include their checksum already, so nothing is added.
        /// </summary>
        public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
        {
        }

        public void SetInternNumberOfInstance(int i)
        {
            InternNumberOfInstance = i;
        }

        public int GetInternNumberOfInstance()
        {
            return InternNumberOfInstance;
        }

        /// <summary>
        /// All bytes of the record are unknown ones.
        /// </summary>
        public List<byte> GetUnknownBytes()
        {
            return _default.ToList();
        }

        public void SetUnknownBytes(List<byte> elementBytes)
        {
            _default = elementBytes.ToArray();
        }

        public UInt16 Ident { get; set; }

        public UInt16 FieldNum { get; set; }

        public Int32 InternNumberOfInstance { get; set; }
    }
}
