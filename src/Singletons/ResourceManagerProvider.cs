namespace Singletons {
    using System.Resources;
    
    
    internal sealed class ResourceManagerProvider {
        
        /// <summary>
        /// The resource manager behind the Language texts.
        /// </summary>
        internal static ResourceManager GetResourceManager() { return global::System4000.Properties.Language.ResourceManager; }
        
        internal static ResourceManager c9dc57f1eada42d8ddc24cb384e491d28() { return GetResourceManager(); }
    }
}
