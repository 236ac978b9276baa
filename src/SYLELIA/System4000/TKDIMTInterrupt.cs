using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Record of the table TKDIMTInterruptList of FixHeaderClass.
    /// </summary>
    [Serializable]
    public partial class TKDIMTInterrupt : QuavidexDataBaseClass
    {
        private eInterruptType _logicType;
        private Typ_e m_iTyp;
        private Byte m_station;
        private Byte m_bTyp1;
        private Byte m_bTyp2;
        private Byte m_bTyp3;
        private Byte m_bTyp4;
        private Byte m_bTyp5;
        private Int32 m_address;
        private Int32 _objectNo;
        private Byte m_iMelder;
        private Int32 m_id;
        private Int32 m_ccs;
        private Int32 m_sectorID;
        private Int32 m_time_in_min;
        private UInt16 _number;
        private bool _dateTimeValid;
        private string _name = "";
        private string _command = "";
        private string _message = "";
        private string _operation = "";
        private string _st_Con = "";
        private string _taskCircle = "";
        private string _value = "";
        private string _cons_sourc = "";
        private string _cons_dest = "";
        private string m_time = "";
        private string _timerProcessingTime = "";
        private string _timerProcessingTimeEnd = "";
        private string _interruptParameter = "";
        private string _reservedID = "";
        private string _rowsDeleted = "";
        private string _rowsInserted = "";
        private string _rowsUpdated = "";
        private string _rowvStoreRunning = "";
        private string _timerActionTime = "";

        [System.Xml.Serialization.XmlType("TKDIMTInterrupt_Typ_e")]
        public enum Typ_e : byte
        {
            K,
            L
        }

        public eInterruptType LogicType
        {
            get { return Declared(_logicType); }
            set { SetValue(ref _logicType, value, "LogicType"); }
        }

        public Typ_e iTyp
        {
            get { return Declared(m_iTyp); }
            set { SetValue(ref m_iTyp, value, "iTyp"); }
        }

        public Byte station
        {
            get { return m_station; }
            set { SetValue(ref m_station, value, "station"); }
        }

        public Byte bTyp1
        {
            get { return m_bTyp1; }
            set { SetValue(ref m_bTyp1, value, "bTyp1"); }
        }

        public Byte bTyp2
        {
            get { return m_bTyp2; }
            set { SetValue(ref m_bTyp2, value, "bTyp2"); }
        }

        public Byte bTyp3
        {
            get { return m_bTyp3; }
            set { SetValue(ref m_bTyp3, value, "bTyp3"); }
        }

        public Byte bTyp4
        {
            get { return m_bTyp4; }
            set { SetValue(ref m_bTyp4, value, "bTyp4"); }
        }

        public Byte bTyp5
        {
            get { return m_bTyp5; }
            set { SetValue(ref m_bTyp5, value, "bTyp5"); }
        }

        public Int32 address
        {
            get { return m_address; }
            set { SetValue(ref m_address, value, "address"); }
        }

        public Int32 ObjectNo
        {
            get { return _objectNo; }
            set { SetValue(ref _objectNo, value, "ObjectNo"); }
        }

        public Byte iMelder
        {
            get { return m_iMelder; }
            set { SetValue(ref m_iMelder, value, "iMelder"); }
        }

        public Int32 id
        {
            get { return m_id; }
            set { SetValue(ref m_id, value, "id"); }
        }

        public Int32 ccs
        {
            get { return m_ccs; }
            set { SetValue(ref m_ccs, value, "ccs"); }
        }

        public Int32 sectorID
        {
            get { return m_sectorID; }
            set { SetValue(ref m_sectorID, value, "sectorID"); }
        }

        public Int32 time_in_min
        {
            get { return m_time_in_min; }
            set { SetValue(ref m_time_in_min, value, "time_in_min"); }
        }

        public string Number
        {
            get { return _number.ToString(); }
            set { SetValue(ref _number, Convert.ToUInt16(value), "Number"); }
        }

        public bool DateTimeValid
        {
            get { return _dateTimeValid; }
            set { SetValue(ref _dateTimeValid, value, "DateTimeValid"); }
        }

        public string Name
        {
            get { return _name; }
            set { SetText(ref _name, value, "Name"); }
        }

        public string Command
        {
            get { return _command; }
            set { SetText(ref _command, value, "Command"); }
        }

        public string Message
        {
            get { return _message; }
            set { SetText(ref _message, value, "Message"); }
        }

        public string Operation
        {
            get { return _operation; }
            set { SetText(ref _operation, value, "Operation"); }
        }

        public string St_Con
        {
            get { return _st_Con; }
            set { SetText(ref _st_Con, value, "St_Con"); }
        }

        public string TaskCircle
        {
            get { return _taskCircle; }
            set { SetText(ref _taskCircle, value, "TaskCircle"); }
        }

        public string Value
        {
            get { return _value; }
            set { SetText(ref _value, value, "Value"); }
        }

        public string Cons_sourc
        {
            get { return _cons_sourc; }
            set { SetText(ref _cons_sourc, value, "Cons_sourc"); }
        }

        public string Cons_dest
        {
            get { return _cons_dest; }
            set { SetText(ref _cons_dest, value, "Cons_dest"); }
        }

        public string time
        {
            get { return m_time; }
            set { SetText(ref m_time, value, "time"); }
        }

        public string TimerProcessingTime
        {
            get { return _timerProcessingTime; }
            set { SetText(ref _timerProcessingTime, value, "TimerProcessingTime"); }
        }

        public string TimerProcessingTimeEnd
        {
            get { return _timerProcessingTimeEnd; }
            set { SetText(ref _timerProcessingTimeEnd, value, "TimerProcessingTimeEnd"); }
        }

        public string InterruptParameter
        {
            get { return _interruptParameter; }
            set { SetText(ref _interruptParameter, value, "InterruptParameter"); }
        }

        public string ReservedID
        {
            get { return _reservedID; }
            set { SetText(ref _reservedID, value, "ReservedID"); }
        }

        public string RowsDeleted
        {
            get { return _rowsDeleted; }
            set { SetText(ref _rowsDeleted, value, "RowsDeleted"); }
        }

        public string RowsInserted
        {
            get { return _rowsInserted; }
            set { SetText(ref _rowsInserted, value, "RowsInserted"); }
        }

        public string RowsUpdated
        {
            get { return _rowsUpdated; }
            set { SetText(ref _rowsUpdated, value, "RowsUpdated"); }
        }

        public string RowvStoreRunning
        {
            get { return _rowvStoreRunning; }
            set { SetText(ref _rowvStoreRunning, value, "RowvStoreRunning"); }
        }

        public string TimerActionTime
        {
            get { return _timerActionTime; }
            set { SetText(ref _timerActionTime, value, "TimerActionTime"); }
        }

        protected override void ExportFields(EndianBinaryWriter binaryWriter)
        {
            DataClasses_Help.WriteValue(binaryWriter, (Byte)_logicType);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)m_iTyp);
            DataClasses_Help.WriteValue(binaryWriter, m_station);
            DataClasses_Help.WriteValue(binaryWriter, m_bTyp1);
            DataClasses_Help.WriteValue(binaryWriter, m_bTyp2);
            DataClasses_Help.WriteValue(binaryWriter, m_bTyp3);
            DataClasses_Help.WriteValue(binaryWriter, m_bTyp4);
            DataClasses_Help.WriteValue(binaryWriter, m_bTyp5);
            DataClasses_Help.WriteValue(binaryWriter, m_address);
            DataClasses_Help.WriteValue(binaryWriter, _objectNo);
            DataClasses_Help.WriteValue(binaryWriter, m_iMelder);
            DataClasses_Help.WriteValue(binaryWriter, m_id);
            DataClasses_Help.WriteValue(binaryWriter, m_ccs);
            DataClasses_Help.WriteValue(binaryWriter, m_sectorID);
            DataClasses_Help.WriteValue(binaryWriter, m_time_in_min);
            DataClasses_Help.WriteValue(binaryWriter, _number);
            DataClasses_Help.WriteValue(binaryWriter, (Byte)(_dateTimeValid ? 1 : 0));
        }

        protected override void ImportFields(EndianBinaryReader br, ref uint lenght)
        {
            _logicType = (eInterruptType)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_iTyp = (Typ_e)DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_station = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_bTyp1 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_bTyp2 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_bTyp3 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_bTyp4 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_bTyp5 = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_address = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _objectNo = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_iMelder = DataClasses_Help.ReadValue<Byte>(br, ref lenght);
            m_id = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_ccs = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_sectorID = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            m_time_in_min = DataClasses_Help.ReadValue<Int32>(br, ref lenght);
            _number = DataClasses_Help.ReadValue<UInt16>(br, ref lenght);
            _dateTimeValid = DataClasses_Help.ReadValue<Byte>(br, ref lenght) != 0;
        }
    }
}
