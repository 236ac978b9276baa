using Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using SOLLIST_ENTRY_TYPE = SYLELIA.System4000.TKDIMTIn;
using Constants = SYLELIA.System4000.Constants;


namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
#if SIMULATION_CANVAS_MODEL // the logic canvas of another program (canvasUC, m_SimulationCanvas, GlobalViewType); nothing calls it
        /// <summary>
        /// Rebuilds the three interval lists of a simulation view from the collected adapters and
        /// then empties the source collections, so calling it twice leaves the view lists empty the
        /// second time. Items of any other view type are left untouched and their inputs are not
        /// cleared.
        /// </summary>
        private static void DistributeIntervals(GlobalViewItem item, ObservableCollection<IntervallAdapter> consistAdrIntervalls, ObservableCollection<IntervallAdapter> optionsSelectionIntervalls, ObservableCollection<IntervallAdapter> interruptIntervalls)
        {
            if (item.ViewType == GlobalViewType.Simulation)
            {
                // The view lists are cleared first so entries from an earlier distribution are not
                // kept next to the new ones.
                item.m_SimulationCanvas.TimeIntervalls.Clear();
                item.m_SimulationCanvas.OptionIntervalls.Clear();
                item.m_SimulationCanvas.InterruptIntervalls.Clear();

                var sortedConsistAdrIntervalls = new ObservableCollection<IntervallAdapter>(consistAdrIntervalls.OrderBy(y => y.UInt32Offset).ToList());

                var sortedOptionsSelectionIntervalls = new ObservableCollection<IntervallAdapter>(optionsSelectionIntervalls.OrderBy(y => y.UInt32Offset).ToList());

                // Interrupt intervals are ordered by ShortOffset, while the other two kinds are
                // ordered by UInt32Offset.
                var sortedInterruptIntervalls = new ObservableCollection<IntervallAdapter>(interruptIntervalls.OrderBy(y => y.ShortOffset).ToList());


                foreach (var temp in sortedConsistAdrIntervalls)
                {
                    item.m_SimulationCanvas.TimeIntervalls.Add(temp.TimeIntervall);
                }

                foreach (var temp in sortedOptionsSelectionIntervalls)
                {
                    item.m_SimulationCanvas.OptionIntervalls.Add(temp.OptionIntervall);
                }

                foreach (var temp in sortedInterruptIntervalls)
                {
                    item.m_SimulationCanvas.InterruptIntervalls.Add(temp.InterruptIntervall);
                }

                // The inputs are emptied only after their contents have been copied into the view.
                consistAdrIntervalls.Clear();
                optionsSelectionIntervalls.Clear();
                interruptIntervalls.Clear();
            }
        }
#endif

        public ObservableCollection<object> m_DebugResults { get => ObjectItems; set => ObjectItems = value; }

        public ICollectionView m_TimeInterruptCollectionView { get => FirstListView; set => FirstListView = value; }

        public ICollectionView m_SystemInterruptCollectionView { get => SecondListView; set => SecondListView = value; }

        public ICollectionView m_globalVariablesCollectionView { get => ThirdListView; set => ThirdListView = value; }

        public ICollectionView m_programmedFunctionsCollectionView { get => FourthListView; set => FourthListView = value; }


        public ICollectionView m_legendenFilterView { get => FifthListView; set => FifthListView = value; }

        public bool IsSimulationRun
        {
            get
            {
                return IsSaveEnabled;
            }
            set
            {
                // There is nothing to do, when the value has not been changed:
                if (IsSaveEnabled == value)
                    return;

                IsSaveEnabled = value;
                OnPropertyChanged(nameof(IsSimulationRun));
            }
        }

#if SIMULATION_CANVAS_MODEL // the logic canvas of another program (canvasUC, m_SimulationCanvas, GlobalViewType); nothing calls it
        private List<InputElement> simInputList { get => InputElements; set => InputElements = value; }

        public List<InputElement> SimInputList
        {
            get
            {
                return this.simInputList;
            }
            set
            {
                // The assigned value is ignored; the setter always rebuilds the list from the
                // input panel, keeping only InputElement children that the delegate cache accepts.
                this.simInputList = (from d in (this.canvasUC.m_xInputsStackPanel.Children).OfType<InputElement>() where DelegateCache.Instance.IsInputElementMatch(d) select d).ToList<InputElement>();
                this.OnPropertyChanged("SimInputList");
            }
        }
#endif


        public bool IsBreakpointsRun
        {
            get
            {
                return this.IsDirty;
            }
            set
            {
                // There is nothing to do, when the value has not been changed:
                if (this.IsDirty == value)
                    return;

                this.IsDirty = value;
                OnPropertyChanged("IsBreakpointsRun");
            }
        }

        public bool IsBreakpointsWait
        {
            get
            {
                return this.IsBusy;
            }
            set
            {
                // There is nothing to do, when the value has not been changed:
                if (this.IsBusy == value)
                    return;

                this.IsBusy = value;
                OnPropertyChanged("IsBreakpointsWait");
            }
        }

        public Dictionary<string, int> m_LegendsDictionary { get => PageIndexByName; set => PageIndexByName = value; }

        public Dictionary<string, int> m_InterruptDictionary { get => SectionIndexByName; set => SectionIndexByName = value; }

        public SOLLIST_ENTRY_TYPE m_ActSimulationRecord { get => QuavidexInput; set => QuavidexInput = value; }

        public ObservableCollection<SimulationAdapter> m_SimulationAdapterList { get => SimulationAdapters; set => SimulationAdapters = value; }

        private void DgEditGlobalVariables_OnLoadingRow(object sender, DataGridRowEventArgs e)
        {
            DataGridRow row = e.Row;
            // GetIndex is zero-based, so row headers are numbered from 1.
            int index = e.Row.GetIndex() + 1;
            row.Header = index.ToString();
        }

        private void m_WELVIRELSimulationProcess_Exited(object sender, EventArgs e)
        {
            CloseSimulation();
        }

        /// <summary>
        /// Background loop that receives status datagrams while PrimaryWorker is busy. Receive
        /// blocks, so the loop only rechecks that flag after a datagram arrives or the socket
        /// throws. Any exception ends the loop silently.
        /// </summary>
        public void m_SimulationDebugWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                string completeMessageBuffer = "";

                while (true == PrimaryWorker.IsBusy)
                {
                    IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 8384);
                    Byte[] s_ReceiveBytes = StatusUdpClient.Receive(ref RemoteIpEndPoint);

                    // Datagrams of three bytes or fewer are dropped without being added to the
                    // buffer.
                    if (s_ReceiveBytes.Length > 3)
                    {
                        // Text is accumulated across datagrams, so a result split over several
                        // packets can still be joined.
                        completeMessageBuffer += System.Text.Encoding.Default.GetString(s_ReceiveBytes);

                        if (completeMessageBuffer.Contains("s|"))
                        {
                            // Splitting on 's' removes every 's' from the text, including any
                            // inside a result. Empty pieces, such as those from adjacent
                            // separators, are filtered out.
                            var completeSimResultList = completeMessageBuffer.Split('s');

                            var filteredsimResulteList = completeSimResultList.Where(x => !string.IsNullOrEmpty(x));

                            foreach (var item in filteredsimResulteList)
                            {
                                var debugResult = item;
                                // UpdateSimulationVariablenAdapter touches UI-bound data, so it is
                                // marshalled to the dispatcher thread. debugResult is a fresh
                                // local for each item so each queued action keeps its own string.
                                this.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    this.UpdateSimulationVariablenAdapter(debugResult);
                                }));
                            }

                            completeMessageBuffer = "";
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void m_SimulationDebugWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CloseSimulation();
        }

#if SIMULATION_CANVAS_MODEL // the logic canvas of another program (canvasUC, m_SimulationCanvas, GlobalViewType); nothing calls it
        private void SendLogicElements(bool v)
        {
            var enteredvalues = (this.canvasUC.m_xInputsStackPanel.Children).OfType<LogicElement>().ToList();

            if(enteredvalues.Any())
            {
                // Only every eighth logic element is sent; with 20 elements the indices 0, 8 and
                // 16 go out.
                for(int i=0;i< enteredvalues.Count; i= i+8)
                {
                    var enteredvalue = enteredvalues[i]; 

                    List<byte> bytestoSend = new List<byte>();
                    bytestoSend.Add((byte)Constants.IntervallType.consistAdr);
                    // The index is cast to byte, so it wraps once there are more than 255
                    // elements.
                    bytestoSend.Add((byte)i);
                    // The value is truncated to 16 bits and reversed, so on a little-endian host
                    // it goes out high byte first.
                    bytestoSend.AddRange(BitConverter.GetBytes((ushort)enteredvalue.Value).Reverse());
                              
                    // The total element count is also sent as one byte and wraps above 255.
                    bytestoSend.Add((byte)enteredvalues.Count);
                    if (enteredvalue.IsChecked)
                    {
                        bytestoSend.Add((byte)Constants.IMTIO_VALUES.value1);
                    }
                    else
                    {
                        bytestoSend.Add((byte)Constants.IMTIO_VALUES.value0);
                    }

                    // Sent whole to the client's default remote host.
                    int s = ConfigUdpClient.Send(bytestoSend.ToArray(), bytestoSend.Count);
                }
            }
            else
            {
                // With no logic elements present, the fixed stop packet is sent only when v is
                // true; otherwise nothing is sent.
                if(v)
                {
                    byte[] bytes = new byte[]
                    {
                         (byte)Constants.IntervallType.consistAdr,
                        (byte)0,
                        (byte)0,
                        (byte)0,
                        (byte)32,
                        (byte)22,
                        (byte)Constants.IMTIO_VALUES.stop
                    };

                    int s = ConfigUdpClient.Send(bytes.ToArray(), bytes.Length);
                }
            }
        }
#endif

        private void m_SimulationResultWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void ApplyDebugStateToLogic(bool debug)
        {
#if SIMULATION_CANVAS_MODEL // the logic elements of another program's logic canvas (canvasUC)
            foreach (LogicElement element in this.canvasUC.m_xInputsStackPanel.Children.OfType<LogicElement>())
#else
            // The rows of the item's logic table.
            foreach (LogicElement element in GlobalItem.LogicTableControl.m_table)
#endif
            {
                element.IsDebugging = debug;
            }
        }

        /// <summary>
        /// The record chosen in the combo box is the one the simulation sends.
        /// </summary>
        private void CbSimuationRecord_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.m_ActSimulationRecord = this.DeviceNineteenthComboBox.SelectedItem as SOLLIST_ENTRY_TYPE;
        }

        private void cbSimuationRecord_DropDownOpened(object sender, EventArgs e)
        {
#if SIMULATION_CANVAS_MODEL // the simulation records of another program's logic canvas and device collector
            if (this.canvasUC.ViewType == GlobalViewType.Simulation)
            {
                // The record list is bound only when the canvas shows the simulation view; in
                // other views the combo box keeps its earlier source.
                this.DeviceNineteenthComboBox.ItemsSource = this.canvasUC.m_xInputsStackPanel.SimulationRecords;
            }
#else
            // The records offered are the KDF inputs of the edited item.
            this.DeviceNineteenthComboBox.ItemsSource = this.CurrentViewItem.KDFContent.TKDIMTInList;
#endif
        }
    }
}
