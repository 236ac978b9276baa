/*
 * ImportTextElements takes a file name and ImportOptions flags and returns ElementText items; None
 * is 0, meaning no option bits.
 */
using System;
using System.Collections.Generic;

namespace System4000
{
    [Flags]
    public enum ImportOptions
    {
        None                    = 0,
        NoEmptyTextElements     = 1,
    }

    public interface ITextImport
    {
        List<ElementText> ImportTextElements(string _filename, ImportOptions _options);
        event EventHandler<ElementTextImportedEventArgs> ElementTextImported;
    }
}
