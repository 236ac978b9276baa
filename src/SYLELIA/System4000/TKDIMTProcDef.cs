using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTProcDefList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTProcDef : QuavidexDataBaseClass
    {
        private Byte _m_eProcDef;

        public string m_eProcDef
        {
            get { return _m_eProcDef.ToString(); }
            set { SetValue(ref _m_eProcDef, Convert.ToByte(value), "m_eProcDef"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _m_eProcDef);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _m_eProcDef = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
