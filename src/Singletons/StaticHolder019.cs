namespace Singletons {
    using System4000.Properties;
    
    
    internal sealed class StaticHolder019 {
        
        /// <summary>
        /// The object text of the detector.
        /// </summary>
        internal static string Invoke() { return Resources.ObjectTextMelder; }
    }
}
