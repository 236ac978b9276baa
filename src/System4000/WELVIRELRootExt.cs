/*
 * Links one configuration root to an observable table of hardware IO extensions, and announces
 * that an IO entry's inputs and outputs were covered during an update. Each of the two private
 * helpers looks up the entry in one list of the root, then raises one change notice for each input
 * and each output. Both take the property name from ToString and the action eCoveredDuringUpdate.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using SYLELIA.System4000;

namespace System4000
{
    public partial class WELVIRELRootExt : INotifyPropertyChanged
    {
        /// <summary>
        /// Readonly and set once in the constructor; the Contains lookups in both helpers go to
        /// this root's lists.
        /// </summary>
        private readonly FixHeaderClass m_TKDIMTRoot;
        /// <summary>
        /// A public field rather than a property, so assigning a new collection raises no
        /// PropertyChanged; only the collection's own change events report added or removed items.
        /// </summary>
        public ObservableCollection<IMTHWConfIOExt> HWConfIOListe;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The IO extension of one configuration: its hardware IO table starts empty.
        /// </summary>
        public WELVIRELRootExt(FixHeaderClass _root)
        {
            m_TKDIMTRoot = _root;
            HWConfIOListe = new ObservableCollection<IMTHWConfIOExt>();
        }

        /// <summary>
        ///     Entferne überflüssige Prozessvariablen aus der Hardwarekofiguration
        /// </summary>
        /// <param name="ioExt"></param>
        private void DelIO2DelIO(IMTHWConfIOExt ioExt)
        {
            bool j = m_TKDIMTRoot.HWConfIOListe.Contains(ioExt.m_TKDIMTHWConfIO);

            // Each input goes in the third argument with null in the fourth, so a receiver can
            // tell from which slot is set whether an input or an output changed.
            foreach (WELVIRELInExt inExt in ioExt.ListeDerEingänge)
            {
                bool h = m_TKDIMTRoot.InListe.Contains(inExt.m_TKDIMTInx);

                RaisePropertyChanged(inExt.ToString(),
                                     PropertyChangedInOutEventArgs.eAction.eCoveredDuringUpdate,
                                     inExt,
                                     null);
            }

            // Outputs use the reverse layout: null in the third argument and the output in the
            // fourth.
            foreach (WELVIRELOutExt outExt in ioExt.ListeDerAusgänge)
            {
                bool z = m_TKDIMTRoot.OutListe.Contains(outExt.m_TKDIMTOutx);

                RaisePropertyChanged(outExt.ToString(),
                                     PropertyChangedInOutEventArgs.eAction.eCoveredDuringUpdate,
                                     null,
                                     outExt);
            }
        }

        /// <summary>
        ///     Entferne überflüssige Prozessvariablen aus der Hardwarekofiguration
        /// </summary>
        /// <param name="ioExt"></param>
        private void DelIO2DelProc(IMTHWConfIOExt ioExt)
        {
            // Only this lookup differs from DelIO2DelIO: it checks the root's process list for the
            // entry's process object instead of its IO list.
            bool j = m_TKDIMTRoot.HWConfProcListe.Contains(ioExt.m_TKDIMTHWConfProc);

            foreach (WELVIRELInExt inExt in ioExt.ListeDerEingänge)
            {
                bool h = m_TKDIMTRoot.InListe.Contains(inExt.m_TKDIMTInx);

                RaisePropertyChanged(inExt.ToString(),
                                     PropertyChangedInOutEventArgs.eAction.eCoveredDuringUpdate,
                                     inExt,
                                     null);
            }

            foreach (WELVIRELOutExt outExt in ioExt.ListeDerAusgänge)
            {
                bool z = m_TKDIMTRoot.OutListe.Contains(outExt.m_TKDIMTOutx);

                RaisePropertyChanged(outExt.ToString(),
                                     PropertyChangedInOutEventArgs.eAction.eCoveredDuringUpdate,
                                     null,
                                     outExt);
            }
        }

    }
}
