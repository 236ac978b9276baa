namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class HazelHolder {
        
        /// <summary>
        /// The caption of the group number (from).
        /// </summary>
        internal static string Invoke() { return Language.Gruppe_von; }
    }
}
