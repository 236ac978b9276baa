using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SYLELIA.System4000;

namespace Controls
{
    /// <summary>
    /// Pflege der Eingangsliste eines Elements der Gesamtansicht beim WELVIREL-Import.
    /// </summary>
    public static class WELVIRELIndex
    {
        /// <summary>
        /// Schreibt die Logiktabelle des Elements in seinen KDF-Inhalt.
        /// </summary>
        public static void WELVIRELSave(System4000.GlobalViewItem _item)
        {
            _item.LogicTableControl.GenerateNewKDFStrukture();
        }

        /// <summary>
        /// Zeigt die Tabelle des Elements mit den geaenderten Listen neu an.
        /// </summary>
        public static void WELVIRELReload(System4000.GlobalViewItem _item)
        {
            _item.LogicTableControl.RefreshElements(_item.LogicTableControl.m_table);
        }

        /// <summary>
        /// Entfernt alle Eingaenge der Schnittstelle _interface (auch aus der KDF-Eingangstabelle).
        /// </summary>
        public static void WelvirelDeleteIO(System4000.GlobalViewItem _item, eInterface _interface)
        {
            ObservableCollection<InputElement> inputs = _item.LogicTableControl.m_inputelements;
            foreach (InputElement input in inputs.Where(i => i.Input.Interface == _interface).ToList())
            {
                inputs.Remove(input);
                _item.KDFContent.TKDIMTInList.Remove(input.Input);
            }
        }

        /// <summary>
        /// Nummeriert die Eingaenge in der Reihenfolge der Liste (ab 1).
        /// </summary>
        public static void ResortInputIndex(System4000.GlobalViewItem _item, List<InputElement> _inputs)
        {
            for (int i = 0; i < _inputs.Count; i++)
            {
                _inputs[i].m_position = i + 1;
            }
        }

        /// <summary>
        /// Sortiert die Liste nach der Nummer der Eingaenge.
        /// </summary>
        public static void InputListResortByIndex(ObservableCollection<InputElement> _inputs)
        {
            List<InputElement> sorted = _inputs.OrderBy(i => i.m_position).ToList();
            for (int i = 0; i < sorted.Count; i++)
            {
                int old = _inputs.IndexOf(sorted[i]);
                if (old != i)
                    _inputs.Move(old, i);
            }
        }

        /// <summary>
        /// Klappt die Eingaenge wieder zu, die vor dem Neuaufbau der Liste zugeklappt waren.
        /// </summary>
        public static void InputApplyCollapsedStatus(List<InputElement> _collapsed, ObservableCollection<InputElement> _inputs)
        {
            foreach (InputElement input in _inputs)
            {
                input.m_collapsed = _collapsed.Any(c => c == input || c.Input == input.Input);
            }
        }
    }
}
