using System.ComponentModel;

namespace SYLELIA.System4000
{
    public partial class QUAVIDEXAdditionalLanguage
    {
        /// <summary>
        /// The language of this entry, under the name the device language handling uses.
        /// </summary>
        [Browsable(false)]
        public LanguageCodeEnum DeviceAdditionalLanguage
        {
            get { return LanguageCode; }
            set { LanguageCode = value; }
        }

        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
