using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
	public partial class Adapter_IN_Window
	{
		/// <summary>
		/// The status poll stops and the window leaves the static connect event when it closes.
		/// </summary>
		private void AdapterWindow_OnClosed(object sender, EventArgs e)
		{
			m_ServiceModeCyclically_Timer.Stop();
			GlobalViewHelpClass.CheckIfDeviceConnectEvent -= GlobalViewHelpClass_CheckIfDeviceConnectEvent;
		}

		/// <summary>
		/// The first click into a text box focuses it and selects its whole text; later clicks
		/// place the caret as usual.
		/// </summary>
		private void TextBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			if (sender is TextBox textBox && !textBox.IsKeyboardFocusWithin)
			{
				e.Handled = true;
				textBox.Focus();
				textBox.SelectAll();
			}
		}
	}
}
