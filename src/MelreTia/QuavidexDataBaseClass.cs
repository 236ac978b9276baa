using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using SYLELIA;
using Collective = SYLELIA.System4000.Collective;
using DataClasses_Help = SYLELIA.System4000.DataClasses_Help;

namespace MelreTia
{
    /// <summary>
    /// Common part of the records of the ESPA/pager tables in FixHeaderClass: identifier, field
    /// number, the bytes a record carries beyond its known fields, the checksum and the change
    /// notification. A record starts with ident and field number (two UInt16), its own fields
    /// follow (ExportFields/ImportFields), then the unknown bytes, then one checksum byte.
    /// </summary>
    [Serializable]
    public abstract class QuavidexDataBaseClass : Collective, KDFExport, KDFImport, INotifyPropertyChanged
    {
        protected UInt16 _ident;
        protected UInt16 _fieldNum;
        protected Byte _checkSum;
        public int iInternNumberOfInstance;
        public List<byte> unknownBytes = new List<byte>();

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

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

        protected void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets a field and tells the listeners, only when the value differs.
        /// </summary>
        protected void SetValue<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// Writes the record's own fields in file order, after ident and field number.
        /// </summary>
        protected abstract void ExportFields(EndianBinaryWriter binaryWriter);

        /// <summary>
        /// Reads the record's own fields in the order ExportFields writes them.
        /// </summary>
        protected abstract void ImportFields(EndianBinaryReader br, ref uint lenght);

        /// <summary>
        /// Writes ident, field number, the fields and the unknown bytes; the checksum is added by
        /// GetCheckSum.
        /// </summary>
        public void Export(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _ident);
            DataClasses_Help.WriteValue(binaryWriter, _fieldNum);
            ExportFields(binaryWriter);
            if (unknownBytes.Count > 0)
                binaryWriter.Write(unknownBytes.ToArray());
        }

        /// <summary>
        /// Reads one record; lenght is the record's length including the checksum byte. Bytes
        /// left over after the known fields go to unknownBytes, the last byte is the checksum.
        /// </summary>
        public void Import(EndianBinaryReader br, ref uint lenght)
        {
            _ident = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _fieldNum = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            ImportFields(br, ref lenght);
            unknownBytes.Clear();
            while (lenght > 1)
                unknownBytes.Add(DataClasses_Help.ReadValue<Byte>(br, ref lenght));
            if (lenght == 1)
                _checkSum = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }

        /// <summary>
        /// The record's length: the exported bytes plus the checksum byte.
        /// </summary>
        public int GetLenght()
        {
            MemoryStream ms = new MemoryStream();
            Export(new EndianBinaryWriter(EndianBitConverter.Little, ms));
            return (int)ms.Length + 1;
        }

        public UInt16 GetIdent()
        {
            return _ident;
        }

        public UInt16 GetFieldNum()
        {
            return _fieldNum;
        }

        public void SetFieldNum(UInt16 fieldNum)
        {
            _fieldNum = fieldNum;
        }

        public void SetInternNumberOfInstance(int i)
        {
            iInternNumberOfInstance = i;
        }

        public int GetInternNumberOfInstance()
        {
            return iInternNumberOfInstance;
        }

        public List<byte> GetUnknownBytes()
        {
            return unknownBytes;
        }

        public void SetUnknownBytes(List<byte> elementBytes)
        {
            unknownBytes = elementBytes.ToList();
        }

        /// <summary>
        /// Writes the two's complement of the byte sum of the exported record, so record and
        /// checksum add up to 0 mod 256.
        /// </summary>
        public void GetCheckSum(EndianBinaryWriter binaryWriter, EndianBitConverter _endian)
        {
            MemoryStream ms = new MemoryStream();
            Export(new EndianBinaryWriter(_endian, ms));
            int sum = ms.ToArray().Sum(b => (int)b);
            _checkSum = (byte)((0x100 - sum) & 0xFF);
            DataClasses_Help.WriteValue(binaryWriter, _checkSum);
        }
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
