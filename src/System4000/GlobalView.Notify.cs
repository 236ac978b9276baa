using System.ComponentModel;
using System.Windows.Controls;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChangedHandler += value; }
            remove { propertyChangedHandler -= value; }
        }

        protected void OnPropertyChanged(string _propertyName)
        {
            propertyChangedHandler?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }
    }
}
