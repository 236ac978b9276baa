using System;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
    /// <summary>
    /// ein Eingang aus der Prozessperipherie oder ein Eingang aus der Signalsimulation
    /// </summary>
    [Serializable]
    public  class WELVIRELInExt
    {
        /// <summary>
        /// zugehörige EIngangsmodulteabelle
        /// </summary>
        public IMTHWConfIOExt MImthwConfIoExt;


        // Zugriff auf die QUAVIDEX
        public TKDIMTIn m_TKDIMTInx { get; set; }




        /// <summary>
        /// Konstruktor
        /// </summary>
        public WELVIRELInExt()
        {
            // ImageHolder2.Invoke runs before the owner is assigned, so anything it does sees
            // MImthwConfIoExt still null.
            ImageHolder2.Invoke(this, FrameHolder.Transit);

            // The owning module table is taken from ConfigHolder.ConfigIO when the object is
            // built, not passed in by the caller.
            MImthwConfIoExt = ConfigHolder.ConfigIO;
        }
    }
}
