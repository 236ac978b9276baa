using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace System4000
{
	public partial class ConfigurationWindow
	{
		/// <summary>
		/// A right click selects the row under the mouse, so the context menu works on that row.
		/// </summary>
		private void SelectRowAtDatagrid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
		{
			DependencyObject source = e.OriginalSource as DependencyObject;
			while (source != null && !(source is DataGridRow))
			{
				source = VisualTreeHelper.GetParent(source);
			}
			if (source is DataGridRow row && sender is DataGrid dataGrid)
			{
				dataGrid.SelectedItem = row.Item;
			}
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
