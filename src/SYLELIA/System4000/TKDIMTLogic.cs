using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTLogicList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTLogic : QuavidexDataBaseClass
    {
        private Int32 _packed;
        private Int32 _mirror24V;
        private Int32 _mirrorAbb;
        private Int32 _mirrorExternalPower;
        private Int32 _mirrorFilesystem;
        private Int32 _mirrorHardware;
        private Int32 _mirrorOn1;
        private Int32 _mirrorOn2;
        private Int32 _mirrorOn3;
        private Int32 _mirrorOn4;
        private Int32 _mirrorOut1;
        private Int32 _mirrorOut2;
        private Int32 _mirrorOut3;
        private Int32 _mirrorOut4;
        private Int32 _mirrorSW1;
        private Int32 _mirrorSW2;
        private Int32 _mirrorSW3;
        private Int32 _mirrorSW4;
        private Int32 _mirrorSW5;
        private Int32 _mirrorSW6;
        private Int32 _mirrorSW7;
        private Int32 _mirrorSW8;
        private Int32 _mirrorTCPModul;
        private Int32 _mirrorTest;
        private Int32 _mirrorWarning;
        private UInt16 _label;
        private string _func = "";
        private string _taskCircleTime = "";
        private string _comm = "";
        private string _err = "";
        private string _tcyc = "";
        private string _inLink = "";
        private string _description = "";

        public Int32 Packed
        {
            get { return _packed; }
            set { SetValue(ref _packed, value, "Packed"); }
        }

        public Int32 Mirror24V
        {
            get { return _mirror24V; }
            set { SetValue(ref _mirror24V, value, "Mirror24V"); }
        }

        public Int32 MirrorAbb
        {
            get { return _mirrorAbb; }
            set { SetValue(ref _mirrorAbb, value, "MirrorAbb"); }
        }

        public Int32 MirrorExternalPower
        {
            get { return _mirrorExternalPower; }
            set { SetValue(ref _mirrorExternalPower, value, "MirrorExternalPower"); }
        }

        public Int32 MirrorFilesystem
        {
            get { return _mirrorFilesystem; }
            set { SetValue(ref _mirrorFilesystem, value, "MirrorFilesystem"); }
        }

        public Int32 MirrorHardware
        {
            get { return _mirrorHardware; }
            set { SetValue(ref _mirrorHardware, value, "MirrorHardware"); }
        }

        public Int32 MirrorOn1
        {
            get { return _mirrorOn1; }
            set { SetValue(ref _mirrorOn1, value, "MirrorOn1"); }
        }

        public Int32 MirrorOn2
        {
            get { return _mirrorOn2; }
            set { SetValue(ref _mirrorOn2, value, "MirrorOn2"); }
        }

        public Int32 MirrorOn3
        {
            get { return _mirrorOn3; }
            set { SetValue(ref _mirrorOn3, value, "MirrorOn3"); }
        }

        public Int32 MirrorOn4
        {
            get { return _mirrorOn4; }
            set { SetValue(ref _mirrorOn4, value, "MirrorOn4"); }
        }

        public Int32 MirrorOut1
        {
            get { return _mirrorOut1; }
            set { SetValue(ref _mirrorOut1, value, "MirrorOut1"); }
        }

        public Int32 MirrorOut2
        {
            get { return _mirrorOut2; }
            set { SetValue(ref _mirrorOut2, value, "MirrorOut2"); }
        }

        public Int32 MirrorOut3
        {
            get { return _mirrorOut3; }
            set { SetValue(ref _mirrorOut3, value, "MirrorOut3"); }
        }

        public Int32 MirrorOut4
        {
            get { return _mirrorOut4; }
            set { SetValue(ref _mirrorOut4, value, "MirrorOut4"); }
        }

        public Int32 MirrorSW1
        {
            get { return _mirrorSW1; }
            set { SetValue(ref _mirrorSW1, value, "MirrorSW1"); }
        }

        public Int32 MirrorSW2
        {
            get { return _mirrorSW2; }
            set { SetValue(ref _mirrorSW2, value, "MirrorSW2"); }
        }

        public Int32 MirrorSW3
        {
            get { return _mirrorSW3; }
            set { SetValue(ref _mirrorSW3, value, "MirrorSW3"); }
        }

        public Int32 MirrorSW4
        {
            get { return _mirrorSW4; }
            set { SetValue(ref _mirrorSW4, value, "MirrorSW4"); }
        }

        public Int32 MirrorSW5
        {
            get { return _mirrorSW5; }
            set { SetValue(ref _mirrorSW5, value, "MirrorSW5"); }
        }

        public Int32 MirrorSW6
        {
            get { return _mirrorSW6; }
            set { SetValue(ref _mirrorSW6, value, "MirrorSW6"); }
        }

        public Int32 MirrorSW7
        {
            get { return _mirrorSW7; }
            set { SetValue(ref _mirrorSW7, value, "MirrorSW7"); }
        }

        public Int32 MirrorSW8
        {
            get { return _mirrorSW8; }
            set { SetValue(ref _mirrorSW8, value, "MirrorSW8"); }
        }

        public Int32 MirrorTCPModul
        {
            get { return _mirrorTCPModul; }
            set { SetValue(ref _mirrorTCPModul, value, "MirrorTCPModul"); }
        }

        public Int32 MirrorTest
        {
            get { return _mirrorTest; }
            set { SetValue(ref _mirrorTest, value, "MirrorTest"); }
        }

        public Int32 MirrorWarning
        {
            get { return _mirrorWarning; }
            set { SetValue(ref _mirrorWarning, value, "MirrorWarning"); }
        }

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
            DataClasses_Help.WriteValue(binaryWriter, _packed);
            DataClasses_Help.WriteValue(binaryWriter, _mirror24V);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorAbb);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorExternalPower);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorFilesystem);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorHardware);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOn1);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOn2);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOn3);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOn4);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOut1);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOut2);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOut3);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorOut4);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW1);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW2);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW3);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW4);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW5);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW6);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW7);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorSW8);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorTCPModul);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorTest);
            DataClasses_Help.WriteValue(binaryWriter, _mirrorWarning);
            DataClasses_Help.WriteValue(binaryWriter, _label);
            WriteText(binaryWriter, _func);
            WriteText(binaryWriter, _taskCircleTime);
            foreach (LogicParam param in Params())
            {
                WriteText(binaryWriter, param.ActAddress);
                WriteText(binaryWriter, param.DecimalPoint);
                WriteText(binaryWriter, param.Address);
                WriteText(binaryWriter, param.Mframe);
            }
            WriteText(binaryWriter, _comm);
            WriteText(binaryWriter, _err);
            WriteText(binaryWriter, _tcyc);
            WriteText(binaryWriter, _inLink);
            WriteText(binaryWriter, _description);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _packed = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirror24V = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorAbb = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorExternalPower = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorFilesystem = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorHardware = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOn1 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOn2 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOn3 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOn4 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOut1 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOut2 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOut3 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorOut4 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW1 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW2 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW3 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW4 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW5 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW6 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW7 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorSW8 = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorTCPModul = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorTest = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _mirrorWarning = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _label = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _func = ReadText(br, ref lenght);
            _taskCircleTime = ReadText(br, ref lenght);
            foreach (LogicParam param in Params())
            {
                param.ActAddress = ReadText(br, ref lenght);
                param.DecimalPoint = ReadText(br, ref lenght);
                param.Address = ReadText(br, ref lenght);
                param.Mframe = ReadText(br, ref lenght);
            }
            _comm = ReadText(br, ref lenght);
            _err = ReadText(br, ref lenght);
            _tcyc = ReadText(br, ref lenght);
            _inLink = ReadText(br, ref lenght);
            _description = ReadText(br, ref lenght);
        }

        /// <summary>
        /// The parameter groups in the order the record carries them.
        /// </summary>
        private LogicParam[] Params()
        {
            return new LogicParam[] { Standin_param, Feedback_param, DP_param, ActValue_param, Intermediate_param, Energ_param };
        }

        /// <summary>
        /// One parameter group of a logic row as the WELVIREL function file carries it.
        /// </summary>
        [Serializable]
        public class LogicParam
        {
            public string ActAddress = "";
            public string DecimalPoint = "";
            public string Address = "";
            public string Mframe = "";
        }

        public LogicParam Standin_param { get; set; } = new LogicParam();
        public LogicParam Feedback_param { get; set; } = new LogicParam();
        public LogicParam DP_param { get; set; } = new LogicParam();
        public LogicParam ActValue_param { get; set; } = new LogicParam();
        public LogicParam Intermediate_param { get; set; } = new LogicParam();
        public LogicParam Energ_param { get; set; } = new LogicParam();
    }
}
