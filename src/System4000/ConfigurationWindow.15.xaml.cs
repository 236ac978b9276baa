using System.Linq;
using System.Windows;
using System.ComponentModel;
using System.Windows.Automation;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow :
        Window,
        INotifyPropertyChanged
    {
        #region Konstruktoren
        #endregion Konstruktoren

        #region Methoden
        #endregion Methoden

    }
}
