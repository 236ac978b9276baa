using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTConnectEntryList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTConnectEntry : QuavidexDataBaseClass
    {
        private Byte m_iSrc;
        private LogicConnect_e _logicConnect;
        private UInt16 m_iConnInfo;
        private eObjectType _objectType;
        private UInt16 _objectNumber;

        public enum LogicConnect_e : byte
        {
            LogicConnectStart,
            Logic,
            Out,
            User1
        }

        /// <summary>
        /// The value (iConnInfo) of a connection's start record. The reader tests each group in
        /// order and takes the first that matches, so the members of a group exclude each other:
        /// Takt or UTakt; TAlarm (both bits), TVoralarm or TStoerung; STk or SLb.
        /// </summary>
        [Flags]
        public enum ConnInfoEnum : byte
        {
            Takt = 0x01,
            UTakt = 0x02,
            TVoralarm = 0x04,
            TStoerung = 0x08,
            TAlarm = 0x0C,
            New = 0x10,
            STk = 0x20,
            SLb = 0x40,
            Einbez_Zentr = 0x80
        }

        public Byte iSrc
        {
            get { return m_iSrc; }
            set { SetValue(ref m_iSrc, value, "iSrc"); }
        }

        public LogicConnect_e LogicConnect
        {
            get { return Declared(_logicConnect); }
            set { SetValue(ref _logicConnect, value, "LogicConnect"); }
        }

        /// <summary>
        /// The start record's ConnInfoEnum bits, or the place of an input/output record's object in
        /// its table counted from LogicConnect_e.User1 (two bytes, so tables above 252 rows fit).
        /// </summary>
        public UInt16 iConnInfo
        {
            get { return m_iConnInfo; }
            set { SetValue(ref m_iConnInfo, value, "iConnInfo"); }
        }

        public eObjectType ObjectType
        {
            get { return Declared(_objectType); }
            set { SetValue(ref _objectType, value, "ObjectType"); }
        }

        public UInt16 ObjectNumber
        {
            get { return _objectNumber; }
            set { SetValue(ref _objectNumber, value, "ObjectNumber"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, m_iSrc);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_logicConnect);
            DataClasses_Help.WriteValue(binaryWriter, m_iConnInfo);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_objectType);
            DataClasses_Help.WriteValue(binaryWriter, _objectNumber);
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            m_iSrc = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _logicConnect = (LogicConnect_e)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_iConnInfo = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _objectType = (eObjectType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            _objectNumber = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
        }
    }
}
