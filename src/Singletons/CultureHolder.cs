namespace Singletons {
    using System.Globalization;
    
    
    internal sealed class CultureHolder {
        
        /// <summary>
        /// The culture texts are formatted in.
        /// </summary>
        internal static CultureInfo Invoke() { return CultureInfo.CurrentCulture; }
    }
}
