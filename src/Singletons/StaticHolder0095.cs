namespace Singletons {
    using System;
    
    
    internal sealed class StaticHolder0095 {
        
        internal static Tuple<double, double> Create(double first, double second) { return Tuple.Create(first, second); }
    }
}
