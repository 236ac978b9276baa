using System;
using System.ComponentModel;
using SOLRETEC;

namespace System4000
{
    public partial class KDFCheckAnyWindow
    {
        private void NotifyPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        /// <summary>
        /// The pointer list of one device: its versions go to the log.
        /// </summary>
        private void ReadPointerList(object sender, EventArgs e)
        {
            PointerListReader reader = (PointerListReader)sender;
            SOLRETEC_Pointerlist pointerList = reader.PointerList;
            if (pointerList == null)
            {
                UpdateAnalyseLog(reader.m_Description_SOLRETECTask + " " + reader.Result);
                return;
            }
            UpdateAnalyseLog(string.Format("{0} {1}.{2}.{3}.{4} {5}", reader.m_Description_SOLRETECTask, pointerList.SoftwareVersionAA, pointerList.SoftwareVersionBB,
                pointerList.SoftwareVersionCC, pointerList.SoftwareVersionDD, pointerList.DeviceIdentString));
        }

        /// <summary>
        /// The serial number of one device, the last of its two tasks: the check ends with the
        /// last device.
        /// </summary>
        private void SerialNumberHandler(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            UpdateAnalyseLog(invoker.InvokerDiscription + " " + (invoker.CmdAnswer == null ? invoker.Result.ToString() : BitConverter.ToString(invoker.CmdAnswer)));
            statsCount--;
            if (statsCount <= 0)
            {
                AnalyseFinished(false);
            }
        }
    }
}
