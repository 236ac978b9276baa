namespace System4000.CoreHelpers {
    
    /// <summary>
    /// The window and view code's number pool. Its data is not part of the source, so each
    /// accessor hands back the id it is given, as the type the caller asks for.
    /// </summary>
    internal sealed class ConstantValues {
        
        internal static int Get(int id) { return id; }
        
        internal static int GetInt(int id) { return id; }
        
        internal static int GetValue(int id) { return id; }
        
        internal static int cf8e46887a7e6958970ce6eaf52ab5ffa(int id) { return id; }
        
        internal static double GetDouble(int id) { return id; }
    }
}
