using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXTaste
    {
        private bool _isFixed;
        private bool _isUsed;
        private bool _isFunctionEnabled;
        private bool _releaseByPinCode;
        private bool _releaseByNfc;
        private string _releaseCode = "";
        private string _nfcGroup = "";
        private Byte _derivatStationOn;
        private Byte _stateCountOn;
        private Byte _specialFunctionNumber;

        /// <summary>
        /// As for a fixed LED: the key starts one fixed function (set by the keyboard data set
        /// conversion; the conversion's duplicate check looks at it).
        /// </summary>
        [Browsable(false)]
        public bool IsFixed
        {
            get { return _isFixed; }
            set { SetValue(ref _isFixed, value, "IsFixed"); }
        }

        [Browsable(false)]
        public bool IsUsed
        {
            get { return _isUsed; }
            set { SetValue(ref _isUsed, value, "IsUsed"); }
        }

        /// <summary>
        /// Whether the key's function is switched on (the data set's function check box); keys
        /// are looked up by it when a data set's operations are assigned.
        /// </summary>
        [Browsable(false)]
        public bool IsFunctionEnabled
        {
            get { return _isFunctionEnabled; }
            set { SetValue(ref _isFunctionEnabled, value, "IsFunctionEnabled"); }
        }

        /// <summary>
        /// How the key's operation is released (from the data set's OperationRelease): by PIN
        /// code, by an NFC tag of a group; the release code (the PIN code, or the NFC group when
        /// an NFC tag alone releases) and the NFC group when both release.
        /// </summary>
        [Browsable(false)]
        public bool ReleaseByPinCode
        {
            get { return _releaseByPinCode; }
            set { SetValue(ref _releaseByPinCode, value, "ReleaseByPinCode"); }
        }

        [Browsable(false)]
        public bool ReleaseByNfc
        {
            get { return _releaseByNfc; }
            set { SetValue(ref _releaseByNfc, value, "ReleaseByNfc"); }
        }

        [Browsable(false)]
        public string ReleaseCode
        {
            get { return _releaseCode; }
            set { SetValue(ref _releaseCode, value, "ReleaseCode"); }
        }

        [Browsable(false)]
        public string NfcGroup
        {
            get { return _nfcGroup; }
            set { SetValue(ref _nfcGroup, value, "NfcGroup"); }
        }

        /// <summary>
        /// As DerivatStation and StateCount, for the operations the key runs while its function
        /// is switched on: the 1-based position of the first and their number.
        /// </summary>
        [Browsable(false)]
        public string DerivatStationOn
        {
            get { return _derivatStationOn.ToString(); }
            set { SetValue(ref _derivatStationOn, Convert.ToByte(value), "DerivatStationOn"); }
        }

        [Browsable(false)]
        public string StateCountOn
        {
            get { return _stateCountOn.ToString(); }
            set { SetValue(ref _stateCountOn, Convert.ToByte(value), "StateCountOn"); }
        }

        /// <summary>
        /// The key starts a special function: the data set's number.
        /// </summary>
        [Browsable(false)]
        public string SpecialFunctionNumber
        {
            get { return _specialFunctionNumber.ToString(); }
            set { SetValue(ref _specialFunctionNumber, Convert.ToByte(value), "SpecialFunctionNumber"); }
        }
    }
}
