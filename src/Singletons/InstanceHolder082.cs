namespace Singletons {
    using System;
    
    
    internal sealed class InstanceHolder082 {
        
        /// <summary>
        /// An enum value parsed from its name or number text.
        /// </summary>
        internal static object Get(Type enumType, string value) { return Enum.Parse(enumType, value); }
        
internal static object Invoke(Type enumType, string value) { return Get(enumType, value); }
    }
}
