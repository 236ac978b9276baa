/*
 * Sets the caller's nullable TimeSpan, which is passed by ref, to null.
 */
namespace Singletons {
    using System;
    
    
    internal sealed class NullableTimeSpanResetter {
        
        internal static void Reset(ref Nullable<System.TimeSpan> value) {
            value = default(Nullable<System.TimeSpan>);
        }
    }
}
