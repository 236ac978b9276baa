using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the printer protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_PRINTER : KonfigDataBlock
    {
        private Byte _printers;

        public string m_Printers
        {
            get { return _printers.ToString(); }
            set { _printers = Convert.ToByte(value); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _printers);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _printers = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }
    }
}
