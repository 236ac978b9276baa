using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Every step catches and logs its own exceptions. A failure part way through the sweep can
    /// leave earlier columns rewritten and later ones unchanged.
    /// </summary>
    public static class QuadanorAllocationManager
    {
        /// <summary>
        /// Sammelt die QUAVIDEX-Ereignisse aller Spalten ohne Duplikate und verteilt sie neu auf die Spalten.
        /// </summary>
        private static void AssignQuavidexToViewItems(GlobalViewItem rootItem, List<GlobalViewItem> viewItems)
        {
            try
            {
                // 1. Wir sammeln alle vorhandenen QUAVIDEX-Ereignisse ohne Duplikate.
                // Der Key setzt sich aus Leistungswert, Beschreibung und Kommentar zusammen.
                Dictionary<string, QUAVIDEXQuadanorTable> shadowTimeline = new Dictionary<string, QUAVIDEXQuadanorTable>();

                // 2. Wir prüfen alle Ereignisse für alle gewählten Benutzer-Spalten.
                foreach (GlobalViewItem item in viewItems)
                {
                    foreach (QUAVIDEXQuadanorTable entry in item.Time.Events)
                    {
                        // The key joins Performance, Descriptor and Comment with "|". Two entries
                        // that differ only in where a "|" falls inside those fields get the same
                        // key and count as duplicates. The first entry seen wins, so the column
                        // order of viewItems decides which instance is kept.
                        string currentKey = entry.Performance + "|" + entry.Descriptor + "|" + entry.Comment;

                        if (!shadowTimeline.ContainsKey(currentKey))
                        {
                            shadowTimeline.Add(currentKey, entry);
                        }
                    }
                }

                // 3. Wir sammeln die eindeutigen QUAVIDEX-Ereignisse ein.
                List<QUAVIDEXQuadanorTable> request = shadowTimeline.Values.ToList();

                // 4. Abschließender UI-Sweep:
                foreach (GlobalViewItem item in viewItems)
                {
                    // The same unique set goes to every column, so each column ends up holding all
                    // distinct entries from all columns. Only the order differs per user.
                    List<QUAVIDEXQuadanorTable> responses = FindClosestQuavidexCandidate(item.User, request);

                    // Events are read from request before this clear. That is why gathering must
                    // finish for all columns before any column is rewritten.
                    item.Time.Events.Clear();

                    foreach (var completableResponse in responses)
                    {
                        // Each column gets its own clone bound to its own Time. The entries in
                        // request still come from the columns cleared above.
                        var enter = completableResponse.Clone();

                        enter.Time = item.Time;

                        item.Time.Events.Add(enter);
                    }

                    // Reset runs only after the list is rebuilt, so it sees the final entries for
                    // this column.
                    item.Time.Reset();
                }
            }
            catch (Exception e)
            {
                Log.Error(string.Format(@"AllocationBmr.cs: unexpected exception occurred: {0}", e.Message));
            }
        }

        /// <summary>
        /// Sortiert die Ereignisse so, dass die zum Leistungswert der gewählten Person passenden zuerst stehen.
        /// </summary>
        /// <param name="selectedPersonPerformanceValue">Leistungswert der gewählten Person</param>
        /// <param name="restore">Zu sortierende Ereignisse</param>
        /// <returns>List<QUAVIDEXQuadanorTable> oder empty</returns>
        private static List<QUAVIDEXQuadanorTable> FindClosestQuavidexCandidate(byte selectedPersonPerformanceValue, List<QUAVIDEXQuadanorTable> restore)
        {
            try
            {
                var sortedCandidates = restore
                    // Sortierung: exakte Übereinstimmung zuerst, danach der bevorzugte Wert
                    .OrderBy(c => {
                        // Group 0 holds entries matching the column user's value and group 1 holds
                        // those with the tkdz_h value. If the user's value equals tkdz_h, those
                        // entries land in group 0 and group 1 stays empty.
                        if (byte.TryParse(c.Performance, out byte candidateValue))
                        {
                            if (candidateValue == selectedPersonPerformanceValue) return 0;
                            else if (candidateValue == (byte)TkgzPerformance.tkdz_h) return 1; // Priorität der Bekleidung
                            else return 2;
                        }
                        // Entries whose Performance is not a byte (null, empty, non-numeric or
                        // above 255) sort after every parsable one, since group 99 is greater than
                        // 2.
                        return 99; 
                    })
                    .ThenBy(f => byte.TryParse(f.Performance, out byte performanceValue) ? performanceValue : byte.MaxValue)
                    .ThenBy(f => f.Descriptor) // Stabiler DB-Import als 2. Wahl
                    .ThenBy(f => f.Comment)    // Finaler Fallback
                    .ToList();

                return sortedCandidates;
            }
            catch (Exception e)
            {
                Log.Error(string.Format(@"AllocationBmr.cs: unexpected exception occurred: {0}", e.Message));
                // On failure the caller clears the column and adds nothing, which leaves it empty.
                return new List<QUAVIDEXQuadanorTable>();
            }
        }

        /// <summary>
        /// Gleicht die QUAVIDEX-Datenbankeinträge aller Wertespalten ab und aktualisiert die Ansicht.
        /// </summary>
        public static void SynchronizeQuadanorAllocation()
        {
            try
            {
                GlobalView view = GlobalView.GetInstance();

                if (view == null) return;

                // Only value columns take part. With none there is nothing to merge, so no refresh
                // happens either.
                List<GlobalViewItem> viewItems = view.Children.OfType<GlobalViewItem>().Where(GlobalView.IsValueColumn).ToList();

                if ( ! viewItems.Any() ) return;

                // Alle Ereignisse ohne Duplikate sammeln
                Dictionary<string, QUAVIDEXQuadanorTable> shadowTimeline = new Dictionary<string, QUAVIDEXQuadanorTable>();

                // Alle Ereignisse für alle gewählten Benutzer-Spalten prüfen
                foreach (GlobalViewItem item in viewItems)
                {
                    foreach (QUAVIDEXQuadanorTable entry in item.Time.Events)
                    {
                        string currentKey = entry.Performance + "|" + entry.Descriptor + "|" + entry.Comment;

                        if (!shadowTimeline.ContainsKey(currentKey))
                        {
                            shadowTimeline.Add(currentKey, entry);
                        }
                    }
                }

                // Die eindeutigen QUAVIDEX-Ereignisse einsammeln
                List<QUAVIDEXQuadanorTable> request = shadowTimeline.Values.ToList();

                // Abschließender UI-Sweep:
                foreach (GlobalViewItem item in viewItems)
                {
                    List<QUAVIDEXQuadanorTable> responses = FindClosestQuavidexCandidate(item.User, request);

                    item.Time.Events.Clear();

                    foreach (var completableResponse in responses)
                    {
                        var enter = completableResponse.Clone();

                        enter.Time = item.Time;

                        item.Time.Events.Add(enter);
                    }

                    item.Time.Reset();
                }

                // Grundlegende Aktualisierung der Tabellenansicht
                view.EventsWave();
            }
            catch (Exception e)
            {
                Log.Error(string.Format(@"AllocationBmr.cs: unexpected exception occurred: {0}", e.Message));
            }
        }
    }
}
