/*
 * Recomputes which entries of the gvibox are enabled for this view, based on the kind of page it
 * is and on the GlobalViewItem children it currently holds. UpdateGVIBox first raises
 * GviItemDelete and then branches on Type. Root pages count header, footer and ho1/ho2/ho3 items
 * and switch whole groups of element types from those counts. Separator pages decide from the
 * number of pa items against Visual.MaxPasswordCol. Welvirel pages enable a fixed set, PROC pages
 * set nothing, and any other Type throws. Every setting is an element-type/flag pair passed to
 * gvibox.SetDisplayIndex.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using static System4000.View.ViewElement;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Builds no result of its own; its whole effect is the sequence of GviItemDelete and
        /// SetDisplayIndex calls, so the order of calls below is the order in which the gvibox
        /// receives them.
        /// </summary>
        public void UpdateGVIBox()
        {
            // Runs before the switch for every Type, including PROC and values that end in the
            // default throw, with this view as sender and a new empty EventArgs.
            this.GviItemDelete(this, new EventArgs());
            switch (this.Type)
            {
            // On a root page the flags depend on how many header, footer and ho1/ho2/ho3 items are
            // children at the moment of the call.
            case ViewTyp.ROOT:
                // Controls is a deferred query over Children; each ToList below walks the children
                // again and keeps a snapshot, so the counts used afterwards don't change while the
                // method runs.
                var Controls = this.Children.OfType<GlobalViewItem>();
                var header = Controls.Where(w => w.IsGVIheader).ToList();
                var footer = Controls.Where(w => w.IsGVIfooter).ToList();
                var cho1 = Controls.Where(w => w.IsGVIho1).ToList();
                var cho2 = Controls.Where(w => w.IsGVIho2).ToList();
                var cho3 = Controls.Where(w => w.IsGVIho3).ToList();
                // Header and HeaderOp are always enabled on a root page, while Op is enabled only
                // with exactly one ho3 item, so zero or two ho3 items pass false.
                this.gvibox.SetDisplayIndex(
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Header, true),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.HeaderOp, true),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Op, cho3.Count == 1));
                // With at least one header item, footer and ho1 counts decide the groups; without
                // a header, the ho3 count does instead.
                if (header.Count >= 1)
                {
                    // Two groups move against each other: Hin1 to Op5 need no footer, while Ho4 to
                    // Hin6 need a footer or no ho1 item. For example, header 1, footer 0, ho1 0
                    // enables both groups; footer 1 enables only the second; footer 0 with two ho1
                    // items enables only the first. Ho13 is always enabled here.
                    this.gvibox.SetDisplayIndex(
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin1, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin2, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin3, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho1, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho2, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho3, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op1, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op2, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op3, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op4, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op5, footer.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho4, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho5, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho6, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho7, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho8, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho9, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op6, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op7, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op8, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op9, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho10, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho11, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho12, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin4, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin5, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin6, footer.Count >= 1 || cho1.Count < 1),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho13, true)
                    );
                    // First() can't fail here because this branch requires header.Count >= 1. Any
                    // footer, or a first header whose ButtonSize casts to 0, disables all three Io
                    // entries.
                    if (footer.Any() || (int)header.First().ButtonSize == 0)
                    {
                        this.gvibox.SetDisplayIndex(
                            new GviBoxItem.Display(GlobalViewItem.ElementType.Io, false),
                            new GviBoxItem.Display(GlobalViewItem.ElementType.Io1, false),
                            new GviBoxItem.Display(GlobalViewItem.ElementType.Io2, false)
                        );
                    }
                    else
                    {
                        // Inside this else branch there is no footer and there is a header, so
                        // only the ButtonSize of the first header decides: 1 or 2 gives small, any
                        // other value except 0 falls to the full case.
                        var small = !footer.Any() && header.Any()
                            && ((int)header.First().ButtonSize == 1 || (int)header.First().ButtonSize == 2);
                        // Small buttons get Io and Io1 but not Io2; for example, a first header
                        // with ButtonSize 2 enables two of the three Io entries.
                        if (small)
                        {
                            this.gvibox.SetDisplayIndex(
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Io, true),
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Io1, true),
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Io2, false)
                            );
                        }
                        else
                        {
                            // Reached for a ButtonSize cast other than 0, 1 or 2, such as 3, and
                            // enables all three Io entries.
                            this.gvibox.SetDisplayIndex(
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Io, true),
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Io1, true),
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Io2, true)
                            );
                        }
                    }
                }
                else
                {
                    // Without a header, one flag drives most entries: single is true only for
                    // exactly one ho3 item. Ho4 to Ho9, Op6, Op8, Op9, Ho11, Ho12 and Hin4 stay
                    // enabled regardless. For example, two ho3 items disable Hin1 to Op5, Op7,
                    // Ho10, Hin5, Hin6, Ho13 and Hin7.
                    var single = cho3.Count == 1;
                    // Hin7 is only set in this no-header branch and needs single, no footer and
                    // exactly one ho2 item all at once.
                    this.gvibox.SetDisplayIndex(
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin1, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin2, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin3, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho1, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho2, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho3, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op1, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op2, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op3, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op4, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op5, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho4, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho5, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho6, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho7, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho8, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho9, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op6, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op7, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op8, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op9, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho10, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho11, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho12, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin4, true),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin5, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin6, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho13, single),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin7, single && footer.Count == 0 && cho2.Count == 1)
                    );
                }
                // Welvirel1 and Welvirel5 are enabled on every root page, whichever branch ran above.
                this.gvibox.SetDisplayIndex(
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Welvirel1, true),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Welvirel5, true)
                );
                // Root handling ends after the Welvirel1/Welvirel5 call, so it is the last setting
                // a root page sends.
                break;
            // A separator page first enables Op1 to Op4 unconditionally, then adjusts the rest
            // from its pa items.
            case ViewTyp.Separator:
                this.gvibox.SetDisplayIndex(new GviBoxItem.Display(GlobalViewItem.ElementType.Op1, true));
                this.gvibox.SetDisplayIndex(
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Op2, true),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Op3, true));
                this.gvibox.SetDisplayIndex(new GviBoxItem.Display(GlobalViewItem.ElementType.Op4, true));
                // optionbuttons holds the pa children; its count against Visual.MaxPasswordCol
                // gates everything that follows.
                var optionbuttons = this.Children.OfType<GlobalViewItem>().Where(w => w.IsGVIpa).ToList();
                // Pc1 to Pc9 are enabled only while there are fewer pa items than
                // Visual.MaxPasswordCol; at a count equal to the limit they are all passed false.
                this.gvibox.SetDisplayIndex(
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc1, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc2, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc3, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc4, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc5, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc6, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc7, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc8, optionbuttons.Count() < Visual.MaxPasswordCol),
                    new GviBoxItem.Display(GlobalViewItem.ElementType.Pc9, optionbuttons.Count() < Visual.MaxPasswordCol)
                    );
                // Once the limit is reached, nothing more is sent, so Op1 to Op4 keep the true
                // from above and Op5, Op6 and the Pa entries get no call at all.
                if (optionbuttons.Count() < Visual.MaxPasswordCol)
                {
                    // dPa starts false and can only become true when there are no ho1 items.
                    var dPa = false;
                    // With no ho1 item, Op5 and Op6 are disabled and dPa may be set; with at least
                    // one ho1 item, Op5 and Op6 are enabled and dPa stays false.
                    if (this.Children.OfType<GlobalViewItem>().Count(c => c.IsGVIho1) < 1)
                    {
                        // FirstOrDefault yields null when no pa item exists, which the null check
                        // turns into dPa staying false.
                        GlobalViewItem ob = this.Children.OfType<GlobalViewItem>().FirstOrDefault(w => w.IsGVIpa);
                        // The first pa item found decides alone; later pa items are not looked at.
                        if (ob != null && ob.ButtonSize.Equals(0))
                        {
                            dPa = true;
                        }
                        this.gvibox.SetDisplayIndex(
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Op6, false),
                                new GviBoxItem.Display(GlobalViewItem.ElementType.Op5, false));
                    }
                    else this.gvibox.SetDisplayIndex(
                            new GviBoxItem.Display(GlobalViewItem.ElementType.Op6, true),
                            new GviBoxItem.Display(GlobalViewItem.ElementType.Op5, true));
                    // One flag covers the Pa, Hin1 to Hin3, Ho1 to Ho9 and Io entries, and Op1 to
                    // Op4 are passed again with dPa after having been sent as true above. Below
                    // the limit they therefore receive a second setting here, after the first.
                    this.gvibox.SetDisplayIndex(
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa1, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa2, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa3, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa9, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa4, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa5, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa6, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa7, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Pa8, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op3, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op1, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op2, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Op4, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin1, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin2, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Hin3, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho1, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho2, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho3, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho4, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho5, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho6, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho7, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho8, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Ho9, dPa),
                        new GviBoxItem.Display(GlobalViewItem.ElementType.Io, dPa)
                    );
                }
                // Separator handling ends here whether or not the pa count was under the limit.
                break;
            // The Welvirel page only enables its four entries and never disables any.
            case ViewTyp.Welvirel:
                this.gvibox.SetDisplayIndex(new GviBoxItem.Display(GlobalViewItem.ElementType.Welvirel1, true));
                this.gvibox.SetDisplayIndex(new GviBoxItem.Display(GlobalViewItem.ElementType.Welvirel5, true));
                this.gvibox.SetDisplayIndex(new GviBoxItem.Display(GlobalViewItem.ElementType.Welvirel6, true));
                this.gvibox.SetDisplayIndex(new GviBoxItem.Display(GlobalViewItem.ElementType.Welvirel7, true));
                break;
            // PROC pages set no display entries; only the earlier GviItemDelete call affects them.
            case ViewTyp.PROC:
                break;
            default:
                // Any Type outside the four handled cases throws, after GviItemDelete has already
                // been raised.
                throw new ArgumentOutOfRangeException();
            }
        }
    }
}
