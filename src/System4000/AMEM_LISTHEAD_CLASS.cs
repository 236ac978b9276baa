/*
 * Bundles an AMEM_LISTHEAD_S value with an Ebene, a header string and an observable collection of
 * Event_tClass items. The constructor sets the head and Ebene and starts an empty event list.
 * Every member is exposed through a plain get/set property with no validation and no change
 * notification, so replacing AmemList does not tell views bound to the old collection.
 */
using static System4000.EventMemoryWindow;
using SYLELIA.System4000;
using System.Collections.ObjectModel;
using System.Diagnostics;

namespace System4000
{
    public class AMEM_LISTHEAD_CLASS
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _header;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AMEM_LISTHEAD_S _amemListHead;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Ebene _ebene;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<Event_tClass> _amemList;

        public AMEM_LISTHEAD_CLASS(AMEM_LISTHEAD_S _amemListHead, Ebene _ebene)
        {
            this._amemListHead = _amemListHead;
            this._ebene = _ebene;
            // The list starts empty rather than null, so events can be added at once; Header stays
            // null until set.
            _amemList = new ObservableCollection<Event_tClass>();
        }

        public string Header
        {
            get => _header;
            set => _header = value;
        }

        public AMEM_LISTHEAD_S AmemListHead
        {
            get => _amemListHead;
            set => _amemListHead = value;
        }

        public Ebene Ebene
        {
            get => _ebene;
            set => _ebene = value;
        }

        public ObservableCollection<Event_tClass> AmemList
        {
            get => _amemList;
            set => _amemList = value;
        }
    }
}
