using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SYLELIA.System4000;

namespace System4000;

public partial class DualConfigWindow : Window
{
	private GlobalViewHelpClass.RoutingInfo rInfo;

	public GlobalViewItem m_GlobalViewItem { get; protected set; }

	public DualConfigWindow(GlobalViewItem _item)
	{
		m_GlobalViewItem = _item;
		InitializeWindow();
		DataContext = this;
		// The encoder-units box binds to the main window, not to this dialog.
		FirstNumericBox.DataContext = GlobalView.GetInstance();
		rInfo = GlobalViewHelpClass.GetRoutingInfo(m_GlobalViewItem);
	}

	private void wDualConfig_Loaded(object sender, RoutedEventArgs e)
	{
		// With a router, the format gets the router number as argument 0 and the device number as
		// argument 1.
		Title = !rInfo.HasRouter ?
			string.Format(
				Langs.LangClass.TitleStart + "CRMU " + Langs.LangClass.TitleDevice,
				m_GlobalViewItem.Number
			) :
			string.Format(
				Langs.LangClass.TitleStart + "CRMU " + Langs.LangClass.TitleDevice + " " + Langs.LangClass.TitleRouter,
				rInfo.RouterItem.Number,
				m_GlobalViewItem.Number
			);
		// This is cleared again in wDualConfig_Closed.
		m_GlobalViewItem.IsConfigOpen = true;
	}

	private void btSave_Click(object sender, RoutedEventArgs e)
	{
		// The bulk path runs only when this window's item is the tree selection. Otherwise only
		// this item is saved, even if the box is checked.
		if (AllDevicesCheckBox.IsChecked == true && GlobalView.GetInstance().globalViewHelpClass.SelectedItem == m_GlobalViewItem)
		{
#if HOIST_DEVICE_MODEL // the hoist, crane, trolley, winch and lift device types and device tree of another program
			// Every device of these hoist-like types receives the same values from this dialog,
			// not just devices of this item's own type.
			foreach (GlobalViewItem item3 in from item in MainWindow.____MainWindow.ObjsDevTree.OfType<GlobalViewItem>()
				where item.ViewKind == GlobalViewKind.Device
				where item.DeviceType == DeviceType.Hoist
					|| item.DeviceType == DeviceType.HoistDual
					|| item.DeviceType == DeviceType.Crane
					|| item.DeviceType == DeviceType.CraneDual
					|| item.DeviceType == DeviceType.Trolley
					|| item.DeviceType == DeviceType.TrolleyDual
					|| item.DeviceType == DeviceType.Winch
					|| item.DeviceType == DeviceType.WinchDual
					|| item.DeviceType == DeviceType.Travelling
					|| item.DeviceType == DeviceType.TravellingDual
					|| item.DeviceType == DeviceType.Lift
#else
			// Every device that carries dual parameters in its KDF receives the same values from
			// this dialog, not just this item.
			foreach (GlobalViewItem item3 in from item in GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
				where item.SYLELIASystemType != null && item.SYLELIASystemType.Devices.Count > 0
#endif
				select item)
			{
				item3.IsGotParams = true;
				SaveDualConfig(item3);
			}
		}
		else
		{
			SaveDualConfig(m_GlobalViewItem);
			m_GlobalViewItem.IsGotParams = true;
		}
		Close();
	}

	private void LoadDualConfig()
	{
		FixHeaderClass header = m_GlobalViewItem.SYLELIASystemType;
		if (header == null)
		{
			return;
		}
		// With no header or no device entries, the boxes keep their XAML defaults.
		if (!(header.Devices.Count > 0))
		{
			return;
		}
		QUAVIDEXDual firstCfg = header.Devices.Cast<QUAVIDEXDual>().First();
		// This reverses the save scaling: a stored "450" is shown as 0.45. The same applies to
		// hoist range and drawings.
		float value = Convert.ToSingle(firstCfg.DrumDiametr) / 1000f;
		SecondNumericBox.Value = value.ToString();
		value = Convert.ToSingle(firstCfg.VerticalHoistRange) / 1000f;
		ThirdNumericBox.Value = value.ToString();
		value = Convert.ToSingle(firstCfg.DataTimeoutWarning);
		FourthNumericBox.Value = value.ToString();
		value = Convert.ToSingle(firstCfg.WireRopeInHoist);
		FifthNumericBox.Value = value.ToString();
		value = Convert.ToSingle(firstCfg.DrawingsInHoist) / 1000f;
		SixthNumericBox.Value = value.ToString();
		FirstNumericBox.Value = firstCfg.EncoderUnits;
		FirstCheckBox.IsChecked = firstCfg.HasRevertedDirection;
		SecondCheckBox.IsChecked = firstCfg.STATISTICAL_PULL_TYPE;
		SiofaultCheckBox.IsChecked = firstCfg.STATISTICAL_SIOFAULT;
		LastNumericBox.Value = firstCfg.CountHoistInGeneral;
	}

	private void SaveDualConfig(GlobalViewItem itemSaveTo)
	{
		// This makes sure a header with at least one QUAVIDEXDual exists, so First() below always has
		// an element. Only the first device entry is written.
		FixHeaderClass header = itemSaveTo.SYLELIASystemType;
		if (header == null)
		{
			itemSaveTo.SYLELIASystemType = new FixHeaderClass();
			itemSaveTo.SYLELIASystemType.Devices.Add(new QUAVIDEXDual());
		}
		else if (header.Devices.Count == 0)
		{
			itemSaveTo.SYLELIASystemType.Devices.Add(new QUAVIDEXDual());
		}
		QUAVIDEXDual item = itemSaveTo.SYLELIASystemType.Devices.Cast<QUAVIDEXDual>().First();
		// Values are stored in thousandths as whole-number strings, so 0.45 in the box is saved as
		// "450". The cast truncates, so 0.4507 also becomes 450.
		uint num = (uint)(Convert.ToDouble(SecondNumericBox.Value) * 1000.0);
		item.DrumDiametr = num.ToString();
		num = (uint)(Convert.ToDouble(ThirdNumericBox.Value) * 1000.0);
		item.VerticalHoistRange = num.ToString();
		// Timeout and rope count are not scaled. The float-to-uint cast drops any fraction, so 3.7
		// is saved as 3.
		num = (uint)Convert.ToSingle(FourthNumericBox.Value);
		item.DataTimeoutWarning = num.ToString();
		num = (uint)Convert.ToSingle(FifthNumericBox.Value);
		item.WireRopeInHoist = num.ToString();
		num = (uint)(Convert.ToDouble(SixthNumericBox.Value) * 1000.0);
		item.DrawingsInHoist = num.ToString();
		// An indeterminate (null) checkbox leaves the stored flag unchanged. When set, the tree
		// item's IsReversed is updated to match.
		if (FirstCheckBox.IsChecked.HasValue)
		{
			item.HasRevertedDirection = FirstCheckBox.IsChecked.Value;
			itemSaveTo.IsReversed = item.HasRevertedDirection;
		}
		item.EncoderUnits = FirstNumericBox.Value.ToString();
		if (SecondCheckBox.IsChecked.HasValue)
		{
			item.STATISTICAL_PULL_TYPE = SecondCheckBox.IsChecked.Value;
		}
		if (SiofaultCheckBox.IsChecked.HasValue)
		{
			item.STATISTICAL_SIOFAULT = SiofaultCheckBox.IsChecked.Value;
		}
		item.CountHoistInGeneral = LastNumericBox.Value;
	}

	private void cbDataForAllDevices_Checked(object sender, RoutedEventArgs e)
	{
		if (m_GlobalViewItem == GlobalView.GetInstance().globalViewHelpClass.SelectedItem)
		{
			CalculateDataForAllDevices();
			AllDevicesPanel.IsEnabled = true;
		}
	}

	private void cbDataForAllDevices_Unchecked(object sender, RoutedEventArgs e)
	{
		if (m_GlobalViewItem.Number != 0)
		{
			AllDevicesPanel.IsEnabled = true;
		}
	}

	private void wDualConfig_Closed(object sender, EventArgs e)
	{
		m_GlobalViewItem.IsConfigOpen = false;
#if DOTNETBROWSER_MODEL // the embedded browser of another program's main window
		MainWindow.____MainWindow.DotNetBrowserShowState();
#endif
	}
}

public partial class DualConfigWindow
{
	/// <summary>
	/// Builds the window and fills it from the item's dual parameters.
	/// </summary>
	private void InitializeWindow()
	{
		InitializeComponent();
		LoadDualConfig();
	}

	/// <summary>
	/// Ticking or clearing the SIO fault statistics takes effect when the dialog is saved
	/// (SaveDualConfig reads the box).
	/// </summary>
	private void cbSTATISTICAL_SIOFAULT_Checked(object sender, RoutedEventArgs e)
	{
	}

	/// <summary>
	/// Saving for all devices writes the values of this dialog into every device with dual
	/// parameters: the first one's values are shown, so all devices get what the user sees.
	/// </summary>
	private void CalculateDataForAllDevices()
	{
		LoadDualConfig();
	}
}

/// <summary>
/// The window texts of the dual configuration from the Language resources; a text the resources
/// do not hold reads as its key.
/// </summary>
public static class Langs
{
	public static class LangClass
	{
		private static string Text(string key)
		{
			return Properties.Language._(key);
		}

		public static string TitleStart => Text(nameof(TitleStart));
		public static string TitleDevice => Text(nameof(TitleDevice));
		public static string TitleRouter => Text(nameof(TitleRouter));
	}
}

public partial class GlobalViewItem
{
	/// <summary>
	/// The device number shown in window titles: the bus address.
	/// </summary>
	public byte Number => DevAdr;

	/// <summary>
	/// Set once the dual parameters have been saved for the item.
	/// </summary>
	public bool IsGotParams { get; set; }

	/// <summary>
	/// The item's direction is reversed (the dual parameter HasRevertedDirection).
	/// </summary>
	public bool IsReversed { get; set; }
}
