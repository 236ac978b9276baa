using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System4000.View;

// ReSharper disable once CheckNamespace
namespace System4000
{
	public partial class GlobalView : Canvas, INotifyPropertyChanged
	{
		public Size GlobalViewContainerSize { get; set; }


		public static double c_GlobalViewDefaultScale
		{
			get { return 0.1; }
		}

		public static double c_GlobalViewMaxScale
		{
			get { return 1.0; }
		}

		public static double c_GlobalViewMinForInfoScale
		{
			get { return 0.25; }
		}

		public static double c_GlobalViewMinScale
		{
			get { return 0.1; }
		}

		public ViewHelper m_ViewHelper { get; set; }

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
			else if (compCount > 1)
			{
				nrProSeite[3] = 1;
			}
			else if (compCount == 1)
			{
				nrProSeite[1] = 1;
			}
			else if (compCount == 0)
			{
				nrProSeite[1] = 1;
				nrProSeite[3] = 1;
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
						&& (nrProSeite[1] <= 2 || nrProSeite[1] > 3))
					{
						// Integer arithmetic that truncates, e.g. 4 items give 2 * COMP_DIST / 3.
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
	}
}
