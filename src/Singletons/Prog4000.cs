/*
 * Keeps process-wide shared references in static fields on eight sealed holder classes; each field
 * starts as null and has no initializer or guard, so any code in the assembly reads and assigns it
 * directly.
 */
namespace Singletons
{
    internal sealed class ScanTopologieInfoWindowHolder
    {
        
        internal static System4000.ScanTopologieInfoWindow Window;
    }
    
    internal sealed class DictionaryHolder
    {
        
        internal static System.Collections.IDictionary Items;
    }
    
    internal sealed class RecipientAllHolder
    {
        
        internal static System4000.EmpfängerAll Recipients;
    }
    
    internal sealed class LogHolder
    {
        
        /// <summary>
        /// Volatile makes each read see the latest write from any thread; none of the other holder
        /// fields has this.
        /// </summary>
        internal static volatile System4000.Logging.Log Log;
    }
    
    internal sealed class VersionNumberHolder
    {
        
        internal static System4000.VersionNumber Version;
    }
    
    internal sealed class LogicMacroHolder
    {
        
        internal static SYLELIA.System4000.TKDIMTLogicMacro Macro;
    }
    
    internal sealed class ViewElementNodeHolder
    {
        
        internal static System4000.Node<System4000.View.ViewElement> Root;
    }
    
    internal sealed class ConfigurationHolder
    {
        
        internal static System4000.ConfigurationWindow Configuration;
    }
}
