namespace Singletons {
    using System;
    
    
    internal sealed class SharedHolder1344 {
        
        /// <summary>
        /// A delegate of the given type to the named instance method of target.
        /// </summary>
        internal static Delegate Invoke(Type delegateType, object target, string method) { return Delegate.CreateDelegate(delegateType, target, method); }
        
        internal static Delegate c9dc57f1eada42d8ddc24cb384e491d28(Type delegateType, object target, string method) { return Invoke(delegateType, target, method); }
    }
}
