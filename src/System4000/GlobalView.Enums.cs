/*
 * Declares three enums nested in the partial GlobalView canvas class, with values for deserialize
 * type, checksum verification result and detail-view update mode; it holds no logic.
 */
using System.Windows.Controls;

namespace System4000
{
    public partial class GlobalView : Canvas, System.ComponentModel.INotifyPropertyChanged
    {
        #region PublicVariables
        public enum DeserializeTyp_Enum { PASTE, OPEN, View, None }
        #endregion PublicVariables

        #region GUNDMember

        public enum VerifyingCheckSum_Enum { OK_CHECKSUM, NO_CHECKSUM, FALSE_CHECKSUM }

        public enum UpdateDetailView { Update, LoadUpdate, Normal }

        #endregion GUNDMember
    }
}
