using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace System4000
{
    public partial class CurrentEventsWindow : Window
    {
        /// <summary>
        /// Packed so the four 32-bit fields and the embedded eight-byte ListHead give a fixed
        /// 24-byte block.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AMEM_INFO
        {
            public UInt32 HeadSize;
            public UInt32 HeadNumber;
            public UInt32 EventSize;
            public UInt32 EventNumber;
            public ListHead EmptyList;
        }

        private readonly SOLRETECTaskManager IBPTM;
        private UInt32 DevInfoAdress;
        private Int32 _MaxNumberEvents;
        private ObservableCollection<AMEM_LISTHEAD_CLASS> AmemListHead;
        private AMEM_INFO amemInfos = new AMEM_INFO { };
        private SOLRETEC.SOLRETEC_Record ReadRecord = new SOLRETEC.SOLRETEC_Record(); // for Speicherinhalte
        private int _actAmemhead = 0;
        private UInt32 _actEventIdx = 0;
        private UInt32 _ByteAdressIndexEvents = 0;
        private bool _IsFirstRead = true;
        private Stopwatch stopWatch = new Stopwatch();
        public static RoutedCommand CurrentEventsReadCommand = new RoutedCommand();
        public static RoutedCommand CloseWindowCommand = new RoutedCommand();
        public CurrentEventsWindow()
        {
            this.InitializeComponent();
            AmemListHead = new ObservableCollection<AMEM_LISTHEAD_CLASS>();
            this.DataContext = AmemListHead;
            IBPTM = new SOLRETECTaskManager();
            IBPTM.m_SOLRETECManagerLog += SOLRETECManagerLog;
            GlobalViewHelpClass.CheckIfDeviceConnectEvent += this.GlobalViewHelpClass_CheckIfDeviceConnectEvent;
            this.CommandBindings.Add(new CommandBinding(CurrentEventsReadCommand, CurrentEventsReadCommand_Executed, CurrentEventsReadCommand_Enabled));
            this.CommandBindings.Add(new CommandBinding(CloseWindowCommand, CloseWindowCommand_Executed, CloseWindowCommand_Enabled));
        }

        private void CurrentEventsReadCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if TASK_STATUS_MODEL // another program's busy flag and task manager that keeps finished tasks with their status
            // Reading is offered only when nothing else is busy and the task manager holds at
            // least one finished task.
            e.CanExecute = !GlobalSettings.IsBusy && IBPTM.Any((t) => t.Status == SOLRETECTask.TaskStatus.Finished);
#else
            // Reading is offered only while no topology scan runs and no task of the window is
            // still running.
            e.CanExecute = !ServiceCommands.SC_Help.In().run && !IBPTM.Tasks.Any((t) => t.TaskDone == false);
#endif
        }

        private void ReadAmem(object sender, EventArgs e)
        {
            // Reset rather than Restart, so the stopwatch is left stopped at zero for each step.
            stopWatch.Reset();
            if (AmemListHead.Count > _actAmemhead)
            {
                UInt32 eventSize = amemInfos.EventSize;
                // Only the first step for the current head starts at its HeadIdx; later steps keep
                // the _actEventIdx already set.
                if (_IsFirstRead)
                {
                    AMEM_LISTHEAD_S amemListHead1 = AmemListHead.ElementAt<AMEM_LISTHEAD_CLASS>(_actAmemhead).AmemListHead;
                    _actEventIdx = amemListHead1.EventLists.HeadIdx;
                    _IsFirstRead = false;
                }
                // Events lie back to back from DevInfoAdress, so index 3 with a 32-byte event is
                // read at DevInfoAdress + 96. The product is 32-bit and wraps on overflow.
                ReadRecord.Address = DevInfoAdress + (_actEventIdx * eventSize);
                byte[] lengthBytes = new byte[4];

                // The read length is sent big-endian, most significant byte first: an event size
                // of 0x120 gives bytes 00 00 01 20.
                lengthBytes[0] = (byte)(eventSize >> 24);
                lengthBytes[1] = (byte)(eventSize >> 16);
                lengthBytes[2] = (byte)(eventSize >> 8);
                lengthBytes[3] = (byte)eventSize;

                ReadRecord.Data = lengthBytes;
                // ReadAmemProz is the callback for this read, so each step is queued only after
                // the previous one has been set up.
                EventHandler handler = ReadAmemProz;
                IBPTM.AddTask(new SOLRETECDataSender(SendDevAdr, 0, handler, "ReadAmemProz", Routed(new List<SOLRETEC.SOLRETEC_Record>
                {
                    ReadRecord
                }), SOLRETECTask.OperationMode.Synchron, true, false, DevAdr, m_routingInfo.IsActive));
            }
            else
            {
                // With every head read, or none present, the first tab is selected if there is one
                // and the read is closed as unchanged.
                if (AmemListHead.Any<AMEM_LISTHEAD_CLASS>())
                    MainTabs.SelectedIndex = 0;
                HandEventsToItem();
                this.EndOfReadAMEM(false);
            }
        }

        /// <summary>
        /// Sets the status text from whether the memory changed or anything was found, resets the
        /// progress display and re-enables the tabs. It blocks until the message box is closed.
        /// </summary>
        public void EndOfReadAMEM(bool _IsAmemChanged)
        {
            string modeText = "";
            if (_IsAmemChanged)
            {
                modeText = CurrentEventsWindow_Res.ChangesWorksheet;
            }
            else
            {
                if (AmemListHead.Any<AMEM_LISTHEAD_CLASS>() == false)
                {
                    modeText = CurrentEventsWindow_Res.NoContents;
                }
                else
                {
                    modeText = CurrentEventsWindow_Res.ContentsWorksheet;
                }
            }
            StatusText.Text = "";
            AmemProgress.Visibility = Visibility.Hidden;
            MainTabs.IsEnabled = true;
            MessageBoxSystem4000 messageBox = new MessageBoxSystem4000
            {
                IsOKButton = true,
                MessageText = modeText,
                Reference = CurrentEventsWindow_Res.MakeAn204Todo
            };
            messageBox.ShowDialog();
        }

        private void CloseWindowCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CloseWindowCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }
        private void wCurrentEvents_Loaded(object sender, RoutedEventArgs e)
        {
            this.Icon = Application.Current.MainWindow?.Icon;
            _MaxNumberEvents = 0;
        }

        private void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, EventArgs e)
        {
        }

        private void wCurrentEvents_Closing(object sender, CancelEventArgs e)
        {
            // The task manager is disposed before its Log handler is removed, so a log raised
            // while it shuts down can still reach this window.
            IBPTM.Dispose();
            GlobalViewHelpClass.CheckIfDeviceConnectEvent -= this.GlobalViewHelpClass_CheckIfDeviceConnectEvent;
            IBPTM.m_SOLRETECManagerLog -= SOLRETECManagerLog;
        }

        private void LogToFile(string text)
        {
            Logging.Log.getInstance().UpdateLog(text, Logging.Log.LogItems.CURRENTEVENTS);
        }

        private void SOLRETECManagerLog(object sender, EventArgs e)
        {
            // Log events without SOLRETECTask.LogEventArgs are ignored.
            if (!(e is SOLRETECTask.LogEventArgs log))
                return;
            // The file is written on the UI thread, because the log event can arrive from a task
            // thread.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Only entries at INFO level or below are written; anything rated higher is
                // dropped.
                if (log.MyErrorLevel > SOLRETECTask.ErrorLevel.INFO)
                    return;
                LogToFile(log.MyMessage);
            }));
        }
    }
}
