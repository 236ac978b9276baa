/*
 * IGroup gives a read-only ID plus settable group and lock members; ISelect adds one selection
 * flag.
 */
using System;

namespace System4000
{
    public interface IGroup
    {
        Guid ID         { get; }
        Guid GroupID    { get; set; }
        bool IsGroup    { get; set; }
        bool IsLock     { get; set; }
    }

    public interface ISelect
    {
        bool IsSelect { get; set; }
    }
}
