using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace SYLELIA.System4000
{
    /// <summary>
    /// The values of a record in the order the logic table writes them (mio_Values): Add puts the
    /// next value into the record's field for that position, the indexer reads a position back.
    /// </summary>
    public class RecordValues
    {
        private readonly Func<int, object> m_read;
        private readonly Action<int, object> m_write;
        private int m_count;

        public RecordValues(Func<int, object> _read, Action<int, object> _write)
        {
            m_read = _read;
            m_write = _write;
        }

        public void Add(ref int _value)
        {
            Add((object)_value);
        }

        public void Add(object _value)
        {
            m_write(m_count, _value);
            m_count++;
        }

        public object this[int _index]
        {
            get { return m_read(_index); }
        }
    }

    public partial class TKDIMTConnectEntry
    {
        [NonSerialized]
        private RecordValues m_mioValues;

        /// <summary>
        /// Object id (iSrc), object type (ObjectType and the matching LogicConnect) and the
        /// value of the entry (iConnInfo), in this order.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public RecordValues mio_Values
        {
            get
            {
                if (m_mioValues == null)
                    m_mioValues = new RecordValues(ReadValue, WriteValue);
                return m_mioValues;
            }
        }

        private object ReadValue(int _index)
        {
            switch (_index)
            {
                case 0: return (int)iSrc;
                case 1: return ObjectType;
                default: return (int)iConnInfo;
            }
        }

        private void WriteValue(int _index, object _value)
        {
            switch (_index)
            {
                case 0:
                    iSrc = unchecked((byte)Convert.ToInt32(_value));
                    break;
                case 1:
                    ObjectType = (eObjectType)_value;
                    switch (ObjectType)
                    {
                        case eObjectType.ConnectDescription:
                            LogicConnect = LogicConnect_e.LogicConnectStart;
                            break;
                        case eObjectType.ConnectInput:
                        case eObjectType.Safety_Mainboard_Input:
                            LogicConnect = LogicConnect_e.Logic;
                            break;
                        case eObjectType.ConnectOutput:
                        case eObjectType.EasyAccess_Output:
                        case eObjectType.Safety_Mainboard_Output:
                            LogicConnect = LogicConnect_e.Out;
                            break;
                        default:
                            LogicConnect = LogicConnect_e.User1;
                            break;
                    }
                    break;
                default:
                    iConnInfo = unchecked((ushort)Convert.ToInt32(_value));
                    break;
            }
        }
    }

    public partial class TKDIMTIn
    {
        /// <summary>
        /// Position 0: the connect entry value that refers to this input, its place in the
        /// configuration's input table counted from LogicConnect_e.User1.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public RecordValues mio_Values
        {
            get { return new RecordValues(_index => Header == null ? -1 : Header.TKDIMTInList.IndexOf(this) + (int)TKDIMTConnectEntry.LogicConnect_e.User1, (_index, _value) => ObjectNo = Convert.ToInt32(_value)); }
        }

        /// <summary>
        /// The data of a simulation trigger for this input: the trigger event, then the input
        /// record as the configuration image holds it.
        /// </summary>
        public byte[] GetTriggerData(eTriggerEvent _event)
        {
            MemoryStream ms = new MemoryStream();
            EndianBinaryWriter writer = new EndianBinaryWriter(EndianBitConverter.Little, ms);
            DataClasses_Help.WriteValue(writer, (Byte)_event);
            Export(writer);
            return ms.ToArray();
        }

        /// <summary>
        /// The input records a connection to this input writes: the input itself.
        /// </summary>
        public List<object> Generate_TKDIM()
        {
            return new List<object> { this };
        }
    }

    public partial class TKDIMTOut
    {
        private eObjectType m_objectType = eObjectType.ConnectOutput;

        /// <summary>
        /// The kind of the output in a connection (an output, or a constant).
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public eObjectType type
        {
            get { return m_objectType; }
            set { m_objectType = value; }
        }

        /// <summary>
        /// Position 0: the connect entry value that refers to this output, its place in the
        /// configuration's output table counted from LogicConnect_e.User1.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public RecordValues mio_Values
        {
            get { return new RecordValues(_index => BasisFixHeaderClass == null ? -1 : BasisFixHeaderClass.TKDIMTOutList.IndexOf(this) + (int)TKDIMTConnectEntry.LogicConnect_e.User1, (_index, _value) => ID = Convert.ToUInt16(_value)); }
        }

        /// <summary>
        /// The output records a connection to this output writes: the output itself.
        /// </summary>
        public List<object> Generate_TKDIM()
        {
            return new List<object> { this };
        }
    }

    public partial class TKDIMTFuncAlias
    {
        /// <summary>
        /// The logic row the alias starts at (1-based), as the jump check reads it.
        /// </summary>
        [Browsable(false)]
        public int _JumpLogic
        {
            get { return FunctionAliasNumber; }
        }

        /// <summary>
        /// The table of the alias as its number (tablemacro, tablelogic, tableglobvar, Custom).
        /// </summary>
        [Browsable(false)]
        public byte _tableIdent
        {
            get { return (byte)TableIndex; }
        }
    }
}
