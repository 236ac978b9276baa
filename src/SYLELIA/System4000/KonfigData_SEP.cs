using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Settings block of the SEP protocol in QUAVIDEXAppKonfig.
    /// Bytes after the known members are kept and written back.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class KonfigData_SEP : KonfigDataBlock
    {
        private Byte _cpuCount;

        public int CPUCount
        {
            get { return _cpuCount; }
            set { _cpuCount = Convert.ToByte(value); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _cpuCount);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _cpuCount = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
        }

        public void FromData(EndianBinaryReader br, ref uint lenght)
        {
            Import(br, ref lenght);
        }

        public void ToData(EndianBinaryWriter binaryWriter)
        {
            Export(binaryWriter);
        }
    }
}
