namespace Singletons {
    using System.Xml.Linq;
    
    
    internal sealed class AttributeAccessor {
        
        internal static XName GetValue(XAttribute attribute) { return attribute.Name; }
    }
}
