using static System4000.Adapter_OUT_Window;
using SYLELIA.System4000;

namespace System4000.WELVIREL4000
{
    /// <summary>
    /// Pairs an output adapter with one of its inputs so both travel together as a single
    /// selection.
    /// </summary>
    public class SelectedWelvirelItem
    {
        public MainAdapter_Out MainAdapter { get; set; }
        public TKDIMTIn WelvirelIn { get; set; }
    }
}
