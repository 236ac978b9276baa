using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// What the configuration records of SYLELIA and MelreTia (their QuavidexDataBaseClass) share:
    /// identifier, field number, the bytes a record carries beyond its known fields, the checksum
    /// and the change notification. A record starts with ident and field number (two UInt16), its
    /// own fields follow (ExportFields/ImportFields), then the unknown bytes, then one checksum
    /// byte.
    /// </summary>
    [Serializable]
    public abstract class QuavidexRecordBase : Collective, KDFExport, KDFImport, INotifyPropertyChanged
    {
        protected UInt16 _ident;
        protected UInt16 _fieldNum;
        protected Byte _checkSum;
        public int iInternNumberOfInstance;
        public List<byte> unknownBytes = new List<byte>();

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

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
        /// Writes the record's own fields in file order, after ident and field number. A record
        /// whose fields nothing reads keeps all its bytes in unknownBytes and writes nothing here.
        /// </summary>
        protected virtual void ExportFields(EndianBinaryWriter binaryWriter)
        {
        }

        /// <summary>
        /// Reads the record's own fields in the order ExportFields writes them.
        /// </summary>
        protected virtual void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
        }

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
}
