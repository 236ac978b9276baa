namespace Singletons {
    using Newtonsoft.Json;
    
    
    internal sealed class InstanceHolder06814 {
        
        internal static string Call(object value) { return JsonConvert.SerializeObject(value); }
    }
}
