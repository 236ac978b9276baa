using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using SOLRETEC;
using System4000.ServiceCommands;

namespace System4000
{
    /// <summary>
    /// The error counters of the dual ring (ring token errors and restarts) of each interface of
    /// the given devices, read from them (SCMD_GETDUALERRORCOUNTERS) and reset on them
    /// (SCMD_RESETDUALERRORCOUNTERS).
    /// </summary>
    public partial class DualErrorCountWindow : Window
    {
        /// <summary>
        /// One row: the counters of one interface of one device.
        /// </summary>
        public class ErrorCounter
        {
            public string DevName { get; set; }
            public byte DevAdr { get; set; }
            public e_DUALSIO_ID Sio { get; set; }
            public ushort TokenErrors { get; set; }
            public ushort Restarts { get; set; }
        }

        private readonly List<GlobalViewItem> m_Items;
        private readonly SOLRETECTaskManager m_TaskManager = new SOLRETECTaskManager();
        private readonly ObservableCollection<ErrorCounter> m_Counters = new ObservableCollection<ErrorCounter>();

        public DualErrorCountWindow(List<GlobalViewItem> _items)
        {
            InitializeComponent();
            m_Items = _items;
            DataContext = m_Counters;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ReadErrorCounters();
        }

        private void btRead_Click(object sender, RoutedEventArgs e)
        {
            ReadErrorCounters();
        }

        /// <summary>
        /// Both interfaces of every device are read; each answer becomes a row.
        /// </summary>
        private void ReadErrorCounters()
        {
            m_Counters.Clear();
            tbStatus.Text = string.Empty;
            List<SOLRETECTask> tasks = new List<SOLRETECTask>();
            foreach (GlobalViewItem item in m_Items)
            {
                for (e_DUALSIO_ID sio = e_DUALSIO_ID.DUAL_SIO1; sio < e_DUALSIO_ID.DUAL_SIO_NUMBER; sio++)
                {
                    GlobalViewItem readItem = item;
                    e_DUALSIO_ID readSio = sio;
                    tasks.Add(new ServiceCommandInvoker(item.DevAdr, (s, args) => ErrorCounter_Read((ServiceCommandInvoker)s, readItem, readSio),
                        "GetDualErrorCounters", ServiceCommand.SCMD_GETDUALERRORCOUNTERS, new byte[] { (byte)sio }, false));
                }
            }
            if (tasks.Any())
                m_TaskManager.AddTask(tasks);
        }

        /// <summary>
        /// The answer holds the ring token errors and the restarts, two bytes each, high byte
        /// first.
        /// </summary>
        private void ErrorCounter_Read(ServiceCommandInvoker _invoker, GlobalViewItem _item, e_DUALSIO_ID _sio)
        {
            byte[] answer = _invoker.CommandResult;
            if (_invoker.Result != SOLRETEC_NakType.SOLRETECError_OK || answer == null || answer.Length < 4)
            {
                tbStatus.Text = (_sio == e_DUALSIO_ID.DUAL_SIO1 ? Properties.Language.Fehler_beim_einlesen_des_Fehlerzählers_von_SIO1 : Properties.Language.Fehler_beim_einlesen_des_Fehlerzählers_von_SIO2)
                    + " (" + _item.DevAdr + ")";
                return;
            }
            ErrorCounter counter = new ErrorCounter();
            counter.DevName = _item.DevName;
            counter.DevAdr = _item.DevAdr;
            counter.Sio = _sio;
            counter.TokenErrors = (ushort)(answer[0] << 8 | answer[1]);
            counter.Restarts = (ushort)(answer[2] << 8 | answer[3]);
            m_Counters.Add(counter);
        }

        /// <summary>
        /// The counters of every device are reset, then read again.
        /// </summary>
        private void btReset_Click(object sender, RoutedEventArgs e)
        {
            tbStatus.Text = string.Empty;
            List<SOLRETECTask> tasks = new List<SOLRETECTask>();
            foreach (GlobalViewItem item in m_Items)
            {
                tasks.Add(new ServiceCommandInvoker(item.DevAdr, ErrorCounter_Reset, "ResetDualErrorCounters", ServiceCommand.SCMD_RESETDUALERRORCOUNTERS, null, false));
            }
            if (tasks.Any())
            {
                tasks.Last().TaskCompleted += (s, args) => ReadErrorCounters();
                m_TaskManager.AddTask(tasks);
            }
        }

        private void ErrorCounter_Reset(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            if (invoker.Result != SOLRETEC_NakType.SOLRETECError_OK)
                tbStatus.Text = Properties.Language.Fehler_beim_löschen_des_Fehlerzählers + " (" + invoker.DevAdr + ")";
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            m_TaskManager.CancelAll();
        }
    }
}
