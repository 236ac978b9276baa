using System.Collections.Generic;

namespace SYLELIA.SyleliaUtils
{
    /// <summary>
    /// Interface gaba das es in es möglich sein soll unterschiedliche Formen von Queues zu deinieren.
    /// </summary>
    public interface IQueue<T>
    {
        /// <summary>Zählt die Anzahl an Teilningellemente in der Queue.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Schreiben in Queue
        /// </summary>
        /// <param name="_element">Element List für das schreiben</param>
        void Put(T _element);

        /// <summary>
        /// Lesen des Elements von Queue und löschen dieses aus der queue danach
        /// </summary>
        /// <returns>Element</returns>
        T Get();

        /// <summary>
        /// Liefert das Element im Kopf der Warteschlange ohne es aus der Warteschlange zu entfernen. 
        /// </summary>
        /// <returns>Element</returns>
        T Head();

        /// <summary>
        /// Prüft ob die Warteschlange leer ist.
        /// </summary>
        /// <returns>True wenn Queue empty und false wenn nicht empty</returns>
        bool IsEmpty();

        /// <summary>
        /// Löscht den gesamten Inhalt der Warteschlange.
        /// </summary>
        void Clear();
    }
}
