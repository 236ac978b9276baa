namespace Singletons {
    using System;
    using System.Collections.Generic;
    using System4000_CableLength;
    
    
    internal sealed class Holder140 {
        
        internal static void Add(Dictionary<Load, Tuple<double, double>> dictionary, Load load, Tuple<double, double> range) { dictionary.Add(load, range); }
    }
}
