using System.ComponentModel;

namespace System4000
{
    /// <summary>
    /// Basis der Adapter, die einen KDF-Datensatz für die Oberfläche aufbereiten: meldet geänderte Werte über PropertyChanged.
    /// </summary>
    public abstract class AdapterBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string changedParam;

        /// <summary>
        /// Name des zuletzt geänderten Wertes; das Setzen meldet ihn als geändert.
        /// </summary>
        public string ChangedParam
        {
            get { return changedParam; }
            set
            {
                changedParam = value;
                OnPropertyChanged(value);
            }
        }

        protected void OnPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }
    }
}
