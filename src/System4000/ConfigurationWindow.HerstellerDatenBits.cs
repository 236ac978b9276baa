/*
 * Three switch-based methods in this window each run one pass of a settings panel, chosen by a
 * HerstellerSettingType. A VISIBILITY pass shows or collapses grids. INIT_QUADANOR copies flag
 * bits into checkboxes, and UPDATE_VALUES writes the checkbox states back as set or cleared bits.
 * Every read and write goes through First() of GlobalItem.KDFContent.QUAVIDEXAllgemeinList, so
 * that list must hold at least one entry or First throws InvalidOperationException. UPDATE_VALUES
 * stores whatever the checkboxes hold at that moment, so it depends on an earlier INIT_QUADANOR
 * having loaded them.
 */
using SYLELIA.System4000;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Dispatches one settings pass for this panel set: VISIBILITY lays out the panels,
        /// INIT_QUADANOR loads checkbox states from the first QUAVIDEXAllgemein entry's HerstellerDaten,
        /// UPDATE_VALUES writes them back.
        /// </summary>
        private void ApplySettingType(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    DeviceSixtyEighthGrid.Visibility = Visibility.Visible;
                    // Comparing with == true treats an unchecked or indeterminate (null)
                    // DeviceTwentySecondOptionCheckBox alike, so ControlGrid and BottomGrid are
                    // collapsed in both cases.
                    ControlGrid.Visibility = DeviceTwentySecondOptionCheckBox.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                    BottomGrid.Visibility = DeviceTwentySecondOptionCheckBox.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
                    QuadanorGrid.Visibility = Visibility.Visible;
                    ValueGrid.Visibility = Visibility.Visible;
                    // The VISIBILITY pass also loads the numeric value, so the control is filled
                    // whenever the panel is shown, not only during INIT_QUADANOR.
                    ValueNumericUpDown.Value = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacAnzeigeframecounter].ToString();
                    // ConditionGrid follows FirstCheckBox only at the moment of this pass; a later
                    // click changes nothing here until VISIBILITY runs again.
                    if (FirstCheckBox.IsChecked == true)
                    {
                        ConditionGrid.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        ConditionGrid.Visibility = Visibility.Collapsed;
                    }
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    // The control holds the text written in the VISIBILITY pass, and
                    // Convert.ToByte parses it back, so text outside 0 to 255 such as "300" throws
                    // OverflowException instead of being clamped.
                    GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacAnzeigeframecounter] = Convert.ToByte(ValueNumericUpDown.Value);
                    if (FirstCheckBox.IsChecked == true)
                    {
                        // SetBit returns the changed value rather than altering the entry, so the
                        // result has to be stored back at the same index or the change is lost.
                        GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvac] = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvac].SetBit(HerstellerDatenBit.LogEvac);
                    }
                    else
                    {
                        GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvac] = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvac].ClearBit(HerstellerDatenBit.LogEvac);
                    }
                    // LogEvacInverse has its own index and bit, so it is written on its own
                    // regardless of the LogEvac state above.
                    if (SecondCheckBox.IsChecked == true)
                    {
                        GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacInverse] = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacInverse].SetBit(HerstellerDatenBit.LogEvacInverse);
                    }
                    else
                    {
                        GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacInverse] = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacInverse].ClearBit(HerstellerDatenBit.LogEvacInverse);
                    }
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    // Only the two checkboxes are loaded here; the numeric value is filled by the
                    // VISIBILITY pass instead.
                    FirstCheckBox.IsChecked = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvac].IsBitSet(HerstellerDatenBit.LogEvac);
                    SecondCheckBox.IsChecked = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.LogEvacInverse].IsBitSet(HerstellerDatenBit.LogEvacInverse);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Only the VISIBILITY pass does work here; UPDATE_VALUES and INIT_QUADANOR leave the
        /// window and the data unchanged.
        /// </summary>
        private void ApplyVisibilityRules(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    HeaderGrid.Visibility = Visibility.Collapsed;
                    DeviceThirdInfoText.Text = Singletons.Token022.Call();
                    // ConfigGroupBox is only ever collapsed here, never made visible, so with a
                    // project open it keeps whatever visibility it already had.
                    if (CurrentProjekt == null)
                    {
                        ConfigGroupBox.Visibility = Visibility.Collapsed;
                    }
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Pairs the DeviceTwentySixthOptionCheckBox with the ZusatzOption bit in both directions
        /// and also reveals DeviceSeventyFifthGrid during the VISIBILITY pass.
        /// </summary>
        private void ApplyValueRules(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    HeaderGrid.Visibility = Visibility.Collapsed;
                    DeviceThirdInfoText.Text = Singletons.Token022.Call();
                    DeviceSeventyFifthGrid.Visibility = Visibility.Visible;
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    // An indeterminate checkbox fails the == true test and clears the bit, the
                    // same as an unchecked one.
                    if (DeviceTwentySixthOptionCheckBox.IsChecked == true)
                    {
                        GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.ZusatzOption] = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.ZusatzOption].SetBit(HerstellerDatenBit.ZusatzOption);
                    }
                    else
                    {
                        GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.ZusatzOption] = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.ZusatzOption].ClearBit(HerstellerDatenBit.ZusatzOption);
                    }
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    // This is the reverse of the UPDATE_VALUES branch, so a load followed by an
                    // unchanged save leaves the bit as it was.
                    DeviceTwentySixthOptionCheckBox.IsChecked = GlobalItem.KDFContent.QUAVIDEXAllgemeinList.First().HerstellerDaten[HerstellerDatenIndex.ZusatzOption].IsBitSet(HerstellerDatenBit.ZusatzOption);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// The open project: the global view of the main window, null while none is open.
        /// </summary>
        private GlobalView CurrentProjekt
        {
            // GetInstance is called on every access rather than cached, so each null check sees
            // the instance current at that moment.
            get { return GlobalView.GetInstance(); }
        }
    }
}
