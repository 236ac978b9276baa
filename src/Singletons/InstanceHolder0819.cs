namespace Singletons {
    using System.Globalization;
    using System.Resources;
    
    
    internal sealed class InstanceHolder0819 {
        
        /// <summary>
        /// The text stored under name for culture; null when the resources hold no such name.
        /// </summary>
        internal static string GetString(ResourceManager manager, string name, CultureInfo culture) { return manager.GetString(name, culture); }
        
        internal static string GetResourceString(ResourceManager manager, string name, CultureInfo culture) { return GetString(manager, name, culture); }
        
        internal static string ccbe6c0b6b3ad96a9f5a30d2c58368207(ResourceManager manager, string name, CultureInfo culture) { return GetString(manager, name, culture); }
    }
}
