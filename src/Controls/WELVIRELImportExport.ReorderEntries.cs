using System.Collections.Generic;
using System.Linq;


namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// Consumes sortedConnections: every pass of the while loop removes at least the head
        /// entry, so the list is empty on return. Merging also changes the Inputs of the kept
        /// entries in place.
        /// </summary>
        private List<ConnectEntry> ReorderEntries(List<ConnectEntry> sortedConnections)
        {
            List<ConnectEntry> MergedConnections = new List<ConnectEntry>();

            // Distinct inputs and outputs are gathered from all entries before any are removed, so
            // Inputs.Count refers to the whole original list.
            List<SYLELIA.System4000.TKDIMTIn> Inputs = new List<SYLELIA.System4000.TKDIMTIn>();

            List<SYLELIA.System4000.TKDIMTOut> Outputs = new List<SYLELIA.System4000.TKDIMTOut>();

            InputElement Input = new InputElement(new ConnectEntry.OutputElement());

            for (int i = 0; i < sortedConnections.Count; i++)
            {
                var cn = sortedConnections[i];

                // Eingänge ermitteln und in die Listen schreiben
                foreach (var item in cn.Inputs)
                {
                    if (Inputs.Contains(item) == false)
                        Inputs.Add(item);
                }

                // Ausgänge ermitteln und in die Listen schreiben
                foreach (var item in cn.Outputs)
                {
                    if (Outputs.Contains(item) == false)
                        Outputs.Add(item);
                }
            }

            // Verbindungen bearbeiten
            while (sortedConnections.Count > 0)
            {
                ConnectEntry cn = sortedConnections[0];

                // Disabled or locked entries, and entries lacking an input or an output, are
                // passed through unchanged.
                if (cn.IsDisabled == false &&
                    cn.IsLocked == false &&
                    cn.Inputs.Count > 0 &&
                    cn.Outputs.Count > 0)
                {
                    // Eingang und Ausgang des Eintrags für die Abfragen merken
                    ObjectPairMatcher matcher = new ObjectPairMatcher();
                    // Matching uses only the first input and output of the entry.
                    matcher.LeftValue = cn.Inputs.ElementAt(0);
                    matcher.RightValue = cn.Outputs.ElementAt(0);

                    var entryIndex = 0;

                    // Verbindungen mit demselben Eingang
                    List<ConnectEntry> ListHasMuchtInputs = sortedConnections.Where(matcher.MatchesLeftValue).ToList();

                    // Verbindungen mit demselben Ausgang; disabled or locked ones pass through
                    // unchanged and are not merged.
                    List<ConnectEntry> ListHasMuchOutputs = sortedConnections.Where(matcher.MatchesRightValue).Where(x => !x.IsDisabled && !x.IsLocked).ToList();

                    // logic Outputs ermitteln
                    bool HasLogicOutput = ListHasMuchOutputs.Count == Inputs.Count && Inputs.Count > 0;

                    // mehrere Ausgänge die im Input stehende verbindungen bilden
                    if ((ListHasMuchtInputs.Count == 1 && ListHasMuchOutputs.Count > 1 || ListHasMuchtInputs.Count > 1 && ListHasMuchOutputs.Count > 1) && HasLogicOutput == false)
                    {
                        // n is fixed up front while ListHasMuchOutputs shrinks, so each pass looks
                        // at index 0 again.
                        for(int i = 0, n = ListHasMuchOutputs.Count; i < n; i++)
                        {
                            // prüfen welches der zu bearbeitenden Eintrag ist
                            if (cn != ListHasMuchOutputs[0])
                            {
                                // entry index holen
                                entryIndex = sortedConnections.IndexOf(cn);

                                // Takes over the first input of the other entry with the same
                                // output, if it has one; that entry is then dropped, so only cn
                                // remains for this output.
                                sortedConnections[entryIndex].Inputs.AddRange(ListHasMuchOutputs[0].Inputs.Take(1));

                                _ = sortedConnections.Remove(ListHasMuchOutputs[0]);

                                _ = ListHasMuchOutputs.Remove(ListHasMuchOutputs[0]);
                            }
                            else
                            {
                                // ListHasMuchtInputs keeps the order of sortedConnections, so its
                                // first element is cn itself; this takes cn out of the list to be
                                // merged.
                                bool ret = ListHasMuchOutputs.Remove(ListHasMuchtInputs[0]);
                            }

                        }

                        // entry index holen
                        entryIndex = sortedConnections.IndexOf(cn);

                        sortedConnections[entryIndex].LogicConnect = cn.LogicConnect;

                        sortedConnections[entryIndex].SelectionType = ConnectEntry.SelectionType_e.SelectedDestinationSelected;

                        // einsortieren
                        MergedConnections.Add(sortedConnections[entryIndex]);
                        
                        bool ret1 = sortedConnections.Remove(sortedConnections[entryIndex]);
                    }

                    // Ausgang mit einem Eingang verbinden
                    else if (HasLogicOutput)
                    {
                        // Eingabe des Outputs prüfen
                        if ((ushort)Input.Input.Code == (ushort)SYLELIA.System4000.codesEnumWELVIREL.WELVIREL_OUT_NULL)
                        {
                            // A new input element is built only while the current one still has
                            // the WELVIREL_OUT_NULL code; after that, later logic outputs reuse it.
                            Input = BuildInputElement(SYLELIA.System4000.codesEnumWELVIREL.WELVIREL_OUT_NULL, false);
                        }

                        // Anzahl verbindungen der zu verbindenden Ausgänge ermitteln
                        int loopCount = ListHasMuchOutputs.Count;

                        // alle übrigen Verbindungen zum selben Ausgang entfernen
                        for (int i = 0; i < loopCount; i++)
                        {
                            
                            // prüfen welches der zu bearbeitenden Eintrag ist
                            if (cn != ListHasMuchOutputs[i])
                            {
                                // Only cn survives; all other connections to this output are
                                // dropped without taking over their inputs.
                                bool ret = sortedConnections.Remove(ListHasMuchOutputs[i]);
                            }
                        }

                        // Entry Index holen
                        entryIndex = sortedConnections.IndexOf(cn);

                        // Input Element 
                        sortedConnections[entryIndex].Inputs.Clear();

                        // All former inputs are replaced by the single shared input element.
                        sortedConnections[entryIndex].Inputs.Add(Input.Input);

                        // Entry Index holen
                        entryIndex = sortedConnections.IndexOf(cn);

                        sortedConnections[entryIndex].LogicConnect = ConnectEntry.LogicConnect_e.WELVIREL_CON;

                        sortedConnections[entryIndex].SelectionType = ConnectEntry.SelectionType_e.SelectedDestinationSelected;

                        sortedConnections[entryIndex].SelectedTablesModify(true);

                        // einsortieren
                        MergedConnections.Add(sortedConnections[entryIndex]);

                        bool ret2 = sortedConnections.Remove(sortedConnections[entryIndex]);
                    }

                    // single Ausgang mit single Eingang verbinden
                    else
                    {
                        // einsortieren
                        MergedConnections.Add(sortedConnections[0]);

                        // A plain one-to-one connection is passed through unchanged.
                        bool ret3 = sortedConnections.Remove(sortedConnections[0]);
                    }

                }
                else
                {
                    // einsortieren
                    MergedConnections.Add(sortedConnections[0]);

                    sortedConnections.Remove(sortedConnections[0]);
                }
            }

            // Liste mit den zu prozessierenden Einträgen zurückgeben
            return MergedConnections;
        }
    
        // Nothing calls it.
        private void ValidateInputElements()
        {
            // Only inputs flagged as variable are taken from the WELVIREL input list.
            var lout = m_globalviewitem.m_df.m_welvirel.TKDIMTIn.Where(x => x.m_isVariable).ToList();
            foreach (SYLELIA.System4000.TKDIMTIn lo in lout)
            {
                bool bb = m_globalviewitem.m_df.m_welvirel.TKDIMTIn.Contains(lo);
            }
            // Only input elements not flagged as variable are taken from the element list.
            var laa = m_globalviewitem.m_df.elementList.OfType<InputElement>().Where(x => !x.m_isVariable).ToList();
            foreach (InputElement la in laa)
            {
                bool bb = m_globalviewitem.m_df.elementList.Contains(la);
            }
        }
}
}
