namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class SingletonHolder12010 {
        
        /// <summary>
        /// An object's text type as decimal text.
        /// </summary>
        internal static string Get(TObjekt objekt) { return objekt.Typ; }
        
        internal static string Invoke(TObjekt objekt) { return Get(objekt); }
    }
}
