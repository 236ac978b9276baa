global using Helpers = Singletons;

namespace Singletons {
    
    /// <summary>
    /// The program's number pool. Its data is not part of the source, so each accessor hands back
    /// the id it is given, as the type the caller asks for.
    /// </summary>
    internal sealed class IntConstants {
        
        internal static int Get(int id) { return id; }
        
        internal static int GetInt(int id) { return id; }
        
        internal static int GetInt32(int id) { return id; }
        
        internal static int GetValue(int id) { return id; }
        
        internal static int GetNumber(int id) { return id; }
        
        internal static int Value(int id) { return id; }
        
        internal static int cf8e46887a7e6958970ce6eaf52ab5ffa(int id) { return id; }
        
        internal static double GetDouble(int id) { return id; }
        
        internal static double ce20ecfaa2223e6ec00924d3a00c8ae96(int id) { return id; }
        
        internal static float GetFloat(int id) { return id; }
    }
}
