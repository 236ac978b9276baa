/*
 * Shares a static delegate field that stays null until handlers are added.
 */
using System;
using System4000;

namespace Singletons
{
    internal sealed class ElementTextImportedHolder
    {
        internal static EventHandler<ElementTextImportedEventArgs> ElementTextImported;
    }
}
