namespace Singletons {
    using System.ComponentModel;
    
    
    internal sealed class StaticHolder0066 {
        
        internal static PropertyChangedEventArgs Create(string propertyName) { return new PropertyChangedEventArgs(propertyName); }
    }
}
