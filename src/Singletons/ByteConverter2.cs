namespace Singletons {
    
    
    internal sealed class ByteConverter2 {
        
        internal static byte Call(object value) { return System.Convert.ToByte(value); }
        
        internal static byte Convert(object value) { return System.Convert.ToByte(value); }
        
        internal static byte Invoke(object value) { return System.Convert.ToByte(value); }
        
        internal static byte ToInt32(object value) { return System.Convert.ToByte(value); }
    }
}
