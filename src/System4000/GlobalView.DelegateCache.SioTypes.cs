/*
 * Predicates and pass-through selectors for the nested DelegateCache class, presumably used as
 * LINQ callbacks. The IsSioTypeN checks read an integer from a QUAVIDEXSio through
 * SingletonHolder0763 and compare it with one IntConstants entry each. The GlobalViewItem checks
 * read a kind through SingletonHolder962 and test it against a set of constants.
 * GetProvidersForVariant filters a variant's provider list with MatchesProviderKey, and caches
 * that delegate in ProviderFilter01 on first use.
 */
using System.Windows.Controls;

namespace System4000
{
    using System;
    using System.Windows;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using SYLELIA.System4000;
    using Singletons;

    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// True when the string SingletonHolder1257 yields for the provider equals the string
            /// InstanceHolder1247 builds from constant 188520. The constant is copied into a local
            /// because InstanceHolder1247.Call takes it by ref.
            /// </summary>
            internal bool MatchesProviderKey(ProtocolProvider provider)
            {
                string b = SingletonHolder1257.Invoke(provider);
                int a = IntConstants.Get(188520);
                return StringEquality.Call(b, InstanceHolder1247.Call(ref a));
            }

            /// <summary>
            /// Returns a lazy sequence, so the list is filtered only when the caller enumerates it.
            /// Changes made to the list before then are seen by the filter.
            /// </summary>
            internal IEnumerable<ProtocolProvider> GetProvidersForVariant(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry)
            {
                List<ProtocolProvider> a = Holder1342.Call(ref entry);
                // ProviderFilter01 is created once and then reused. The delegate is bound to
                // Instance rather than this, so every caller shares the same target.
                Func<ProtocolProvider, bool> b = ProviderFilter01;
                if (b == null)
                {
                    ProviderFilter01 = b = new Func<ProtocolProvider, bool>(Instance.MatchesProviderKey);
                }
                // Enumerable.Where throws ArgumentNullException straight away if Holder1342
                // returns a null list.
                return Enumerable.Where(a, b);
            }

            /// <summary>
            /// Each IsSioTypeN method reads the same integer and differs only in which constant key
            /// it compares against.
            /// </summary>
            internal bool IsSioType23(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188524);

            internal bool IsSioType24(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188528);

            /// <summary>
            /// Items whose kind is in the first six-constant set get the value of constant 188260,
            /// tested for non-zero. Every other item goes through the nested comparison on the next
            /// line.
            /// </summary>
            internal bool IsSelectableItem(GlobalViewItem item)
            {
                int kind = (int)SingletonHolder962.Invoke(item);
                int v;
                // The inner test yields 1 when kind equals constant 188252 and 0 otherwise. That 0
                // or 1 is then compared with constant 188256. For example, if 188256 holds 0, the
                // result is true only for kinds that do not match 188252. Because &&
                // short-circuits, later constants are read only while earlier ones fail to match.
                if (kind != IntConstants.Get(188228) && kind != IntConstants.Get(188232) && kind != IntConstants.Get(188236) && kind != IntConstants.Get(188240) && kind != IntConstants.Get(188244) && kind != IntConstants.Get(188248))
                    v = (kind == IntConstants.Get(188252) ? 1 : 0) == IntConstants.Get(188256) ? 1 : 0;
                else
                    v = IntConstants.Get(188260);
                return v != 0;
            }

            /// <summary>
            /// Identity selector that returns the link unchanged.
            /// </summary>
            internal Link KeepLink(Link item) => item;

            internal bool IsSioType1(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188284);

            /// <summary>
            /// Same shape as IsSelectableItem, but with a ten-constant exclusion set. Kinds in that
            /// set take constant 188336. Any other kind is browsable only if it equals constant
            /// 188332.
            /// </summary>
            internal bool IsBrowsableItem(GlobalViewItem item)
            {
                int kind = (int)SingletonHolder962.Invoke(item);
                int br;
                if (kind != IntConstants.Get(188292) && kind != IntConstants.Get(188296) && kind != IntConstants.Get(188300) && kind != IntConstants.Get(188304) && kind != IntConstants.Get(188308) && kind != IntConstants.Get(188312) && kind != IntConstants.Get(188316) && kind != IntConstants.Get(188320) && kind != IntConstants.Get(188324) && kind != IntConstants.Get(188328))
                    br = kind == IntConstants.Get(188332) ? 1 : 0;
                else
                    br = IntConstants.Get(188336);
                return br != 0;
            }

            /// <summary>
            /// Same logic as IsBrowsableItem over its own keys. Excluded kinds take constant
            /// 188384, and other kinds must equal constant 188380.
            /// </summary>
            internal bool IsEditableItem2(GlobalViewItem item)
            {
                int kind = (int)SingletonHolder962.Invoke(item);
                int br;
                if (kind != IntConstants.Get(188340) && kind != IntConstants.Get(188344) && kind != IntConstants.Get(188348) && kind != IntConstants.Get(188352) && kind != IntConstants.Get(188356) && kind != IntConstants.Get(188360) && kind != IntConstants.Get(188364) && kind != IntConstants.Get(188368) && kind != IntConstants.Get(188372) && kind != IntConstants.Get(188376))
                    br = kind == IntConstants.Get(188380) ? 1 : 0;
                else
                    br = IntConstants.Get(188384);
                return br != 0;
            }

            internal bool IsSioType2(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188436);

            internal bool IsSioType3(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188440);

            internal bool IsSioType4(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188444);

            internal bool IsSioType5(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188448);

            internal bool IsSioType6(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188452);

            internal bool IsSioType7(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188456);

            internal bool IsSioType8(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188460);

            internal bool IsSioType9(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188464);

            /// <summary>
            /// Same pattern with keys 188388–188424. Excluded kinds take constant 188432, and the
            /// remaining kinds are compared with constant 188428.
            /// </summary>
            internal bool IsTrackableItem(GlobalViewItem item)
            {
                int kind = (int)SingletonHolder962.Invoke(item);
                int br;
                if (kind != IntConstants.Get(188388) && kind != IntConstants.Get(188392) && kind != IntConstants.Get(188396) && kind != IntConstants.Get(188400) && kind != IntConstants.Get(188404) && kind != IntConstants.Get(188408) && kind != IntConstants.Get(188412) && kind != IntConstants.Get(188416) && kind != IntConstants.Get(188420) && kind != IntConstants.Get(188424))
                    br = kind == IntConstants.Get(188428) ? 1 : 0;
                else
                    br = IntConstants.Get(188432);
                return br != 0;
            }

            internal bool IsSioType10(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188468);

            internal bool IsSioType11(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188472);

            internal bool IsSioType12(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188476);

            internal bool IsSioType13(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188480);

            internal bool IsSioType14(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188484);

            internal bool IsSioType15(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188488);

            internal bool IsSioType16(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188492);

            internal bool IsSioType17(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188496);

            internal bool IsSioType18(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188500);

            internal bool IsSioType19(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188504);

            internal bool IsSioType20(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188508);

            internal bool IsSioType21(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188512);

            /// <summary>
            /// Identity selector, identical in effect to KeepLink.
            /// </summary>
            internal Link ForwardLink(Link item) => item;

            internal bool IsSioType22(QUAVIDEXSio item) => (int)SingletonHolder0763.Invoke(item) == IntConstants.Get(188516);

            /// <summary>
            /// Enumerable.Any stops at the first link LinkProvider yields, and returns false for an
            /// empty sequence.
            /// </summary>
            internal bool HasAnyLink(Linker linker) => Enumerable.Any<Link>(LinkProvider.Invoke(linker));
        }
    }
}
