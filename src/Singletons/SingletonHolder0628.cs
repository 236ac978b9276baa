namespace Singletons {
    using System.Globalization;
    
    
    internal sealed class SingletonHolder0628 {
        
        internal static string Invoke(CultureInfo culture) { return culture.TwoLetterISOLanguageName; }
    }
}
