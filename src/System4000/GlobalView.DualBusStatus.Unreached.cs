/*
 * Part of the GlobalView canvas that links or strips the status elements of dual-bus items and
 * adjusts their event filters. RemoveIMTPROCTypStatusAndLink walks every dual-bus item on the
 * shared GLOBAL_VIEW.GVI canvas. For items with B-type SIO entries, it either links them to a
 * section line found next to them or removes those entries, depending on the flag. For items
 * without B-type entries, it removes the Lader elements and their links from the canvas.
 * UpdateEventFilter rewrites the message field of the first trigger objects in an item's filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;
using System.Windows.Documents;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds an error's name and number, both as strings.
        /// </summary>
        public class ErrorStatesDualBus
        {
            public ErrorStatesDualBus(string _name, string _number)
            {
                ErrorName = _name;
                ErrorNumber = _number;
            }

            public string ErrorName { get; set; }
            public string ErrorNumber { get; set; }
        }

        public class ReturnClass
        {
            /// <summary>
            /// Both strings start empty rather than null, so callers can read or append to them
            /// before any value is set.
            /// </summary>
            public ReturnClass()
            {
                FirmwareFileName = "";
                InfoString = "";
            }

            public string FirmwareFileName { get; set; }
            public string InfoString { get; set; }
        }


        /// <summary>
        /// Verknüpft bzw. trennt die Status-Elemente der dualen Busverbindung.
        /// </summary>
        /// <param name="_kdfUpdate">True, wenn die Verbindungen und die Linien neu aufgebaut werden sollen.</param>
        public static void RemoveIMTPROCTypStatusAndLink(bool _kdfUpdate)
        {
            // Only items whose m_fup2 is DUAL_BUS are collected here; the loop below filters by
            // the same value again, so it visits all of them.
            List<GlobalViewItem> statusItems = GLOBAL_VIEW.GVI.Children.OfType<GlobalViewItem>().Where(_z => _z.m_fup2 == FAM_FUP2TYP.DUAL_BUS).ToList();
            foreach (GlobalViewItem gvi in statusItems.Where(_z => _z.m_fup2 == FAM_FUP2TYP.DUAL_BUS))
            {
                // Only SIO entries of type B count; whether any exist decides between the linking
                // branch and the cleanup branch below.
                List<QUAVIDEXSio> sio_b = (from sio in gvi.QUAVIDEXData.m_QUAVIDEXSio where sio.m_type == FAM_SIO_TYPTEXT.B select sio).ToList();
                if (sio_b.Any())
                {
                    GlobalViewItem target1 = null;
                    Link l = null;
                    // Only links of universal-process pairs are searched for a connection between
                    // an UndGatter and a Lader.
                    foreach (Linker link1 in gvi.Pair.Where(_z => _z.m_fup2 == FAM_FUP2TYP.UNIVERSALPROCESS))
                    {
                        foreach (Link link2 in link1.LinkList)
                        {
                            // A Lader may sit at either end of the link, so both directions are
                            // checked. The loop never stops early, so the last matching link found
                            // wins.
                            if (link2.m_ende.m_ElementType == GlobalViewItem.ElementType.UndGatter)
                            {
                                switch (link2.m_start.m_ElementType)
                                {
                                    case GlobalViewItem.ElementType.Lader:
                                        {
                                            target1 = link2.m_start;
                                            l = link2;
                                            // This break leaves only the switch, not the
                                            // surrounding loop.
                                            break;
                                        }
                                }
                            }

                            if (link2.m_start.m_ElementType == GlobalViewItem.ElementType.UndGatter && link2.m_ende.m_ElementType == GlobalViewItem.ElementType.Lader)
                            {
                                target1 = link2.m_ende;
                                l = link2;
                            }
                        }
                    }

                    if (_kdfUpdate)
                    {
                        // The block runs when a Lader endpoint was found, or when no matching link
                        // exists at all.
                        if (target1 != null || l == null)
                        {
                            double x;
                            // The probe point sits 4 units beside the item, on the side it faces,
                            // and 4 units below it. For example, an unmirrored item at (100, 50)
                            // probes (104, 54).
                            if (!gvi.IsMirrored)
                            {
                                x = gvi.m_point.X + 4;
                            }
                            else
                            {
                                x = gvi.m_point.X - 4;
                            }
                            GlobalViewItem gviTarget;
                            var isLink = GVIManager.GetSectorRectOrLineAtPoint(GlobalViewItem.ElementType.LineTargetDualBusSection,
                                new Point(x, gvi.m_point.Y + 4), out gviTarget);
                            // Connects the section line found at the probe point to the status
                            // item, using the legacy dual-bus link types at both ends.
                            Lib_Tool.CreateLink(GLOBAL_VIEW.GVI, gviTarget, gvi, LinkerTypEnum.LagacyDualBusSectionTarget,
                                LinkerTypEnum.LagacyDualBusSection, Link.c_DefaultLinkColor);
                            continue;
                        }
                    }
                    else
                    {
                        if (target1 != null || l == null)
                        {
                            // The loop enumerates the separate sio_b list, so removing entries
                            // from m_QUAVIDEXSio does not change the sequence being iterated.
                            foreach (QUAVIDEXSio quaviDexSio in sio_b)
                            {
                                bool gibtsauchSchon = gvi.QUAVIDEXData.m_QUAVIDEXSio.Remove(quaviDexSio);
                            }
                        }
                    }
                }
                else
                {
                    GlobalView gv = GLOBAL_VIEW.GVI;
                    // Pair is copied, so the loop does not enumerate the item's own collection
                    // while links are detached and removed.
                    Collection<Linker> pair = new Collection<Linker>(gvi.Pair);
                    foreach (Linker link1 in pair.Where(_z => _z.m_fup2 == FAM_FUP2TYP.UNIVERSALPROCESS))
                    {
                        // The link list is copied for the same reason, because links are detached
                        // and removed inside the loop.
                        List<Link> linklist = link1.LinkList.ToList();
                        foreach (Link link2 in linklist)
                        {
                            GlobalViewItem gvi4 = link2.m_start;
                            GlobalViewItem gvi5 = link2.m_ende;
                            // When a link touches a Lader, only that Lader is removed from the
                            // canvas. If the start is a Lader, the end is left alone even if it is
                            // one too. The link is then unreferenced, detached and removed itself.
                            if (gvi4.m_ElementType == GlobalViewItem.ElementType.Lader || gvi5.m_ElementType == GlobalViewItem.ElementType.Lader)
                            {
                                if (gvi4.m_ElementType == GlobalViewItem.ElementType.Lader)
                                {
                                    gv.Children.Remove(gvi4);
                                }
                                else
                                {
                                    gv.Children.Remove(gvi5);
                                }
                                link2.RemoveReferences(gvi4, gvi5);
                                link2.Detach();
                                gv.Children.Remove(link2);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updatet die QUAVIDEXEventFilter eines GlobalViewItem und setzt den Branch-Typ der ersten Trigger-TObjekte.
        /// </summary>
        public static void UpdateEventFilter(GlobalViewItem _globalViewItem)
        {
            foreach (QUAVIDEXEventFilter quaviDexEventFilter in _globalViewItem.QUAVIDEXData.m_QUAVIDEXEventFilter)
            {
                // First() throws InvalidOperationException on an empty chain, so every filter must
                // have at least one object in each of its two chains.
                TObjekt tObj1 = quaviDexEventFilter.m_TObjektKette.First();
                TObjekt tObj2 = quaviDexEventFilter.m_TObjektKette2.First();
                // Only the first object of each chain is checked, by an exact match against a
                // fixed name.
                if (tObj1.m_name == "BAU19_160627_connect_8_fach")
                {
                    // Stores the integer value of the branch-type enum, written as a decimal
                    // string.
                    tObj1.m_cMsg = ((int)FAM_BRANCH_TYPE.TypeMessageSatz).ToString();
                }
                if (tObj2.m_name == "BAU19_160627_connect_8_fach")
                {
                    tObj2.m_cMsg = ((int)FAM_BRANCH_TYPE.TypeMessageSatz).ToString();
                }
            }
        }

        /// <summary>
        /// Each of these checks reports whether the item is a direct child of this canvas.
        /// </summary>
        private bool IsItemInCanvas(GlobalViewItem _gvi) => Children.Contains(_gvi);

        private bool IsItemInScope(GlobalViewItem _gvi) => Children.Contains(_gvi);

        private bool IsItemOwnedByView(GlobalViewItem _gvi) => Children.Contains(_gvi);

        private bool IsItemAttached(GlobalViewItem _gvi) => Children.Contains(_gvi);

        private bool IsItemRegistered(GlobalViewItem _gvi) => Children.Contains(_gvi);

    }
}
