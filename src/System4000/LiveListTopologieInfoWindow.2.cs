using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using SOLRETEC;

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
	/// End of the live list's enabling: the live list is checked again.
	/// </summary>
	private void LifeListValid(object sender, EventArgs e)
	{
		LifeListValid();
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
