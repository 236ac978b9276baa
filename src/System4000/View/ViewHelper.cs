/*
 * Keeps the active position in a tree of views and handles moving back to the parent view, and
 * offers static lookup tables between element, node, interface and device types. The ActView
 * setter is the single point that switches the active node; it also updates the global view's
 * control and toolbar state and raises PropertyChanged. ViewReturn saves the leaving view's info
 * items and canvas children into its node, clears the canvas, moves to the parent and restores the
 * parent's stored items and connections. The _asyncWindow flag is set only while ViewReturn runs,
 * so RememberViewItems stores anything only during a return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Linq;
using Controls;
using SYLELIA;
using SYLELIA.System4000;

namespace System4000.View
{
	public partial class ViewHelper
	{
		private const byte c_MaxConnectCount = 2;

		private Node<ViewElement> _actView;

		/// <summary>
		/// Static, so one limit is shared by every ViewHelper instance; the attribute hides it from
		/// debugger variable windows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static int _maxConnectedLeds;

		/// <summary>
		/// True only between the start and end of ViewReturn; RememberViewItems checks it and does
		/// nothing when false.
		/// </summary>
		private bool _asyncWindow;

		public static int c_SepQuadanorProtokoll = 15;

		public event PropertyChangedEventHandler PropertyChanged;

		public ViewHelper()
		{
			// Goes through the ActView setter, so GlobalView.GetInstance() must already work here;
			// a ROOT view enables the toolbar and disables the view control.
			ActView = new Node<ViewElement>(new ViewElement(ViewElement.ViewTyp.ROOT));
		}

		/// <summary>
		/// These static accessors read the helper held by the GlobalView singleton, not the
		/// instance they are called on.
		/// </summary>
		public static ViewElement.ViewTyp GetActViewTyp
		{
			get { return GlobalView.GetInstance().m_ViewHelper.ActView.Data.ViewElementTyp; }
		}

		public static bool IsActViewRoot
		{
			get { return GlobalView.GetInstance().m_ViewHelper.ActView.IsRoot; }
		}

		public static Node<ViewElement> GetActView
		{
			get { return GlobalView.GetInstance().m_ViewHelper.ActView; }
		}

		public Node<ViewElement> ActView
		{
			get { return _actView; }
			// No null check: assigning null throws when Data is read. The view control is enabled
			// only for BusView, the toolbar for BusView or ROOT.
			set
			{
				_actView = value;
				GlobalView.GetInstance().ViewControlEnabled =
					_actView.Data.ViewElementTyp == ViewElement.ViewTyp.BusView;
				GlobalView.GetInstance().EnableToolBar(_actView.Data.ViewElementTyp == ViewElement.ViewTyp.BusView || _actView.Data.ViewElementTyp == ViewElement.ViewTyp.ROOT);
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActView"));
			}
		}

		public static int MaxConnectedLeds
		{
			get { return _maxConnectedLeds; }
			set { _maxConnectedLeds = value; }
		}

		public void GoToRootView()
		{
			// Each ViewReturn climbs one level; the loop stops once the returned node level is
			// zero or below.
			if (ActView.IsRoot == false)
			{
				while (ViewReturn() > 0) ;
			}
		}

		/// <summary>
		/// Order matters: info items are saved before ActView changes and shown again after. At the
		/// root, only the refresh steps run and the root's level is returned.
		/// </summary>
		public int ViewReturn()
		{
			_asyncWindow = true;
			if (ActView.IsRoot == false)
			{
				InfoContainer.InfoEvent(GlobalView.GetInstance(), EventArgs.Empty);
				OnViewReturn();
				if (GlobalView.GetInstance().Children.Count > 0)
				{
					// The canvas children are stored in the node being left before ClearView
					// empties the canvas.
					RememberViewItems();
					GlobalView.GetInstance().ClearView(true, true, true);
					ActView = ActView.GetParent();
				}
				else
				{
					// The empty canvas is remembered in the view being left, before the parent
					// becomes active, so the parent keeps its own items and connections.
					RememberViewItems();
					var oldItem = ActView;
					ActView = ActView.GetParent();
					// When the canvas was empty, the node being left is detached from the tree
					// after its parent becomes active.
					oldItem.Remove();
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActView"));
				}
				// ToList takes a snapshot of the stored collections before each element is added
				// to the canvas.
				ActView.Data.GlobalViewItems.ToList().ForEach(d => GlobalView.GetInstance().Children.Add(d));
				ActView.Data.Connections.ToList().ForEach(d => GlobalView.GetInstance().Children.Add(d));
				ToolBarKnotenShowView();
				// UpdateViewItems runs only when the now active view has a parent of its own.
				if (_actView.GetParent() != null) 
					UpdateViewItems(null);
			}

			ShowHiddenElements();
			GlobalView.GetInstance().RefreshView();
			InfoContainer.InfoEvent(GlobalView.GetInstance(), EventArgs.Empty);

			_asyncWindow = false;
			return ActView.GetNodeLevel();
		}

		/// <summary>
		/// Replaces the info display's contents with the info items stored in the active view.
		/// </summary>
		private void ShowHiddenElements()
		{
			GlobalView.GetInstance().ShowInfoItemOnView.Items.Clear();
			foreach (var infoItem in ActView.Data.InformationItemList)
			{
				GlobalView.GetInstance().ShowInfoItemOnView.AddInfoItem(infoItem);
			}
		}

		/// <summary>
		/// Copies the info display's current items into the active view before it is left,
		/// replacing anything stored there earlier.
		/// </summary>
		private void OnViewReturn()
		{
			ActView.Data.InformationItemList.Clear();
			ActView.Data.InformationItemList.AddRange(GlobalView.GetInstance().ShowInfoItemOnView.Items.ToList());
		}

		public void RememberViewItems()
		{
			if (_asyncWindow)
			{
				// New collections are built from the canvas children, so later changes to the
				// canvas do not alter what the node holds.
				ActView.Data.GlobalViewItems = new ObservableCollection<GlobalViewItem>(GlobalView.GetInstance().Children.OfType<GlobalViewItem>().ToList());
				ActView.Data.Connections = new ObservableCollection<Link>(GlobalView.GetInstance().Children.OfType<Link>().ToList());
			}
		}

		/// <summary>
		/// Returns a fixed number per element type, for example 5 for LED_TAB_2 and TAB_CONNECTED
		/// and 1 for COMPONENT; any type not listed throws ArgumentOutOfRangeException.
		/// </summary>
		public static int GetElementTypeCount(GlobalViewItem.ElementType _elementType)
		{
			switch (_elementType)
			{
				case GlobalViewItem.ElementType.LED_TAB_1:
					return 4;
				case GlobalViewItem.ElementType.LED_TAB_2:
				case GlobalViewItem.ElementType.TAB_CONNECTED:
					return 5;
				case GlobalViewItem.ElementType.PROC:
				case GlobalViewItem.ElementType.PROC_DEF:
				case GlobalViewItem.ElementType.HW_CONF_IO_L:
				case GlobalViewItem.ElementType.HW_CONF_IO_S:
				case GlobalViewItem.ElementType.HW_CONF_PROC:
					return 4;
				case GlobalViewItem.ElementType.TAB_VIEW_1:
					return 3;
				case GlobalViewItem.ElementType.WIND:
				case GlobalViewItem.ElementType.WIND_CONF:
					return 2;
				case GlobalViewItem.ElementType.DCPROJEKT:
					return 3;
				case GlobalViewItem.ElementType.CPU:
				case GlobalViewItem.ElementType.CPU2:
					return 2;
				case GlobalViewItem.ElementType.COMPONENT:
				case GlobalViewItem.ElementType.WELVIREL_IN:
				case GlobalViewItem.ElementType.IO_IF_IN:
				case GlobalViewItem.ElementType.WELVIREL_OUT:
				case GlobalViewItem.ElementType.IO_IF_OUT:
					return 1;
				case GlobalViewItem.ElementType.TAB_VIEW_2:
				case GlobalViewItem.ElementType.SHOW_INFO:
					return 3;
				default:
					throw new ArgumentOutOfRangeException(nameof(_elementType), _elementType, null);
			}
		}

		/// <summary>
		/// Maps each of four node types to one interface; any other node type throws.
		/// </summary>
		public static eInterface GetOutTyp(GlobalViewItem.KnotenTypEnum _knotenTyp)
		{
			switch (_knotenTyp)
			{
				case GlobalViewItem.KnotenTypEnum.TAB_WELVIREL:
					return eInterface.LED_TAB2;
				case GlobalViewItem.KnotenTypEnum.TAB_IO:
					return eInterface.LED_TAB1;
				case GlobalViewItem.KnotenTypEnum.PROC_DEF:
					return eInterface.DualBus;
				case GlobalViewItem.KnotenTypEnum.PROC:
					return eInterface.WELVIRELProc;
				default:
					throw new ArgumentOutOfRangeException(nameof(_knotenTyp), _knotenTyp, null);
			}
		}

		/// <summary>
		/// Gives a short label or a long description for an interface; an interface not listed
		/// gives an empty short label or the long "not connected" text instead of throwing.
		/// </summary>
		public static string GetOutTyp(eInterface _outTyp, bool _shortmessage = false)
		{
			switch (_outTyp)
			{
				case eInterface.LED_TAB1:
					return _shortmessage ? "TAB_IO" : "eInterface.LED_TAB1 //LED Element (oranger Tab / TAB_IO)";
				case eInterface.LED_TAB2:
					return _shortmessage ? "TAB_WELVIREL" : "eInterface.LED_TAB2 //LED Element (gelber Tab / TAB_WELVIREL)";
				case eInterface.IO_IF_OUT:
					return _shortmessage ? "IO_OUT" : "eInterface.IO_IF_OUT //IO Element direkt am SEP (IO_OUT)";
				case eInterface.WELVIRELProc:
					return _shortmessage ? "PROC" : "eInterface.WELVIRELProc //PROC (PROC)";
				case eInterface.DualBus:
					return _shortmessage ? "DEF_PROC" : "eInterface.DualBus //DualBus (DEF_PROC)";
				case eInterface.WELVIREL4000CPU:
					return _shortmessage ? "WELVIREL4000" : "eInterface.WELVIREL4000CPU //WELVIREL4000 (Verbindung zweier BUS über Hauptprozess PROC)";
				default:
					return _shortmessage ? "" : "Nicht verbunden Element";
			}
		}

		/// <summary>
		/// LED_TAB1 and IO_IF_OUT both map to TAB_IO; DualBus and WELVIREL4000CPU are not listed
		/// and throw, so the PROC_DEF mapping of GetOutTyp cannot be turned back into a node type
		/// here.
		/// </summary>
		public static GlobalViewItem.KnotenTypEnum GetKnotenTyp(eInterface _outTyp)
		{
			switch (_outTyp)
			{
				case eInterface.LED_TAB1:
					return GlobalViewItem.KnotenTypEnum.TAB_IO;
				case eInterface.LED_TAB2:
					return GlobalViewItem.KnotenTypEnum.TAB_WELVIREL;
				case eInterface.IO_IF_OUT:
					return GlobalViewItem.KnotenTypEnum.TAB_IO;
				case eInterface.WELVIRELProc:
					return GlobalViewItem.KnotenTypEnum.PROC;
				default:
					throw new ArgumentOutOfRangeException(nameof(_outTyp), _outTyp, null);
			}
		}

		/// <summary>
		/// Several element types share a device type, for example all three LED tab types give
		/// DT_LED. CPU2 is not listed here and throws, although GetElementTypeCount accepts it.
		/// </summary>
		public static eDeviceTyp GetDeviceTyp(GlobalViewItem.ElementType _elementType)
		{
			switch (_elementType)
			{
				case GlobalViewItem.ElementType.COMPONENT:
					return eDeviceTyp.DT_COMPONENT;
				case GlobalViewItem.ElementType.IO_IF_IN:
					return eDeviceTyp.DT_INT_IN;
				case GlobalViewItem.ElementType.WELVIREL_IN:
					return eDeviceTyp.DT_INT_COMPLEX;
				case GlobalViewItem.ElementType.IO_IF_OUT:
					return eDeviceTyp.DT_INT_OUT;
				case GlobalViewItem.ElementType.WELVIREL_OUT:
					return eDeviceTyp.DT_INT_COMPLEX;
				case GlobalViewItem.ElementType.PROC:
					return eDeviceTyp.DT_WELVIREL_PROC;
				case GlobalViewItem.ElementType.PROC_DEF:
					return eDeviceTyp.DT_WELVIREL_PROCDEF;
				case GlobalViewItem.ElementType.TAB_CONNECTED:
				case GlobalViewItem.ElementType.LED_TAB_1:
				case GlobalViewItem.ElementType.LED_TAB_2:
					return eDeviceTyp.DT_LED;
				case GlobalViewItem.ElementType.SHOW_INFO:
					return eDeviceTyp.DT_ASCII;
				case GlobalViewItem.ElementType.TAB_VIEW_1:
				case GlobalViewItem.ElementType.TAB_VIEW_2:
					return eDeviceTyp.DT_TASTEN;
				case GlobalViewItem.ElementType.WIND:
				case GlobalViewItem.ElementType.WIND_CONF:
					return eDeviceTyp.DT_MVBWIND;
				case GlobalViewItem.ElementType.CPU:
				case GlobalViewItem.ElementType.DCPROJEKT:
					return eDeviceTyp.DT_CPU;
				case GlobalViewItem.ElementType.HW_CONF_PROC:
					return eDeviceTyp.DT_WELVIREL_HW_CONF_PROC;
				case GlobalViewItem.ElementType.HW_CONF_IO_L:
					return eDeviceTyp.DT_WELVIREL_HW_CONF_IO_L;
				case GlobalViewItem.ElementType.HW_CONF_IO_S:
					return eDeviceTyp.DT_WELVIREL_HW_CONF_IO_S;
				default:
					throw new ArgumentOutOfRangeException(nameof(_elementType), _elementType, null);
			}
		}

		/// <summary>
		/// Not the exact inverse of GetDeviceTyp: DT_LED always gives LED_TAB_2, DT_TASTEN
		/// TAB_VIEW_1, DT_MVBWIND WIND, DT_CPU CPU, and DT_INT_COMPLEX WELVIREL_IN.
		/// </summary>
		public static GlobalViewItem.ElementType GetElementTyp(eDeviceTyp _elementType)
		{
			switch (_elementType)
			{
				case eDeviceTyp.DT_COMPONENT:
					return GlobalViewItem.ElementType.COMPONENT;
				case eDeviceTyp.DT_INT_IN:
					return GlobalViewItem.ElementType.IO_IF_IN;
				case eDeviceTyp.DT_INT_COMPLEX:
					return GlobalViewItem.ElementType.WELVIREL_IN;
				case eDeviceTyp.DT_INT_OUT:
					return GlobalViewItem.ElementType.IO_IF_OUT;
				case eDeviceTyp.DT_WELVIREL_PROC:
					return GlobalViewItem.ElementType.PROC;
				case eDeviceTyp.DT_WELVIREL_PROCDEF:
					return GlobalViewItem.ElementType.PROC_DEF;
				case eDeviceTyp.DT_LED:
					return GlobalViewItem.ElementType.LED_TAB_2;
				case eDeviceTyp.DT_ASCII:
					return GlobalViewItem.ElementType.SHOW_INFO;
				case eDeviceTyp.DT_TASTEN:
					return GlobalViewItem.ElementType.TAB_VIEW_1;
				case eDeviceTyp.DT_MVBWIND:
					return GlobalViewItem.ElementType.WIND;
				case eDeviceTyp.DT_CPU:
					return GlobalViewItem.ElementType.CPU;
				case eDeviceTyp.DT_WELVIREL_HW_CONF_PROC:
					return GlobalViewItem.ElementType.HW_CONF_PROC;
				case eDeviceTyp.DT_WELVIREL_HW_CONF_IO_L:
					return GlobalViewItem.ElementType.HW_CONF_IO_L;
				case eDeviceTyp.DT_WELVIREL_HW_CONF_IO_S:
					return GlobalViewItem.ElementType.HW_CONF_IO_S;
				default:
					throw new ArgumentOutOfRangeException(nameof(_elementType), _elementType, null);
			}
		}

		/// <summary>
		/// Passes a new list to the three-argument overload and returns that same list to the
		/// caller.
		/// </summary>
		public static List<GlobalViewItem> GetKnotenFollower(GlobalViewItem _startItem, bool _inklKnoten)
		{
			var findResult = new List<GlobalViewItem>();

			GetKnotenFollower(_startItem, findResult, _inklKnoten);
			return findResult;
		}

		/// <summary>
		/// Same pattern as GetKnotenFollower: a new list is filled by the three-argument overload
		/// and then returned.
		/// </summary>
		public static List<GlobalViewItem> GetProcFollower(GlobalViewItem _startItem, bool _inklProc)
		{
			var findResult = new List<GlobalViewItem>();

			GetProcFollower(_startItem, findResult, _inklProc);
			return findResult;
		}

		/// <summary>
		/// Inclusive limit: with MaxConnectedLeds at 8, a value of 8 passes and 9 fails. Until the
		/// limit is set it stays 0, so only values of 0 or below pass.
		/// </summary>
		public static bool CanWELVIRELElementConnected(int _leds)
		{
			return _leds <= MaxConnectedLeds;
		}
	}
}
