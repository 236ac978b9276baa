/*
 * Builds export data for one device configuration from the owner's m_globalviewitem.
 * LoadOutputElements walks LED indices below LedCount, picks the CfgEvents in each index's range,
 * queues one element update per index chosen from how those events are numbered, and then fills
 * OutputElements. LoadInputElements runs the same two opening holder calls, reprocesses the input
 * elements, and fills OutputElements with a different filter. ExportConfiguration reads
 * OutputElements, which only those two load methods assign, and passes it with the shared entry
 * lists to three owner methods in a fixed order. The small sealed classes each capture a value or
 * two so that one method can serve as a LINQ delegate or callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        private sealed partial class ConfigExportContext
        {
            internal void LoadOutputElements()
            {
                // One matcher is created and its Index changes each pass; the delegates built from
                // it read Index when called, and FirstOrDefault and ToList run them at once, so
                // each pass sees its own index.
                for (WELVIRELImportExport.LedRangeMatcher ledRangeMatcher = new WELVIRELImportExport.LedRangeMatcher { Index = Singletons.IntConstants.Get(185564) }; ledRangeMatcher.Index < this.LedCount; ledRangeMatcher.Index = ledRangeMatcher.Index + Singletons.IntConstants.Get(185660))
                {
                    // FirstOrDefault gives null when no item satisfies MatchesLedIndex for this
                    // index.
                    System4000.GlobalViewItem globalViewItem = Singletons.InstanceHolder0517.Call(Singletons.SingletonHolder1253.Invoke()).OfType<System4000.GlobalViewItem>().FirstOrDefault(new Func<System4000.GlobalViewItem, bool>(ledRangeMatcher.MatchesLedIndex));
                    // ToList takes a copy, so re-sorting below does not touch CfgEvents.
                    List<WELVIRELImportExport.CFGEvent> list = this.CfgEvents.Where(new Func<WELVIRELImportExport.CFGEvent, bool>(ledRangeMatcher.IsInLedRange)).ToList();
                    // The ?? assignment builds the LED1 key delegate once and reuses it on later
                    // passes; OrderBy is stable, so events with equal LED1Nr keep their CfgEvents
                    // order.
                    list = list.OrderBy(WELVIRELImportExport.DelegateCache.CFGEventToInt1 ?? (WELVIRELImportExport.DelegateCache.CFGEventToInt1 = new Func<WELVIRELImportExport.CFGEvent, int>(WELVIRELImportExport.DelegateCache.Instance.GetLed1Number))).ToList();
                    // An index whose event count does not exceed this constant queues no update at
                    // all.
                    if (list.Count() > Singletons.IntConstants.Get(185568))
                    {
                        // Each test compares the event InstanceHolder812 returns for the sorted
                        // list and a constant with Index times a constant plus an offset, so the
                        // expected number moves with the index.
                        if (Singletons.InstanceHolder812.Call(list, Singletons.IntConstants.Get(185572)).LED1Nr == ledRangeMatcher.Index * Singletons.IntConstants.Get(185576) + Singletons.IntConstants.Get(185580))
                        {
                            this.Owner.QueueElementUpdate(Singletons.IntConstants.Get(185584), (System4000.GlobalViewItem.ElementType)Singletons.IntConstants.Get(185588), Singletons.InstanceHolder09011.Invoke(ledRangeMatcher.Index));
                        }
                        else if (Singletons.InstanceHolder812.Call(list, Singletons.IntConstants.Get(185592)).LED1Nr == ledRangeMatcher.Index * Singletons.IntConstants.Get(185596) + Singletons.IntConstants.Get(185600))
                        {
                            // Same kind of test as above with its own constants; reached only when
                            // the first test fails.
                            this.Owner.QueueElementUpdate(Singletons.IntConstants.Get(185604), (System4000.GlobalViewItem.ElementType)Singletons.IntConstants.Get(185608), Singletons.InstanceHolder09011.Invoke(ledRangeMatcher.Index));
                        }
                        else
                        {
                            // The list is re-sorted by LED2Nr here because the LED1 order does not
                            // decide which event these LED2 tests read.
                            list = list.OrderBy(WELVIRELImportExport.DelegateCache.CFGEventToInt2 ?? (WELVIRELImportExport.DelegateCache.CFGEventToInt2 = new Func<WELVIRELImportExport.CFGEvent, int>(WELVIRELImportExport.DelegateCache.Instance.GetLed2Number))).ToList();
                            if (Singletons.InstanceHolder812.Call(list, Singletons.IntConstants.Get(185612)).LED2Nr == ledRangeMatcher.Index * Singletons.IntConstants.Get(185616) + Singletons.IntConstants.Get(185620))
                            {
                                this.Owner.QueueElementUpdate(Singletons.IntConstants.Get(185624), (System4000.GlobalViewItem.ElementType)Singletons.IntConstants.Get(185628), Singletons.InstanceHolder09011.Invoke(ledRangeMatcher.Index));
                            }
                            else if (Singletons.InstanceHolder812.Call(list, Singletons.IntConstants.Get(185632)).LED2Nr == ledRangeMatcher.Index * Singletons.IntConstants.Get(185636) + Singletons.IntConstants.Get(185640))
                            {
                                this.Owner.QueueElementUpdate(Singletons.IntConstants.Get(185644), (System4000.GlobalViewItem.ElementType)Singletons.IntConstants.Get(185648), Singletons.InstanceHolder09011.Invoke(ledRangeMatcher.Index));
                            }
                            else
                            {
                                // Fallback update when none of the four LED number tests matched.
                                this.Owner.QueueElementUpdate(Singletons.IntConstants.Get(185652), (System4000.GlobalViewItem.ElementType)Singletons.IntConstants.Get(185656), Singletons.InstanceHolder09011.Invoke(ledRangeMatcher.Index));
                            }
                        }
                    }
                }
                // These holder calls run once after the loop, not per index.
                Singletons.InstanceHolder05113.Invoke();
                Singletons.Holder1082.Call(Singletons.SingletonHolder1253.Invoke(), Singletons.NetworkProbe.Call(Singletons.SingletonHolder1253.Invoke()));
                Singletons.InstanceHolder0464.Call(Singletons.InstanceHolder0609.Call(this.Owner.m_globalviewitem));
                // ToList fixes OutputElements as a separate list of the m_outelements entries that
                // pass IsOutputKindA; later changes to m_outelements do not change it.
                this.OutputElements = Enumerable.ToList<OutputElement>(Enumerable.Where<OutputElement>(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem).m_outelements, WELVIRELImportExport.DelegateCache.OutputElementFilter1 ?? (WELVIRELImportExport.DelegateCache.OutputElementFilter1 = new Func<OutputElement, bool>(WELVIRELImportExport.DelegateCache.Instance.IsOutputKindA))));
            }

            internal void LoadInputElements()
            {
                Singletons.InstanceHolder05113.Invoke();
                Singletons.Holder1082.Call(Singletons.SingletonHolder1253.Invoke(), Singletons.NetworkProbe.Call(Singletons.SingletonHolder1253.Invoke()));
                // The ToList copy of the collection is made before SingletonHolder253 and
                // PanelHolder2 are called with that same collection, so the loop below works on a
                // separate list.
                List<InputElement> list = Singletons.InstanceHolder12014.Call(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem), ((IEnumerable<InputElement>)Singletons.DualHolder054.Call(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem))).ToList<InputElement>());
                Singletons.SingletonHolder253.Call(Singletons.DualHolder054.Call(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem)));
                // The enumerator is driven by hand, as a foreach would do, and the finally block
                // disposes it even if a call inside the loop throws.
                List<InputElement>.Enumerator enumerator = Singletons.InstanceHolder0096.Call(list);
                try
                {
                    while (Singletons.InputMoveNext.Invoke(ref enumerator))
                    {
                        InputElement inputElement = Singletons.SharedInstanceHolder66.Invoke(ref enumerator);
                        Singletons.PanelHolder2.Call(Singletons.DualHolder054.Call(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem)), inputElement);
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                Singletons.InstanceHolder0464.Call(Singletons.InstanceHolder0609.Call(this.Owner.m_globalviewitem));
                // Same rebuild as in LoadOutputElements but filtered by IsOutputKindB.
                this.OutputElements = Enumerable.ToList<OutputElement>(Enumerable.Where<OutputElement>(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem).m_outelements, WELVIRELImportExport.DelegateCache.OutputElementFilter2 ?? (WELVIRELImportExport.DelegateCache.OutputElementFilter2 = new Func<OutputElement, bool>(WELVIRELImportExport.DelegateCache.Instance.IsOutputKindB))));
            }

            internal void ExportConfiguration()
            {
                // The matcher carries the chosen interrupt into IsMatchingInput.
                WELVIRELImportExport.InputMatcher inputMatcher = new WELVIRELImportExport.InputMatcher();
                IEnumerable<InterruptElement> interruptElements = Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem).m_interruptelements;
                Func<InterruptElement, bool> interruptFilter;
                // The interrupt filter delegate is created on first use and cached for later
                // calls.
                if ((interruptFilter = WELVIRELImportExport.DelegateCache.InterruptElementFilter) == null)
                {
                    interruptFilter = (WELVIRELImportExport.DelegateCache.InterruptElementFilter = new Func<InterruptElement, bool>(WELVIRELImportExport.DelegateCache.Instance.IsMatchingInterrupt));
                }
                // Interrupt is null when no interrupt element passes the filter.
                inputMatcher.Interrupt = Enumerable.FirstOrDefault<InterruptElement>(Enumerable.Where<InterruptElement>(interruptElements, interruptFilter));
                // inputelement is null when no input matches; it is passed on only to
                // BuildConnectEntries.
                InputElement inputelement = Enumerable.FirstOrDefault<InputElement>(Enumerable.Where<InputElement>(Singletons.DualHolder054.Call(Singletons.StaticHolder0112.Call(this.Owner.m_globalviewitem)), new Func<InputElement, bool>(inputMatcher.IsMatchingInput)));
                // All three owner calls get the same list objects, so their order decides what
                // each one sees of the others' work on those lists.
                this.Owner.AddCollectiveOutputs(this.DeviceKind, this.DeviceNumber, this.ConfigIndex, this.ConnectEntries, this.TupleEntries, this.CodeEntries, this.OutputElements);
                this.Owner.BuildConnectEntries(this.DeviceKind, this.DeviceNumber, this.ConfigIndex, this.Total, this.ConnectEntries, this.TupleEntries, this.PairEntries, this.OutputElements, inputelement);
                this.Owner.AddOutputEntries(this.DeviceKind, this.DeviceNumber, this.ConfigIndex, this.ConnectEntries, this.TupleEntries, this.FiveTuples, this.OutputElements);
            }
        }

        /// <summary>
        /// Captures a configuration and its context so ApplyConfiguration can later pass Config to
        /// a holder chain rooted at the owner's m_globalviewitem.
        /// </summary>
        private sealed class ConfigApplier
        {
            public SYLELIA.System4000.TKDIMTConf Config;
            public WELVIRELImportExport.ConfigExportContext Context;

            internal void ApplyConfiguration()
            {
                Singletons.StaticHolder10.Call(Singletons.InstanceHolder05312.Call(Singletons.InstanceHolder293.Call(Singletons.StaticHolder0112.Call(this.Context.Owner.m_globalviewitem))), this.Config);
            }
        }

        private sealed class IndexMatcher
        {
            public int Index;

            /// <summary>
            /// Items whose kind differs from the constant get a constant result; otherwise the
            /// item's PillarRegistry value must equal InstanceHolder09011 of Index minus a
            /// constant, unlike MatchesLedIndex, which uses Index as is.
            /// </summary>
            internal bool MatchesIndex(System4000.GlobalViewItem item)
            {
                return ((int)Singletons.SingletonHolder962.Call(item) != Singletons.IntConstants.Get(185664) ? Singletons.IntConstants.Get(185672) : (Singletons.PillarRegistry.Call(item) == Singletons.InstanceHolder09011.Invoke(this.Index - Singletons.IntConstants.Get(185668)) ? 1 : 0)) != 0;
            }
        }

        private sealed class CodeSetter
        {
            public SYLELIA.System4000.QUAVIDEXCode Code;
            public WELVIRELImportExport.ConfigExportContext Context;

            /// <summary>
            /// Passes Code to ThrottleHolder with a target reached through the owner's
            /// m_globalviewitem.
            /// </summary>
            internal void SetCode()
            {
                Singletons.ThrottleHolder.Call(Singletons.InstanceHolder0287.Call(Singletons.InstanceHolder0609.Call(this.Context.Owner.m_globalviewitem)), this.Code);
            }
        }

        private sealed class LedRangeMatcher
        {
            /// <summary>
            /// Set and advanced by the loop in LoadOutputElements.
            /// </summary>
            public int Index;

            internal bool MatchesLedIndex(System4000.GlobalViewItem item)
            {
                // Same pattern as IndexMatcher.MatchesIndex but keyed on Index itself.
                return ((int)Singletons.SingletonHolder962.Call(item) != Singletons.IntConstants.Get(185676) ? Singletons.IntConstants.Get(185680) : (Singletons.PillarRegistry.Call(item) == Singletons.InstanceHolder09011.Invoke(this.Index) ? 1 : 0)) != 0;
            }

            internal bool IsInLedRange(WELVIRELImportExport.CFGEvent cfgEvent)
            {
                // When LED1Nr lies within the bounds, Index times a constant plus an offset up to
                // Index plus a constant times a constant, the result is a constant; otherwise
                // LED2Nr above its upper bound gives another constant, and else the result is
                // whether the below-lower-bound test equals a constant.
                return (!(cfgEvent.LED1Nr > (this.Index + Singletons.IntConstants.Get(185684)) * Singletons.IntConstants.Get(185688) || cfgEvent.LED1Nr < this.Index * Singletons.IntConstants.Get(185692) + Singletons.IntConstants.Get(185696)) ? Singletons.IntConstants.Get(185724) : (cfgEvent.LED2Nr > (this.Index + Singletons.IntConstants.Get(185700)) * Singletons.IntConstants.Get(185704) ? Singletons.IntConstants.Get(185720) : (cfgEvent.LED2Nr < this.Index * Singletons.IntConstants.Get(185708) + Singletons.IntConstants.Get(185712) ? 1 : 0) == Singletons.IntConstants.Get(185716) ? 1 : 0)) != 0;
            }
        }

        private sealed class InputMatcher
        {
            public InterruptElement Interrupt;

            /// <summary>
            /// Both the string comparison against the interrupt and the RegistryZetaFour check must
            /// hold before the ushort value is compared; if either fails the result is a constant.
            /// </summary>
            internal bool IsMatchingInput(InputElement input)
            {
                bool flag;
                if (Singletons.StringEquality.Invoke(Singletons.SingletonHolder1232.Call(Singletons.EmptyHolder055.Call(input)), Singletons.SharedHolder0554.Call(Singletons.InstanceHolder1096.Call(this.Interrupt))) && (int)(uint)Singletons.RegistryZetaFour.Call(Singletons.EmptyHolder055.Call(input)) == Singletons.IntConstants.Get(185728))
                {
                    flag = ((ushort)Singletons.EnumValueProvider.Call(Singletons.EmptyHolder055.Call(input)) == Singletons.IntConstants.Get(185732));
                }
                else
                {
                    // The non-match result is a constant compared with zero, not a literal false.
                    flag = Singletons.IntConstants.Get(185736) != 0;
                }
                return flag;
            }
        }

        private sealed class TextMatcher
        {
            public int Index;
            public WELVIRELImportExport.ConfigExportContext Context;

            /// <summary>
            /// The event is looked up again in Context.CfgEvents for every entry tested, so
            /// CfgEvents must not change while the filter runs.
            /// </summary>
            internal bool MatchesText(Tuple<int, string> entry)
            {
                return Singletons.SharedInstanceHolder76.Call(entry) == Singletons.InstanceHolder812.Call(this.Context.CfgEvents, this.Index).TextNr;
            }
        }

        private sealed class InputCodeMatcher
        {
            public SYLELIA.System4000.TKDIMTIn Input;

            internal bool MatchesCode(Tuple<SYLELIA.System4000.codesEnumWELVIREL, int, int> entry)
            {
                // Matches entries whose Validators value equals the RegistryZetaFour value of
                // Input.
                return Singletons.Validators.Call(entry) == Singletons.RegistryZetaFour.Call(this.Input);
            }

            /// <summary>
            /// Same test as MatchesCode, kept as a separate method.
            /// </summary>
            internal bool MatchesCodeCopy(Tuple<SYLELIA.System4000.codesEnumWELVIREL, int, int> entry)
            {
                return Singletons.Validators.Call(entry) == Singletons.RegistryZetaFour.Call(this.Input);
            }
        }

        /// <summary>
        /// Holds one interrupt, an interrupt list and the owner together for code that needs all
        /// three.
        /// </summary>
        private sealed class InterruptContext
        {
            public SYLELIA.System4000.TKDIMTInterrupt Interrupt;
            public List<SYLELIA.System4000.TKDIMTInterrupt> Interrupts;
            public WELVIRELImportExport Owner;
        }

        private sealed partial class Counter
        {
            /// <summary>
            /// The only field this part of Counter declares.
            /// </summary>
            public int ExpectedKind;
        }
    }
}
