/*
 * Builds ConnectEntry logic links from imported data and condenses lists of them.
 * BuildConnectEntries appends entries to a caller-owned list. Each entry pairs an output made by
 * BuildOutput with the one input taken from the given InputElement. MergeConnectEntries then drops
 * later duplicates, and CollectInputOutputRefs folds a list into a single entry holding the
 * distinct inputs and outputs. ReadCfgEvents sets flags in caller-owned weighting and bus arrays
 * from configuration events. The AddSelectedElements methods queue knot updates for ticked ribbon
 * indices.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;
using System.Windows.Documents;
using SYLELIA.System4000;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Adds at most one ConnectEntry to liste_n per tuple in liste_lp. Item1 and Item2 go to
        /// BuildOutput, and Item2 also picks the output function. The branch taken depends on
        /// ch_tder, and ch_flk is read only in the second branch. Nothing is returned; results
        /// exist only as entries appended to liste_n.
        /// </summary>
        private void BuildConnectEntries(SYLELIA.System4000.eDeviceTyp ch_odt,
                                         int ch_tder,
                                         int ch_fkt,
                                         int ch_flk,
                                         List<ConnectEntry> liste_n,
                                         List<Tuple<int, int, int, int>> lmap,
                                         List<Tuple<int, int>> liste_lp,
                                         List<OutputElement> liste_LT,
                                         InputElement ie)
        {
            foreach (Tuple<int, int> lpEntry in liste_lp)
            {
                // Tuples whose Item2 is above PLAUS_AUSSCHALTBAR are skipped and add no entry.
                if (lpEntry.Item2 <= (int) SYLELIA.System4000.codesPlausibilityQUAVIDEX.PLAUS_AUSSCHALTBAR)
                {
                    // When ch_tder equals ref_be.TYP_INPUT, the entry gets fixed settings: an
                    // unlocked input, CEE_INPUT_OUTPUT, all three flags false and no SammelOutput.
                    if (ref_be.TYP_INPUT == (ch_tder))
                    {                            
                        SYLELIA.System4000.TKDIMTOut welvirel_param_out = BuildOutput(ch_tder, ch_fkt, lpEntry.Item1, liste_LT, lpEntry.Item2, lmap, ch_odt);
                        ConnectEntry.OutputFunction_e outputFunktion;
                        // Only an exact match with ref_be.TYP_OUTPUT yields CEE_OUTPUT; every
                        // other Item2 that passed the filter yields CEE_INPUT.
                        if (lpEntry.Item2 == ref_be.TYP_OUTPUT)
                            outputFunktion = ConnectEntry.OutputFunction_e.CEE_OUTPUT;
                        else
                            outputFunktion = ConnectEntry.OutputFunction_e.CEE_INPUT;

                        // The input list holds a single TKDIMTIn made from the element id and its
                        // output information.
                        liste_n.Add(new ConnectEntry(
                            m_globalviewitem.LogicTableControl,
                            welvirel_param_out,
                            new List<SYLELIA.System4000.TKDIMTIn>() { new TKDIMTIn(ie.m_Id, ie.i_Ausgang.iDInformation) },
                            null,
                            (int)ref_CEE.CEE_EINGBE_NICHT_VERR,
                            false,
                            outputFunktion,
                            false,
                            (int)ref_CEE.CEE_INPUT_OUTPUT,
                            false,
                            null));
                    }
                    else
                    {                            
                        SYLELIA.System4000.TKDIMTIn param = new SYLELIA.System4000.TKDIMTIn(ie.m_Id, ie.i_Ausgang.iDInformation);

                        SYLELIA.System4000.TKDIMTOut welvirel_param_out = BuildOutput(ch_tder, ch_fkt, lpEntry.Item1, liste_LT, lpEntry.Item2, lmap, ch_odt);
                        ConnectEntry.OutputFunction_e outputFunktion;
                        if (lpEntry.Item2 == ref_be.TYP_OUTPUT)
                            outputFunktion = ConnectEntry.OutputFunction_e.CEE_OUTPUT;
                        else
                            outputFunktion = ConnectEntry.OutputFunction_e.CEE_INPUT;

                        int cee_ein;
                        int cee_war;
                        int true_ist_nv;
                        int true_ist_inv;
                        int true_ist_aabb;
                        // The SammelOutput sets every ignore flag, so none of its criteria are
                        // applied, and its detector code value is WELVIREL_Deaktiviert.
                        ConnectEntry.SammelOutput so = new ConnectEntry.SammelOutput();
                        so.ignoreBereich = true;
                        so.ignoreDeviceTyp = true;
                        so.ignoreGruppe = true;
                        so.ignoreLegende = true;
                        so.ignoreMelder = true;
                        so.ignoreZentrale = true;
                        so.ignoreMelderCode = true;
                        so.eMelderCodeVal = builder_codesEnumWELVIREL.WELVIREL_Deaktiviert;

                        // Only FLK_VERRIEG1 and FLK_VERRIEG2 change the result, giving
                        // CEE_EINGBE_VERR_1 and CEE_EINGBE_VERR_2. Every other value, the default
                        // included, gives CEE_EINGBE_NICHT_VERR. cee_war is always
                        // CEE_INPUT_OUTPUT_ANONYM, and the three flags are always 0.
                        switch (ch_flk)
                        {
                            case (int)ref_FLK.FLK_ANONYM:
                                cee_ein = (int)ref_CEE.CEE_EINGBE_NICHT_VERR;
                                cee_war = (int)ref_CEE.CEE_INPUT_OUTPUT_ANONYM;
                                true_ist_nv = 0;
                                true_ist_inv = 0;
                                true_ist_aabb = 0;
                                break;
                            case (int)ref_FLK.FLK_VERRIEG1:
                                cee_ein = (int)ref_CEE.CEE_EINGBE_VERR_1;
                                cee_war = (int)ref_CEE.CEE_INPUT_OUTPUT_ANONYM;
                                true_ist_nv = 0;
                                true_ist_inv = 0;
                                true_ist_aabb = 0;
                                break;
                            case (int)ref_FLK.FLK_VERRIEG2:
                                cee_ein = (int)ref_CEE.CEE_EINGBE_VERR_2;
                                cee_war = (int)ref_CEE.CEE_INPUT_OUTPUT_ANONYM;
                                true_ist_nv = 0;
                                true_ist_inv = 0;
                                true_ist_aabb = 0;
                                break;
                            case (int)ref_FLK.FLK_VERZ_1:
                                cee_ein = (int)ref_CEE.CEE_EINGBE_NICHT_VERR;
                                cee_war = (int)ref_CEE.CEE_INPUT_OUTPUT_ANONYM;
                                true_ist_nv = 0;
                                true_ist_inv = 0;
                                true_ist_aabb = 0;
                                break;
                            case (int)ref_FLK.FLK_VERZ_2:
                                cee_ein = (int)ref_CEE.CEE_EINGBE_NICHT_VERR;
                                cee_war = (int)ref_CEE.CEE_INPUT_OUTPUT_ANONYM;
                                true_ist_nv = 0;
                                true_ist_inv = 0;
                                true_ist_aabb = 0;
                                break;
                            default:
                                cee_ein = (int)ref_CEE.CEE_EINGBE_NICHT_VERR;
                                cee_war = (int)ref_CEE.CEE_INPUT_OUTPUT_ANONYM;
                                true_ist_nv = 0;
                                true_ist_inv = 0;
                                true_ist_aabb = 0;
                                break;
                        }

                        // Each flag is passed as a bool by comparing with zero; the switch sets
                        // all three to 0, so all three arrive as false.
                        liste_n.Add(new ConnectEntry(
                            m_globalviewitem.LogicTableControl,
                            welvirel_param_out,
                            new List<SYLELIA.System4000.TKDIMTIn>() { param },
                            null,
                            cee_ein,
                            true_ist_nv != 0,
                            outputFunktion,
                            true_ist_inv != 0,
                            cee_war,
                            true_ist_aabb != 0,
                            so));
                    }
                }
            }
        }

        /// <summary>
        /// Walks indices from eRT_maxQUADANOR + 1 up to but excluding eRT_maxFAS, so cFAS must be
        /// at least eRT_maxFAS long. Each true slot queues one FAS update.
        /// </summary>
        private void AddSelectedElementsFirst(bool[] cFAS)
        {
            for (int i = (int)eRibbonTypen.eRT_maxQUADANOR + 1; i < (int)eRibbonTypen.eRT_maxFAS; i++)
            {
                // The index is not passed on, so only the number of ticked slots decides how many
                // identical updates are queued.
                if (cFAS[i]) QueueKnotUpdate(System4000.GlobalViewItem.ElementType.FAS, System4000.GlobalViewItem.KnotenTypEnum.eKN_maxKNOTEN);
            }
        }

        private void AddSelectedElementsSecond(bool[] cGME)
        {
            // Visits GME ribbon indices from eRT_minGME, excluding eRT_maxGME, stepping by
            // eRT_maxQUAVIDEX_TYP. Each selected index queues one detector knot update.
            for (int i = (int)eRibbonTypen.eRT_minGME; i < (int)eRibbonTypen.eRT_maxGME; i += (int)eRibbonTypen.eRT_maxQUAVIDEX_TYP)
            {
                // As with the FAS method, the call does not depend on i; three ticked slots give
                // three identical detector updates.
                if (cGME[i]) QueueKnotUpdate(System4000.GlobalViewItem.ElementType.MELDER, System4000.GlobalViewItem.KnotenTypEnum.eKN_maxKNOTEN);
            }
        }

        /// <summary>
        /// Reads every event in list_events, in order, and writes into the caller's Wichtung and
        /// occuredbus arrays. No slot is ever reset, so flags set before the call stay set.
        /// </summary>
        private void ReadCfgEvents(int par_one,
                                   int par_two,
                                   int par_three,
                                   List<WELVIRELImportExport.CFGEvent> list_events,
                                   bool[] occuredbus,
                                   bool[] Wichtung,
                                   ref int count_CFG,
                                   ref int wahre_wichtung)
        {
            foreach (WELVIRELImportExport.CFGEvent entry in list_events)
            {                
                if (entry.LED1attribut == (int)ref_LP.LP_ERREICH)
                {
                    // The LED number is shifted down by 150 to index Wichtung; for example, LED1Nr
                    // 153 writes slot 3. The slot becomes false only when LED2attribut is LP_AUS.
                    // Convert.ToInt16 rounds a fractional decimal and throws OverflowException
                    // outside the Int16 range.
                    Wichtung[Convert.ToInt16(Convert.ToDecimal(entry.LED1Nr) - 150M)] = (int)ref_LP.LP_AUS != entry.LED2attribut;
                }
                if (entry.LED2attribut == (int)ref_LP.LP_ERREICH)
                {
                    // A reached second LED always sets its own slot to true, and it runs after the
                    // first LED's write. So when both numbers match, true wins.
                    Wichtung[Convert.ToInt16(Convert.ToDecimal(entry.LED2Nr) - 150M)] = true;
                }

                SYLELIA.System4000.TKDIMTIn param_input = WELVIREL_AddMeldeTyp(entry.ParamText1, entry.ParamText2, entry.ParamText3, entry.ParamText4, entry.ParamText5, par_one, "" /*grp*/, entry.Legende, par_two, par_three, out count_CFG, out wahre_wichtung);
                // WELVIREL_AddMeldeTyp overwrites count_CFG and wahre_wichtung through out on every
                // event, so after the loop the caller's ref variables hold the values of the last
                // event only. With an empty event list they keep what the caller passed in.
                if (count_CFG != (int)ref_LP.LP_UNDEF && wahre_wichtung <= (int)FELD_TYP_WICHTUNG.WL_2WICHTUNG)
                {
                    // wahre_wichtung is turned into a zero-based slot; for example, 1 marks
                    // occuredbus[0] and 2 marks occuredbus[1]. Only values from 1 up to
                    // WL_2WICHTUNG map to a non-negative index.
                    occuredbus[Convert.ToInt16(Convert.ToDecimal(wahre_wichtung) - 1M)] = true;
                }
            }
        }

        /// <summary>
        /// Empties the caller's list while it runs and returns the kept entries in their first-seen
        /// order. The first entry is always kept.
        /// </summary>
        private List<ConnectEntry> MergeConnectEntries(List<ConnectEntry> listconnectEntries)
        {
            List<ConnectEntry> deletedConnectEntries = new List<ConnectEntry>();
            while (listconnectEntries.Count > 0)
            {
                // Entries with no inputs are always kept. For others, only Inputs[0] and
                // Outputs[0] are compared, so an entry with inputs but no outputs throws.
                if (deletedConnectEntries.Count > 0 && listconnectEntries[0].Inputs.Count > 0)
                {
                    var firstInput = listconnectEntries[0].Inputs[0];
                    var firstOutput = listconnectEntries[0].Outputs[0];
                    List<ConnectEntry> ce_OR20_NG20_Temp = deletedConnectEntries.Where(x =>
                    (x.Inputs.Contains(firstInput) && x.Outputs.Contains(firstOutput))
                ).ToList();
                    // A later entry is dropped when some single kept entry contains both its first
                    // input and its first output, using the types' own equality. For example, with
                    // A(i1, o1) kept, B(i1, o1) is dropped but C(i1, o2) is kept.
                    if (ce_OR20_NG20_Temp.Count == 0)
                    {
                        deletedConnectEntries.Add(listconnectEntries[0]);
                        listconnectEntries.RemoveAt(0);
                    }
                    else
                        listconnectEntries.RemoveAt(0);
                }
                else
                {
                    deletedConnectEntries.Add(listconnectEntries[0]);
                    listconnectEntries.RemoveAt(0);
                }
            }
            return deletedConnectEntries;
        }

        /// <summary>
        /// Returns a list with exactly one entry, even for an empty list, when that entry's Inputs
        /// and Outputs are both empty.
        /// </summary>
        private List<ConnectEntry> CollectInputOutputRefs(List<ConnectEntry> listconnectEntries)
        {
            List<ConnectEntry> DC_OR20_NG20_Outputs = new List<ConnectEntry>();
            List<SYLELIA.System4000.TKDIMTIn> Ignored_QUAVIDEX_WELVIREL_In = new List<SYLELIA.System4000.TKDIMTIn>();
            List<SYLELIA.System4000.TKDIMTOut> Ignored_QUAVIDEX_WELVIREL_Out = new List<SYLELIA.System4000.TKDIMTOut>();
            foreach(ConnectEntry listEntry in listconnectEntries) {
                // Duplicates are removed using List.Contains and the types' equality. Each value
                // is kept in the order it was first met across all entries.
                foreach(var tkdinEntry in listEntry.Inputs)
                {
                    if (Ignored_QUAVIDEX_WELVIREL_In.Contains(tkdinEntry) == true)
                        continue;

                    Ignored_QUAVIDEX_WELVIREL_In.Add((SYLELIA.System4000.TKDIMTIn)tkdinEntry);
                }
                foreach (var tkdinOutEntry in listEntry.Outputs)
                {
                    if (Ignored_QUAVIDEX_WELVIREL_Out.Contains(tkdinOutEntry) == true)
                        continue;
                    Ignored_QUAVIDEX_WELVIREL_Out.Add((SYLELIA.System4000.TKDIMTOut)tkdinOutEntry);
                }
            }
            // The gathered inputs and outputs are handed back as one entry that holds them all.
            DC_OR20_NG20_Outputs.Add(new ConnectEntry() { Inputs = Ignored_QUAVIDEX_WELVIREL_In, Outputs = Ignored_QUAVIDEX_WELVIREL_Out });
            return DC_OR20_NG20_Outputs;
        }
    }
}
