/*
 * Wraps an opaque byte array as an element that can only be written out. Export emits the stored
 * bytes one at a time in index order, and GetLenght reports the same count. Reading, checksum and
 * unknown-byte access all throw NotSupportedException. Identifier, field number and instance
 * number are plain stored properties, set and read through accessor methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;

namespace CALROVAN
{
    [Serializable]
    public class DefaultClass : Collective, KDFExport, KDFImport
    {
        public DefaultClass() : base()
        {
        }

        private byte[] _default;

        [ReadOnly(true), Category("unidentified")]
        public byte[] unidentified
        {
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// Writes each byte of unidentified from index 0 upward. With three stored bytes, three
        /// single-byte writes occur, matching GetLenght's result of 3. The array must be assigned
        /// first, because Count on a null array throws.
        /// </summary>
        public void Export(EndianBinaryWriter binaryWriter)
        {
            byte[] bytes = unidentified;
            int i = 0;
            while (i < bytes.Count())
            {
                byte var = bytes[i];
                binaryWriter.Write(var);
                
                i += 1;
            }
        }

        /// <summary>
        /// Always throws, so the byte array can only be filled through the unidentified property.
        /// </summary>
        public void Import(EndianBinaryReader binaryReader, ref UInt32 lenght)
        {
            throw new NotSupportedException();
        }
        
        /// <summary>
        /// Counts the stored array, so the reported length equals the number of bytes Export
        /// writes.
        /// </summary>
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

        public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
        {
            throw new NotSupportedException();
        }

        public void SetInternNumberOfInstance(int i)
        {
            InternNumberOfInstance = i;
        }

        public int GetInternNumberOfInstance()
        {
            return InternNumberOfInstance;
        }



        public List<byte> GetUnknownBytes()
        {
            throw new NotSupportedException();
        }

        public void SetUnknownBytes(List<byte> elementBytes)
        {
            throw new NotSupportedException();
        }

        public UInt16 Ident { get; set; }

        public UInt16 FieldNum { get; set; }

        public Int32 InternNumberOfInstance { get; set; }

    }

    [Serializable]
    internal struct MemberMetaData
    {
        public UInt64 Min;
        public UInt64 Max;
        public Boolean Visible;
        public String Adress;
        public String DenominationalNumberSystem;
    }
}
