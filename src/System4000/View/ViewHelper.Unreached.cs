using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
	/// <summary>
	/// Members of ViewHelper that nothing in the program calls and that are written against
	/// another program's model (view elements deserialized from XML, SEP slave configuration,
	/// WELVIREL process data, DC project code generation, the PROC view). Kept here, out of the
	/// build.
	/// </summary>
	public partial class ViewHelper
	{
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
