namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class InstanceHolder0464 {
        
        /// <summary>
        /// Renumbers the records of the image after records were removed.
        /// </summary>
        internal static void Invoke(FixHeaderClass header) { header.UpdateAllFieldNums(); }
        
        internal static void Call(FixHeaderClass header) { Invoke(header); }
    }
}
