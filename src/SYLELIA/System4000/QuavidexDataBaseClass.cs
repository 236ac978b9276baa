using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Common part of the configuration records of the tables in FixHeaderClass: the record layout
    /// of QuavidexRecordBase, plus the configuration the record belongs to, the texts' change mark
    /// and the deep copy.
    /// </summary>
    [Serializable]
    public abstract class QuavidexDataBaseClass : QuavidexRecordBase
    {
        protected QuavidexDataBaseClass()
        {
        }

        /// <summary>
        /// Gives every record of a table its 1-based position (decimal text) as field number.
        /// </summary>
        public static void UpdateDataFieldRefClass(Collective record, string fieldNum)
        {
            record.SetFieldNum(Convert.ToUInt16(fieldNum));
        }

        public bool TextChanged { get; set; }

        /// <summary>
        /// The configuration the record belongs to; not copied by DeepClone, so a copy does not
        /// drag a copy of the whole configuration along.
        /// </summary>
        [XmlIgnore]
        [field: NonSerialized]
        public FixHeaderClass BasisFixHeaderClass { get; set; }

        /// <summary>
        /// The configuration the record belongs to, under the name the importers use.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public FixHeaderClass Parent
        {
            get { return BasisFixHeaderClass; }
            set { BasisFixHeaderClass = value; }
        }

        /// <summary>
        /// The configuration a relation record belongs to.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public FixHeaderClass RuleParent
        {
            get { return BasisFixHeaderClass; }
            set { BasisFixHeaderClass = value; }
        }

        /// <summary>
        /// Copies the record through binary serialization; PropertyChanged is NonSerialized, so
        /// the copy has no listeners.
        /// </summary>
        public QuavidexDataBaseClass DeepClone()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, this);
                ms.Position = 0;
                return (QuavidexDataBaseClass)formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// The stored enum value when the enum declares it (or is a flag set), else the lowest
        /// declared value, so grids and XML never meet an undeclared value. The stored field is
        /// written unchanged.
        /// </summary>
        protected static T Declared<T>(T value) where T : struct, Enum
        {
            if (typeof(T).IsDefined(typeof(FlagsAttribute), false) || Enum.IsDefined(typeof(T), value))
                return value;
            return Enum.GetValues(typeof(T)).Cast<T>().OrderBy(c => c).FirstOrDefault();
        }

        /// <summary>
        /// Sets a text and marks the record's texts as changed, so they are written again.
        /// </summary>
        protected void SetText(ref string field, string value, string propertyName)
        {
            if (value == field)
                return;
            field = value;
            TextChanged = true;
            NotifyPropertyChanged(propertyName);
        }

        /// <summary>
        /// Bytes a text of the record takes (Latin-1, filled up with zeros, a longer text cut), so
        /// that every record of the table has one length.
        /// </summary>
        private const int TextLength = 32;

        protected static void WriteText(EndianBinaryWriter binaryWriter, string text)
        {
            byte[] bytes = new byte[TextLength];
            byte[] encoded = System.Text.Encoding.Latin1.GetBytes(text ?? "");
            Array.Copy(encoded, bytes, Math.Min(encoded.Length, TextLength));
            DataClasses_Help.WriteValue(binaryWriter, bytes);
        }

        protected static string ReadText(EndianBinaryReader br, ref uint lenght)
        {
            byte[] bytes = new byte[TextLength];
            for (int i = 0; i < TextLength; i++)
                bytes[i] = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            int end = Array.IndexOf(bytes, (byte)0);
            return System.Text.Encoding.Latin1.GetString(bytes, 0, end < 0 ? TextLength : end);
        }

        /// <summary>
        /// An object of an operation or control condition: its image fields, its name as a text,
        /// then object type, object number and bit number.
        /// </summary>
        protected static void WriteObjektInfo(EndianBinaryWriter binaryWriter, ObjektInfo_t info)
        {
            DataClasses_Help.WriteValue(binaryWriter, info.size);
            DataClasses_Help.WriteValue(binaryWriter, info.objektFoundId);
            DataClasses_Help.WriteValue(binaryWriter, (UInt16)info.deviceType);
            DataClasses_Help.WriteValue(binaryWriter, info.compare);
            DataClasses_Help.WriteValue(binaryWriter, info.value);
            WriteText(binaryWriter, info.Name);
            DataClasses_Help.WriteValue(binaryWriter, Convert.ToUInt16(info.ObjectType));
            DataClasses_Help.WriteValue(binaryWriter, Convert.ToUInt16(info.ObjectNumber));
            DataClasses_Help.WriteValue(binaryWriter, Convert.ToUInt16(info.BitNumber));
        }

        protected static ObjektInfo_t ReadObjektInfo(EndianBinaryReader br, ref uint lenght)
        {
            ObjektInfo_t info = new ObjektInfo_t();
            info.size = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            info.objektFoundId = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            info.deviceType = (DeviceType)DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            info.compare = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            info.value = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            info.Name = ReadText(br, ref lenght);
            info.ObjectType = DataClasses_Help.ReadValue<UInt16>(br, ref lenght).ToString();
            info.ObjectNumber = DataClasses_Help.ReadValue<UInt16>(br, ref lenght).ToString();
            info.BitNumber = DataClasses_Help.ReadValue<UInt16>(br, ref lenght).ToString();
            return info;
        }
    }
}
