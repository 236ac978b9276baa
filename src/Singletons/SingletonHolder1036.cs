namespace Singletons {
    using System.Configuration;
    
    
    internal sealed class SingletonHolder1036 {
        
        /// <summary>
        /// A thread-safe wrapper around the given settings.
        /// </summary>
        internal static SettingsBase c9dc57f1eada42d8ddc24cb384e491d28(SettingsBase settings) { return SettingsBase.Synchronized(settings); }
    }
}
