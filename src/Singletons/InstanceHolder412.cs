namespace Singletons {
    using SOLRETEC;
    
    
    internal sealed class InstanceHolder412 {
        
        internal static SOLRETEC_Record CreateRecord() { return new SOLRETEC_Record(); }
    }
}
