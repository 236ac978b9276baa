using System.ComponentModel;

namespace SYLELIA.System4000
{
    public partial class KonfigData_FOXTAG
    {
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
