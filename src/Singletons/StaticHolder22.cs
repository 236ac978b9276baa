namespace Singletons {
    using Controls;
    
    
    internal sealed class StaticHolder22 {
        
        /// <summary>
        /// The element's input as an element of the table, with its name and cycle flag.
        /// </summary>
        internal static InputElement Invoke(LogicTable table, InputElement element, string name, bool useCycle) { return new InputElement(table, element.Input, name, useCycle); }
        
        internal static InputElement Apply(LogicTable table, InputElement element, string name, bool useCycle) { return Invoke(table, element, name, useCycle); }
        
        internal static InputElement ccbe6c0b6b3ad96a9f5a30d2c58368207(LogicTable table, InputElement element, string name, bool useCycle) { return Invoke(table, element, name, useCycle); }
    }
}
