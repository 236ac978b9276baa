using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SYLELIA;

namespace MelreTia
{
    /// <summary>
    /// Common part of the records of the ESPA/pager tables in FixHeaderClass: the record layout of
    /// SYLELIA.System4000.QuavidexRecordBase, plus the header the record belongs to, identifier,
    /// field number and checksum as grid columns, and the field-number bookkeeping the header uses.
    /// </summary>
    [Serializable]
    public abstract class QuavidexDataBaseClass : SYLELIA.System4000.QuavidexRecordBase
    {
        /// <summary>
        /// The header the record belongs to.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public FixHeaderClass Parent { get; set; }

        [ReadOnly(true)]
        public UInt16 Ident { get { return _ident; } }

        [ReadOnly(true)]
        public UInt16 FieldNum { get { return _fieldNum; } }

        [ReadOnly(true)]
        public String CheckSum { get { return _checkSum.ToString("X2"); } }

        [Browsable(false)]
        public List<byte> Bytes
        {
            get { return unknownBytes; }
            set { unknownBytes = value; }
        }

        /// <summary>
        /// Takes identifier and field number of the header's data field.
        /// </summary>
        public void Assign_(DataFieldClass dataField)
        {
            _ident = dataField.Ident;
            _fieldNum = dataField.FieldNum;
        }

        /// <summary>
        /// Gives the record the number in adr and moves adr on to the next record.
        /// </summary>
        public void UpdateFieldNum(ref int adr)
        {
            _fieldNum = (UInt16)adr;
            adr++;
        }

        /// <summary>
        /// Writes the record's own fields in file order, after ident and field number.
        /// </summary>
        protected abstract override void ExportFields(EndianBinaryWriter binaryWriter);

        /// <summary>
        /// Reads the record's own fields in the order ExportFields writes them.
        /// </summary>
        protected abstract override void ImportFields(EndianBinaryReader br, ref uint lenght);
    }

    public static class ArrayExtension
    {
        /// <summary>
        /// Fills the first count places of the array with value.
        /// </summary>
        public static void Assign(this char[] array, int value, int count)
        {
            for (int i = 0; i < count && i < array.Length; i++)
            {
                array[i] = (char)value;
            }
        }
    }
}
