namespace Singletons {
    using System4000;
    
    
    internal sealed class DialogResultAccessor {
        
        internal static MessageBoxSystem4000.ResultValue_Enum Apply(MessageBoxSystem4000 box) { return box.ResultValue; }
        
        internal static MessageBoxSystem4000.ResultValue_Enum GetResult(MessageBoxSystem4000 box) { return box.ResultValue; }
        
        internal static MessageBoxSystem4000.ResultValue_Enum Invoke(MessageBoxSystem4000 box) { return box.ResultValue; }
    }
}
