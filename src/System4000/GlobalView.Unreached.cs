using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System4000.View;
using Singletons;
using static System4000.View.ViewElement;

namespace System4000
{
    /// <summary>
    /// Pieces of the view that nothing in the program reaches and that are written against a model
    /// this program does not have: the ring layout (StartDesignRingRectangle and its column helpers;
    /// ViewShutter, ViewTab, UserView, VCFBItem) and IsStatusLEDToogleButtonChecked (bound by
    /// nothing; link temperature and FAS values, static link pens).
    /// </summary>
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// 使用した列と行数をできるだけ少なくして正方形に近い四角をデザインする。
        /// また、要素が回りすぎないようにすることを目標にする。
        /// </summary>
        /// <param name="_s">子要素に対して使用する比の四角</param>
        public void StartDesignRingRectangle(Size _s)
        {
            double width = _s.Width;
            double height = _s.Height;

            // ViewElementsをリストアップ
            var ves = this.Children.OfType<GlobalViewItem>().ToList();

            // 表示対象の要素を絞り込む
            var comps = FilterVisibleItems(ves);

            // The shutter size picks the distance set. The _s ratio is only used for the column
            // layout at the end.
            double w = ViewShutter.Width();
            double h = ViewShutter.Height();

            switch (ViewTab.SelectView.Item1)
            {
                case ViewTyp.ROOT:
                    COMP_Y_OFFSET = IntConstants.GetInt(125664);
                    // For narrow shutters, the choice depends on whether the height is within the
                    // limit. For wider shutters it comes from a fixed flag, so the height is not
                    // checked.
                    if (w <= IntConstants.GetDouble(125668)
                        ? (h <= IntConstants.GetDouble(125676) ? 0 : 1) == IntConstants.GetInt(125684)
                        : IntConstants.GetInt(125688) != 0)
                    {
                        COMP_DIST = IntConstants.GetInt(125692);
                        FBF_OFFSET = IntConstants.GetInt(125696);
                        FBF_DIST = IntConstants.GetInt(125700);
                        MOD_OFFSET = IntConstants.GetInt(125704);
                        QUADANOR_OFFSET = IntConstants.GetInt(125708);
                    }
                    else
                    {
                        // This chain is checked in order and the first matching threshold wins.
                        // Reordering the branches or their thresholds changes which COMP_DIST
                        // applies to a given item count.
                        if ((comps.Count() > IntConstants.GetInt(125712) ? 1 : 0) == IntConstants.GetInt(125716)) COMP_DIST = IntConstants.GetInt(125720);
                        else if ((comps.Count() > IntConstants.GetInt(125724) ? 1 : 0) == IntConstants.GetInt(125728)) COMP_DIST = IntConstants.GetInt(125732);
                        else if ((comps.Count() > IntConstants.GetInt(125736) ? 1 : 0) == IntConstants.GetInt(125740)) COMP_DIST = IntConstants.GetInt(125744);
                        else COMP_DIST = IntConstants.GetInt(125748);
                    }
                    break;
                case ViewTyp.Separator:
                    COMP_Y_OFFSET = IntConstants.GetInt(125752);
                    COMP_DIST = IntConstants.GetInt(125756);
                    break;
                // This branch places items directly and leaves COMP_Y_OFFSET and COMP_DIST as they
                // were. If the shared block below runs, it uses the previous values.
                case ViewTyp.Welvirel:
                    // The anchors come from another container's children, but everything placed
                    // below is a child of this canvas.
                    var fbfs = SingletonHolder1253.Invoke().Children.OfType<GlobalViewItem>().Where(DelegateCache.Instance.MatchesStatusCodeA).ToList();

                    foreach (var fbf in fbfs)
                    {
                        var holder = new ItemHolder();
                        holder.Item = fbf;
                        // This filtered list is rebuilt for every anchor. Only the else branch
                        // uses it, narrowed to that anchor's items.
                        var items = this.Children.OfType<GlobalViewItem>().Where(DelegateCache.Instance.PassesItemFilter).ToList();

                        if ((int)InstanceHolder09.Apply(holder.Item) == IntConstants.GetInt(125760))
                        {
                            int x = (int)SharedHolder0432.Apply(holder.Item).X;
                            int y = (int)SharedHolder0432.Apply(holder.Item).Y - IntConstants.GetInt(125764);

                            var mdfs = this.Children.OfType<GlobalViewItem>().Where(DelegateCache.Instance.MatchesStatusCodeB).ToList();
                            for (int i = IntConstants.GetInt(125768); i < mdfs.Count; i += IntConstants.GetInt(125804))
                            {
                                // x keeps accumulating across the loop. The first item gets its
                                // own starting step and later items get the regular step, so
                                // positions follow the order of mdfs.
                                x += (i == 0) ? IntConstants.GetInt(125776) : IntConstants.GetInt(125772);
                                ItemPositionSetter.Apply(mdfs[i], new Point(x, y));

                                var peds = mdfs[i].GetChildren(IntConstants.GetInt(125780) != 0);
                                int j = IntConstants.GetInt(125784);
                                for (int k = IntConstants.GetInt(125788); k < peds.Count; k += IntConstants.GetInt(125800))
                                {
                                    // j restarts for each module, so child rows are stacked per
                                    // module and not across all modules.
                                    j += (k == 0) ? IntConstants.GetInt(125796) : IntConstants.GetInt(125792);
                                    // Children reuse the X their module was just given, so this
                                    // must run after the module's position is set above.
                                    ItemPositionSetter.Apply(peds[k], new Point(SharedHolder0432.Apply(mdfs[i]).X, j));
                                }
                            }
                        }
                        else
                        {
                            int y = IntConstants.GetInt(125808);
                            // Items are sorted before placement, so their vertical order follows
                            // that key and not the order of the children collection.
                            var peds = items.Where(holder.MatchesItem).OrderBy(DelegateCache.Instance.ReadsByteValue).ToList();
                            for (int i = IntConstants.GetInt(125812); i < peds.Count; i += IntConstants.GetInt(125832))
                            {
                                y += (i == 0) ? IntConstants.GetInt(125820) : IntConstants.GetInt(125816);
                                // The parent's Y is added to each item's position but not to the
                                // accumulated step, so it counts once per item.
                                ItemPositionSetter.Apply(peds[i], new Point(SharedHolder0432.Apply(holder.Item).X - IntConstants.GetDouble(125824), y + (int)SharedHolder0432.Apply(holder.Item).Y));
                            }
                        }
                    }
                    break;
                case ViewTyp.PROC:
                    COMP_Y_OFFSET = IntConstants.GetInt(125836);
                    COMP_DIST = IntConstants.GetInt(125840);
                    break;
                default:
                    // Any other view type throws before any layout value is changed.
                    throw InstanceHolder066.Invoke();
            }

            // Column layout and arrangement run only above this count. Below it, the items keep
            // their current positions, apart from those placed in the Welvirel branch.
            if (comps.Count() > IntConstants.GetInt(125844))
            {
                int count;
                double value;
                try
                {
                    count = comps.Count();
                    // Double division does not throw: a zero height gives Infinity or NaN here.
                    // The catch sets count and ratio together, so both fallback values are always
                    // used as a pair.
                    value = width / height;
                }
                catch (Exception)
                {
                    count = IntConstants.GetInt(125848);
                    value = IntConstants.GetDouble(125852);
                }
                // Column layout must be computed before ArrangeItems, which places items by that
                // result.
                ComputeColumnLayout(count, value);
                ArrangeItems();
            }
        }

		private void ComputeColumnLayout(int compCount, double alignRatio)
		{
			for (int i = 0; i < 4; i++)
			{
				nrProSeite[i] = 0;
			}
			// A PowerBoxPosition of 1 puts every component on side 0.
			if (UserView.GetCurrentOrNull().PowerBoxPosition == 1)
			{
				nrProSeite[0] = compCount;
			}
			else if (compCount < 0)
			{
				nrProSeite[3] = 1;
			}
			else if (compCount == 1)
			{
				nrProSeite[1] = 1;
			}
			else if (compCount == 0)
			{
				// No component: no side gets a slot.
				nrProSeite[1] = 0;
				nrProSeite[3] = 0;
			}
			else
			{
				nrProSeite[0] = 1;
				nrProSeite[3] = 1;
				int rest = compCount - 2;
				rest /= 2;
				int vertical = (int)(rest / (1.0 / alignRatio + 1.0));
				int horizontal = (int)(rest / (alignRatio + 1.0));
				nrProSeite[1] += vertical;
				nrProSeite[2] += vertical;
				nrProSeite[0] += horizontal;
				nrProSeite[3] += horizontal;
				rest = 2 * horizontal + 2 * vertical;
				rest = compCount - 2 - rest;
				int side = 0;
				while (rest > 0)
				{
					nrProSeite[side++] += 1;
					rest -= 1;
				}
			}
		}

		private int ComputeDistance(int i)
		{
			int result = COMP_DIST;
			switch (i)
			{
				case 1:
					if (nrProSeite[1] > nrProSeite[3]
						&& (nrProSeite[1] == 2 || nrProSeite[1] > 3))
					{
						// Integer arithmetic that truncates, e.g. 4 items give 2 * COMP_DIST / 3. A
						// single item keeps COMP_DIST, as its divisor would be 0.
						result = (nrProSeite[1] - 2) * COMP_DIST / (nrProSeite[1] - 1);
					}
					break;
				case 3:
					if (nrProSeite[3] > nrProSeite[1])
					{
						// Integer arithmetic that truncates, e.g. 3 items give 5 * COMP_DIST / 6.
						result = ((nrProSeite[3] + 2) * COMP_DIST) / (nrProSeite[3] + 3);
					}
					break;
			}
			return result;
		}

		private void ArrangeItems()
		{
			var views = GetAllViewComponents(this);

			var professionalViews = FilterVisibleItems(views);

			var backfeeds = SortItemsByKey(professionalViews);

			var viewComponents = CreateViewComponentsList(backfeeds);
			int componentIndex = 0;
			int componentCount = 0;
			int x = 0;
			int y = COMP_Y_OFFSET;


			// Each side's spacing must be set before any item is placed, because the walk below
			// steps by it.
			for (int i = 0; i < 4; i++)
			{
				distProSeite[i] = ComputeDistance(i);
			}

			// componentCount is passed by ref, so this check and the side-0 check below read the
			// list at an index that the loops between them move forward.
			if (ComponentsAreInTwoColumnsOneSide(viewComponents, ref componentCount, nrProSeite[2]))
			{
				y += FBF_DIST;
			}

			// Moves componentCount forward by 2 per side-3 item and 3 per side-1 item before the
			// side-0 check.
			for (int j = 0; j < nrProSeite[3]; j++)
			{
				componentCount += 2;
			}
			for (int j = 0; j < nrProSeite[1]; j++)
			{
				componentCount += 3;
			}

			if (ComponentsAreInTwoColumnsOneSide(viewComponents, ref componentCount, nrProSeite[0]))
			{
				x += FBF_DIST;
			}

			// Items are placed in one walk around the unit: side 2 along x, then side 0 down y,
			// then side 3 along x, then side 1 back up y. List order must match this walk.
			if (nrProSeite[2] > 0)
			{
				for (int j = 0; j < nrProSeite[2]; j++)
				{
					GlobalViewItem componentViewItem = viewComponents[componentIndex];
					PositionItem(x, y, componentViewItem);
					AssignSide(2, componentViewItem);
					componentIndex++;
					x += distProSeite[2];
				}
				// Undoes the last step so side 0 starts under the last side-2 item, then moves
				// down one step.
				x -= distProSeite[2];
				y += distProSeite[2];
			}

			if (nrProSeite[0] > 0)
			{
				for (int j = 0; j < nrProSeite[0]; j++)
				{
					GlobalViewItem componentViewItem = viewComponents[componentIndex];
					PositionItem(x, y, componentViewItem);
					AssignSide(0, componentViewItem);
					componentIndex++;
					y += distProSeite[0];
				}
			}

			if (nrProSeite[3] > 0)
			{
				// With PowerBoxPosition 1 and side 0 empty, side 3 starts half a step to the left.
				if (nrProSeite[0] == 0 && UserView.GetCurrentOrNull().PowerBoxPosition == 1)
				{
					x -= distProSeite[3] / 2;
				}

				for (int j = 0; j < nrProSeite[3]; j++)
				{
					GlobalViewItem componentViewItem2 = viewComponents[componentIndex];
					PositionItem(x, y, componentViewItem2);
					AssignSide(3, componentViewItem2);
					// A single side-3 item shifts x by half a step. With more items, x runs left
					// when PowerBoxPosition is 1 and right otherwise.
					if (nrProSeite[3] == 1)
					{
						x -= distProSeite[3] / 2;
					}
					else
					{
						if (UserView.GetCurrentOrNull().PowerBoxPosition == 1)
						{
							x -= distProSeite[3];
						}
						else
						{
							x += distProSeite[3];
						}
					}
					componentIndex++;
				}
				// Moves back to the last side-3 column and one row up, so side 1 climbs from
				// there.
				x += distProSeite[3];
				y -= distProSeite[3];
			}

			if (nrProSeite[1] > 0)
			{
				for (int j = 0; j < nrProSeite[1]; j++)
				{
					GlobalViewItem componentViewItem3 = viewComponents[componentIndex];
					PositionItem(x, y, componentViewItem3);
					AssignSide(1, componentViewItem3);
					componentIndex++;
					y -= distProSeite[1];
				}
			}

			// Links are refreshed only after every item has its final coordinate.
			var allLinksInView = Children.OfType<Link>().Select((Link e) => e).ToList();
			foreach (var link in allLinksInView)
			{
				link.UpdatePosition();
			}
			CenterUpUpsItemInView();
		}

		private GlobalViewItem FindMatchingItem(GlobalViewItem current)
		{
			if (current != null)
			{
				return Children.OfType<GlobalViewItem>().Where((GlobalViewItem obj) => obj.VirtualComponent == current.VirtualComponent)
					.FirstOrDefault();
			}
			return null;
		}

		private GlobalViewItem FindMatchingComponent(GlobalViewItem selected)
		{
			if (selected != null)
			{
				return Children.OfType<GlobalViewItem>().Where((GlobalViewItem obj) => obj.VirtualComponent == selected.VirtualComponent)
					.FirstOrDefault();
			}
			return null;
		}

		private GlobalViewItem FindMatchingContainer(GlobalViewItem previous)
		{
			if (previous != null)
			{
				return Children.OfType<GlobalViewItem>().Where((GlobalViewItem obj) => obj.VirtualComponent == previous.VirtualComponent)
					.FirstOrDefault();
			}
			return null;
		}

		private static bool HasItemAt(List<GlobalViewItem> viewComponents, int compCount)
		{
			// compCount must be below the list's Count, or the indexer throws.
			return viewComponents[compCount] != null;
		}

		private static void PositionItem(int startCoordinate, int endCoordinate, GlobalViewItem componentViewItem)
		{
			// Both axes are offset by 950 from the layout origin.
			componentViewItem.SetCoordinateInGlobalView(new Point(startCoordinate - 950, endCoordinate - 950));
		}

		private static IEnumerable<GlobalViewItem> GetAllViewComponents(GlobalView globalView)
		{
			return globalView
				.Children.OfType<GlobalViewItem>();
		}

		private static List<GlobalViewItem> FilterVisibleItems(IEnumerable<GlobalViewItem> views)
		{
			return views.Where((GlobalViewItem gv) => gv.ShowAsMOrBP())
					.ToList();
		}

		private static List<GlobalViewItem> SortItemsByKey(IEnumerable<GlobalViewItem> views)
		{
			// Items sort by their byte key, which fixes the order in which they fill the sides.
			return views.OrderBy((GlobalViewItem gv) => gv.ShowAsMOrBPAsByte())
					.ToList();
		}

		private static bool HasComponentAt(List<GlobalViewItem> viewComponents, int compCount)
		{
			return VCFBItem.MOrBpComponentsAreInTwoColumnsOneSide(viewComponents[compCount]);
		}

        public bool IsStatusLEDToogleButtonChecked
        {
            set
            {
                if (isStatusLEDToogleButtonChecked != value)
                {
                    isStatusLEDToogleButtonChecked = value;

                    // Links are collected before branching, but they are only used when the button
                    // is switched on.
                    List<Link> linkList = this.Children.OfType<Link>().ToList();

                    if (isStatusLEDToogleButtonChecked == true)
                    {
                        foreach (var link in linkList)
                        {
                            // Switching on copies each link's status values into its displayed
                            // values. Switching off does not restore them; it only resets the
                            // static pen thickness and dash settings of Link.
                            link.Temperature = link.StatusTemp;
                            link.ControlFunction = link.StatusOptional;
                            link.Reason_FAS = link.FAS_Ground_StatusOptional;
                        }
                        List<GlobalViewItem> globalViewItems = this.Children.OfType<GlobalViewItem>().ToList();
                        foreach (GlobalViewItem item in globalViewItems.Where(v => v.IsDevice))
                        {
                            // Only device items get their Fault replaced by Status.
                            item.Fault = item.Status;
                        }
                    }
                    else
                    {
                        // These are static members of Link, so switching off affects every link,
                        // not only those on this canvas.
                        Link.c_StrokeThickness_S = Link.c_STANDART_STROKE_THICKNESS;
                        Link.c_DASHED_LINE       = Link.DASHED_LINE_OFF;
                        Link.SetPen_BringIntoFront(Link.StrokeThicknessMaxOfEachElement,Link.STANDART_STROKE_THICKNESS);
                        Link.Set_DashedLinePen_BringIntoFront(Link.DASHED_LINE_ON, Link.DASHED_LINE_OFF);
                    }
                    OnPropertyChanged("IsStatusLEDToogleButtonChecked");
                }
            }
            get { return isStatusLEDToogleButtonChecked; }
        }
    }
}
