/*
 * Flags enum with one member set to the lowest bit.
 */
using System;

namespace System4000.Converter
{
    [Flags]
    public enum Dummy_Enum
    {
        FBF_INFO_SEND                   = 1,
    }
}
