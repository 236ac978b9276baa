/*
 * Holds one view element: its kind, the Guid of its parent element, and the items, links,
 * container data and info items that belong to it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System4000.View
{
	public class ViewElement
	{
		/// <summary>
		/// Only the first four members have explicit values; BusView and deviceView continue the
		/// count as 4 and 5.
		/// </summary>
		public enum ViewTyp
		{
			ROOT = 0, 
			Separator = 1,
			Welvirel = 2,
			PROC = 3,
			BusView,
			deviceView
		}

		public ViewTyp ViewElementTyp;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Guid parentId;

		/// <summary>
		/// Stores the value unchecked and stays Guid.Empty until set.
		/// </summary>
		public Guid ParentID
		{
			get
			{
				return this.parentId;
			}
			set
			{
				this.parentId = value;
			}
		}

		public ObservableCollection<GlobalViewItem> GlobalViewItems;

		public ObservableCollection<Link> Connections;

		public MasterWELVIRELContainer WelvirelData;

		public List<InfoItem> InformationItemList;

		/// <summary>
		/// All collections and WelvirelData start non-null and empty, so callers can add items without
		/// checking for null.
		/// </summary>
		public ViewElement(ViewTyp _typ)
		{
			this.ViewElementTyp = _typ;
			GlobalViewItems = new ObservableCollection<GlobalViewItem>();
			Connections = new ObservableCollection<Link>();
			WelvirelData = new MasterWELVIRELContainer();
			InformationItemList = new List<InfoItem>();
		}
	}
}
