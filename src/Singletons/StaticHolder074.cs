namespace Singletons {
    using SOLRETEC;
    
    
    internal sealed class StaticHolder074 {
        
        internal static void SetData(SOLRETEC_Record record, byte[] data) { record.Data = data; }
    }
}
