namespace Singletons {
    using System;
    using System.Windows;
    
    
    internal sealed class SingletonHolder832 {
        
        /// <summary>
        /// Loads the compiled markup at the resource address into the component.
        /// </summary>
        internal static void Invoke(object component, Uri resourceLocator) { Application.LoadComponent(component, resourceLocator); }
        
        internal static void c9dc57f1eada42d8ddc24cb384e491d28(object component, Uri resourceLocator) { Invoke(component, resourceLocator); }
    }
}
