using System;
using System.ComponentModel;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXNfcTag
    {
        private bool _isFixed;
        private bool _isSpecialFunction;
        private Byte _specialFunctionNumber;

        /// <summary>
        /// As for a fixed LED: the tag starts one fixed function (FbfFunctionType) and no
        /// operations (set by the keyboard data set conversion for a data set of the function kind).
        /// </summary>
        [Browsable(false)]
        public bool IsFixed
        {
            get { return _isFixed; }
            set { SetValue(ref _isFixed, value, "IsFixed"); }
        }

        /// <summary>
        /// The tag starts a special function; SpecialFunctionNumber is the data set's number (set by
        /// the keyboard data set conversion for a data set of the special-function kind).
        /// </summary>
        [Browsable(false)]
        public bool IsSpecialFunction
        {
            get { return _isSpecialFunction; }
            set { SetValue(ref _isSpecialFunction, value, "IsSpecialFunction"); }
        }

        [Browsable(false)]
        public string SpecialFunctionNumber
        {
            get { return _specialFunctionNumber.ToString(); }
            set { SetValue(ref _specialFunctionNumber, Convert.ToByte(value), "SpecialFunctionNumber"); }
        }
    }
}
