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

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private static int _maxConnectedLeds;

		private bool _asyncWindow;

		public static int c_SepQuadanorProtokoll = 15;

		public event PropertyChangedEventHandler PropertyChanged;

		public ViewHelper()
		{
			ActView = new Node<ViewElement>(new ViewElement(ViewElement.ViewTyp.ROOT));
		}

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
			if (ActView.IsRoot == false)
			{
				while (ViewReturn() > 0) ;
			}
		}

		public void UpdateViews(GlobalViewItem _globalViewItem, XElement _xElement)
		{
			var fViewElements = _xElement.Elements("View").ToList();
			if (fViewElements.Any())
			{
				// Reuse the view node that already holds this item, so a reloaded project attaches
				// the nested view under the same parent; otherwise the item is registered in the
				// current view first.
				var vParent = ActView.Document().Descendants().Where(d => d.Data.GlobalViewItems.Any(item => item.ID == _globalViewItem.ID)).ToList();
				if (vParent.Any())
					ActView = vParent.First();
				else
					ActView.Data.GlobalViewItems.Add(_globalViewItem);
				var fAllViewItems = new List<GlobalViewItem>();
				var vAllViewItems = new List<XElement>();
				IEnumerable<XElement> allViewItems =
					fViewElements.First().Elements("AllViewItems").Elements("View");
				foreach (var v in allViewItems)
				{
					// Each item is added to the canvas only long enough for
					// InitializeGlobalViewItem to run, then taken off again; the new view shows
					// them later when it becomes the active view.
					var item = GlobalView.DeserializeViewElement(v, new Guid(v.Attribute("Id").Value), 0, 0, GlobalView.DeserializeTyp_Enum.View);
					GlobalView.GetInstance().Children.Add(item);
					GlobalView.GetInstance().InitializeGlobalViewItem(item);
					GlobalView.GetInstance().Children.Remove(item);
					fAllViewItems.Add(item);
					// fAllViewItems and vAllViewItems stay index-aligned so
					// PostDeserializeViewElement later gets each item together with its own XML.
					vAllViewItems.Add(v);
				}
				// The view type is read from the first "View" element's attribute; a name that is
				// not a ViewTyp member makes Enum.Parse throw.
				var viewElement_t = (ViewElement.ViewTyp) Enum.Parse(typeof(ViewElement.ViewTyp),
					fViewElements.Attributes(nameof(ViewElement.ViewElementTyp)).First().Value);
				var newView = new ViewElement(viewElement_t) {ParentID = _globalViewItem.ID};
				foreach (var vg in fAllViewItems)
				{
					newView.GlobalViewItems.Add(vg);
				}

				// Setting ActView here moves into the new child view, so the connections and
				// post-processing below run with the new view active.
				ActView = ActView.AddChild(newView, 0);

				var fConnections = fViewElements.First().Elements("AllConnections").Elements("Connection");
				foreach (var con in fConnections)
				{
					if (GlobalView.GetInstance().DeserializeConnection(con, false, out var link))
					{
						newView.Connections.Add(link);
					}
				}
				
				// Post-processing runs only after all items and connections exist, so an element
				// can refer to items that come after it in the file.
				for (var i = 0; i < fAllViewItems.Count; i++)
				{
					PostDeserializeViewElement(fAllViewItems[i], vAllViewItems[i]);
				}
			}
		}

		/// <summary>
		/// Steps one level up and returns the new node level; GoToRootView calls this until it
		/// returns 0.
		/// </summary>
		public int ViewReturn()
		{
			// While this flag is set, RememberViewItems copies the canvas into the active view;
			// outside a view return it does nothing.
			_asyncWindow = true;
			if (ActView.IsRoot == false)
			{
				InfoContainer.InfoEvent(GlobalView.GetInstance(), EventArgs.Empty);
				// The info items shown are stored in the view being left before the canvas is
				// cleared, and ShowHiddenElements later loads those of the new view.
				OnViewReturn();
				// A view with items on the canvas is saved and kept in the tree; an empty view is
				// removed from the tree once the parent is active.
				if (GlobalView.GetInstance().Children.Count > 0)
				{
					RememberViewItems();
					GlobalView.GetInstance().ClearView(true, true, true);
					ActView = ActView.GetParent();
				}
				else
				{
					var oldItem = ActView;
					ActView = ActView.GetParent();
					oldItem.Remove();
					// The ActView setter has already raised this event; it is raised again after
					// the child node has been removed.
					PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("ActView"));
					RememberViewItems();
				}
				ActView.Data.GlobalViewItems.ToList().ForEach(d => GlobalView.GetInstance().Children.Add(d));
				ActView.Data.Connections.ToList().ForEach(d => GlobalView.GetInstance().Children.Add(d));
				var globalViewItem = GlobalView.GetInstance().globalViewHelpClass.GlobalViewItem;
				ToolBarKnotenShowView();
				// UpdateViewItems runs only when the new view has a parent, so returning to the
				// root skips it.
				if (_actView.GetParent() != null) 
					UpdateViewItems(null);
			}

			ShowHiddenElements();
			GlobalView.GetInstance().RefreshView();
			InfoContainer.InfoEvent(GlobalView.GetInstance(), EventArgs.Empty);

			_asyncWindow = false;
			return ActView.GetNodeLevel();
		}

		private void ShowHiddenElements()
		{
			GlobalView.GetInstance().ShowInfoItemOnView.Items.Clear();
			foreach (var infoItem in ActView.Data.InformationItemList)
			{
				GlobalView.GetInstance().ShowInfoItemOnView.AddInfoItem(infoItem);
			}
		}

		private void OnViewReturn()
		{
			ActView.Data.InformationItemList.Clear();
			ActView.Data.InformationItemList.AddRange(GlobalView.GetInstance().ShowInfoItemOnView.Items.ToList());
		}

		public void RememberViewItems()
		{
			if (_asyncWindow)
			{
				ActView.Data.GlobalViewItems = new ObservableCollection<GlobalViewItem>(GlobalView.GetInstance().Children.OfType<GlobalViewItem>().ToList());
				ActView.Data.Connections = new ObservableCollection<Link>(GlobalView.GetInstance().Children.OfType<Link>().ToList());
			}
		}

		public void UpdateParentData()
		{
			// Rebuilds the parent item's configuration bytes from the TAB_WELVIREL slaves of this view;
			// GetParent() is used here, so a root view with no parent would fail.
			if (ActView.IsRoot || GetActViewTyp == ViewElement.ViewTyp.BusView)
			{
				var allComponents =
					ActView.GetParent().Data.GlobalViewItems.Where(item => item.WorkingView == ActView.Data.ParentID)
						.ToList();
				// The configuration buffer is zeroed at its current length before the slaves are
				// written back in.
				allComponents.First().ViewElementData.AppKonfigList.First().ConfigData =
					new byte[allComponents.First().ViewElementData.AppKonfigList.First().ConfigData.Length];
				// The connected tabs are read in reverse order, so a slave's index in
				// sepSlaveDevicesList, and so its slot in SepSlaveDevices, follows the reversed
				// canvas order.
				var reversedTabConnected = ActView.Data.GlobalViewItems
					.Where(item => item.TypeIDExtern == GlobalViewItem.ElementType.TAB_CONNECTED).Reverse();
				var sepSlaveDevicesList = new ObservableCollection<GlobalViewItem>();
				foreach (var connectedTab in reversedTabConnected)
				{
					if (connectedTab.ViewData != Guid.Empty)
					{
						var elementInView =
							ActView.Data.GlobalViewItems.FirstOrDefault(d => d.ID == connectedTab.ViewData);
						if (elementInView != null && elementInView.TargetKnotenTyp == GlobalViewItem.KnotenTypEnum.TAB_WELVIREL)
						{
							sepSlaveDevicesList.Add(elementInView);
						}
					}
				}

				if (sepSlaveDevicesList.Any())
				{
					for (var i = 0; i < sepSlaveDevicesList.Count; i++)
					{
						var vSlaveObject = sepSlaveDevicesList[i];
						// Slaves with PositionInBus 0 get no slot of their own, but they still
						// count toward CPUCount.
						if (vSlaveObject.PositionInBus > 0)
						{
							if (vSlaveObject.IsInitialized == false)
							{
								var allgemein = vSlaveObject.ViewElementData.AllgemeinList.First();
								allgemein.PositionInBus = vSlaveObject.PositionInBus;
							}

							var device = new SEPSlaveDevice_t();
							// wObjectID holds the type count from GetElementTypeCount, not a
							// running number.
							device.wObjectID = (ushort) GetElementTypeCount(vSlaveObject.TypeIDExtern);
							var msSlave = new MemoryStream(allComponents.First().ViewElementData.AppKonfigList.First().ConfigData);
							uint allSize = (uint) msSlave.Length;
							var allConfigs = new KonfigData_SEP();
							// Every pass parses the whole buffer again, changes one slot and
							// writes it back, so the slots filled in earlier passes are kept.
							allConfigs.FromData(new EndianBinaryReader(EndianBitConverter.Little, msSlave, false), ref allSize);
							allConfigs.CPUCount = sepSlaveDevicesList.Count;
							device.cDeviceType = vSlaveObject.PositionInBus;
							allConfigs.SepSlaveDevices[i] = device;
							var msConfig = new MemoryStream();
							allConfigs.ToData(new EndianBinaryWriter(EndianBitConverter.Little, msConfig));
							msConfig.Flush();
							allComponents.First().ViewElementData.AppKonfigList.First().ConfigData = msConfig.ToArray();
						}
					}
				}
				else
				{
					// With no TAB_WELVIREL slave left, the buffer keeps its length and stays all zeros.
					Array.Clear(allComponents.First().ViewElementData.AppKonfigList.First().ConfigData, 0,
						allComponents.First().ViewElementData.AppKonfigList.First().ConfigData.Length);
				}
			}
		}

		/// <summary>
		/// Only acts in an WELVIREL configuration view that has a parent; the matching WELVIREL element is
		/// looked up in the parent by this view's ID.
		/// </summary>
		public static void UpdateWELVIRELView()
		{
			if (ViewHelper.GetActViewTyp == ViewElement.ViewTyp.Welvirel)
			{
				var actViewNode = ViewHelper.GetActView;
				if (actViewNode.GetParent() != null)
				{
					var welvirelElements = actViewNode.GetParent().Data.GlobalViewItems
						.Where(d => d.ID == actViewNode.Data.ParentID).ToList();
					var welvirelInViews = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
						.Where(d => d.TypeIDExtern == GlobalViewItem.ElementType.WELVIREL_IN);
					var welvirelOutViews = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
						.Where(d => d.TypeIDExtern == GlobalViewItem.ElementType.WELVIREL_OUT);
					foreach (var welvirelOut in welvirelOutViews)
					{
						// Every WELVIREL_OUT target is reset first, so an output that no WELVIREL_IN reaches
						// anymore ends up as NONE.
						welvirelOut.TargetKnotenTyp = GlobalViewItem.KnotenTypEnum.NONE;
					}

					foreach (var welvirelIn in welvirelInViews)
					{
						var connectList = new List<Tuple<eDeviceTyp, List<eDeviceTyp>, byte>>();
						// GetOutTyp throws for a node type other than TAB_WELVIREL, TAB_IO, PROC_DEF or
						// PROC, so each WELVIREL_IN needs one of these.
						var knotenFollower = GetKnotenFollower(welvirelIn, false);
						var outTyp = GetOutTyp(welvirelIn.KnotenTyp);
						if (knotenFollower.Any())
						{
							knotenFollower.ForEach(d => d.TargetKnotenTyp = welvirelIn.KnotenTyp);
							// Only LED_TAB2 followers are numbered from 0 in chain order; other
							// output types keep their positions.
							if (outTyp == eInterface.LED_TAB2)
							{
								byte position = 0;
								foreach (var follower in knotenFollower)
								{
									follower.PositionInBus = position++;
								}
							}

							foreach (var knoten in knotenFollower)
							{
								if (outTyp == eInterface.WELVIRELProc)
								{
									var procFollower = GetProcFollower(knoten, false);
									procFollower.ForEach(d => d.TargetKnotenTyp = welvirelIn.KnotenTyp);
									// Processes after a node take that node's ProcIndex and are
									// numbered from 0 along the chain.
									procFollower.ForEach(d => d.ProcIndex = knoten.ProcIndex);
									byte procPosition = 0;
									foreach (var proc in procFollower)
									{
										proc.PositionInBus = procPosition++;
									}
									connectList.Add(Tuple.Create(GetDeviceTyp(knoten.Typ),
										procFollower.Select(d => GetDeviceTyp(d.Typ)).ToList(), knoten.ProcIndex));
								}
								else
								{
									connectList.Add(Tuple.Create(GetDeviceTyp(knoten.Typ), new List<eDeviceTyp>(),
										welvirelElements.First().PositionInBus));
								}
							}
						}

						// Called for every WELVIREL_IN, even one with no followers, so an empty list
						// clears that interface.
						welvirelElements.First().WELVIRELProcData.SetInterface(GetOutTyp(welvirelIn.KnotenTyp), connectList);
					}

					for (int i = 0; i < welvirelElements.First().ViewElementData.SenderElements.Length; i++)
					{
						var welvirelIn = welvirelElements.First().ViewElementData.SenderElements[i];
						// Sender offsets start at 1 and receiver offsets at 0; with three senders
						// and two receivers the offsets are 1,2,3 and 0,1.
						var offset = i + 1;
						welvirelIn.Offset = offset;
					}
					for (int i = 0; i < welvirelElements.First().ViewElementData.ReceiverElements.Count; i++)
					{
						var globalWELVIRELOut = welvirelElements.First().ViewElementData.ReceiverElements[i];
						int offset = i;
						globalWELVIRELOut.Offset = offset;
					}
				}
			}
		}

		public static void ExportAutoCode(GlobalViewItem _gvi, bool _asnycWindow = true)
		{
			// Runs on the UI dispatcher at Render priority so the console lines and generation
			// stay in step with the drawing.
			Application.Current.Dispatcher.Invoke(() =>
			{
				Console.Out.WriteLine(string.Empty);
				if (_gvi.TypeIDExtern == GlobalViewItem.ElementType.DCPROJEKT)
				{
					Console.Out.WriteLine(string.Format(Properties.Resources.ExportAutoCodeStart));
					// The connect entries are read before generation and written back after it, so
					// generating code does not lose the connections drawn on the item.
					var connectEntries = _gvi.DrawingObject.GetConnectEntries(_gvi.PathToDCProject);
					Console.Out.WriteLine(string.Format(Properties.Resources.ExportAutoCodeGenerate));
					AutoCodeGeneratorHelper.GenerateDCCodeWithJson(_gvi);
					Console.Out.WriteLine(string.Format(Properties.Resources.ExportAutoCodeDone));
					_gvi.DrawingObject.SetConnectEntries(connectEntries);
				}
			}, DispatcherPriority.Render);
		}

		public static void ImportAutoCode(GlobalViewItem _gvi)
		{
			if (_gvi.TypeIDExtern == GlobalViewItem.ElementType.DCPROJEKT)
			{
				AutoCodeGeneratorHelper.ImportJsonCode(_gvi.PathToDCProject);
				_gvi.DrawItem(_gvi.DrawingObject.Drawing);
			}
		}

		/// <summary>
		/// Each element type maps to a fixed count; an unlisted type throws.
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
		/// LED_TAB1 and IO_IF_OUT both map to TAB_IO, so this does not reverse GetOutTyp; DualBus
		/// throws here although GetOutTyp returns it for PROC_DEF.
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

		public static List<GlobalViewItem> GetKnotenFollower(GlobalViewItem _startItem, bool _inklKnoten)
		{
			var findResult = new List<GlobalViewItem>();

			GetKnotenFollower(_startItem, findResult, _inklKnoten);
			return findResult;
		}

		public static List<GlobalViewItem> GetProcFollower(GlobalViewItem _startItem, bool _inklProc)
		{
			var findResult = new List<GlobalViewItem>();

			GetProcFollower(_startItem, findResult, _inklProc);
			return findResult;
		}

		/// <summary>
		/// A count equal to MaxConnectedLeds still counts as allowed.
		/// </summary>
		public static bool CanWELVIRELElementConnected(int _leds)
		{
			return _leds <= MaxConnectedLeds;
		}

		public void InitProcView()
		{
			// Four PROC elements are placed from right to left, 200 apart, at x = 800, 600, 400,
			// 200.
			var xPosition = 1000;
			for (int i = 0; i < 4; i++)
			{
				GlobalView.CreateNewGlobalViewItem(GlobalViewItem.ElementType.PROC,
					new Point(xPosition = xPosition - 200, Controls.GlobalView.c_GlobalElementTop), out var newElement);
				newElement.KnotenTyp = GlobalViewItem.KnotenTypEnum.PROC;
				if (i > 0)
				{
					// Starting with the second element, the PROC before it is joined to the
					// PROC_DEF at index i, so the canvas must already hold PROC_DEF elements at
					// those indexes.
					var procIn = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
						.Where(d => d.TypeIDExtern == GlobalViewItem.ElementType.PROC)
						.ToList()[i - 1];
					var procOut = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
						.Where(d => d.TypeIDExtern == GlobalViewItem.ElementType.PROC_DEF)
						.ToList()[i];

					GlobalView.GetInstance().CreateConnection(procIn, procOut,
						LinkerTypEnum.Start,
						LinkerTypEnum.End, Link.c_DefaultLinkColor);
				}
			}
		}
	}
}
