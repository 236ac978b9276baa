/*
 * Draws one link in the drawing model between two GlobalViewItem entries taken from the shared
 * SC_Help.In() item list, and reports the linked pair as text through the out parameter.
 * GenerateLink first picks the two ends according to the LinkTyp. It then switches on both items'
 * TypeIDExtern to decide which linker category (Open, FireAlarm or either) to take from each end,
 * using FilterLinkers and FilterLinkersByRange. The first linker of each list is joined with
 * LinkModify.ConnectTwoLinker, colored with the default link color, and the mimics are redrawn
 * from the item at link.Begin. The method reads shared state (GviList, its indices and flags), and
 * one path also clears the topologieScanOtherSide_Start flag.
 */
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Timers;
using System4000;
using System.Collections.Generic;
using System.Windows;

namespace System4000.ServiceCommands {
    public partial class DeviceCommunication {

        /// <summary>
        /// GviList must not be empty, since every LinkTyp case calls Last(), First() or the indexer
        /// on it. Only the FBF case uses _item. _info ends up empty when no link is drawn, a
        /// resource text when both ends are the same item, or "A&lt;-&gt;B" after a link is made.
        /// </summary>
        public static void GenerateLink(LinkTyp _linkTyp, GlobalViewItem _item, out string _info) {
            // Both ends stay null unless a case below assigns them. A LinkTyp value the switch
            // does not handle leaves them equal (both null), so the method ends with the resource
            // text instead of drawing.
            GlobalViewItem item1 = null;
            GlobalViewItem item2 = null;
            // Cleared first so that every early return below leaves an empty string rather than an
            // unassigned out value.
            _info = "";

            switch (_linkTyp) {
                case LinkTyp.NORMAL:
                    // The start item lies MaxBusInputNumber positions before the end of the list.
                    // With 10 entries and a MaxBusInputNumber of 4, item1 is index 6 and item2 is
                    // index 9. The list therefore needs at least MaxBusInputNumber entries for the
                    // index to be valid.
                    item1 = SC_Help.In().GviList[SC_Help.In().GviList.Count - (int)SC_Help.EE_BMK_Input_EEPROM_Object.MaxBusInputNumber].ViewItem;
                    item2 = SC_Help.In().GviList.Last().ViewItem;
                    
                    break;
                case LinkTyp.CLOSE_RING:
                    // With aufbauÜberSio2 set, the ring closes from the last item back to the item
                    // at lastFirstSideGVI_IDX instead of back to the first item.
                    if (SC_Help.In().aufbauÜberSio2) {
                        item1 = SC_Help.In().GviList.Last().ViewItem;
                        item2 = SC_Help.In().GviList[SC_Help.In().lastFirstSideGVI_IDX].ViewItem;
                    } else {
                        item1 = SC_Help.In().GviList.Last().ViewItem;
                        item2 = SC_Help.In().GviList.First().ViewItem;
                    }
                    break;
                case LinkTyp.FBF:
                    // Links the item at the current index actGVI_IDX to the item the caller passed
                    // in.
                    item1 = SC_Help.In().GviList[SC_Help.In().actGVI_IDX].ViewItem;
                    item2 = _item;
                    break;
                case LinkTyp.NORMAL_SIO2:
                    // nur für Sio2 Weggang
                    if (SC_Help.In().topologieScanOtherSide_Start) {
                        // Marks the first item with the SioOutError close value and then clears
                        // the flag. Only the first NORMAL_SIO2 call after the flag is set links
                        // first to last; later calls fall back to the same selection as NORMAL.
                        System.Zentrale.CommandStructures.setGviCurrentInfo_SioOutError(SC_Help.In().GviList.First().ViewItem, Id_Defines.const_SioOutError_Close);
                        SC_Help.In().topologieScanOtherSide_Start = false;
                        item1 = SC_Help.In().GviList.First().ViewItem;
                        item2 = SC_Help.In().GviList.Last().ViewItem;
                    } else {
                        item1 = SC_Help.In().GviList[SC_Help.In().GviList.Count - (int)SC_Help.EE_BMK_Input_EEPROM_Object.MaxBusInputNumber].ViewItem;
                        item2 = SC_Help.In().GviList.Last().ViewItem;
                    }
                    break;
            }
            Link link = null;
            // Reference comparison: when both ends are the same item, nothing is drawn.
            if (item1 != item2) {
                List<Linker> liste1, liste2;
                // Outer switch on the type of item1, inner switch on the type of item2. A type
                // pair that is not listed reaches a default branch and leaves link null, so _info
                // stays empty.
                switch (item1.TypeIDExtern) {
                case GlobalViewItem.ElementType.DG_LRM_BMK:
                case GlobalViewItem.ElementType.DG_LDM_BMK:
                case GlobalViewItem.ElementType.DG_QUADANOR_SPK:
                case GlobalViewItem.ElementType.DG_VBU_2E_BMK:
                case GlobalViewItem.ElementType.DG_LTM:
                case GlobalViewItem.ElementType.Unknown:
                case GlobalViewItem.ElementType.TP_2E:
                case GlobalViewItem.ElementType.KTM_2E:
                    switch (item2.TypeIDExtern) {
                    case GlobalViewItem.ElementType.DG_LRM_BMK:
                    case GlobalViewItem.ElementType.DG_LDM_BMK:
                    case GlobalViewItem.ElementType.DG_QUADANOR_SPK:
                    case GlobalViewItem.ElementType.DG_LTM:
                    case GlobalViewItem.ElementType.Unknown:
                    case GlobalViewItem.ElementType.DG_VBU_2E_BMK:
                    case GlobalViewItem.ElementType.TP_2E:
                    case GlobalViewItem.ElementType.KTM_2E:
                        if (_linkTyp == LinkTyp.CLOSE_RING) {
                            // setze Verbindung für Close_Ring
                            // bei Sonderelementen  muss der jeweilige Linksanschluss verwendet werden

                            if (DeviceCommunicationType.GetMP3apRingDeviceInformation(item2) == 0) //Feuermelder
                            {
                                liste2 = FilterLinkers(item2, LinkerTypEnum.FireAlarm);

                                if (liste2.Any()) //wenn dieses element eine FBF hat dann Anschluss bestücken
                                {
                                    liste2 = FilterLinkers(item2, LinkerTypEnum.Open);
                                }
                            } else {
                                liste2 = FilterLinkers(item2, LinkerTypEnum.Open);
                            }

                            // Filtering Open again inside the if yields the same list, so item1
                            // always contributes its Open linkers here.
                            liste1 = FilterLinkers(item1, LinkerTypEnum.Open);
                            if (liste1.Any()) //wenn dieses element eine FBF hat dann Anschluss bestücken
                            {
                                liste1 = FilterLinkers(item1, LinkerTypEnum.Open);
                            }



                        } else {

                            // Outside CLOSE_RING, both ends use their Open linkers; the repeated
                            // filter inside each if recomputes an identical list.
                            liste2 = FilterLinkers(item2, LinkerTypEnum.Open);

                            if (liste2.Any()) //wenn dieses element eine FBF hat dann Anschluss bestücken
                            {
                                liste2 = FilterLinkers(item2, LinkerTypEnum.Open);
                            }

                            // When open linkers exist, the list is filtered again from the first
                            // item, so this end is taken from the first item's open linkers.
                            liste1 = FilterLinkers(item1, LinkerTypEnum.Open);

                            if (liste1.Any()) //wenn dieses element eine FBF hat dann Anschluss bestücken
                            {
                                liste1 = FilterLinkers(item1, LinkerTypEnum.Open);
                            }

                        }
                        // FilterLinkers returns a ToList() result, so in practice the emptiness
                        // tests decide this early return, and it leaves _info empty.
                        if (liste2 == null || !liste2.Any() || !liste1.Any()) return;

                        // item2's linker is passed as the first argument and item1's as the
                        // second; the other branches differ in this order.
                        link = LinkModify.ConnectTwoLinker(liste2.First(), liste1.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);


                        LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        break;
                    case GlobalViewItem.ElementType.KEY:
                    case GlobalViewItem.ElementType.DG_VBU_4E:
                    case GlobalViewItem.ElementType.DIA:
                        // When item2 is a KEY, DG_VBU_4E or DIA element, item2's FireAlarm linker
                        // is paired with item1's Open linker.
                        liste2 = FilterLinkers(item2, LinkerTypEnum.FireAlarm);

                        liste1 = FilterLinkers(item1, LinkerTypEnum.Open); ;

                        if (liste2 == null || !liste2.Any() || !liste1.Any()) return;

                        link = LinkModify.ConnectTwoLinker(liste2.First(), liste1.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);

                        LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        break;
                    case GlobalViewItem.ElementType.SP_1E:
                    case GlobalViewItem.ElementType.TP_1E:
                    case GlobalViewItem.ElementType.PI10_1:
                    case GlobalViewItem.ElementType.BRM_BMK:
                    case GlobalViewItem.ElementType.KTM_1E:
                    case GlobalViewItem.ElementType.KTMS_1E:
                    case GlobalViewItem.ElementType.MERU:
                        // The variable names are crossed here: liste1 holds item2's linkers and
                        // liste2 holds item1's, so item2's linker is still passed first.
                        liste1 = FilterLinkers(item2, LinkerTypEnum.Open);

                        liste2 = FilterLinkers(item1, LinkerTypEnum.Open);
                        if (liste2 == null || !liste2.Any() || !liste1.Any()) return;
                        link = LinkModify.ConnectTwoLinker(liste1.First(), liste2.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);
                        LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        break;
                    case GlobalViewItem.ElementType.SP_2E:
                        // Both ends accept a linker that is either Open or FireAlarm, and the
                        // first such linker in each LinkerList order is used.
                        liste1 = FilterLinkersByRange(item2, LinkerTypEnum.Open, LinkerTypEnum.FireAlarm);
                        liste2 = FilterLinkersByRange(item1, LinkerTypEnum.Open, LinkerTypEnum.FireAlarm);

                        if (liste2 == null || !liste2.Any() || !liste1.Any()) return;

                        link = LinkModify.ConnectTwoLinker(liste2.First(), liste1.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);


                        LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        break;
                    case GlobalViewItem.ElementType.DG_VBU_1E:
                        // For a DG_VBU_1E item2, a CLOSE_RING call whose GetRingDeviceInformation
                        // result is 0 pairs item2's Open linker with item1's FireAlarm linker.
                        // This uses a different helper from the one called in the first group.
                        // Every other call pairs item2's FireAlarm linker with item1's Open
                        // linker.
                        if ((_linkTyp == LinkTyp.CLOSE_RING) && (DeviceCommunicationType.GetRingDeviceInformation(item2) == 0)) //Feuermelder
                        {
                            liste1 = FilterLinkers(item2, LinkerTypEnum.Open);

                            liste2 = FilterLinkers(item1, LinkerTypEnum.FireAlarm);
                            if (liste2 == null || !liste2.Any() || !liste1.Any()) return;
                            link = LinkModify.ConnectTwoLinker(liste1.First(), liste2.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);
                            LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        } else {
                            liste2 = FilterLinkers(item2, LinkerTypEnum.FireAlarm);

                            liste1 = FilterLinkers(item1, LinkerTypEnum.Open);

                            if (liste2 == null || !liste2.Any() || !liste1.Any()) return;

                            link = LinkModify.ConnectTwoLinker(liste2.First(), liste1.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);

                            LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        }
                        break;
                    default:
                        break;
                    }
                    break;
                // For these item1 types, the type of item2 is not checked: item2 always gives a
                // FireAlarm linker and item1 an Open linker.
                case GlobalViewItem.ElementType.KEY:
                case GlobalViewItem.ElementType.DG_VBU_4E:
                case GlobalViewItem.ElementType.DIA:
                    liste2 = FilterLinkers(item2, LinkerTypEnum.FireAlarm);

                    liste1 = FilterLinkers(item1, LinkerTypEnum.Open);

                    if (liste2 == null || !liste2.Any() || !liste1.Any()) return;

                    link = LinkModify.ConnectTwoLinker(liste2.First(), liste1.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);

                    LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                    break;
                case GlobalViewItem.ElementType.SP_1E:
                case GlobalViewItem.ElementType.TP_1E:
                case GlobalViewItem.ElementType.PI10_1:
                case GlobalViewItem.ElementType.RCU:
                case GlobalViewItem.ElementType.SP_2E:
                case GlobalViewItem.ElementType.BRM_BMK:
                case GlobalViewItem.ElementType.KTM_1E:
                case GlobalViewItem.ElementType.KTMS_1E:
                case GlobalViewItem.ElementType.MERU:
                case GlobalViewItem.ElementType.DG_VBU_1E:
                    // In this group, both ends use Open linkers and item1's linker is passed
                    // first, the reverse of most branches in the first group.
                    switch (item2.TypeIDExtern) {
                    case GlobalViewItem.ElementType.DG_LRM_BMK:
                    case GlobalViewItem.ElementType.DG_LDM_BMK:
                    case GlobalViewItem.ElementType.DG_QUADANOR_SPK:
                    case GlobalViewItem.ElementType.DG_VBU_1E:
                    case GlobalViewItem.ElementType.SP_2E:
                    case GlobalViewItem.ElementType.RCU:
                    case GlobalViewItem.ElementType.SP_1E:
                    case GlobalViewItem.ElementType.PI10_1:
                    case GlobalViewItem.ElementType.BRM_BMK:
                    case GlobalViewItem.ElementType.DG_LTM:
                    case GlobalViewItem.ElementType.KTM_1E:
                    case GlobalViewItem.ElementType.TP_1E:
                    case GlobalViewItem.ElementType.KTMS_1E:
                    case GlobalViewItem.ElementType.MERU:
                    case GlobalViewItem.ElementType.Unknown:
                        liste1 = FilterLinkers(item1, LinkerTypEnum.Open);
                        liste2 = FilterLinkers(item2, LinkerTypEnum.Open);
                        if (liste2 == null || !liste2.Any() || !liste1.Any()) return;


                        link = LinkModify.ConnectTwoLinker(liste1.First(), liste2.First(), System.Zentrale.CommandStructures.DrawingModel, 15, 0);
                        LinkModify.SetLinkColor(link, Link.c_DefaultLinkColor);
                        break;
                    default:

                        break;
                    }
                    break;
                default:
                    break;
                }



            } else {
                // When both ends are the same item, _info gets a resource text looked up by number
                // instead of a linked pair.
                _info = Singletons.ResourceStrings.Get(142646);
            }
            if (link != null) {
                // Builds the text as "<begin>"<->"<end>", where each side is the kompNrZeit text
                // of the item that owns the linker at that end of the new link.
                _info = System.Zentrale.CommandStructures.GetkompNrZeitFromGVI(System.Zentrale.CommandStructures.GetGVIFromLinker(link.Begin)) + "<->" +

                                 System.Zentrale.CommandStructures.GetkompNrZeitFromGVI(System.Zentrale.CommandStructures.GetGVIFromLinker(link.End));
                // Only the item that owns link.Begin is passed to the mimics redraw.
                System.Zentrale.CommandStructures.coordinationWithMimicsRedraw(System.Zentrale.CommandStructures.GetGVIFromLinker(link.Begin));
            }
        }

        /// <summary>
        /// Returns a new list of the linkers whose LinkerTyp equals exactly the given value, in
        /// LinkerList order. The list is empty when none match, and callers then take First() as
        /// the connection point.
        /// </summary>
        private static List<Linker> FilterLinkers(GlobalViewItem _gvi, LinkerTypEnum linkertyp) {

            return _gvi.LinkerList.Where(linker => linker.LinkerTyp == linkertyp).ToList();
        }


        /// <summary>
        /// Despite the name, this matches exactly the two given values and no enum values between
        /// them, keeping LinkerList order, so the earliest linker of either type comes first.
        /// </summary>
        private static List<Linker> FilterLinkersByRange(GlobalViewItem _gvi, LinkerTypEnum linkertyp, LinkerTypEnum linkertyp2) {

            return _gvi.LinkerList.Where(linker => linker.LinkerTyp == linkertyp || linker.LinkerTyp == linkertyp2).ToList();
        }



    }
}
