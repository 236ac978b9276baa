namespace System4000
{
    using System.ComponentModel;

    public partial class SimulationAdapter : INotifyPropertyChanged
    {
        private SYLELIA.System4000.eTriggerEvent triggerEvent = SYLELIA.System4000.eTriggerEvent.TriggerEventExternal;
        private SYLELIA.System4000.TKDIMTIn welvirelIn;

        public SimulationAdapter()
        {
        }
        public SYLELIA.System4000.eTriggerEvent TriggerEvent
        {
            get { return triggerEvent; }
            set
            {
                // Equal values raise no notification, so bindings do not refresh for repeated
                // assignments.
                if (triggerEvent == value)
                {
                    return;
                }
                triggerEvent = value;
                OnPropertyChanged(nameof(TriggerEvent));
            }
        }

        public SYLELIA.System4000.TKDIMTIn WelvirelIn
        {
            get { return welvirelIn; }
            set
            {
                // Compared with ==, so a different object holding equal values still counts as a
                // change.
                if (welvirelIn == value)
                {
                    return;
                }
                welvirelIn = value;
                OnPropertyChanged(nameof(WelvirelIn));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }
    }
}
