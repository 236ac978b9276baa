namespace Singletons {
    using SOLRETEC;
    
    
    internal sealed class StaticHolder0136 {
        
        internal static void SetDeviceAddress(SOLRETEC_Record record, byte deviceAddress) { record.DeviceAddress = deviceAddress; }
    }
}
