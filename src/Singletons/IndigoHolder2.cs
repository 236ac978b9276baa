namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class IndigoHolder2 {
        
        /// <summary>
        /// The objects an object text refers to.
        /// </summary>
        internal static TObjekt[] Get(QUAVIDEXObjText objText) { return objText.Objekte; }
    }
}
