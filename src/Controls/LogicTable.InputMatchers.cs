/*
 * Nested helper classes of LogicTable, each holding one captured value in a public field and
 * offering predicates that test a candidate item against it. A caller must assign the field first,
 * then pass a predicate method where a one-argument test is needed. Text values are compared
 * through StringEquality.Invoke and numeric or enum values with ==. Every predicate reads the same
 * accessor on both the candidate and the captured value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SYLELIA.System4000;
using Singletons;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Matches a function description whose ID equals FunctionId; until FunctionId is assigned
        /// it holds 0, so only ID 0 matches.
        /// </summary>
        private sealed class FunctionIdFilter
        {
            public byte
FunctionId;
            public FunctionIdFilter()
            {
            }

            internal bool
MatchesFunctionId(DeviceDescription.FunctionDescription
item)
            {
                
return
item.ID==
FunctionId;
            }
        }

        /// <summary>
        /// Each predicate compares one property of the candidate with the same property of
        /// Reference, so Reference must be set before any call.
        /// </summary>
        private sealed class ReferenceInputMatcher
        {
            public TKDIMTIn
Reference;
            public ReferenceInputMatcher()
            {
            }

            internal bool
HasSameName(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
InstanceHolder457.Get(
element), 
InstanceHolder457.Get(
Reference));
            }
            internal bool
HasSameSymbol(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
DualHolder053.Get(
element), 
DualHolder053.Get(
Reference));
            }
            internal bool
HasSameTag(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
DualHolder040.Get(
element), 
DualHolder040.Get(
Reference));
            }
            internal bool
HasSameDevice(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
SingletonHolder1232.Get(
element), 
SingletonHolder1232.Get(
Reference));
            }
            internal bool
HasSameCode(TKDIMTIn
element)
            {
                // Compared with plain == rather than StringEquality.Invoke, so two equal values
                // always match.
                return
RegistryZetaFour.Get(
element)==
RegistryZetaFour.Get(
Reference);
            }
            internal bool
HasSameKind(TKDIMTIn
element)
            {
                return
EnumValueProvider.Get(
element)==
EnumValueProvider.Get(
Reference);
            }
            internal bool
HasSameLabel(TKDIMTIn
element)
            {
                // Reads the same accessor as HasSameSymbol, so for any pair of elements the two
                // methods return the same result.
                return
StringEquality.Invoke(
DualHolder053.Get(
element), 
DualHolder053.Get(
Reference));
            }
        }

        /// <summary>
        /// Only carries a search string and two predicates over connection list entries; it has no
        /// method of its own.
        /// </summary>
        private sealed class ConnListFilter
        {
            public string SearchText;
            public Func<InputDescription.ConnListEle, bool> NamePredicate;
            public Func<InputDescription.ConnListEle, bool> LabelPredicate;
            public ConnListFilter()
            {
            }
        }

        private sealed class InputMatcher
        {
            /// <summary>
            /// Must be assigned before any Matches method runs; the method names do not line up
            /// with the fields in ReferenceInputMatcher, so MatchesName here reads what
            /// HasSameSymbol reads there.
            /// </summary>
            public TKDIMTIn
Expected;
            public InputMatcher()
            {
            }

            internal bool
MatchesName(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
DualHolder053.Get(
element), 
DualHolder053.Get(
Expected));
            }
            internal bool
MatchesSymbol(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
DualHolder040.Get(
element), 
DualHolder040.Get(
Expected));
            }
            internal bool
MatchesTag(TKDIMTIn
element)
            {
                return
StringEquality.Invoke(
SingletonHolder1232.Get(
element), 
SingletonHolder1232.Get(
Expected));
            }
            internal bool
MatchesDevice(TKDIMTIn
element)
            {
                // Reads through InstanceHolder457, the accessor behind HasSameName in
                // ReferenceInputMatcher.
                return
StringEquality.Invoke(
InstanceHolder457.Get(
element), 
InstanceHolder457.Get(
Expected));
            }
            internal bool
MatchesCode(TKDIMTIn
element)
            {
                return
RegistryZetaFour.Get(
element)==
RegistryZetaFour.Get(
Expected);
            }
            internal bool
MatchesKind(TKDIMTIn
element)
            {
                return
EnumValueProvider.Get(
element)==
EnumValueProvider.Get(
Expected);
            }
        }

        /// <summary>
        /// Expected is compared by reference, so an equal but distinct object does not match.
        /// </summary>
        private sealed class ObjectMatchContext
        {
            public object Expected;
            public ObjectMatchContext()
            {
            }

            /// <summary>
            /// If the item casts to an output element, the first stage is 1 when the value read
            /// from it is the same object as Expected and 0 otherwise. If the cast fails,
            /// IntConstants.Get(185032) is used instead. A nonzero first stage makes the result
            /// IntConstants.Get(185040) != 0. Otherwise the item is tried as an input element the
            /// same way, with IntConstants.Get(185036) as the fallback.
            /// </summary>
            internal bool
Matches(object
item) =>
((
OutputElementCaster.TryCastToOutputElement(
item) != null ?
(object)SharedHolder0792.Get(
OutputElementCaster.TryCastToOutputElement(
item)) == Expected ? 1 : 0
:
IntConstants.Get(185032)) !=
0 ?
IntConstants.Get(185040) :
TryCastToInputElement.TryCast(
item) != null ?
(object)EmptyHolder055.Get(
TryCastToInputElement.TryCast(
item)) == Expected ? 1 : 0 :
IntConstants.Get(185036)) !=
0;
        }

        /// <summary>
        /// Binds a table and a key so IsReferencedMultiple can be passed as a one-argument
        /// predicate; Owner must be set, or IsOwnedBy throws NullReferenceException.
        /// </summary>
        private sealed class OwnerKeyCapture
        {
            public LogicTable Owner;
            public object Key;
            public OwnerKeyCapture()
            {
            }

            internal bool
IsOwnedBy(LogicElement
item) =>
Owner.IsReferencedMultiple(
item, Key);
        }

        private sealed partial class OutputHolder
        {
            /// <summary>
            /// Carries a single output reference for code that needs it captured in an object.
            /// </summary>
            public TKDIMTOut
Output;
            public OutputHolder()
            {
            }
        }
    }
}
