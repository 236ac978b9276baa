using System;
using System.ComponentModel;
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

	private void btCancel_Click(object sender, RoutedEventArgs e)
	{
		OtherAdvancedShowLifeList(finished: false);
	}
}
