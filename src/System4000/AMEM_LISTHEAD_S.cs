/*
 * Wraps one ListHead in a sequential struct packed to byte alignment.
 */
using System;
using System.Runtime.InteropServices;

namespace System4000
{



    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct AMEM_LISTHEAD_S
    {
        public ListHead EventLists;

    }
}
