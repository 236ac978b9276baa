using System.Linq;
using System.Windows;

namespace System4000
{
	/// <summary>
	/// Interaction logic for ConfigurationWindow.xaml
	/// </summary>
	public partial class ConfigurationWindow : Window
	{
		/// <summary>
		/// Each HerstellerSettingType step either shows panels, writes checkboxes into the
		/// configuration byte, or loads the checkboxes from it.
		/// </summary>
		void ApplySettingsToView(HerstellerSettingType type)
		{
			switch (type)
			{
				case HerstellerSettingType.VISIBILITY:
					HeaderGrid.Visibility = Visibility.Visible;
#if UPC2_MANUFACTURER_MODEL // another program's manufacturer model: the UPC2 text (Helper.Translate, UPC2.xml) and Project.IsUPC2Available are not in this program
					DeviceThirdInfoText.Text = Helper.Translate("System","UPC2.xml");
#endif
					DetailPanel.Visibility = Visibility.Visible;
					break;

				case HerstellerSettingType.UPDATE_VALUES:
					byte[] data = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data;
					// IsChecked is a nullable bool; an indeterminate (null) state counts as
					// unchecked and writes ID_STANDARD.
					data[QuavidexAllgemeinListEintrag.Hersteller] = (QuadanorEnabledBox.IsChecked == true) && (QuadanorEnabledBox.IsChecked is true)
																? QuavidexAllgemeinListEintrag.ID_TALNODOR
																: QuavidexAllgemeinListEintrag.ID_STANDARD;
					break;

				case HerstellerSettingType.INIT_QUADANOR:
					QuadanorEnabledBox.IsChecked = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller] == QuavidexAllgemeinListEintrag.ID_TALNODOR;
					break;
			}
		}

		void ApplyElementSettings(HerstellerSettingType type, GlobalViewItem.ElementType elementType)
		{
			switch (type)
			{
				case HerstellerSettingType.VISIBILITY:
					ChannelPanel.Visibility = Visibility.Visible;
					DeviceNinetyFifthGrid.Visibility = Visibility.Visible;
					break;

				case HerstellerSettingType.UPDATE_VALUES:
					byte[] data = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data;
					// Only the Alt bit changes here; the other bits of the manufacturer byte keep
					// their current value.
					data[QuavidexAllgemeinListEintrag.Hersteller] = (AltCheckBox.IsChecked == true) && (AltCheckBox.IsChecked is true)
																	? NokiaLaby.SetBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Alt)
																	: NokiaLaby.ClearBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Alt);
					break;

				case HerstellerSettingType.INIT_QUADANOR:
					// Reads back the same Alt bit that UPDATE_VALUES writes, so the checkbox
					// reflects the stored byte.
					AltCheckBox.IsChecked = NokiaLaby.IsNac(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Alt);
					break;
			}
		}

		void RefreshOptionsVisibility(HerstellerSettingType type)
		{
			switch (type)
			{
				case HerstellerSettingType.VISIBILITY:
					HeaderGrid.Visibility = Visibility.Visible;
#if UPC2_MANUFACTURER_MODEL
					DeviceThirdInfoText.Text = Helper.Translate("System","UPC2.xml");
					if (Project.IsUPC2Available)
					{
						ConfigGroupBox.Visibility = Visibility.Visible;
					}
#endif
					break;

				// This variant stores no values, so UPDATE_VALUES and INIT_QUADANOR leave the
				// configuration unchanged.
				case HerstellerSettingType.UPDATE_VALUES:
					break;

				case HerstellerSettingType.INIT_QUADANOR:
					break;
			}
		}

		void SaveSettingsFromControls(HerstellerSettingType type)
		{
			switch (type)
			{
				case HerstellerSettingType.VISIBILITY:
					HeaderGrid.Visibility = Visibility.Visible;
#if UPC2_MANUFACTURER_MODEL
					DeviceThirdInfoText.Text = Helper.Translate("System","UPC2.xml");
#endif
					DetailPanel.Visibility = Visibility.Visible;
					DeviceEightyFirstGrid.Visibility = Visibility.Visible;
					ControlPanel.Visibility = Visibility.Visible;
					break;

				case HerstellerSettingType.UPDATE_VALUES:
					// Byte 0 of the first general-configuration entry holds both the manufacturer
					// ID and the option bits; the list must be non-empty or First() throws.
					byte[] data = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data;
					// This assignment overwrites the whole manufacturer byte, so it must run
					// before the bit updates below, which build on the value it leaves.
					data[QuavidexAllgemeinListEintrag.Hersteller] = (QuadanorEnabledBox.IsChecked == true) && (QuadanorEnabledBox.IsChecked is true)
																? QuavidexAllgemeinListEintrag.ID_TALNODOR
																: QuavidexAllgemeinListEintrag.ID_STANDARD;
					// The bit operations reread the byte just written, so each result depends on
					// the ID chosen above plus any bit set in the previous step.
					if ((DeviceThirtiethOptionCheckBox.IsChecked == true) && (DeviceThirtiethOptionCheckBox.IsChecked is true))
					{
						GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller] = NokiaLaby.SetBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.DeactivateBaseline);
					}
					else
					{
						GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller] = NokiaLaby.ClearBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.DeactivateBaseline);
					}
					if ((DeviceThirtyFirstOptionCheckBox.IsChecked is true) && (DeviceThirtyFirstOptionCheckBox.IsChecked == true))
					{
						GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller] = NokiaLaby.SetBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Developmentmode);
					}
					else
					{
						GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller] = NokiaLaby.ClearBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Developmentmode);
					}
					break;

				case HerstellerSettingType.INIT_QUADANOR:
					// The option bits written by UPDATE_VALUES are masked off before the byte is
					// compared with ID_TALNODOR.
					QuadanorEnabledBox.IsChecked = NokiaLaby.ClearBit(NokiaLaby.ClearBit(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.DeactivateBaseline), QuavidexAllgemeinNokiaLabyItem.Developmentmode) == QuavidexAllgemeinListEintrag.ID_TALNODOR;
					DeviceThirtiethOptionCheckBox.IsChecked = NokiaLaby.IsNac(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.DeactivateBaseline);
					DeviceThirtyFirstOptionCheckBox.IsChecked = NokiaLaby.IsNac(GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().Data[QuavidexAllgemeinListEintrag.Hersteller], QuavidexAllgemeinNokiaLabyItem.Developmentmode);
					break;
			}
		}
	}
}
