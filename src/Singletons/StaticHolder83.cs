namespace Singletons {
    using System;
    using System.Collections.Generic;
    using System4000_CableLength;
    
    
    internal sealed class StaticHolder83 {
        
        internal static Dictionary<Load, Tuple<double, double>> Create() { return new Dictionary<Load, Tuple<double, double>>(); }
    }
}
