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
    }
}
