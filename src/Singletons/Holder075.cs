namespace Singletons {
    using System;
    
    
    internal sealed class Holder075 {
        
        /// <summary>
        /// A number text as int.
        /// </summary>
        internal static int Invoke(string value) { return Convert.ToInt32(value); }
    }
}
