namespace Singletons {
    using System.Xml.Linq;
    
    
    internal sealed class PaymentGateway {
        
        internal static string GetValue(XName name) { return name.LocalName; }
    }
}
