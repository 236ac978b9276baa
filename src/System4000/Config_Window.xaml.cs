using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System4000.Properties;
using System4000.Logging;

namespace System4000
{
	/// <summary>
	/// Interaktionslogik für ConfigWindow.xaml
	/// </summary>
	public partial class ConfigurationWindow : Window, INotifyPropertyChanged
	{
		/// <summary>
		/// The routing of the edited item.
		/// </summary>
		internal GlobalViewHelpClass.RoutingInfo ItemRoutingInfo
		{
			get { return routingInfo; }
		}

		private void LoadRoutingInfo()
		{
			routingInfo = GlobalViewHelpClass.GetRoutingInfo(this);
#if ERRORDEBUG_MODEL // the error-debug callbacks, broadcast routing, control availability and module globals (GModulGlobalVar) of another program's configuration window

			// The error-debug callback is set up only when ErrorDebug reports true for this
			// routing.
			if (GModulGlobalVar.Instance.globalViewHelpClass.ErrorDebug(GlobalViewHelpClass.GetRoutingInfo(this)))
			{
				bool found;
				// A negative index means no output matches this routing, and then no error
				// callback is registered.
				int index = GModulGlobalVar.Instance.connect_4000.GetOutputIndex(GlobalViewHelpClass.GetRoutingInfo(this).FunctionPath, FormOtherFunc.GetCombineRoutingString(GlobalViewHelpClass.GetRoutingInfo(this)), GlobalViewHelpClass.GetRoutingInfo(this).CaptionMessage, out found);
				if (index >= 0)
				{
					OutputIndex = (byte)index;
					GCommon.Log.AppLogln(string.Format("{0}{1}ErrorDebug", GModulGlobalVar.Instance.connect_4000.m_Connected_Device_Info.ToString(), FormOtherFunc.GetCombineRoutingString(GlobalViewHelpClass.GetRoutingInfo(this))), Log.LogItems.Trace);

					EventHandler eventHandler = new EventHandler(ErrorManager_SendingError_FriendsCallback);
					// The callback task is bound to this window's Dispatcher, so the handler is
					// marshalled onto the UI thread.
					m_manager.SetErrorCallBack(new ErrorCallBackTask(Dispatcher, eventHandler, true, OutputIndex, routingInfo.BroadCast_Complete, "ErrorDebug"));
				}
			}
#endif
		}

		private void CloseWindowCancel_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = false;
		}

		private void CloseWindowCancel_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			FormOtherFunc.WindowClose(this);
		}

		private void wConfiguration_Loaded(object sender, RoutedEventArgs e)
		{
#if ERRORDEBUG_MODEL // the error-debug callbacks, broadcast routing, control availability and module globals (GModulGlobalVar) of another program's configuration window
			string title;
			// A completed broadcast shows both the source and the target routing in the title.
			// Otherwise only the target routing is shown.
			if (!routingInfo.BroadCast_Complete)
			{
				title = string.Format(Properties.Resources.GLOBAL_GLOBAL_CONFIGURATION + " {0} " + Properties.Resources.GLOBAL_TARGETDEVICE_OPEN, FormOtherFunc.GetCombineRoutingString(GlobalViewHelpClass.GetRoutingInfo(this)));
			}
			else
			{
				title = string.Format(Properties.Resources.GLOBAL_GLOBAL_CONFIGURATION + " {0} " + Properties.Resources.GLOBAL_TARGETDEVICE_OPEN + ",   {1} " + Properties.Resources.GLOBAL_TERMINATED_EVALUATION_URC, FormOtherFunc.GetCombineRoutingString(routingInfo.SourceRoutingInfo), FormOtherFunc.GetCombineRoutingString(GlobalViewHelpClass.GetRoutingInfo(this)));
			}
#else
			string title = string.Format(Properties.Resources.GLOBAL_GLOBAL_CONFIGURATION + " {0} " + Properties.Resources.GLOBAL_TARGETDEVICE_OPEN, FormOtherFunc.GetCombineRoutingString(GlobalViewHelpClass.GetRoutingInfo(this)));
#endif
			Title = title;

			// This flag marks the item as in configuration until the Closed handler clears it.
			CurrentItem.IsConfigOpen = true;
			OptionRadioButton.IsChecked = true;
#if ERRORDEBUG_MODEL // the error-debug callbacks, broadcast routing, control availability and module globals (GModulGlobalVar) of another program's configuration window

			UpdateControlAvailability(0);
#endif
		}

		private void btDateCopy_Click(object sender, RoutedEventArgs e)
		{
			DateTime now = DateTime.Now;
			string text = now.ToShortDateString() + " ";
			// The caret target is taken before the insert because assigning Text moves the caret;
			// inserting an 11-character string at caret 5 puts the caret at 16.
			int caretIndex = GeneralValueTextBox.CaretIndex + text.Length;
			GeneralValueTextBox.Text = GeneralValueTextBox.Text.Insert(GeneralValueTextBox.CaretIndex, text);
			bool isFocused = GeneralValueTextBox.Focus();
			GeneralValueTextBox.CaretIndex = caretIndex;
		}

		private void btTimeCopy_Click(object sender, RoutedEventArgs e)
		{
			DateTime now = DateTime.Now;
			string text = now.ToShortTimeString() + " ";
			// The caret position is computed before Text is replaced, so the caret ends up just
			// after the inserted time and its trailing space.
			int caretIndex = GeneralValueTextBox.CaretIndex + text.Length;
			GeneralValueTextBox.Text = GeneralValueTextBox.Text.Insert(GeneralValueTextBox.CaretIndex, text);
			bool isFocused = GeneralValueTextBox.Focus();
			GeneralValueTextBox.CaretIndex = caretIndex;
		}

		private void btNameCopy_Click(object sender, RoutedEventArgs e)
		{
			string text = GlobalViewHelpClass.GetRoutingInfo(this).UserName + " ";
			// The caret lands after the inserted user name; an empty name still inserts the single
			// space.
			int caretIndex = GeneralValueTextBox.CaretIndex + text.Length;
			GeneralValueTextBox.Text = GeneralValueTextBox.Text.Insert(GeneralValueTextBox.CaretIndex, text);
			bool isFocused = GeneralValueTextBox.Focus();
			GeneralValueTextBox.CaretIndex = caretIndex;
		}

		/// <summary>
		/// All output check boxes share OutputChecked, passing the new state and their output.
		/// </summary>
		private void Output1CheckBox_Checked(object sender, RoutedEventArgs e)
		{
			OutputChecked(sender, true, Output_Enum.output1);
		}

		private void Output1CheckBox_Unchecked(object sender, RoutedEventArgs e)
		{
			OutputChecked(sender, false, Output_Enum.output1);
		}

		private void Output2CheckBox_Checked(object sender, RoutedEventArgs e)
		{
			OutputChecked(sender, true, Output_Enum.output2);
		}

		private void Output2CheckBox_Unchecked(object sender, RoutedEventArgs e)
		{
			OutputChecked(sender, false, Output_Enum.output2);
		}

		private void Output3CheckBox_Checked(object sender, RoutedEventArgs e)
		{
			OutputChecked(sender, true, Output_Enum.output3);
		}

		private void Output3CheckBox_Unchecked(object sender, RoutedEventArgs e)
		{
			OutputChecked(sender, false, Output_Enum.output3);
		}

		private void cbAkustikAbImpuls_Unchecked(object sender, RoutedEventArgs e)
		{
			// Unchecking is reverted at once, so this box stays checked.
			AkustikAbImpulsCheckBox.IsChecked = true;
		}

		private void ConfigurationWindow_OnStateChanged(object sender, EventArgs e)
		{
			// Maximizing this window sets the owner window back to Normal.
			if (WindowState.Maximized == WindowState)
				Owner.WindowState = WindowState.Normal;
		}

		private void wConfiguration_Closed(object sender, EventArgs e)
		{
			// Values are saved before the routing flags and device event registrations are
			// released.
			SaveInitValues();
			CurrentItem.IsConfigOpen = false;
			// The handler is detached before the routing's event registration and check values are
			// released and cleared.
			GlobalViewHelpClass.CheckIfDeviceConnectEvent -= GlobalViewHelpClass_CheckIfDeviceConnectEvent;
			GlobalViewHelpClass.ReleaseCheckIfDeviceConnectEvent(GlobalViewHelpClass.GetRoutingInfo(this));
#if ERRORDEBUG_MODEL // the error-debug callbacks, broadcast routing, control availability and module globals (GModulGlobalVar) of another program's configuration window
			GlobalViewHelpClass.GetRoutingInfo(this).DeviceEventCheckValue.Clear();
			GModulGlobalVar.Instance.ResetConnectedDeviceInfo();
#endif
			FormOtherFunc.SetWindowOpen(this, false);
		}

		/// <summary>
		/// Marks the window's item as having its configuration open; the Closed handler takes the
		/// mark off again (FormOtherFunc.SetWindowOpen).
		/// </summary>
		internal void Add(ConfigurationWindow window)
		{
			FormOtherFunc.SetWindowOpen(window, true);
		}

		public bool FilterABT4000_Nfc_DataSet(object item)
		{
			GMT4000Window.DataSet dataSet = (GMT4000Window.DataSet)item;
			// A data set of 0 is always excluded, whatever its Nfc flag.
			return (dataSet.m_DataSet == 0) ? false : dataSet.m_Nfc;
		}

		/// <summary>
		/// Counts the checked boxes of an output: with one or more the output can be inverted,
		/// with two or more their logic (and/or) is chosen.
		/// </summary>
		private void OutputChecked(object sender, bool isChecked, Output_Enum output)
		{
			switch (output)
			{
				case Output_Enum.output1:
					Output1_CheckedCheckboxes = (byte)(isChecked ? Output1_CheckedCheckboxes + 1 : Output1_CheckedCheckboxes - 1);
					Output1_ShowInversControl = Output1_CheckedCheckboxes > 0;
					Output1_ShowLogicControl = Output1_CheckedCheckboxes > 1;
					break;
				case Output_Enum.output2:
					Output2_CheckedCheckboxes = (byte)(isChecked ? Output2_CheckedCheckboxes + 1 : Output2_CheckedCheckboxes - 1);
					Output2_ShowInversControl = Output2_CheckedCheckboxes > 0;
					Output2_ShowLogicControl = Output2_CheckedCheckboxes > 1;
					break;
				case Output_Enum.output3:
					Output3_CheckedCheckboxes = (byte)(isChecked ? Output3_CheckedCheckboxes + 1 : Output3_CheckedCheckboxes - 1);
					Output3_ShowInversControl = Output3_CheckedCheckboxes > 0;
					Output3_ShowLogicControl = Output3_CheckedCheckboxes > 1;
					break;
			}
		}
	}

	/// <summary>
	/// Window steps the configuration windows share: the routing text and the open mark of the
	/// configuration window.
	/// </summary>
	public static partial class FormOtherFunc
	{
		/// <summary>
		/// The routing of a device as text: the router it is reached through, else empty.
		/// </summary>
		public static string GetCombineRoutingString(GlobalViewHelpClass.RoutingInfo routingInfo)
		{
			return routingInfo.IsActive ? routingInfo.TargetItem.DevName : string.Empty;
		}

		/// <summary>
		/// Marks the configuration window's item as having its configuration open or closed.
		/// </summary>
		public static void SetWindowOpen(ConfigurationWindow window, bool open)
		{
			window.CurrentItem.IsConfigOpen = open;
		}
	}

	public partial class GlobalViewHelpClass
	{
		/// <summary>
		/// The routing of the device the configuration window edits, as its constructor looked
		/// it up.
		/// </summary>
		public static RoutingInfo GetRoutingInfo(ConfigurationWindow _window)
		{
			return _window.ItemRoutingInfo;
		}
	}
}
