using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTConfList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTConf : QuavidexDataBaseClass
    {
        private Byte m_type;

        /// <summary>
        /// The WELVIREL type of the logic configuration (the configuration window's WELVIREL options
        /// read it): the record's first byte, which earlier stayed in unknownBytes, so an image
        /// is written back byte for byte.
        /// </summary>
        public string Type
        {
            get { return m_type.ToString(); }
            set { SetValue(ref m_type, Convert.ToByte(value), "Type"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, m_type);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_type = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
