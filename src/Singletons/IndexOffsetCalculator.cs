namespace Singletons {
    using System;
    
    
    internal sealed class IndexOffsetCalculator {
        
        /// <summary>
        /// The stored number as int.
        /// </summary>
        internal static int Invoke(string value) { return Convert.ToInt32(value); }
        
        internal static int Call(string value) { return Invoke(value); }
    }
}
