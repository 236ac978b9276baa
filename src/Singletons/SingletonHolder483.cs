namespace Singletons {
    using SOLRETEC;
    
    
    internal sealed class SingletonHolder483 {
        
        internal static void SetType(SOLRETEC_Record record, SOLRETEC_RecordType type) { record.Type = type; }
    }
}
