using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTLogicList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTLogic : QuavidexDataBaseClass
    {
        private UInt16 _label;
        private string _func = "";
        private string _taskCircleTime = "";
        private string _comm = "";
        private string _err = "";
        private string _tcyc = "";
        private string _inLink = "";
        private string _description = "";

        public string Label
        {
            get { return _label.ToString(); }
            set { SetValue(ref _label, Convert.ToUInt16(value), "Label"); }
        }

        public string Func
        {
            get { return _func; }
            set { SetText(ref _func, value, "Func"); }
        }

        public string TaskCircleTime
        {
            get { return _taskCircleTime; }
            set { SetText(ref _taskCircleTime, value, "TaskCircleTime"); }
        }

        public string Comm
        {
            get { return _comm; }
            set { SetText(ref _comm, value, "Comm"); }
        }

        public string Err
        {
            get { return _err; }
            set { SetText(ref _err, value, "Err"); }
        }

        public string Tcyc
        {
            get { return _tcyc; }
            set { SetText(ref _tcyc, value, "Tcyc"); }
        }

        public string InLink
        {
            get { return _inLink; }
            set { SetText(ref _inLink, value, "InLink"); }
        }

        public string Description
        {
            get { return _description; }
            set { SetText(ref _description, value, "Description"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, _label);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _label = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
