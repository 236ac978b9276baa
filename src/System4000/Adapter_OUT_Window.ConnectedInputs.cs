using Controls;
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
	public partial class Adapter_OUT_Window
	{
		/// <summary>
		/// An output of the item with the inputs its connections take (the OUT counterpart of
		/// Adapter_IN_Window.MainAdapter_In), the connection's selection and logic, and the
		/// interrupt filter an added interrupt input gets.
		/// </summary>
		public partial class MainAdapter_Out : INotifyPropertyChanged
		{
			public ObservableCollection<TKDIMTIn> WELVIRELInList;

			public OutputParameter Parameter;

			private ConnectEntry.SelectionType_e selectiontyp;

			private ConnectEntry.LogicConnect_e logicConnect;

			public TKDIMTOut WelvirelOut { get; set; }

			public ConnectEntry.SelectionType_e Selectiontyp
			{
				get
				{
					return selectiontyp;
				}
				set
				{
					if (selectiontyp != value)
					{
						selectiontyp = value;
						RaisePropertyChanged("Selectiontyp");
					}
				}
			}

			public ConnectEntry.LogicConnect_e LogicConnect
			{
				get
				{
					return logicConnect;
				}
				set
				{
					if (logicConnect != value)
					{
						logicConnect = value;
						RaisePropertyChanged("LogicConnect");
					}
				}
			}

			public event PropertyChangedEventHandler PropertyChanged;

			private void RaisePropertyChanged(string propertyName)
			{
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
			}

			public MainAdapter_Out(TKDIMTOut _tkdimtOut)
			{
				WelvirelOut = _tkdimtOut;
				WELVIRELInList = new ObservableCollection<TKDIMTIn>();
				Parameter = new OutputParameter();
			}
		}

		/// <summary>
		/// The interrupt filter of an output: central unit, group, area and detector as ranges, the
		/// detector code and the legend, each left out when its ignore flag is set. It is taken from
		/// the filter of the output's connection (InterruptInfo); without one every field is left
		/// out.
		/// </summary>
		public class OutputParameter
		{
			public bool ignoreLegende = true;
			public bool ignoreZentrale = true;
			public bool ignoreGruppe = true;
			public bool ignoreBereich = true;
			public bool ignoreMelder = true;
			public bool ignoreMelderCode = true;
			public int Legende;
			public int Zentrale;
			public int Zentrale_bis;
			public byte Gruppe;
			public byte Gruppe_bis;
			public byte Bereich;
			public byte Bereich_bis;
			public int Melder;
			public int Melder_bis;
			public codesEnumWELVIREL eMelderCodeVal;

			public OutputParameter()
			{
			}

			/// <summary>
			/// A filter of one value per field: each range starts and ends at it.
			/// </summary>
			public OutputParameter(InterruptInfo _info)
			{
				ignoreLegende = _info.ignoreLegende;
				ignoreZentrale = _info.ignoreZentrale;
				ignoreGruppe = _info.ignoreGruppe;
				ignoreBereich = _info.ignoreBereich;
				ignoreMelder = _info.ignoreMelder;
				ignoreMelderCode = _info.ignoreMelderCode;
				int.TryParse(_info.Legende, out Legende);
				int.TryParse(_info.Zentrale, out Zentrale);
				Zentrale_bis = Zentrale;
				byte.TryParse(_info.Gruppe, out Gruppe);
				Gruppe_bis = Gruppe;
				byte.TryParse(_info.Bereich, out Bereich);
				Bereich_bis = Bereich;
				int.TryParse(_info.Melder, out Melder);
				Melder_bis = Melder;
				eMelderCodeVal = _info.eMelderCodeVal;
			}
		}

		/// <summary>
		/// The state of one AddWelvirelInterr: the window, the new interrupt and the item's
		/// interrupts it matches; the inputs of those interrupts can take the new one.
		/// </summary>
		private sealed class InterruptContext
		{
			public Adapter_OUT_Window Owner;

			public TKDIMTInterrupt Interrupt;

			public List<TKDIMTInterrupt> Interrupts;

			/// <summary>
			/// An interrupt of the same kind on the same legend.
			/// </summary>
			internal bool IsPendingInterrupt(TKDIMTInterrupt _interrupt)
			{
				return _interrupt.LogicType == Interrupt.LogicType && _interrupt.ReservedID == Interrupt.ReservedID;
			}

			/// <summary>
			/// An interrupt of the same kind on the same ranges of central unit, group, area,
			/// detector and detector code.
			/// </summary>
			internal bool IsSelectedInterrupt(TKDIMTInterrupt _interrupt)
			{
				return _interrupt.LogicType == Interrupt.LogicType
					&& _interrupt.RowsUpdated == Interrupt.RowsUpdated && _interrupt.St_Con == Interrupt.St_Con
					&& _interrupt.RowvStoreRunning == Interrupt.RowvStoreRunning && _interrupt.Operation == Interrupt.Operation
					&& _interrupt.ReservedID == Interrupt.ReservedID && _interrupt.Value == Interrupt.Value
					&& _interrupt.TimerActionTime == Interrupt.TimerActionTime && _interrupt.TaskCircle == Interrupt.TaskCircle
					&& _interrupt.TimerProcessingTime == Interrupt.TimerProcessingTime && _interrupt.TimerProcessingTimeEnd == Interrupt.TimerProcessingTimeEnd;
			}

			/// <summary>
			/// An interrupt input of one of the matched interrupts (an interrupt input finds its
			/// interrupt by the detector number, LogicTable.GenerateConnectEntrysFromKDF).
			/// </summary>
			internal bool IsMatchingInput(TKDIMTIn _welvirelIn)
			{
				return _welvirelIn.eTyp == TKDIMTIn.Typ_e.Interrupt && Interrupts.Any((TKDIMTInterrupt i) => i.iMelder == _welvirelIn.iMelder);
			}
		}

		/// <summary>
		/// The id of an input taken by the free-id search of AddWelvirelInterr.
		/// </summary>
		private sealed class KeySelectors
		{
			public static readonly KeySelectors KeyExtractor = new KeySelectors();

			internal int ExtractKey(TKDIMTIn _welvirelIn)
			{
				return _welvirelIn.GlobalImElementId;
			}
		}

		public static RoutedCommand AddWelvirelIn_Command = new RoutedCommand();

		public static RoutedCommand AddWelvirelInterr_Command = new RoutedCommand();

		public List<MainAdapter_Out> m_MainAdapterList = new List<MainAdapter_Out>();

		public List<MainAdapter_Out> m_SelectedMainAdapterList = new List<MainAdapter_Out>();

		/// <summary>
		/// The outputs selected in the window; the first one takes the added inputs.
		/// </summary>
		public List<MainAdapter_Out> Devices
		{
			get { return m_SelectedMainAdapterList; }
		}

		/// <summary>
		/// An input was put on a connection of the item since the window opened.
		/// </summary>
		private bool m_ConnectionsChanged;

		/// <summary>
		/// The item's WELVIREL outputs (KDF table TKDIMTOutList), each with the inputs, selection,
		/// logic and interrupt filter of its connections, into the output list.
		/// </summary>
		private void InitializeDeviceBindings()
		{
			CommandBindings.Add(new CommandBinding(AddWelvirelIn_Command, AddWelvirelIn_Command_Executed, AddWelvirel_Command_Enabled));
			CommandBindings.Add(new CommandBinding(AddWelvirelInterr_Command, AddWelvirelInterr_Command_Executed, AddWelvirel_Command_Enabled));
			foreach (TKDIMTOut welvirelOut in m_GlobalViewItem.TKDIMT.TKDIMTOutList)
			{
				MainAdapter_Out mainAdapter = new MainAdapter_Out(welvirelOut);
				foreach (ConnectEntry entry in m_GlobalViewItem.WELVIREL4000ConnectEntryList.Where((ConnectEntry c) => c.Outputs.Contains(welvirelOut)))
				{
					mainAdapter.Selectiontyp = entry.SelectionType;
					mainAdapter.LogicConnect = entry.LogicConnect;
					if (entry.InterruptInfo != null)
					{
						mainAdapter.Parameter = new OutputParameter(entry.InterruptInfo);
					}
					foreach (TKDIMTIn welvirelIn in entry.Inputs.Where((TKDIMTIn i) => !mainAdapter.WELVIRELInList.Contains(i)))
					{
						mainAdapter.WELVIRELInList.Add(welvirelIn);
					}
				}
				m_MainAdapterList.Add(mainAdapter);
			}
			outDataGrid.ItemsSource = m_MainAdapterList;
		}

		private void AddWelvirel_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = Devices.Any();
		}

		/// <summary>
		/// The selected outputs; the inputs of the first one are listed.
		/// </summary>
		private void DgOut_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			m_SelectedMainAdapterList = outDataGrid.SelectedItems.OfType<MainAdapter_Out>().ToList();
			RefreshWelvirelInView();
			UpdateFlagField();
		}

		private void RefreshWelvirelInView()
		{
			inDataGrid.ItemsSource = Devices.Any() ? Devices.First().WELVIRELInList : null;
		}

		/// <summary>
		/// The inputs of the first selected output go onto its connection, then into the list.
		/// </summary>
		private void RefreshInputs()
		{
			SyncWelvirelListsOnMainAdapter();
			RefreshWelvirelInView();
		}

		/// <summary>
		/// The inputs of the first selected output stand in the item's input table and on the
		/// output's connection, which takes the output's selection and logic; an output without a
		/// connection gets one.
		/// </summary>
		private void SyncWelvirelListsOnMainAdapter()
		{
			MainAdapter_Out mainAdapter = Devices.First();
			foreach (TKDIMTIn welvirelIn in mainAdapter.WELVIRELInList.Where((TKDIMTIn i) => !m_GlobalViewItem.TKDIMT.TKDIMTInList.Contains(i)))
			{
				m_GlobalViewItem.TKDIMT.TKDIMTInList.Add(welvirelIn);
			}
			ConnectEntry entry = m_GlobalViewItem.WELVIREL4000ConnectEntryList.FirstOrDefault((ConnectEntry c) => c.Outputs.Contains(mainAdapter.WelvirelOut));
			if (entry == null)
			{
				entry = new ConnectEntry();
				entry.Outputs.Add(mainAdapter.WelvirelOut);
				m_GlobalViewItem.WELVIREL4000ConnectEntryList.Add(entry);
			}
			entry.SelectionType = mainAdapter.Selectiontyp;
			entry.LogicConnect = mainAdapter.LogicConnect;
			entry.Inputs.AddRange(mainAdapter.WELVIRELInList.Where((TKDIMTIn i) => !entry.Inputs.Contains(i)).ToList());
			m_ConnectionsChanged = true;
		}

		/// <summary>
		/// The connection list of the first selected output as the input description of a new
		/// input holds it: the output with the selection of its connection.
		/// </summary>
		private List<InputDescription.ConnListEle> GenerateConnListFromMainDevice()
		{
			MainAdapter_Out mainAdapter = Devices.First();
			return new List<InputDescription.ConnListEle>
			{
				new InputDescription.ConnListEle
				{
					Type = mainAdapter.Selectiontyp,
					Interface = View.ViewHelper.GetOutTyp(mainAdapter.WelvirelOut.Interface, true),
					keyEle = mainAdapter.WelvirelOut
				}
			};
		}

		/// <summary>
		/// A new interrupt input on the given port and id in the item's input table, with the new
		/// interrupt in its interrupt table; the two share a detector number, by which the input
		/// finds its interrupt.
		/// </summary>
		private TKDIMTIn AddNewWELVIRELToList(int _port, int _id, TKDIMTInterrupt _interrupt)
		{
			FixHeaderClass kdf = m_GlobalViewItem.TKDIMT;
			TKDIMTIn welvirelIn = ConfigFileReader.NewWelvirel();
			welvirelIn.eTyp = TKDIMTIn.Typ_e.Interrupt;
			welvirelIn.Name = _interrupt.Name;
			ConfigFileReader.WelvirelOutPortAdd(welvirelIn, _port.ToString());
			ConfigFileReader.WelvirelInIdAdd(welvirelIn, _id.ToString());
			_interrupt.iMelder = (byte)(kdf.TKDIMTInterruptList.Select((TKDIMTInterrupt i) => (int)i.iMelder).DefaultIfEmpty(0).Max() + 1);
			welvirelIn.iMelder = _interrupt.iMelder;
			kdf.TKDIMTInterruptList.Add(_interrupt);
			kdf.TKDIMTInList.Add(welvirelIn);
			return welvirelIn;
		}

		/// <summary>
		/// The mode bits of the input description of the input added last to the first selected
		/// output.
		/// </summary>
		private void UpdateFlagField()
		{
			TKDIMTIn welvirelIn = Devices.Any() ? Devices.First().WELVIRELInList.LastOrDefault() : null;
			InputDescription description = welvirelIn?.statistics as InputDescription;
			flagField.Text = description == null ? "" : description.GetInputMode().ToString("X");
		}

		/// <summary>
		/// Connections changed here go back into the connect table of the item's KDF.
		/// </summary>
		private void AdapterWindow_OnClosed(object sender, EventArgs e)
		{
			if (m_ConnectionsChanged)
			{
				// The item's logic table writes them into the item's KDF, also when it was not loaded from it.
				m_GlobalViewItem.LogicTableControl.FixHeaderContent = m_GlobalViewItem.TKDIMT;
				m_GlobalViewItem.LogicTableControl.GenerateKDFEntrysFromConnectEntrys(m_GlobalViewItem.WELVIREL4000ConnectEntryList);
				m_GlobalViewItem.KDFContent.IsModified = true;
			}
		}
	}

	/// <summary>
	/// The slot test of AddWelvirelIn's free-id search: the inputs whose id (group) is the slot.
	/// </summary>
	internal sealed class CodeMatcher
	{
		public int Index;

		internal bool HasMatchingCode(TKDIMTIn _welvirelIn)
		{
			return Convert.ToInt32(_welvirelIn.Group) == Index;
		}
	}

	/// <summary>
	/// The slot test of AddWelvirelInterr's free-id search.
	/// </summary>
	internal sealed class AltCodeMatcher
	{
		public int ExpectedAltResult;

		internal bool HasAltMatchingCode(TKDIMTIn _welvirelIn)
		{
			return Convert.ToInt32(_welvirelIn.Group) == ExpectedAltResult;
		}
	}
}

namespace SYLELIA.System4000
{
	public partial class TKDIMTIn
	{
		/// <summary>
		/// The element id of the input in its slot: its port (the address).
		/// </summary>
		[Browsable(false)]
		public int GlobalImElementId
		{
			get { return Convert.ToInt32(Address); }
		}
	}
}
