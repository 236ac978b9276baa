using System;
using System.ComponentModel;
using System.Text;
using System.Threading;
using SOLRETEC;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// The report options of the main window, one bit each, sent to the device as a 4-byte
        /// mask with the report command.
        /// </summary>
        [Flags]
        public enum CKeyStates : uint
        {
            NONE = 0x00,
            START = 0x01,
            CTRL_ON = 0x02,
            PAUSE = 0x04,
            NUMLOCK = 0x08,
            KEY_I = 0x10,
            SCROLLLOCK = 0x20
        }

        /// <summary>
        /// One line of the running report.
        /// </summary>
        public class Report_EventArgs : EventArgs
        {
            public string ReportText { get; private set; }

            public Report_EventArgs(string _reportText)
            {
                ReportText = _reportText;
            }
        }

        private static EventHandler updateReportHandler;
        private static EventHandler endReportHandler;

        public bool m_IsStateCryptic;
        public bool btnReportLvlSearck_CurrentState;

        /// <summary>
        /// Runs while the report is switched on, until the main window cancels it.
        /// </summary>
        public BackgroundWorker m_ReportWorker;

        private GlobalViewHelpClass()
        {
            m_ReportWorker = new BackgroundWorker();
            m_ReportWorker.WorkerSupportsCancellation = true;
            m_ReportWorker.DoWork += ReportWorker_DoWork;
            m_ReportWorker.RunWorkerCompleted += OnWorkerCompleted;
            m_ReportWorker.RunWorkerCompleted += (sender, e) => EndReport(EventArgs.Empty);
            SOLRETEC_Master.ReportReceived += OnReportReceived;
        }

        /// <summary>
        /// While the report runs, each report line of the device (its text in code page 1252)
        /// goes to the report panel and the report file.
        /// </summary>
        private void OnReportReceived(SOLRETEC_Record _record)
        {
            if (m_ReportWorker.IsBusy && _record.Data != null)
                UpdateReport(new Report_EventArgs(Encoding.GetEncoding(1252).GetString(_record.Data)));
        }

        private void ReportWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            while (worker.CancellationPending == false)
                Thread.Sleep(100);
            e.Cancel = true;
        }

        private void UpdateReport(EventArgs e)
        {
            updateReportHandler?.Invoke(this, e);
        }

        private void EndReport(EventArgs e)
        {
            endReportHandler?.Invoke(this, e);
        }
    }
}
