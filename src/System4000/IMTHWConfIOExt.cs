using System;
using System.ComponentModel;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Status einer Eingangsmodultabelle im Projekt
    /// </summary>
    [Serializable]
    public  class IMTHWConfIOExt
    {
        /// <summary>
        /// WELVIREL aus den QUAVIDEX
        /// </summary>
        public TKDIMTHWConfIO m_TKDIMTHWConfIO;
        /// <summary>
        /// Further technical-data records of this module table, beside the IO record above. They
        /// are never set in the constructor and stay null until assigned.
        /// </summary>
        public TKDIMTProcDef m_TKDIMTHWProcDef;
        public TKDIMTHWConfProc m_TKDIMTHWConfProc;


        /// <summary>
        /// Liste der gelinkten EIngänge
        /// </summary>
        public BindingList<WELVIRELInExt> ListeDerEingänge;

        /// <summary>
        /// Liste derger gelinkten Ausgänge
        /// </summary>
        public BindingList<WELVIRELOutExt> ListeDerAusgänge;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public IMTHWConfIOExt()
        {
            // Both lists are created here and never left null, so callers can add linked inputs
            // and outputs at once. BindingList raises change events for bound Windows Forms
            // controls.
            ListeDerEingänge = new BindingList<WELVIRELInExt>();
            ListeDerAusgänge = new BindingList<WELVIRELOutExt>();
        }
    }
}
