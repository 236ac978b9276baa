/*
 * Three holder classes each expose one static field (a SYLELIA endian converter, a collection of
 * TKDIMTIn entries and a ListBox) so that code anywhere in the assembly shares one instance. Each
 * field stays null until it is assigned.
 */
namespace Singletons
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using SYLELIA.System4000;

    internal sealed class EndianBitConverterHolder
    {
        internal static SYLELIA.EndianBitConverter Converter;
    }
}
namespace Singletons
{
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using SYLELIA.System4000;

    internal sealed class TransactionInputListHolder
    {
        /// <summary>
        /// As an ObservableCollection, it raises change notifications on add and remove, so WPF
        /// controls bound to it can update.
        /// </summary>
        internal static ObservableCollection<TKDIMTIn> Entries;
    }
}
namespace Singletons
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    internal sealed class ListBoxHolder
    {
        internal static ListBox ListBox;
    }
}
