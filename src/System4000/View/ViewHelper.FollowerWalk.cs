using System.Collections.Generic;
using System.Linq;

namespace System4000.View
{
	public partial class ViewHelper
	{
		/// <summary>
		/// Walks the links leaving _startItem and collects the items behind it in chain order, each
		/// once; processes (KnotenTyp PROC) end the walk. With _inklKnoten the start item is
		/// collected too.
		/// </summary>
		private static void GetKnotenFollower(GlobalViewItem _startItem, List<GlobalViewItem> _findResult, bool _inklKnoten)
		{
			if (_inklKnoten && !_findResult.Contains(_startItem))
				_findResult.Add(_startItem);

			foreach (GlobalViewItem follower in GetFollowers(_startItem))
			{
				if (follower.KnotenTyp == GlobalViewItem.KnotenTypEnum.PROC || _findResult.Contains(follower))
					continue;
				GetKnotenFollower(follower, _findResult, true);
			}
		}

		/// <summary>
		/// Collects the processes (KnotenTyp PROC) that follow _startItem along its links, in chain
		/// order; with _inklProc the start item is collected too.
		/// </summary>
		private static void GetProcFollower(GlobalViewItem _startItem, List<GlobalViewItem> _findResult, bool _inklProc)
		{
			if (_inklProc && !_findResult.Contains(_startItem))
				_findResult.Add(_startItem);

			foreach (GlobalViewItem follower in GetFollowers(_startItem))
			{
				if (follower.KnotenTyp != GlobalViewItem.KnotenTypEnum.PROC || _findResult.Contains(follower))
					continue;
				GetProcFollower(follower, _findResult, true);
			}
		}

		/// <summary>
		/// The toolbox offers its elements only in the bus view and the root view.
		/// </summary>
		private void ToolBarKnotenShowView()
		{
			GlobalView.GetInstance().EnableToolBar(ActView.Data.ViewElementTyp == ViewElement.ViewTyp.BusView || ActView.Data.ViewElementTyp == ViewElement.ViewTyp.ROOT);
		}

		/// <summary>
		/// Brings the items of the view now shown up to date: their links are drawn anew from the
		/// present positions of their linkers (_globalViewItem: the item that changed, null for all).
		/// </summary>
		private void UpdateViewItems(GlobalViewItem _globalViewItem)
		{
			GlobalView.GetInstance().Redraw_LinkPositions();
		}

		/// <summary>
		/// The items at the end of the links that begin at one of the item's linkers.
		/// </summary>
		private static IEnumerable<GlobalViewItem> GetFollowers(GlobalViewItem _item)
		{
			GlobalView globalView = GlobalView.GetInstance();
			return _item.LinkerList
				.SelectMany(linker => linker.GetAllLinks().Where(link => link.Begin == linker))
				.Select(link => globalView.GetGlobalViewItemFormLinker(link.End))
				.Where(item => item != null && item != _item)
				.ToList();
		}
	}
}
