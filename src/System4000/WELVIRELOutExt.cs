using System;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
    /// <summary>
    /// ein Ausgang aus der Prozessperipherie oder ein Ausgang aus der Signalsimulation
    /// </summary>
    [Serializable]
    public  class WELVIRELOutExt
    {
        /// <summary>
        /// zugehörige EIngangsmodulteabelle
        /// </summary>
        public IMTHWConfIOExt MImthwConfIoExt;



        // Zugriff auf die QUAVIDEX
        public TKDIMTOut m_TKDIMTOutx { get; set; }




        /// <summary>
        /// Konstruktor
        /// </summary>
        public WELVIRELOutExt()
        {
            // DualHolder061.Invoke runs before the owner is assigned, so MImthwConfIoExt is still
            // null during that call.
            DualHolder061.Invoke(this, TkdimHolder.Output);

            // The owner comes from ConfigHolder.ConfigIO at construction, so each output joins
            // whatever module table is current then.
            MImthwConfIoExt = ConfigHolder.ConfigIO;
        }
    }
}
