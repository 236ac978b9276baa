using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using SOLRETEC;
using System4000.ServiceCommands;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;

namespace System4000;

public partial class LiveListTopologieInfoWindow
{
	private void OnPropertyChanged(string _propertyName)
	{
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
	}

	/// <summary>
	/// The text the window shows the user.
	/// </summary>
	private static void SetInfoForUser(LiveListTopologieInfoWindow _window, string _info)
	{
		_window.InfoString = _info;
		_window.infoBlock.Text = _info;
	}

	/// <summary>
	/// End of the B3 command: the live list scan is over, with an error in the log where the
	/// device did not carry the command out.
	/// </summary>
	private void Advanced_m_SOLRETECTask_TaskCanceled(object sender, EventArgs e)
	{
		SOLRETECTask task = sender as SOLRETECTask;
		if (task == null || task.Result != SOLRETEC_NakType.SOLRETECError_OK)
		{
			UpdateLiveListLog(Properties.Resources.errorLifeListValid, _toWindow: true);
		}
		OtherAdvancedShowLifeList(finished: false);
	}

	/// <summary>
	/// The live list read (TasksAdvancedLiveListGet): while the device does not call it valid it
	/// is read again after the timer, for c_WaitForLifeListValidIntervall seconds; a valid one
	/// shows each device of the view connected (green) or not (red, offered for removal when the
	/// window closes), and the scan is over.
	/// </summary>
	private void LifeListValid(object sender, EventArgs e)
	{
		ServiceCommandInvoker task = sender as ServiceCommandInvoker;
		AnalyseTopologieWindow.DualAlveTroe_t dualAlveTroe;
		string error;
		if (task == null || task.Result != SOLRETEC_NakType.SOLRETECError_OK || AnalyseTopologieWindow.GetDualAlveTroe(task.CmdAnswer, out dualAlveTroe, task.DevAdr, out error))
		{
			UpdateLiveListLog(Properties.Resources.errorLifeListValid, _toWindow: true);
			OtherAdvancedShowLifeList(finished: false);
			return;
		}
		if (!FunctionLibrary.IsSet((AnalyseTopologieWindow.DualAlveTroe_Enum)dualAlveTroe.ulDualState, AnalyseTopologieWindow.DualAlveTroe_Enum.DSB_LIVELIST_VALID))
		{
			if (++m_LifeListInitCnt * m_WaitForLifeListValidTimer.Interval.TotalSeconds < c_WaitForLifeListValidIntervall)
			{
				m_WaitForLifeListValidTimer.Start();
				return;
			}
			UpdateLiveListLog(Properties.Resources.errorLifeListValid, _toWindow: true);
			OtherAdvancedShowLifeList(finished: false);
			return;
		}
		List<byte> live = dualAlveTroe.pucLiveList.Where(adr => adr > 0).ToList();
		foreach (GlobalViewItem item in m_GlobalView.Children.OfType<GlobalViewItem>())
		{
			item.State = live.Contains(item.DevAdr) ? GlobalViewItem.States.GREEN : GlobalViewItem.States.RED;
		}
		UpdateLiveListLog(dualAlveTroe.ucDevCnt + ": " + string.Join(" ", live), _toWindow: true);
		OtherAdvancedShowLifeList(finished: false);
	}

	/// <summary>
	/// The devices of the view the live list did not reach (shown red).
	/// </summary>
	private List<GlobalViewItem> DisconnectedItems()
	{
		return m_GlobalView.Children.OfType<GlobalViewItem>().Where(item => item.State == GlobalViewItem.States.RED).ToList();
	}

	/// <summary>
	/// Takes the disconnected devices and their links out of the view.
	/// </summary>
	private void RemoveDisconnectedDevices()
	{
		foreach (GlobalViewItem item in DisconnectedItems())
		{
			foreach (Link link in m_GlobalView.Children.OfType<Link>().Where(l => (l.Begin != null && l.Begin.Item == item) || (l.End != null && l.End.Item == item)).ToList())
				m_GlobalView.Children.Remove(link);
			m_GlobalView.Children.Remove(item);
		}
		m_GlobalView.InvalidateVisual();
	}

	private void btCancel_Click(object sender, RoutedEventArgs e)
	{
		OtherAdvancedShowLifeList(finished: false);
	}
}

public partial class GlobalViewHelpClass
{
	/// <summary>
	/// True while the live list window scans the ring.
	/// </summary>
	public bool m_Advanced_Life_List_Scan_Active;
}
