using System.ComponentModel;

namespace System4000
{
    /// <summary>
    /// Änderung an einem Eingang oder Ausgang der WELVIREL-Konfiguration: was mit ihm geschah und welcher es ist.
    /// </summary>
    public class PropertyChangedInOutEventArgs : PropertyChangedEventArgs
    {
        public enum eAction
        {
            /// <summary>
            /// Beim Aktualisieren überdeckt (entfernt)
            /// </summary>
            eCoveredDuringUpdate
        }

        public eAction Action { get; }

        public WELVIRELInExt _mWelvirelInExt;

        public WELVIRELOutExt _mWelvirelOutExt;

        public PropertyChangedInOutEventArgs(string _propertyName, eAction _action, WELVIRELInExt _inExt, WELVIRELOutExt _outExt)
            : base(_propertyName)
        {
            Action = _action;
            _mWelvirelInExt = _inExt;
            _mWelvirelOutExt = _outExt;
        }
    }

    public partial class WELVIRELRootExt
    {
        private void RaisePropertyChanged(string _propertyName, PropertyChangedInOutEventArgs.eAction _action, WELVIRELInExt _inExt, WELVIRELOutExt _outExt)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedInOutEventArgs(_propertyName, _action, _inExt, _outExt));
        }
    }
}
