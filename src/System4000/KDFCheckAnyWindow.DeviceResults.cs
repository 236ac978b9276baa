using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SOLRETEC;

namespace System4000
{
    public partial class KDFCheckAnyWindow
    {
        /// <summary>
        /// The devices of the view that hold a KDF (those whose configuration can be read).
        /// </summary>
        private static List<GlobalViewItem> GetReadableItems()
        {
            GlobalView view = GlobalView.GetInstance();
            if (view == null)
                return new List<GlobalViewItem>();
            return view.Children.OfType<GlobalViewItem>().Where(item => item.IsElementType_CanHaveKDF).ToList();
        }

        /// <summary>
        /// A device linked to a knot is reached through that knot (the router); every other one
        /// directly.
        /// </summary>
        private static GlobalViewHelpClass.RoutingInfo GetRoutingInfo(GlobalViewItem _item)
        {
            GlobalViewHelpClass.RoutingInfo routingInfo = new GlobalViewHelpClass.RoutingInfo { IsActive = false, TargetItem = _item };
            GlobalView view = GlobalView.GetInstance();
            if (view == null || _item.IsElementType_Knoten || !_item.IsKnotenConnected)
                return routingInfo;
            foreach (Linker linker in _item.LinkerList)
            {
                foreach (Link link in view.Children.OfType<Link>().Where(l => l.Begin == linker || l.End == linker))
                {
                    Linker other = link.Begin == linker ? link.End : link.Begin;
                    GlobalViewItem otherItem = other == null ? null : view.GetGlobalViewItemFormLinker(other);
                    if (otherItem != null && otherItem.IsElementType_Knoten)
                    {
                        routingInfo.IsActive = true;
                        routingInfo.TargetItem = otherItem;
                        return routingInfo;
                    }
                }
            }
            return routingInfo;
        }

        private static string BuildTaskName(string _job, GlobalViewItem _item)
        {
            return _job + " " + _item.DevAdr;
        }

        private void NotifyPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        /// <summary>
        /// What the check found for one device: to the log, and as a line of the window's text.
        /// </summary>
        private void AddResult(string _result)
        {
            UpdateAnalyseLog(_result);
            InfoString = InfoString.Length == 0 ? _result : InfoString + Environment.NewLine + _result;
        }

        /// <summary>
        /// The pointer list of one device: its versions are shown.
        /// </summary>
        private void ReadPointerList(object sender, EventArgs e)
        {
            PointerListReader reader = (PointerListReader)sender;
            SOLRETEC_Pointerlist pointerList = reader.PointerList;
            if (pointerList == null)
            {
                AddResult(reader.m_Description_SOLRETECTask + " " + reader.Result);
                return;
            }
            AddResult(string.Format("{0} {1}.{2}.{3}.{4} {5}", reader.m_Description_SOLRETECTask, pointerList.SoftwareVersionAA, pointerList.SoftwareVersionBB,
                pointerList.SoftwareVersionCC, pointerList.SoftwareVersionDD, pointerList.DeviceIdentString));
        }

        /// <summary>
        /// The serial number of one device, the last of its two tasks, is shown: the check ends
        /// with the last device, the window showing what it found.
        /// </summary>
        private void SerialNumberHandler(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            AddResult(invoker.InvokerDiscription + " " + (invoker.CmdAnswer == null ? invoker.Result.ToString() : BitConverter.ToString(invoker.CmdAnswer)));
            statsCount--;
            if (statsCount <= 0)
            {
                AnalyseFinished(false);
            }
        }
    }
}
