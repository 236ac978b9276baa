namespace Singletons {
    using System;
    using SYLELIA.System4000;
    
    
    internal sealed class Token125 {
        
        /// <summary>
        /// Sets a serial interface's baud rate (as text).
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, string value) { sio.SioConfig_Baudrate = value; }
    }
    
    internal sealed class EmptyHolder123 {
        
        /// <summary>
        /// Sets a serial interface's data bits (as text).
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, string value) { sio.SioConfig_Databits = value; }
    }
    
    internal sealed class SerialSettingHolder {
        
        /// <summary>
        /// Sets a serial interface's stop bits (as text).
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, string value) { sio.SioConfig_Stopbits = value; }
    }
    
    internal sealed class EventBusHolder {
        
        /// <summary>
        /// Sets whether a serial interface runs as a subnet.
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, bool value) { sio.IsSubnet = value; }
    }
    
    internal sealed class SharedHolder19 {
        
        /// <summary>
        /// Sets whether a serial interface checks its supply (UB).
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, bool value) { sio.UbCheck = value; }
    }
    
    internal sealed class InstanceHolder844 {
        
        /// <summary>
        /// Sets a serial interface's current limit.
        /// </summary>
        internal static void Invoke(QUAVIDEXSio sio, UInt16 value) { sio.GrenzwertStrom = value; }
    }
    
    internal sealed class Token091 {
        
        /// <summary>
        /// A decimal as unsigned 16-bit number.
        /// </summary>
        internal static UInt16 Get(ref decimal value) { return Convert.ToUInt16(value); }
    }
}
