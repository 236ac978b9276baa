using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System4000.Logging;
using System4000.ServiceCommands;

namespace System4000
{
    public partial class KDFCheckAnyWindow : Window, INotifyPropertyChanged
    {
        private readonly SOLRETECTaskManager solreTecTaskManager;
        private string infoString = "";
        private int statsCount;
        private List<GlobalViewItem> extendedViewItems;

        public KDFCheckAnyWindow()
        {
            InitializeComponent();
            // The window is its own binding source for InfoString.
            DataContext = this;
            solreTecTaskManager = new SOLRETECTaskManager();
            solreTecTaskManager.m_SOLRETECManagerLog += solretecTaskManager_m_SOLRETECManagerLog;
            Init();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string InfoString
        {
            get => infoString;
            set
            {
                // Raises no change notification when the text is unchanged.
                if (value == infoString)
                    return;
                infoString = value;
                NotifyPropertyChanged("InfoString");
            }
        }

        private void Init()
        {
            FinishButton.Visibility = Visibility.Hidden;
            CancelButton.Visibility = Visibility.Visible;
            // Stops any tasks still running on this manager before the new list is started.
            solreTecTaskManager.CancelAll();
            extendedViewItems = GetReadableItems();
            statsCount = extendedViewItems.Count;
            List<SOLRETECTask> taskList = new List<SOLRETECTask>();
            foreach (var viewItem in extendedViewItems)
            {
                GlobalViewHelpClass.RoutingInfo routingInfo = GetRoutingInfo(viewItem);
                // A routed item with a pointer is addressed through its knot's CASID; otherwise
                // the item's own CASID is used.
                byte casIdKnot = routingInfo.IsActive ? routingInfo.TargetItem.DevAdr : viewItem.DevAdr;
                // Each item queues two tasks, a parameter read and then a serial-number query, so
                // the list holds twice as many tasks as there are items.
                taskList.Add(new PointerListReader(casIdKnot, ReadPointerList, true, viewItem.DevAdr, routingInfo.IsActive, BuildTaskName(nameof(ReadPointerList), viewItem)));
                taskList.Add(new ServiceCommandInvoker(casIdKnot, new EventHandler(SerialNumberHandler), BuildTaskName(nameof(ServiceCommand.SERIALNR), viewItem), ServiceCommand.SERIALNR, null, true, viewItem.DevAdr, routingInfo.IsActive));
            }
            solreTecTaskManager.AddTask(taskList);
        }

        /// <summary>
        /// Stops the tasks, swaps the buttons and halts the progress animation; the window closes
        /// only when asked to.
        /// </summary>
        public void AnalyseFinished(bool _closeWindow)
        {
            solreTecTaskManager.CancelAll();
            FinishButton.Visibility = Visibility.Visible;
            CancelButton.Visibility = Visibility.Hidden;
            AnalyseProgressBar.IsIndeterminate = false;
#if TASK_STATUS_MODEL // another program's operation mode and its status line
            Operation.Mode.UpdateLastInfo(false);
            Operation.Mode.UpdateStatusPercent();
#endif
            if (!_closeWindow)
                return;
            Close();
        }

        private void btCancel_Click(object sender, RoutedEventArgs e)
        {
            solreTecTaskManager.CancelAll();
            // Drops the queued tasks so that none of them remain in the manager.
            solreTecTaskManager.Tasks.Clear();
            FinishButton.Visibility = Visibility.Hidden;
            CancelButton.Visibility = Visibility.Visible;
            AnalyseProgressBar.IsIndeterminate = false;
            InfoString = string.Empty;
        }

        private void btFertig_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void CustomWindow_Closing(object sender, CancelEventArgs e)
        {
            // Tasks still running are stopped with the window, as the cancel button stops them.
            solreTecTaskManager.CancelAll();
            // Detaches from the manager's log event so that later log messages no longer reach a
            // closed window.
            solreTecTaskManager.m_SOLRETECManagerLog -= solretecTaskManager_m_SOLRETECManagerLog;
        }

        private void solretecTaskManager_m_SOLRETECManagerLog(object sender, EventArgs e)
        {
            // Log events that do not carry LogEventArgs are ignored.
            SOLRETECTask.LogEventArgs _logArgs = e as SOLRETECTask.LogEventArgs;
            if (_logArgs == null)
                return;
            Dispatcher.CurrentDispatcher.BeginInvoke((Action)(() =>
            {
                switch (_logArgs.Level)
                {
                    // Ordinary messages are only written to the log window.
                    case SOLRETECTask.ErrorLevel.NONE:
                    case SOLRETECTask.ErrorLevel.NORMAL:
                        KDFCheckAnyWindow.UpdateAnalyseLog(_logArgs.Message);
                        return;
                    // The final message is logged, shown in the dialog and ends the run, but the
                    // window stays open for the user.
                    case SOLRETECTask.ErrorLevel.FINISHED:
                        KDFCheckAnyWindow.UpdateAnalyseLog(_logArgs.Message);
                        this.InfoString = _logArgs.Message;
                        this.AnalyseFinished(false);
                        return;
                }
            }), new object[0]);
        }

        public static void UpdateAnalyseLog(string _info)
        {
            Log.getInstance().UpdateLog(_info, Log.LogItems.KDF);
        }
    }
}
