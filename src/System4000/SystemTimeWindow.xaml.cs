using System;
using System.Windows;
using SOLRETEC;
using System4000.ServiceCommands;

namespace System4000
{
    /// <summary>
    /// The system time of the connected System4000 (address 0): read from it (SCMD_GET_TIME) and
    /// set to the PC's time (SCMD_SET_TIME).
    /// </summary>
    public partial class SystemTimeWindow : Window
    {
        private readonly SOLRETECTaskManager m_TaskManager = new SOLRETECTaskManager();

        public SystemTimeWindow()
        {
            InitializeComponent();
            tbPcTime.Text = DateTime.Now.ToString();
        }

        private void btGetTime_Click(object sender, RoutedEventArgs e)
        {
            btGetTime.IsEnabled = btSetTime.IsEnabled = false;
            m_TaskManager.AddTask(new ServiceCommandInvoker(0, GetTime_Finished, "GetTime", ServiceCommand.SCMD_GET_TIME, null, false));
        }

        private void GetTime_Finished(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            btGetTime.IsEnabled = btSetTime.IsEnabled = true;
            tbPcTime.Text = DateTime.Now.ToString();
            DateTime? deviceTime = FromDeviceTime(invoker.CommandResult);
            if (invoker.Result != SOLRETEC_NakType.SOLRETECError_OK || deviceTime == null)
            {
                tbStatus.Text = invoker.Result.ToString();
                return;
            }
            tbSystemTime.Text = deviceTime.Value.ToString();
            tbStatus.Text = Properties.Language.Zeit_gelesen;
        }

        private void btSetTime_Click(object sender, RoutedEventArgs e)
        {
            btGetTime.IsEnabled = btSetTime.IsEnabled = false;
            DateTime now = DateTime.Now;
            tbPcTime.Text = now.ToString();
            m_TaskManager.AddTask(new ServiceCommandInvoker(0, SetTime_Finished, "SetTime", ServiceCommand.SCMD_SET_TIME, ToDeviceTime(now), false));
        }

        private void SetTime_Finished(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            btGetTime.IsEnabled = btSetTime.IsEnabled = true;
            tbStatus.Text = invoker.Result == SOLRETEC_NakType.SOLRETECError_OK ? Properties.Language.Zeit_Datum_gesetzt : invoker.Result.ToString();
        }

        /// <summary>
        /// The time as the device takes it: one byte each for second, minute, hour, day, month and
        /// year after 2000 (to be checked against the device firmware).
        /// </summary>
        public static byte[] ToDeviceTime(DateTime _time)
        {
            return new byte[] { (byte)_time.Second, (byte)_time.Minute, (byte)_time.Hour, (byte)_time.Day, (byte)_time.Month, (byte)(_time.Year - 2000) };
        }

        /// <summary>
        /// The time in the device's answer (the layout of ToDeviceTime); null where the answer
        /// holds no valid time.
        /// </summary>
        public static DateTime? FromDeviceTime(byte[] _data)
        {
            if (_data == null || _data.Length < 6)
                return null;
            try
            {
                return new DateTime(2000 + _data[5], _data[4], _data[3], _data[2], _data[1], _data[0]);
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            m_TaskManager.CancelAll();
        }
    }
}
