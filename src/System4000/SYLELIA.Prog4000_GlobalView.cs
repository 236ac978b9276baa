/*
 * Walks the Link children of the view held by ModTypEdit.GenModTypList. For each link with an
 * IPBUS item at either end, it brings that item's QUAVIDEXConfig in line with the kind of element
 * at the other end. The peer's ElementType, taken as an offset from a base read from
 * CoreHelpers.ConstantValues, picks a case in an outer switch; a few offsets fall through to an
 * inner switch against a second base. Each handled case sets the IPBUS item's status and caption,
 * then either creates a new QUAVIDEXSio entry with a rebuilt app-config list or only appends an
 * app-config entry, depending on what the lists already hold. Every flag, enum value and number
 * comes from a ConstantValues key, so behaviour depends on that table as well as on this code. One
 * modified flag, carried across all links, decides at the end whether the view is marked modified.
 */
namespace System4000
{
    using SYLELIA.System4000;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Controls;

    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Static: it reads and writes the view reached through
        /// ModTypEdit.GenModTypList.GlobalView, not an instance of this class, so that path must be
        /// set before any call. Links are handled one at a time, and the only state shared between
        /// them is the modif flag. A repeat call on an unchanged diagram is not guaranteed to
        /// change nothing. Whether the else-if branches append again depends on how the table value
        /// they compare against meets the lists the first call left behind.
        /// </summary>
        public static void SetModTypStatus()
        {
            // The flag starts from a table value, not from false. If that key holds a nonzero
            // number, SetStatusModified runs at the end even when no link reaches a creation
            // branch.
            bool modif = CoreHelpers.ConstantValues.Get(134012) != 0;
            // OfType<Link> keeps only the Link children and skips any other element on the canvas;
            // the select is an identity projection. ToList copies the matches first, so the loop
            // walks a fixed snapshot that later changes to the children collection cannot disturb.
            // On a canvas with no links the loop body never runs, and only the initial value of
            // modif decides the final step.
            List<Link> list = (from l in ModTypEdit.GenModTypList.GlobalView.Children.OfType<Link>()
                select l).ToList<Link>();
            // Each link is handled on its own. Nothing computed for one link is reused for the
            // next, except the modif flag, which every creation branch overwrites.
            foreach (Link link in list)
            {
                // Declared outside both branches because each direction fills it. In both branches
                // it refers to the IPBUS item of the current link, whichever end that is, and
                // every change below is made on it.
                GlobalViewItem dataContextGV;
                // Holds the new QUAVIDEXSio only inside a creation branch. It is not read after
                // the branch that built it, so a later link never sees an earlier link's entry
                // through this variable.
                QUAVIDEXSio item;
                // The start end is tested first. If it is an IPBUS item, it is the one configured
                // and the end item is the peer, even when the end is an IPBUS item as well. A link
                // with no IPBUS item at either end falls through both tests and is left alone.
                if (link.ElementStart.DataContextGV.IsIPBUS)
                {
                    // From here on, the start item's config is the one modified, and the end item
                    // supplies only its type and its IPAddress for the caption.
                    dataContextGV = link.ElementStart.DataContextGV;
                    // The peer's element type, not the IPBUS item's own, selects the case below.
                    // The same IPBUS item can be handled differently on each of its links.
                    GlobalViewItem.ElementType type = link.ElementEnd.DataContextGV.Type;
                    // The peer type's integer value minus a looked-up base selects the case.
                    // Example: with a base of 20 and a peer type value of 25 the offset is 5, so
                    // the case that sets DriveAdr runs. A value of 19 gives -1, which falls to
                    // default and is tried against the second base. The cases appear in the order
                    // 0, 3, 4, 5, 6, 1, 12, and a C# switch does not depend on that order.
                    switch ((int)type - CoreHelpers.ConstantValues.Get(134016))
                    {
                        // Offset 0. Every handled case has the same outline: set
                        // IPBUS_ExtProtStatus from the table, caption the IPBUS item with the
                        // peer's IPAddress, then choose between creating an entry and only
                        // appending an app-config. Each case reads its own keys, so editing one
                        // case's keys does not affect another case.
                        case 0:
                            // The cast turns the looked-up number into ExtProtEnum without any
                            // range check. As with any C# enum cast, a number with no named member
                            // still converts and is stored as is.
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134024);
                            // The caption uses the peer's DataContextGV.IPAddress. The new entry's
                            // IPAddress below comes instead from GetIPAddress on the IPBUS side,
                            // so the two addresses come from different ends of the link.
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // The entry test runs the case's DelegateCache predicate over the
                            // existing entries, turns the result of Any into 1 or 0, and compares
                            // that with a table value. If that value is 0, the branch runs only
                            // when no matching entry exists; if it is 1, only when one does; for
                            // any other value it never runs.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType2).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134028))
                            {
                                // Creation branch. The new entry gets its protocol type and
                                // telegram number from this case's keys before it joins the list.
                                // Its IPAddress and Init follow only after it is already in
                                // QUAVIDEXSioList.
                                item = new QUAVIDEXSio();
                                // The protocol type set here and the one passed to Init a few
                                // lines down come from separate keys, so a change to either must
                                // be checked against the other.
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134032);
                                // TelegrNo is stored as text: the looked-up number goes through
                                // ToString, so a value of 7 is stored as "7".
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134036).ToString();
                                // The entry is tied to the coupler's QUAVIDEXConfig, the same config
                                // whose lists are changed below.
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                // From this line until IPAddress and Init run, QUAVIDEXSioList
                                // holds the new entry without its address, and its Init has not
                                // yet run.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                // Clearing first means the app-config list ends up with only the
                                // entry added on the next line. Any app-config entries made
                                // earlier for this IPBUS item, including ones appended by the
                                // else-if branch on earlier calls, are dropped.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                // The ExtProtEnum for the new app-config comes from its own key.
                                // It is separate from both the status set at the top of the case
                                // and the one passed to Init.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134040)));
                                // In this case IPAddress is assigned before Init runs. Offsets 1
                                // and 12 on this side, and every case on the end-side branch, call
                                // Init first. Keep each case's order when editing, because what
                                // Init sees differs: in some cases IPAddress is already set, in
                                // others not yet.
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134044), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134048));
                                // modif is overwritten, not combined. After the loop it holds the
                                // value from the last link that reached a creation branch, or its
                                // start value if none did, so a later link can undo an earlier
                                // link's setting.
                                modif = CoreHelpers.ConstantValues.Get(134052) != 0;
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134056))
                            {
                                // Reached only when the entry test fails. The second test compares
                                // whether any app-config entry exists with another table value, in
                                // the same 1-or-0 way. It appends instead of replacing, and it
                                // leaves modif untouched, so this change alone does not mark the
                                // view modified. Unlike this case's creation branch, it refreshes
                                // the view and, when enabled, the label.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134060)));
                                // UpdateView runs on the IPBUS item after the append, so the
                                // refresh covers the new app-config entry.
                                dataContextGV.UpdateView();
                                // MainWindow.UpdateStrings is a static switch shared by all cases.
                                // When it is false, the label is left as it was even though the
                                // status and caption were already changed above.
                                if (MainWindow.UpdateStrings)
                                {
                                    // Both arguments are table values turned into bool by
                                    // comparing them with zero. Each call site reads its own pair
                                    // of keys, so the label flags can differ between the creation
                                    // and else-if branches of one case.
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134064) != 0, CoreHelpers.ConstantValues.Get(134068) != 0);
                                }
                            }
                            break;

                        // Offset 3. Same outline as offset 0, but its creation branch also calls
                        // UpdateView after rebuilding the app-config list and sets the label when
                        // UpdateStrings is on.
                        case 3:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134072);
                            // The caption is set before the entry test, so it changes even when
                            // neither branch below runs.
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // Same 1-or-0 comparison as offset 0, with this case's own predicate
                            // and comparison key.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType3).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134076))
                            {
                                // Creation branch for offset 3. It follows the same steps as
                                // offset 0, with one addition: UpdateView before the entry's
                                // address and Init.
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134080);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134084).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134088)));
                                // The view is refreshed once the app-config list is rebuilt, but
                                // before IPAddress and Init are set on the new entry. Those two
                                // values are therefore not yet in place when this refresh runs.
                                dataContextGV.UpdateView();
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134092), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134096));
                                // Overwrites modif as in every creation branch; the final value
                                // still depends only on the last such branch reached.
                                modif = CoreHelpers.ConstantValues.Get(134100) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    // Unlike offset 0, the creation branch here also updates the
                                    // label, so for this peer type the label changes in both
                                    // branches.
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134104) != 0, CoreHelpers.ConstantValues.Get(134108) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134112))
                            {
                                // Else-if branch for offset 3: the same append, refresh and label
                                // steps as offset 0's else-if, read from this case's own keys.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134116)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134120) != 0, CoreHelpers.ConstantValues.Get(134124) != 0);
                                }
                            }
                            break;

                        // Offset 4. It has the same steps in the same order as offset 3; only the
                        // predicate and the keys differ.
                        case 4:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134128);
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // Uses its own predicate, so entries counted by offset 3's test are
                            // not necessarily counted here.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType4).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134132))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134136);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134140).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134144)));
                                // Refresh comes before IPAddress and Init, as in offset 3.
                                dataContextGV.UpdateView();
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134148), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134152));
                                modif = CoreHelpers.ConstantValues.Get(134156) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    // Label update in the creation branch, guarded by the same
                                    // static UpdateStrings switch.
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134160) != 0, CoreHelpers.ConstantValues.Get(134164) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134168))
                            {
                                // Appends one more app-config entry each time this test passes;
                                // nothing here removes earlier ones.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134172)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134176) != 0, CoreHelpers.ConstantValues.Get(134180) != 0);
                                }
                            }
                            break;

                        // Offset 5. It follows offset 3's order and also sets DriveAdr on the new
                        // entry.
                        case 5:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134184);
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // Entry test for offset 5, again comparing the 1-or-0 result with this
                            // case's key.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType5).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134188))
                            {
                                // Creation branch for offset 5. DriveAdr is set before the entry
                                // joins the list, like the other text fields.
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134192);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134196).ToString();
                                // DriveAdr is set only in the cases for offsets 5, 1 and 12 and in
                                // the second table's case 1. The other entries keep whatever
                                // QUAVIDEXSio starts with.
                                item.DriveAdr = CoreHelpers.ConstantValues.Get(134200).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134204)));
                                // Refresh before address and Init, matching offsets 3, 4 and 6.
                                dataContextGV.UpdateView();
                                // Address first, then Init, as on offsets 0, 3, 4 and 6 of this
                                // side.
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134208), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134212));
                                modif = CoreHelpers.ConstantValues.Get(134216) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134220) != 0, CoreHelpers.ConstantValues.Get(134224) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134228))
                            {
                                // Else-if branch: append, refresh, and optional label update, with
                                // no change to modif.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134232)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134236) != 0, CoreHelpers.ConstantValues.Get(134240) != 0);
                                }
                            }
                            break;

                        // Offset 6 uses IsSioType7, not IsSioType6; IsSioType6 belongs to the
                        // inner switch's offset 1 below. Predicate numbers do not line up with
                        // offsets, so check the name when editing a case.
                        case 6:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134304);
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // The comparison key here is separate from offset 5's, even though the
                            // test has the same form.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType7).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134308))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134312);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134316).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134320)));
                                // Refresh before IPAddress and Init, as in offsets 3, 4 and 5.
                                dataContextGV.UpdateView();
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134324), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134328));
                                modif = CoreHelpers.ConstantValues.Get(134332) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134336) != 0, CoreHelpers.ConstantValues.Get(134340) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134344))
                            {
                                // Else-if branch for offset 6, mirroring the others on this side.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134348)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134352) != 0, CoreHelpers.ConstantValues.Get(134356) != 0);
                                }
                            }
                            break;

                        // Offset 1. It sets DriveAdr, skips UpdateView in the creation branch, and
                        // calls Init before assigning IPAddress.
                        case 1:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134360);
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // Entry test for offset 1 with IsSioType8 and this case's key.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType8).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134364))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134368);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134372).ToString();
                                // DriveAdr is set here as in offset 5, from this case's own key.
                                item.DriveAdr = CoreHelpers.ConstantValues.Get(134376).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134380)));
                                // Init runs before IPAddress is assigned here, the reverse of
                                // offsets 0, 3, 4, 5 and 6 above. No UpdateView call comes before
                                // or after it in this branch.
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134384), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134388));
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                // Same overwrite of modif as in the other creation branches.
                                modif = CoreHelpers.ConstantValues.Get(134392) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    // The label can change here even though the creation branch
                                    // did not refresh the view.
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134396) != 0, CoreHelpers.ConstantValues.Get(134400) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134404))
                            {
                                // Else-if branch for offset 1. This is where the view gets
                                // refreshed for this peer type.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134408)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134412) != 0, CoreHelpers.ConstantValues.Get(134416) != 0);
                                }
                            }
                            break;

                        // Offset 12. Same layout as offset 1: DriveAdr, no refresh in the creation
                        // branch, and Init before IPAddress, with its own predicate and keys.
                        case 12:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134420);
                            dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                            // Entry test with IsSioType9.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType9).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134424))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134428);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134432).ToString();
                                item.DriveAdr = CoreHelpers.ConstantValues.Get(134436).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134440)));
                                // Init before IPAddress, as in offset 1.
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134444), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134448));
                                item.IPAddress = link.ElementStart.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134452) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134456) != 0, CoreHelpers.ConstantValues.Get(134460) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134464))
                            {
                                // Else-if branch for offset 12: append, refresh, optional label.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134468)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134472) != 0, CoreHelpers.ConstantValues.Get(134476) != 0);
                                }
                            }
                            break;

                        // Offsets 2 and 7 through 11 are listed so that they stop here. Peers at
                        // these offsets leave the IPBUS item untouched and never reach the inner
                        // switch, even if their offset from the second base would match one of its
                        // cases.
                        case 2:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            break;

                        // Any other offset, including negative values and values above 12, is
                        // tried against a second base. A peer type that matches neither switch
                        // leaves the IPBUS item unchanged: no status, no caption, no list change.
                        default:
                            // Example: with a second base of 40 and a peer type value of 44, the
                            // inner offset is 4 and the last inner case runs. Only inner offsets
                            // 0, 1 and 4 are handled; there is no default, so any other value does
                            // nothing.
                            switch ((int)type - CoreHelpers.ConstantValues.Get(134020))
                            {
                                // Inner offset 0. Neither branch calls SetToIPBUSLabel, and the
                                // creation branch does not refresh the view; only the else-if
                                // branch calls UpdateView.
                                case 0:
                                    dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134480);
                                    dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                                    // Entry test with IsSioType10 and this case's key.
                                    if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType10).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134484))
                                    {
                                        item = new QUAVIDEXSio();
                                        item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134488);
                                        item.TelegrNo = CoreHelpers.ConstantValues.Get(134492).ToString();
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134496)));
                                        // Init before IPAddress, as in outer offsets 1 and 12.
                                        item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134500), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134504));
                                        item.IPAddress = link.ElementStart.GetIPAddress();
                                        modif = CoreHelpers.ConstantValues.Get(134508) != 0;
                                    }
                                    else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134512))
                                    {
                                        // The append here is followed by a refresh but no label
                                        // update, whatever UpdateStrings holds.
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134516)));
                                        dataContextGV.UpdateView();
                                    }
                                    break;

                                // Inner offset 1 is the only inner case on this side that sets
                                // DriveAdr. It refreshes the view before IPAddress and Init, like
                                // outer offset 5, and updates the label in both branches.
                                case 1:
                                    dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134244);
                                    dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                                    // IsSioType6 is used here, not by outer offset 6.
                                    if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType6).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134248))
                                    {
                                        item = new QUAVIDEXSio();
                                        item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134252);
                                        item.TelegrNo = CoreHelpers.ConstantValues.Get(134256).ToString();
                                        item.DriveAdr = CoreHelpers.ConstantValues.Get(134260).ToString();
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134264)));
                                        // Refresh before IPAddress and Init.
                                        dataContextGV.UpdateView();
                                        item.IPAddress = link.ElementStart.GetIPAddress();
                                        item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134268), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134272));
                                        modif = CoreHelpers.ConstantValues.Get(134276) != 0;
                                        if (MainWindow.UpdateStrings)
                                        {
                                            dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134280) != 0, CoreHelpers.ConstantValues.Get(134284) != 0);
                                        }
                                    }
                                    else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134288))
                                    {
                                        // Else-if branch for inner offset 1, with label update
                                        // when UpdateStrings is on.
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134292)));
                                        dataContextGV.UpdateView();
                                        if (MainWindow.UpdateStrings)
                                        {
                                            dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134296) != 0, CoreHelpers.ConstantValues.Get(134300) != 0);
                                        }
                                    }
                                    break;

                                // Inner offset 4: the same steps as inner offset 1, without
                                // DriveAdr.
                                case 4:
                                    dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134520);
                                    dataContextGV.SetIPBUSCaption(link.ElementEnd.DataContextGV.IPAddress);
                                    // Entry test with IsSioType11.
                                    if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType11).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134524))
                                    {
                                        item = new QUAVIDEXSio();
                                        item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134528);
                                        item.TelegrNo = CoreHelpers.ConstantValues.Get(134532).ToString();
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134536)));
                                        // Refresh before IPAddress and Init, as in inner offset 1.
                                        dataContextGV.UpdateView();
                                        item.IPAddress = link.ElementStart.GetIPAddress();
                                        item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134540), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134544));
                                        modif = CoreHelpers.ConstantValues.Get(134548) != 0;
                                        if (MainWindow.UpdateStrings)
                                        {
                                            dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134552) != 0, CoreHelpers.ConstantValues.Get(134556) != 0);
                                        }
                                    }
                                    else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134560))
                                    {
                                        // Else-if branch for inner offset 4: append, refresh,
                                        // optional label.
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134564)));
                                        dataContextGV.UpdateView();
                                        if (MainWindow.UpdateStrings)
                                        {
                                            dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134568) != 0, CoreHelpers.ConstantValues.Get(134572) != 0);
                                        }
                                    }
                                    break;
                            }
                            break;
                    }
                }
                else if (link.ElementEnd.DataContextGV.IsIPBUS)
                {
                    // Mirror of the start-side branch with the roles swapped: the end item is
                    // configured and the start item is the peer. It has its own base keys, status
                    // keys and predicates, IsSioType12 to IsSioType21, so the same pair of element
                    // types can be handled differently depending on which end the IPBUS item sits.
                    dataContextGV = link.ElementEnd.DataContextGV;
                    GlobalViewItem.ElementType type = link.ElementStart.DataContextGV.Type;
                    // Same offset scheme as the start side, against this branch's own base key.
                    // The ignored offsets 2 and 7 to 11 and the fallback to a second base are the
                    // same.
                    switch ((int)type - CoreHelpers.ConstantValues.Get(134576))
                    {
                        // Offset 0 on the end side. Its creation branch neither refreshes the view
                        // nor sets the label; its else-if branch does both.
                        case 0:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134584);
                            // The caption comes from the start item's DataContextGV.IPAddress,
                            // because here the start item is the peer.
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType12).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134588))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134592);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134596).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134600)));
                                // Every creation branch on this side calls Init before assigning
                                // IPAddress.
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134604), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134608));
                                // The address comes from ElementEnd, which on this side is the
                                // IPBUS item, matching how the start side uses ElementStart.
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134612) != 0;
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134616))
                            {
                                // Unlike the start side's offset 0, this else-if branch also
                                // updates the label when UpdateStrings is on.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134620)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134624) != 0, CoreHelpers.ConstantValues.Get(134628) != 0);
                                }
                            }
                            break;

                        // Offset 3 on the end side: refresh after rebuilding the app-config list,
                        // then Init, then IPAddress, then label.
                        case 3:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134632);
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            // Entry test with IsSioType13 and this case's key.
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType13).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134636))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134640);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134644).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134648)));
                                // Refresh before Init and before the address is assigned.
                                dataContextGV.UpdateView();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134652), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134656));
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134660) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134664) != 0, CoreHelpers.ConstantValues.Get(134668) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134672))
                            {
                                // Else-if branch: append, refresh, optional label, with modif left
                                // alone.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134676)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134680) != 0, CoreHelpers.ConstantValues.Get(134684) != 0);
                                }
                            }
                            break;

                        // Offset 4 on the end side: the same steps as offset 3 here, with
                        // IsSioType14 and its own keys.
                        case 4:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134688);
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType14).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134692))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134696);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134700).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134704)));
                                // Refresh first, then Init, then IPAddress.
                                dataContextGV.UpdateView();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134708), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134712));
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134716) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134720) != 0, CoreHelpers.ConstantValues.Get(134724) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134728))
                            {
                                // Else-if branch for offset 4, same as offset 3's.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134732)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134736) != 0, CoreHelpers.ConstantValues.Get(134740) != 0);
                                }
                            }
                            break;

                        // Offset 5 on the end side also sets DriveAdr; otherwise it follows offset
                        // 3 here.
                        case 5:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134744);
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType15).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134748))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134752);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134756).ToString();
                                // DriveAdr set from this case's key before the entry joins the
                                // list.
                                item.DriveAdr = CoreHelpers.ConstantValues.Get(134760).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134764)));
                                // Refresh before Init and IPAddress, as for offsets 3, 4 and 6
                                // here.
                                dataContextGV.UpdateView();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134768), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134772));
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134776) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134780) != 0, CoreHelpers.ConstantValues.Get(134784) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134788))
                            {
                                // Else-if branch for offset 5: append, refresh, optional label.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134792)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134796) != 0, CoreHelpers.ConstantValues.Get(134800) != 0);
                                }
                            }
                            break;

                        // Offset 6 on the end side uses IsSioType17; IsSioType16 belongs to this
                        // side's inner offset 1.
                        case 6:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134864);
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType17).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134868))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134872);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134876).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134880)));
                                // Refresh, then Init, then address.
                                dataContextGV.UpdateView();
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134884), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134888));
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134892) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134896) != 0, CoreHelpers.ConstantValues.Get(134900) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134904))
                            {
                                // Else-if branch for offset 6.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134908)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134912) != 0, CoreHelpers.ConstantValues.Get(134916) != 0);
                                }
                            }
                            break;

                        // Offset 1 on the end side: DriveAdr, no refresh in the creation branch,
                        // label when enabled.
                        case 1:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134920);
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType18).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134924))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134928);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134932).ToString();
                                // DriveAdr from this case's key.
                                item.DriveAdr = CoreHelpers.ConstantValues.Get(134936).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134940)));
                                // Init, then address, with no UpdateView in this branch.
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134944), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134948));
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(134952) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134956) != 0, CoreHelpers.ConstantValues.Get(134960) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134964))
                            {
                                // The else-if branch is the only place this peer type triggers a
                                // refresh.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134968)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134972) != 0, CoreHelpers.ConstantValues.Get(134976) != 0);
                                }
                            }
                            break;

                        // Offset 12 on the end side: same steps as offset 1 here, with
                        // IsSioType19.
                        case 12:
                            dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134980);
                            dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                            if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType19).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134984))
                            {
                                item = new QUAVIDEXSio();
                                item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134988);
                                item.TelegrNo = CoreHelpers.ConstantValues.Get(134992).ToString();
                                item.DriveAdr = CoreHelpers.ConstantValues.Get(134996).ToString();
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                item.Owner = dataContextGV.QUAVIDEXConfig;
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(135000)));
                                // Init before the address, no refresh.
                                item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(135004), (ExtProtEnum)CoreHelpers.ConstantValues.Get(135008));
                                item.IPAddress = link.ElementEnd.GetIPAddress();
                                modif = CoreHelpers.ConstantValues.Get(135012) != 0;
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(135016) != 0, CoreHelpers.ConstantValues.Get(135020) != 0);
                                }
                            }
                            else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(135024))
                            {
                                // Else-if branch: append, refresh, optional label.
                                dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(135028)));
                                dataContextGV.UpdateView();
                                if (MainWindow.UpdateStrings)
                                {
                                    dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(135032) != 0, CoreHelpers.ConstantValues.Get(135036) != 0);
                                }
                            }
                            break;

                        // Peers at these offsets leave the IPBUS item untouched and skip the inner
                        // switch, as on the start side.
                        case 2:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            break;

                        default:
                            // Inner switch for the end side. It handles inner offsets 0, 1 and 4,
                            // has no default, and uses its own base key.
                            switch ((int)type - CoreHelpers.ConstantValues.Get(134580))
                            {
                                // Inner offset 0 here: neither branch updates the label, and only
                                // the else-if branch refreshes the view, as on the start side.
                                case 0:
                                    dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(135040);
                                    dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                                    // Entry test with IsSioType20.
                                    if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType20).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(135044))
                                    {
                                        item = new QUAVIDEXSio();
                                        item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(135048);
                                        item.TelegrNo = CoreHelpers.ConstantValues.Get(135052).ToString();
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(135056)));
                                        // Init before the address, with no refresh afterwards.
                                        item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(135060), (ExtProtEnum)CoreHelpers.ConstantValues.Get(135064));
                                        item.IPAddress = link.ElementEnd.GetIPAddress();
                                        modif = CoreHelpers.ConstantValues.Get(135068) != 0;
                                    }
                                    else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(135072))
                                    {
                                        // Append and refresh only; no label update.
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(135076)));
                                        dataContextGV.UpdateView();
                                    }
                                    break;

                                // Inner offset 1 on the end side: DriveAdr, refresh before Init,
                                // and label in both branches.
                                case 1:
                                    dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(134804);
                                    dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                                    if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType16).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134808))
                                    {
                                        item = new QUAVIDEXSio();
                                        item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134812);
                                        item.TelegrNo = CoreHelpers.ConstantValues.Get(134816).ToString();
                                        // DriveAdr set as on the start side's inner offset 1.
                                        item.DriveAdr = CoreHelpers.ConstantValues.Get(134820).ToString();
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134824)));
                                        // Refresh, then Init, then IPAddress.
                                        dataContextGV.UpdateView();
                                        item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(134828), (ExtProtEnum)CoreHelpers.ConstantValues.Get(134832));
                                        item.IPAddress = link.ElementEnd.GetIPAddress();
                                        modif = CoreHelpers.ConstantValues.Get(134836) != 0;
                                        if (MainWindow.UpdateStrings)
                                        {
                                            dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134840) != 0, CoreHelpers.ConstantValues.Get(134844) != 0);
                                        }
                                    }
                                    else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(134848))
                                    {
                                        // Else-if branch with optional label update.
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(134852)));
                                        dataContextGV.UpdateView();
                                        if (MainWindow.UpdateStrings)
                                        {
                                            dataContextGV.SetToIPBUSLabel(CoreHelpers.ConstantValues.Get(134856) != 0, CoreHelpers.ConstantValues.Get(134860) != 0);
                                        }
                                    }
                                    break;

                                // Inner offset 4 here differs from the start side's inner offset
                                // 4. Its creation branch neither refreshes the view nor sets the
                                // label, and neither branch ever updates the label.
                                case 4:
                                    dataContextGV.IPBUS_ExtProtStatus = (ExtProtEnum)CoreHelpers.ConstantValues.Get(135080);
                                    dataContextGV.SetIPBUSCaption(link.ElementStart.DataContextGV.IPAddress);
                                    // Entry test with IsSioType21.
                                    if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Where<QUAVIDEXSio>(DelegateCache.Instance.IsSioType21).ToList<QUAVIDEXSio>().Any<QUAVIDEXSio>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(135084))
                                    {
                                        item = new QUAVIDEXSio();
                                        item.ProtType = (QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(135088);
                                        item.TelegrNo = CoreHelpers.ConstantValues.Get(135092).ToString();
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXSioList.Add(item);
                                        item.Owner = dataContextGV.QUAVIDEXConfig;
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Clear();
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(135096)));
                                        // Init before the address; no refresh in this branch.
                                        item.Init((QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum)CoreHelpers.ConstantValues.Get(135100), (ExtProtEnum)CoreHelpers.ConstantValues.Get(135104));
                                        item.IPAddress = link.ElementEnd.GetIPAddress();
                                        modif = CoreHelpers.ConstantValues.Get(135108) != 0;
                                    }
                                    else if ((dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Any<QUAVIDEXAppKonfig>() ? 1 : 0) == CoreHelpers.ConstantValues.Get(135112))
                                    {
                                        // Append and refresh only.
                                        dataContextGV.QUAVIDEXConfig.QUAVIDEXAppKonfigList.Add(new QUAVIDEXAppKonfig((ExtProtEnum)CoreHelpers.ConstantValues.Get(135116)));
                                        dataContextGV.UpdateView();
                                    }
                                    break;
                            }
                            break;
                    }
                }
            }
            // Checked once after all links, so SetStatusModified runs at most once however many
            // links created entries.
            if (modif)
            {
                // Marks the same view whose Link children were read at the start of the method.
                ModTypEdit.GenModTypList.GlobalView.SetStatusModified();
            }
        }
    }
}
