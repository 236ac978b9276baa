namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class AddressHolder {
        
        /// <summary>
        /// A new WELVIREL input record.
        /// </summary>
        internal static TKDIMTIn Call() { return new TKDIMTIn(); }
        
        internal static TKDIMTIn c9dc57f1eada42d8ddc24cb384e491d28() { return Call(); }
    }
}
