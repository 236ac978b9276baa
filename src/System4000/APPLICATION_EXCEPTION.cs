namespace System4000
{
    /// <summary>
    /// Fehlerfälle des Programms, die dem Anwender gemeldet werden.
    /// </summary>
    public enum APPLICATION_EXCEPTION
    {
        /// <summary>
        /// Eine Funktion wurde in einer Reihenfolge oder für ein Element aufgerufen, für die es sie nicht gibt.
        /// </summary>
        SEQUENCE_WRONG
    }
}
