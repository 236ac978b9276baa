namespace System4000.Binding_Validation.Rules
{
    /// <summary>
    /// Hält einen Wert, den eine ValidationRule zur Laufzeit liest (die Regel selbst ist nicht bindbar).
    /// </summary>
    public class Wrapper
    {
        public int Item { get; set; }
    }
}
