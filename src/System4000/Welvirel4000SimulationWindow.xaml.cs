#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using SYLELIA.System4000;
using System4000.ServiceCommands;
using static System.Net.Mime.MediaTypeNames;
using Window = System.Windows.Window;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für Welvirel4000SimulationWindow.xaml
    /// </summary>
    public partial class Welvirel4000SimulationWindow : Window, INotifyPropertyChanged
    {
        private bool _IsSimulationRun;
        private GlobalViewItem _m_GlobalViewItem;
        public readonly SOLRETECTaskManager m_manager;
        private TKDIMTIn _m_ActSimulationRecord;
        private ObservableCollection<SimulationAdapter> _m_SimulationAdapterList;

        public static RoutedCommand StartWELVIRELSimulation_Command = new RoutedCommand();
        public static RoutedCommand EndWELVIRELSimulation_Command = new RoutedCommand();
        public static RoutedCommand SendWELVIRELSimulationRecord_Command = new RoutedCommand();
        public static RoutedCommand DeleteWELVIRELSimulationRecord_Command = new RoutedCommand();


        public Welvirel4000SimulationWindow(GlobalViewItem _globalViewItem)
        {
            this.m_GlobalViewItem = _globalViewItem;
            // Set eine eigenen Task-Manager
            this.m_manager = new SOLRETECTaskManager();
          

            // The list must exist before InitializeComponent, because the grid binds to it by
            // ElementName at load time.
            m_SimulationAdapterList = new ObservableCollection<SimulationAdapter>();

            InitializeComponent();

            // The combo lists the inputs of the item's configuration. DisplayMemberPath shows
            // their names.
            this.simulationRecordCombo.ItemsSource = this.m_GlobalViewItem.KDFContent.TKDIMTInList;
        
            CommandBindings.Add(new CommandBinding(StartWELVIRELSimulation_Command, StartWELVIRELSimulation_Command_Executed, StartWELVIRELSimulation_Command_Enabled));
            CommandBindings.Add(new CommandBinding(EndWELVIRELSimulation_Command, EndWELVIRELSimulation_Command_Executed, EndWELVIRELSimulation_Command_Enabled));
            CommandBindings.Add(new CommandBinding(SendWELVIRELSimulationRecord_Command, SendWELVIRELSimulationRecord_Command_Executed, SendWELVIRELSimulationRecord_Command_Enabled));
            CommandBindings.Add(new CommandBinding(DeleteWELVIRELSimulationRecord_Command, DeleteWELVIRELSimulationRecord_Command_Executed, DeleteWELVIRELSimulationRecord_Command_Enabled));
        }

      

        public bool IsSimulationRun { get => _IsSimulationRun;
            set {
                // Equal values return early, so PropertyChanged only fires on a real change.
                if (_IsSimulationRun == value)
                    return;
                _IsSimulationRun = value;
                OnPropertyChanged(nameof(IsSimulationRun));
            }
        }

        public GlobalViewItem m_GlobalViewItem { get => _m_GlobalViewItem; set => _m_GlobalViewItem = value; }
        public TKDIMTIn m_ActSimulationRecord { get => _m_ActSimulationRecord; set => _m_ActSimulationRecord = value; }
        public ObservableCollection<SimulationAdapter> m_SimulationAdapterList { get => _m_SimulationAdapterList; set => _m_SimulationAdapterList = value; }

        #region Start Simulation
        private void StartWELVIRELSimulation_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {

            // Start is blocked while IMTT_EMODE tasks on this window's own task manager are
            // neither Ready nor Stop, so a pending mode change cannot be started twice. It also
            // requires the communication menu to be online.
            e.CanExecute = ((!IsSimulationRun) && (GlobalView.GetInstance().IsDeviceConnect) && (!this.m_manager.TaskExists((task) => { return ((task is ServiceCommandInvoker invoker) && (invoker.Command == ServiceCommand.IMTT_EMODE) && (task.TaskDone == false)); })));


        }
        private void StartWELVIRELSimulation_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            MessageBoxSystem4000 messageBox = new MessageBoxSystem4000();
            // The command can fire with no record selected, and then m_ActSimulationRecord is null
            // and this line throws.
            messageBox.InfoText = $"Simulation '{this.m_ActSimulationRecord.Name}' starten";
            messageBox.m_ShowOption = true;
            messageBox.m_Option_Message = "Live PSG-Daten verwerfen?";
            messageBox.ShowOKButton = true;
            messageBox.ShowCancelButton = true;

            // IsSimulationRun is only set on OK. The option answer is not read here.
            messageBox.ShowDialog();
            if (messageBox.ResultValue == MessageBoxSystem4000.ResultValue_Enum.OK)
            {
                IsSimulationRun = true;
            }
        }

        #endregion

        #region End Simulation

        private void EndWELVIRELSimulation_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {

            e.CanExecute = IsSimulationRun;
        }
        private void EndWELVIRELSimulation_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            StopSimulation();
        }

        #endregion

        #region Send Trigger
        private void SendWELVIRELSimulationRecord_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {

            // Send is enabled when no adapter exists yet for the selected record. If one
            // exists, Send is enabled only while the simulation runs and a trigger task is still
            // pending, meaning neither Ready nor Stop.
            bool result = false;
            if (this.m_SimulationAdapterList.Any((sim) => { return (sim.WelvirelIn == this.m_ActSimulationRecord); }))
            {
                if (IsSimulationRun && (this.m_manager.TaskExists((task) => { return ((task is ServiceCommandInvoker invoker) && (invoker.Command == ServiceCommand.IMTT_MSIMU_TRIGGER) && (task.TaskDone == false)); })))
                    result = true;
                else
                    result = false;

            }
            else
                result = true;


            e.CanExecute = result;

        }
        private void SendWELVIRELSimulationRecord_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            // The trigger is queued first, then the record is listed with event Start. The list
            // therefore shows sends that were queued, whether or not the device has processed them
            // yet.
            SendTriggerTO_WELVIREL(this.m_ActSimulationRecord.GetTriggerData(eTriggerEvent.kommend));
            CreateSimulationParameter(this.m_ActSimulationRecord, eTriggerEvent.kommend);

        }
        private void DeleteWELVIRELSimulationRecord_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The selection is copied to a list before the loop, because removing an adapter from
            // the bound collection changes SelectedItems during the iteration.
            var items = this.simulationGrid.SelectedItems.Cast<SimulationAdapter>().ToList();

            foreach (var adapter in items)
            {
                // A Finish trigger is queued for each removed record, matching the Start trigger
                // queued when the record was sent.
                SendTriggerTO_WELVIREL(adapter.WelvirelIn.GetTriggerData(eTriggerEvent.gehend));
                bool result = this.m_SimulationAdapterList.Remove(adapter);
            }

        }


        private void DeleteWELVIRELSimulationRecord_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.simulationGrid.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Ends the simulation: a Finish trigger is queued for every record still listed, as
        /// deleting each of them would.
        /// </summary>
        private void StopSimulation()
        {
            if (!IsSimulationRun)
                return;
            foreach (var adapter in this.m_SimulationAdapterList.ToList())
            {
                SendTriggerTO_WELVIREL(adapter.WelvirelIn.GetTriggerData(eTriggerEvent.gehend));
                this.m_SimulationAdapterList.Remove(adapter);
            }
            IsSimulationRun = false;
        }
    
        #endregion 

        #region Sende Simulation-Eingabe-Daten zum WELVIREL

        void SendTriggerTO_WELVIREL(byte[] _inData)
        {

            // The final argument is always false for simulation triggers.
#if SIMULATION_CANVAS_MODEL // the data index another program's task manager sends a trigger with
            this.m_manager.AddTask(ServiceCommand.IMTT_MSIMU_TRIGGER, (short)e_DataIndex.SimulationTrigger, _inData, false);
#else
            this.m_manager.AddTask(new ServiceCommandInvoker(this.m_GlobalViewItem.DevAdr, null, ServiceCommand.IMTT_MSIMU_TRIGGER.ToString(), ServiceCommand.IMTT_MSIMU_TRIGGER, _inData, false));
#endif
        }

        #endregion

        void CreateSimulationParameter(TKDIMTIn _simRecord, eTriggerEvent _triggerEvent)
        {

            var adapter = new SimulationAdapter();
            adapter.WelvirelIn = _simRecord;
            adapter.TriggerEvent = _triggerEvent;
            this.m_SimulationAdapterList.Add(adapter);

        }
        

        #region Eventhandler / Methoden

        /// <summary>
        /// The record chosen in the combo box is the one Start and Send work on.
        /// </summary>
        private void CbSimuationRecord_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.m_ActSimulationRecord = this.simulationRecordCombo.SelectedItem as TKDIMTIn;
        }


        /// <summary>
        /// Beenden der Simulation wenn man das Fenster schliesst
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Welvirel4000SimulationWindow_OnClosed(object sender, EventArgs e)
        {
            // Closing the window also ends simulation mode, so the device is not left simulating
            // after the window is gone.
            StopSimulation();
        }

        #endregion




        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

    }




}
