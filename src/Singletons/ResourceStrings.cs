namespace Singletons {
    
    /// <summary>
    /// The program's string pool. Its data is not part of the source, so each accessor hands back
    /// the id it is given as decimal text.
    /// </summary>
    internal sealed class ResourceStrings {
        
        internal static string Get(int id) { return id.ToString(); }
        
        internal static string GetString(int id) { return id.ToString(); }
        
        internal static string Text(int id) { return id.ToString(); }
        
        internal static string cb8f35fb54e83ab07effebd4d9382ee18(uint id) { return id.ToString(); }
    }
}
