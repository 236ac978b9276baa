namespace Singletons {
    using System4000;
    
    
    internal sealed class QUAVIDEXObjTextTypEnumCastHelper {
        
        /// <summary>
        /// A value as object text type.
        /// </summary>
        internal static QUAVIDEXObjText_TypEnum CastToQUAVIDEXObjTextTypEnum(object value) { return (QUAVIDEXObjText_TypEnum)value; }
    }
}
