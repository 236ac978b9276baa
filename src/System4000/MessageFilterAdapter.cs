using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Zeile der Meldungsfilter-Tabelle: ein QUAVIDEXEventFilter-Datensatz mit dem Objekttyp, nach dem er filtert.
    /// </summary>
    public class MessageFilterAdapter : AdapterBase
    {
        private QUAVIDEXObjText_TypEnum eventObjType;

        public MessageFilterAdapter(QUAVIDEXEventFilter _eventFilter)
        {
            m_EventFilter = _eventFilter;
        }

        public QUAVIDEXEventFilter m_EventFilter { get; set; }

        public QUAVIDEXObjText_TypEnum EventObjType
        {
            get { return eventObjType; }
            set
            {
                if (eventObjType == value)
                    return;
                eventObjType = value;
                OnPropertyChanged(nameof(EventObjType));
            }
        }
    }
}
