using System;
using Microsoft.VisualBasic.FileIO;

namespace System4000
{
    /// <summary>
    /// One message from a topology check. InfoTyp tells which of the state fields below applies;
    /// the others stay at their NONE defaults.
    /// </summary>
    public class InfoItem
    {
        /// <summary>
        /// Each typed constructor chains to the base one first, so Text, Level and InfoTyp are set
        /// before the single state field. The caller passes InfoTyp separately, so it need not
        /// match the state kind given.
        /// </summary>
        public InfoItem(string _text, LevelState_Enum _level, InfoElement_Enum _typ, AnalyseTopologieWindow.LiveListFlags_Enum _liveListState) : this(_text, _level, _typ)
        {
            LiveListState = _liveListState;
        }

        public InfoItem(string _text, LevelState_Enum _level, InfoElement_Enum _typ, AnalyseTopologieWindow.DualAlveTroe_Enum _dualAlveTroe) : this(_text, _level, _typ)
        {
            DualAlveTroe = _dualAlveTroe;
        }

        public InfoItem(string _text, LevelState_Enum _level, InfoElement_Enum _typ, AnalyseTopologieWindow.QUADANORState_Enum _quadanorState) : this(_text, _level, _typ)
        {
            QUADANORState = _quadanorState;
        }

        public InfoItem(string _text, LevelState_Enum _level, InfoElement_Enum _typ, AnalyseTopologieWindow.DeviceFlags_Enum _deviceState) : this(_text, _level, _typ)
        {
            DeviceState = _deviceState;
        }

        public InfoItem(string _text, LevelState_Enum _level, InfoElement_Enum _typ, CodeType_Enum _codeType) : this(_text, _level, _typ)
        {
            CodeType = _codeType;
        }


        /// <summary>
        /// Leaves every state field at NONE and DevAdr at 0. DevAdr is never set by any constructor
        /// and has to be assigned afterwards.
        /// </summary>
        public InfoItem(string _text, LevelState_Enum _level, InfoElement_Enum _typ)
        {
            Text = _text;
            Level = _level;
            InfoTyp = _typ;
        }

        public String Text { get; set; }
        public LevelState_Enum Level { get; set; }
        public int DevAdr { get; set; }
        public byte DeviceId { get { return (byte)DevAdr; } set { DevAdr = value; } }

        private InfoElement_Enum infoTyp = InfoElement_Enum.NONE;

        public InfoElement_Enum InfoTyp
        {
            get { return infoTyp; }
            set { infoTyp = value; }
        }

        /// <summary>
        /// Backed by byte, so at most 256 kinds. NONE = 0 is also the field default.
        /// </summary>
        public enum InfoElement_Enum : byte
        {
            NONE = 0,
            DUAL_RING_ELEMENT,
            SONSTIGES_ELEMENT,
            LIVE_LIST_ELEMENT,
            DEVICE_ELEMENT,
            // A message of the topology analysis; the scan's message of a device.
            Analyse,
            DEVICE_MESSAGE = DEVICE_ELEMENT,
        }

        private AnalyseTopologieWindow.QUADANORState_Enum quadanorState = AnalyseTopologieWindow.QUADANORState_Enum.NONE;

        public AnalyseTopologieWindow.QUADANORState_Enum QUADANORState
        {
            get { return quadanorState; }
            set { quadanorState = value; }
        }


        private AnalyseTopologieWindow.DualAlveTroe_Enum dualAlveTroe = AnalyseTopologieWindow.DualAlveTroe_Enum.NONE;

        public AnalyseTopologieWindow.DualAlveTroe_Enum DualAlveTroe
        {
            get { return dualAlveTroe; }
            set { dualAlveTroe = value; }
        }


        private AnalyseTopologieWindow.LiveListFlags_Enum liveListState = AnalyseTopologieWindow.LiveListFlags_Enum.NONE;

        public AnalyseTopologieWindow.LiveListFlags_Enum LiveListState
        {
            get { return liveListState; }
            set { liveListState = value; }
        }


        private AnalyseTopologieWindow.DeviceFlags_Enum deviceState = AnalyseTopologieWindow.DeviceFlags_Enum.NONE;

        public AnalyseTopologieWindow.DeviceFlags_Enum DeviceState
        {
            get { return deviceState; }
            set { deviceState = value; }
        }


        /// <summary>
        /// No explicit values: LEVEL1 = 0, so a default LevelState_Enum reads as LEVEL1, not as
        /// "unset".
        /// </summary>
        public enum LevelState_Enum
        {
            LEVEL1,
            LEVEL2,
            LEVEL3,
            // The analysis' errors; the scan's messages of a device.
            Error = LEVEL3,
            DEVICE_MESSAGE,
            // The three levels as the information window shows them.
            WildCard = LEVEL1,
            Result = LEVEL2,
            IsEqual = LEVEL3,
        }
        /// <summary>
        /// Members count up from NONE = 0, so TRENNERZU_ERROR = 1 and MERGE_CODE_TABLE = 10.
        /// Inserting a member shifts every value after it.
        /// </summary>
        public enum CodeType_Enum : int
        {
            NONE = 0,
            TRENNERZU_ERROR,
            TRENNER_SOLRETEC_ERROR,
            VOLTAGE_UB1_ERROR,
            VOLTAGE_UB2_ERROR,
            VOLTAGE_1_UB_ERROR,
            VOLTAGE_2_UB_ERROR,
            KDF_MODIFIED,
            WARTUNGSMODE,
            SEP_MODIFIED,
            MERGE_CODE_TABLE,
            Warning,
            OK,
            QUADANOR,
            MISC_CODE,
        }

        private CodeType_Enum codeType = CodeType_Enum.NONE;

        public CodeType_Enum CodeType
        {
            get { return codeType; }
            set { codeType = value; }
        }

        /// <summary>
        /// Marks of the entries a warning or an OK message of the item's information list waits
        /// for (see GlobalViewItem.AddToInformationItemList).
        /// </summary>
        public enum SpecialNumbers
        {
            StoppedCodeForErrors,
            Healthy
        }

        /// <summary>
        /// The mark of this entry; null for an entry without one.
        /// </summary>
        public SpecialNumbers? Code { get; set; }

        /// <summary>
        /// The group of the information window the entry falls in: an error of the analysis is
        /// an error, any other entry a plain value.
        /// </summary>
        public Controller.ChangeState State
        {
            get { return Level == LevelState_Enum.Error ? Controller.ChangeState.error : Controller.ChangeState.normal; }
        }

        /// <summary>
        /// The information window sorts by the device address and names an entry by its text.
        /// </summary>
        public int Order
        {
            get { return DevAdr; }
        }

        public string CrsppId
        {
            get { return Text; }
        }

        /// <summary>
        /// The entries of an item or a link (its information list).
        /// </summary>
        public static System.Collections.ObjectModel.ObservableCollection<InfoItem> GetInfoItems(GlobalViewItem _item)
        {
            return _item.InformationItemList;
        }

        public static System.Collections.ObjectModel.ObservableCollection<InfoItem> GetInfoItems(Link _link)
        {
            return _link.InformationItemList;
        }
    }
}
