namespace Singletons {
    using System;
    using System4000;
    
    
    internal sealed class SystemQUAVIDEXObjTextTypEnumTypeHandleHelper {
        
        /// <summary>
        /// The type handle of the object text type enum.
        /// </summary>
        internal static RuntimeTypeHandle GetTypeHandleOfSystemQUAVIDEXObjTextTypEnum() { return typeof(QUAVIDEXObjText_TypEnum).TypeHandle; }
    }
}
