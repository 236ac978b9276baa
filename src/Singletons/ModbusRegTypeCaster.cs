/*
 * Converts an object to ModbusRegType by explicit cast and throws InvalidCastException on a
 * mismatched type.
 */
namespace Singletons {
    using SYLELIA.System4000;
    
    
    internal sealed class ModbusRegTypeCaster {
        
        internal static ModbusRegType Cast(object value) {
            return ((ModbusRegType)(value));
        }
    }
}
