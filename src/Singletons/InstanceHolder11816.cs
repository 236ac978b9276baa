namespace Singletons {
    using Controls;
    
    
    internal sealed class InstanceHolder11816 {
        
        /// <summary>
        /// A check result as text.
        /// </summary>
        internal static string Get(CheckResult result) { return result.ToString(); }
    }
}
