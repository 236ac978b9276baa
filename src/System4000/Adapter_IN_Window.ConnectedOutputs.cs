using Controls;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
	public partial class Adapter_IN_Window
	{
		/// <summary>
		/// The status poll stops and the window leaves the static connect event when it closes.
		/// </summary>
		private void AdapterWindow_OnClosed(object sender, EventArgs e)
		{
			m_ServiceModeCyclically_Timer.Stop();
			GlobalViewHelpClass.CheckIfDeviceConnectEvent -= GlobalViewHelpClass_CheckIfDeviceConnectEvent;
			// Connections changed here go back into the connect table of the item's KDF.
			if (m_ConnectionsChanged)
			{
				// The item's logic table writes them into the item's KDF, also when it was not loaded from it.
				m_GlobalViewItem.LogicTableControl.FixHeaderContent = m_GlobalViewItem.TKDIMT;
				m_GlobalViewItem.LogicTableControl.GenerateKDFEntrysFromConnectEntrys(m_GlobalViewItem.WELVIREL4000ConnectEntryList);
				m_GlobalViewItem.KDFContent.IsModified = true;
			}
		}

		/// <summary>
		/// An output was taken off a connection of the item since the window opened.
		/// </summary>
		private bool m_ConnectionsChanged;

		/// <summary>
		/// The first click into a text box focuses it and selects its whole text; later clicks
		/// place the caret as usual.
		/// </summary>
		private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (sender is TextBox textBox && !textBox.IsKeyboardFocusWithin)
			{
				e.Handled = true;
				textBox.Focus();
				textBox.SelectAll();
			}
		}
		/// <summary>
		/// The CPU, detector and GMT input views (GlobalView's WELVIREL4000 commands) show the
		/// inputs of the item selected in the view.
		/// </summary>
		public Adapter_IN_Window(WindowStatus WindowStatus)
			: this(GlobalView.GetSelectedItems(GlobalView.GetInstance(), false).FirstOrDefault(), WindowStatus)
		{
		}

		/// <summary>
		/// The task manager and routing of the item's device, then the item's WELVIREL inputs
		/// (KDF table TKDIMTInList), each with the outputs its connections drive, and the item's
		/// outputs (TKDIMTOutList) into the grids.
		/// </summary>
		private void InitializeDeviceBindings()
		{
			m_TaskManager = new SOLRETECTaskManager();
			m_ParentItem = m_GlobalViewItem;
			routingInfo = GlobalViewHelpClass.GetRoutingInfo(m_GlobalViewItem);
			actSendDevAdr = m_GlobalViewItem.DevAdr;
			m_StartIndex = 1;
			foreach (TKDIMTIn welvirelIn in m_GlobalViewItem.TKDIMT.TKDIMTInList)
			{
				m_InputAdapterList.Add(new InputAdapter { WelvirelIn = welvirelIn, ShowLampTestButton = true, InterfaceText = "" });
				MainAdapter_In mainAdapter = new MainAdapter_In(welvirelIn);
				mainAdapter.GroupIndex = m_MainAdapterList.Count;
				foreach (ConnectEntry entry in m_GlobalViewItem.WELVIREL4000ConnectEntryList.Where((ConnectEntry c) => c.Inputs.Contains(welvirelIn)))
				{
					foreach (TKDIMTOut welvirelOut in entry.Outputs.Where((TKDIMTOut o) => !mainAdapter.WELVIRELOutList.Contains(o)))
					{
						mainAdapter.WELVIRELOutList.Add(welvirelOut);
					}
				}
				m_MainAdapterList.Add(mainAdapter);
			}
			foreach (TKDIMTOut welvirelOut in m_GlobalViewItem.TKDIMT.TKDIMTOutList)
			{
				m_OutputAdapterList.Add(new OutputAdapter
				{
					WelvirelOut = welvirelOut,
					Index = welvirelOut.Number,
					Adress = welvirelOut.Address,
					Device = welvirelOut.Devicelabel,
					ShowTestButton = true
				});
			}
			inDataGrid.ItemsSource = m_InputAdapterList;
			outDataGrid.ItemsSource = m_OutputAdapterList;
			selectedOutDataGrid.ItemsSource = itemSourceList;
		}

		/// <summary>
		/// The device's current address and routing; the commands ask again whether they can run.
		/// </summary>
		private void RefreshDeviceConnection()
		{
			actSendDevAdr = m_GlobalViewItem.DevAdr;
			routingInfo = GlobalViewHelpClass.GetRoutingInfo(m_GlobalViewItem);
			CommandManager.InvalidateRequerySuggested();
		}

		/// <summary>
		/// The group number of an input among the selected inputs (the rows of the output list
		/// are grouped by it).
		/// </summary>
		private int GetGroupIndex(MainAdapter_In _mainAdapter)
		{
			return m_SelectedMainAdapterList.IndexOf(_mainAdapter);
		}

		/// <summary>
		/// The selected inputs: their outputs are listed below, grouped by input.
		/// </summary>
		private void DgIn_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			m_SelectedMainAdapterList = inDataGrid.SelectedItems.OfType<InputAdapter>()
				.Select((InputAdapter input) => m_MainAdapterList.First((MainAdapter_In main) => main.WelvirelIn == input.WelvirelIn))
				.ToList();
			FillDynamicList();
		}

		/// <summary>
		/// Removes the selected output rows from their inputs.
		/// </summary>
		private void DropWelvirelOut_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			foreach (AdapterInterfacePair<MainAdapter_In, TKDIMTOut> pair in selectedOutDataGrid.SelectedItems.OfType<AdapterInterfacePair<MainAdapter_In, TKDIMTOut>>().ToList())
			{
				pair.Main.WELVIRELOutList.Remove(pair.Interface);
				RemoveOutputFromConnections(pair.Main.WelvirelIn, pair.Interface);
			}
			FillDynamicList();
		}

		/// <summary>
		/// Removes the outputs selected in the output list from the one selected input.
		/// </summary>
		private void DeleteWelvirelOut_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			MainAdapter_In mainAdapter = m_SelectedMainAdapterList.Single();
			foreach (OutputAdapter output in outDataGrid.SelectedItems.OfType<OutputAdapter>().ToList())
			{
				mainAdapter.WELVIRELOutList.Remove(output.WelvirelOut);
				RemoveOutputFromConnections(mainAdapter.WelvirelIn, output.WelvirelOut);
			}
			FillDynamicList();
		}

		/// <summary>
		/// The output is taken off the input's connections in the item's logic, the connect
		/// entries InitializeDeviceBindings read the input's outputs from.
		/// </summary>
		private void RemoveOutputFromConnections(TKDIMTIn _welvirelIn, TKDIMTOut _welvirelOut)
		{
			foreach (ConnectEntry entry in m_GlobalViewItem.WELVIREL4000ConnectEntryList.Where((ConnectEntry c) => c.Inputs.Contains(_welvirelIn)))
			{
				if (entry.Outputs.Remove(_welvirelOut))
				{
					m_ConnectionsChanged = true;
				}
			}
		}

		/// <summary>
		/// Starts the lamp test of the device (service command SCMD_LAMPENTEST).
		/// </summary>
		private void LedTest_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			m_TaskManager.AddTask(new ServiceCommandInvoker(ActSendDevAdr, null, "LedTest", ServiceCommands.ServiceCommand.SCMD_LAMPENTEST, new byte[0], false, actSendDevAdr, routingInfo.IsActive));
		}

		/// <summary>
		/// The grids follow the window's size; the sizes stand in the XAML.
		/// </summary>
		private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
		{
			inGrid.InvalidateMeasure();
			outGrid.InvalidateMeasure();
		}

		/// <summary>
		/// The input part and the output part share the window: the open one takes the room.
		/// </summary>
		private void ExIn_Expanded(object sender, RoutedEventArgs e)
		{
			DockPanel.SetDock(inExpander, Dock.Top);
		}

		private void ExIn_Collapsed(object sender, RoutedEventArgs e)
		{
			outExpander.IsExpanded = true;
		}

		private void ExOut_all_Expanded(object sender, RoutedEventArgs e)
		{
			FillDynamicList();
		}

		private void ExOut_all_Collapsed(object sender, RoutedEventArgs e)
		{
			inExpander.IsExpanded = true;
		}

		/// <summary>
		/// An edited input or output text is a change the window has not written yet.
		/// </summary>
		private void TextBoxContainer_TextChanged(object sender, TextChangedEventArgs e)
		{
			CommandManager.InvalidateRequerySuggested();
		}

		/// <summary>
		/// A row of the output list: an input with one of its outputs. selected_VI is the group
		/// (the input's group number) the rows are grouped by.
		/// </summary>
		public class AdapterInterfacePair<TMain, TInterface> where TMain : MainAdapter_In
		{
			public TMain Main { get; private set; }

			public TInterface Interface { get; private set; }

			public int selected_VI
			{
				get { return Main.GroupIndex; }
			}

			public AdapterInterfacePair(TMain _main, TInterface _interface)
			{
				Main = _main;
				Interface = _interface;
			}
		}

		/// <summary>
		/// The rows of the output list (dynamicList): rebuilt for the selected inputs.
		/// </summary>
		public class AdapterPairList : List<object>
		{
			/// <summary>
			/// Empties the list before the rows of the selected (marked) inputs go in again.
			/// </summary>
			public void MarkierteAuswählen()
			{
				Clear();
			}

			public void DoMainDynamicGroupListInsert(object _pair)
			{
				Add(_pair);
			}
		}
	}

	public partial class GlobalViewItem
	{
		/// <summary>
		/// The item is the CPU of a WELVIREL input view (GlobalViewHelpClass.UpdateIsCPU).
		/// </summary>
		public bool IsCPU { get; set; }

		/// <summary>
		/// The item's WELVIREL tables (TKDIMTInList, TKDIMTOutList): its KDF.
		/// </summary>
		public FixHeaderClass TKDIMT
		{
			get { return KDFContent; }
		}
	}

	public partial class GlobalViewHelpClass
	{
		/// <summary>
		/// Marks or unmarks an item as CPU.
		/// </summary>
		public static void UpdateIsCPU(GlobalViewItem _item, bool value)
		{
			_item.IsCPU = value;
		}
	}
}
