using System;

namespace System4000
{
    public partial class EventMemoryWindow
    {
        /// <summary>
        /// Ein Eintrag des Ereignisspeichers eines Gerätes, wie er in der Tabelle und in der CSV-Datei steht.
        /// </summary>
        public class Event_tClass
        {
            public string CaseID { get; set; }
            public string Event { get; set; }
            public DateTime Date_ofLocal { get; set; }
            public string NTB { get; set; }
            public string Locat { get; set; }
            public string MastTower { get; set; }
            public string DueDateVar { get; set; }
            public string ProcessStatus { get; set; }
            public string Status { get; set; }
            public int DaysOver { get; set; }
            public string DateComplete { get; set; }
            public string Task { get; set; }
        }
    }
}
