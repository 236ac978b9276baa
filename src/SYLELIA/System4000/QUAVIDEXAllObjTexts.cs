using System;
using System.Collections.Generic;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table QUAVIDEXAllObjTextsList of FixHeaderClass: all object texts as one block
    /// of UTF-16 units, which the QUAVIDEXNewObjText records index.
    /// </summary>
    [Serializable]
    public partial class QUAVIDEXAllObjTexts : QuavidexDataBaseClass
    {
        private UInt16[] _textData = new UInt16[0];

        public UInt16[] TextData
        {
            get { return _textData; }
            set { SetValue(ref _textData, value, "TextData"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            foreach (UInt16 unit in _textData)
                DataClasses_Help.WriteValue(binaryWriter, unit);
        }

        /// <summary>
        /// The text block fills the record up to the checksum byte.
        /// </summary>
        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            List<UInt16> textData = new List<UInt16>();
            while (lenght > 2)
                textData.Add(DataClasses_Help.ReadValue<UInt16>(br, ref lenght));
            _textData = textData.ToArray();
        }
    }
}
