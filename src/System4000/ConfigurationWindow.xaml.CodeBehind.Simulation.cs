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

        private void m_SimulationResultWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void ApplyDebugStateToLogic(bool debug)
        {
            foreach (LogicElement element in GlobalItem.LogicTableControl.m_table)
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
