namespace Singletons {
    using System.Globalization;
    
    
    internal sealed class SharedHolder1015 {
        
        internal static CultureInfo Call() { return CultureInfo.CurrentUICulture; }
    }
}
