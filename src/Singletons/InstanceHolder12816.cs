namespace Singletons {
    using Controls;
    using System.Linq;
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder12816 {
        
        /// <summary>
        /// Takes the input's element out of the logic table.
        /// </summary>
        internal static bool Invoke(LogicTable table, TKDIMTIn input) { return table.m_inputelements.Remove(table.m_inputelements.FirstOrDefault(e => e.Input == input)); }
    }
}
