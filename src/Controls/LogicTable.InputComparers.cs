/*
 * Orders input elements and inputs for the logic table by a chain of five keys. Each key is read
 * from both objects, turned into an int, and passed with the other side's int to
 * InstanceHolder13210.Invoke. A key's result is returned at once unless it equals a value from
 * IntConstants, in which case the next key decides. InputElementComparer first reaches an inner
 * object through EmptyHolder055.Get, then uses the same five accessors in the same order as
 * InputComparer.
 */
#region Usings

using System.Collections.Generic;
using System.Windows.Forms;
using SYLELIA.System4000;
using Singletons;

#endregion

namespace Controls
{
    /// <summary>
    /// Beschreibt die Logiktabelle im Logik-Reiter
    /// </summary>
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Sortiert Eingangselemente nach Gerätetyp, Nummer, Code, Steckplatz und Codetyp
        /// </summary>
        internal partial class InputElementComparer : IComparer<InputElement>
        {
            /// <summary>
            /// The keys are checked in a fixed order, so an earlier key always outranks a later
            /// one. Two elements that tie on the first key fall through to the second, and so on
            /// down the chain.
            /// </summary>
            public int Compare(InputElement x, InputElement y)
            {
                // The first key is boxed to object before SharedInstanceHolder29 turns it into the
                // int that is passed by ref.
                int left = SharedInstanceHolder29.Invoke((object)EnumValueProvider.Get(EmptyHolder055.Get(x)));
                int result = InstanceHolder13210.Invoke(ref left, SharedInstanceHolder29.Invoke((object)EnumValueProvider.Get(EmptyHolder055.Get(y))));
                // Each stage checks its result against its own IntConstants entry, and comparison
                // goes on only when the two match.
                if (result != IntConstants.Get(184824))
                    return result;

                // The second, third and fourth keys go through IndexOffsetCalculator instead of
                // SharedInstanceHolder29.
                left = IndexOffsetCalculator.Invoke(InstanceHolder457.Get(EmptyHolder055.Get(x)));
                result = InstanceHolder13210.Invoke(ref left, IndexOffsetCalculator.Invoke(InstanceHolder457.Get(EmptyHolder055.Get(y))));
                if (result != IntConstants.Get(184828))
                    return result;

                left = IndexOffsetCalculator.Invoke(DualHolder053.Get(EmptyHolder055.Get(x)));
                result = InstanceHolder13210.Invoke(ref left, IndexOffsetCalculator.Invoke(DualHolder053.Get(EmptyHolder055.Get(y))));
                if (result != IntConstants.Get(184832))
                    return result;

                left = IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(EmptyHolder055.Get(x)));
                result = InstanceHolder13210.Invoke(ref left, IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(EmptyHolder055.Get(y))));
                if (result != IntConstants.Get(184836))
                    return result;

                // The fifth key has no further check, so its result is returned as it is.
                left = SharedInstanceHolder29.Invoke((object)RegistryZetaFour.Get(EmptyHolder055.Get(x)));
                return InstanceHolder13210.Invoke(ref left, SharedInstanceHolder29.Invoke((object)RegistryZetaFour.Get(EmptyHolder055.Get(y))));
            }
        }

        /// <summary>
        /// Sortiert Eingänge nach Gerätetyp, Nummer, Code, Steckplatz und Codetyp
        /// </summary>
        internal class InputComparer : IComparer<TKDIMTIn>
        {
            /// <summary>
            /// This is the same chain as InputElementComparer.Compare, but here the accessors read
            /// the TKDIMTIn arguments directly.
            /// </summary>
            public int Compare(TKDIMTIn x, TKDIMTIn y)
            {
                int left = SharedInstanceHolder29.Invoke((object)EnumValueProvider.Get(x));
                int result = InstanceHolder13210.Invoke(ref left, SharedInstanceHolder29.Invoke((object)EnumValueProvider.Get(y)));
                if (result != IntConstants.Get(184840))
                    return result;

                left = IndexOffsetCalculator.Invoke(InstanceHolder457.Get(x));
                result = InstanceHolder13210.Invoke(ref left, IndexOffsetCalculator.Invoke(InstanceHolder457.Get(y)));
                if (result != IntConstants.Get(184844))
                    return result;

                left = IndexOffsetCalculator.Invoke(DualHolder053.Get(x));
                result = InstanceHolder13210.Invoke(ref left, IndexOffsetCalculator.Invoke(DualHolder053.Get(y)));
                if (result != IntConstants.Get(184848))
                    return result;

                left = IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(x));
                result = InstanceHolder13210.Invoke(ref left, IndexOffsetCalculator.Invoke(SingletonHolder1232.Get(y)));
                if (result != IntConstants.Get(184852))
                    return result;

                // This last tie-breaker matches the one in InputElementComparer, so both comparers
                // rank matching data alike only while their key order stays identical.
                left = SharedInstanceHolder29.Invoke((object)RegistryZetaFour.Get(x));
                return InstanceHolder13210.Invoke(ref left, SharedInstanceHolder29.Invoke((object)RegistryZetaFour.Get(y)));
            }
        }
    }
}
