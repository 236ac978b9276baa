namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class InstanceHolder06812 {
        
        /// <summary>
        /// The object text of the group.
        /// </summary>
        internal static string Invoke() { return Resources.ObjectTextGruppe; }
    }
}
