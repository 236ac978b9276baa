/*
 * Groups small sealed holder classes, most of which only declare a static field typed as their own
 * class. A few expose one-line static helpers: they set a command on a data set, add a record to a
 * list, set a logic element's second parameter and convert an object to text. Two classes keep
 * mutable static state, the last exception and a ScrollViewer, which any code in the assembly can
 * read or replace.
 */
using System;

namespace Singletons
{
    internal sealed class CommandSetter
    {
        protected internal static readonly CommandSetter Default;

        /// <summary>
        /// Assigns the command directly to the data set's OperationBedienBefehl. No value is
        /// checked or transformed on the way.
        /// </summary>
        internal static void Set(System4000.GMT4000Window.DataSet dataSet, SYLELIA.System4000.BedienBefehl_t command) { dataSet.OperationBedienBefehl = command; }
    }
    internal sealed class PasswordDeriverFactory
    {
        internal static readonly PasswordDeriverFactory Instance;
    }
    internal sealed class ErrorHolder2
    {
        /// <summary>
        /// A plain static field with no locking, so every caller shares one slot and the most
        /// recent write replaces any earlier exception.
        /// </summary>
        internal static System.Exception LastError;
    }
    internal sealed class EspaMapRemover
    {
        protected internal static readonly EspaMapRemover Default;
    }
    internal sealed class RecordCopier
    {
        protected internal static readonly RecordCopier Default;
    }
    internal sealed class ScrollHost
    {
        /// <summary>
        /// A static field holding a WPF control, which belongs to the dispatcher thread that
        /// created it, so read and use it from that thread.
        /// </summary>
        internal static System.Windows.Controls.ScrollViewer Scroller;
    }
    internal sealed class RecordListAdder
    {
        protected internal static readonly RecordListAdder Default;
        /// <summary>
        /// Appends to the caller's list in place. List&lt;T&gt; accepts duplicates and null
        /// entries, so neither is filtered here.
        /// </summary>
        internal static void Add(System.Collections.Generic.List<SOLRETEC.SOLRETEC_Record> _list, SOLRETEC.SOLRETEC_Record _record) { _list.Add(_record); }
    }
    internal sealed class ProtocolFormatter
    {
        internal static readonly ProtocolFormatter Instance;
    }
    internal sealed class InputConnectorTwoNoJump
    {
        protected internal static readonly InputConnectorTwoNoJump Default;
        internal static readonly InputConnectorTwoNoJump Instance;

        /// <summary>
        /// Writes the value into Param2 as an object, so value types arrive boxed and any type is
        /// accepted.
        /// </summary>
        internal static void Invoke(Controls.LogicElement element, object value) { element.Param2 = value; }
    }
    internal sealed class WindowInitializer
    {
        internal static readonly WindowInitializer Instance;
    }
    internal sealed class InputPairAdder
    {
        protected internal static readonly InputPairAdder Default;
    }
    internal sealed class NodeAllocator
    {
        internal static readonly NodeAllocator Instance;
    }
    internal sealed class ConnectedFlagSetter
    {
        internal static readonly ConnectedFlagSetter Instance;
    }
    internal sealed class EspaLogRemover
    {
        protected internal static readonly EspaLogRemover Default;
    }
    internal sealed class CryptoStreamFactories
    {
        internal static readonly CryptoStreamFactories Instance;
    }
    internal sealed class SecondKeyReader
    {
        internal static readonly SecondKeyReader Instance;
        protected internal static readonly SecondKeyReader Default;
    }
    internal sealed class WindowEventAttacher
    {
        internal static readonly WindowEventAttacher Instance;
    }
    internal sealed class EnumeratorProvider
    {
        protected internal static readonly EnumeratorProvider Default;
    }
    internal sealed class ReaderStreamAccessor
    {
        protected internal static readonly ReaderStreamAccessor Default;
    }
    internal sealed class DefaultPrirorioSetter
    {
        internal static readonly DefaultPrirorioSetter Instance;
    }
    internal sealed class ObjectStringifier
    {
        protected internal static readonly ObjectStringifier Default;

        /// <summary>
        /// Convert.ToString(object) returns an empty string for null instead of null. Formattable
        /// values are converted with the current culture.
        /// </summary>
        internal static string Invoke(object value) { return System.Convert.ToString(value); }
    }
}
