/*
 * Part of ConfigurationWindow that moves manufacturer-specific options between the window's
 * controls and a dynamic general-settings object. Each apply method switches on a
 * HerstellerSettingType and does one of three things: sets panel visibility, writes control states
 * into the settings, or reads stored flags back into the controls. AllgemeineDaten resolves that
 * settings object again on every call, from the window itself, through a chain of holder calls.
 * Each write reads one entry, passes it with a constant to RestoreCache.Call or
 * InstanceHolder086.Call, and stores the result under an index.
 */
using SYLELIA.System4000;
using System.Linq;
using System.Drawing.Drawing2D;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows.Controls;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Windows;
using System4000.Properties;
using Singletons;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Handles one HerstellerSettingType per call. VISIBILITY toggles the panels, UPDATE_VALUES
        /// writes the controls into the general settings, and INIT_QUADANOR reads the stored flags back
        /// into the controls.
        /// </summary>
        private void ApplyPrimarySettings(HerstellerSettingType type)
        {
            // A type that matches no case returns without touching any control or setting.
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    DetailGrid.Visibility = (Visibility)IntConstants.Get(108844);
                    DeviceNinetyFirstGrid.Visibility = (Visibility)IntConstants.Get(108848);
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                {
                    // IsChecked is a nullable bool, so an indeterminate checkbox (null) fails this
                    // equality test and takes the InstanceHolder086 branch.
                    if (DeviceTwentyThirdOptionCheckBox.IsChecked == (IntConstants.Get(108852) != 0))
                        AllgemeineDaten()[IntConstants.Get(108856)] = RestoreCache.Call(AllgemeineDaten()[IntConstants.Get(108860)], IntConstants.Get(108864));
                    else
                        AllgemeineDaten()[IntConstants.Get(108868)] = InstanceHolder086.Call(AllgemeineDaten()[IntConstants.Get(108872)], IntConstants.Get(108876));
                    // Only the first radio button that passes the test is used. When neither
                    // passes, which includes both being null, the else branch sends both entries
                    // through InstanceHolder086.
                    if (DeviceTenthChoiceRadioButton.IsChecked == (IntConstants.Get(108880) != 0))
                    {
                        // Each branch writes two entries, so both are always changed together, one
                        // through each call, never just one.
                        AllgemeineDaten()[IntConstants.Get(108884)] = RestoreCache.Call(AllgemeineDaten()[IntConstants.Get(108888)], IntConstants.Get(108892));
                        AllgemeineDaten()[IntConstants.Get(108896)] = InstanceHolder086.Call(AllgemeineDaten()[IntConstants.Get(108900)], IntConstants.Get(108904));
                    }
                    else if (DeviceEleventhChoiceRadioButton.IsChecked == (IntConstants.Get(108908) != 0))
                    {
                        AllgemeineDaten()[IntConstants.Get(108912)] = RestoreCache.Call(AllgemeineDaten()[IntConstants.Get(108916)], IntConstants.Get(108920));
                        AllgemeineDaten()[IntConstants.Get(108924)] = InstanceHolder086.Call(AllgemeineDaten()[IntConstants.Get(108928)], IntConstants.Get(108932));
                    }
                    else
                    {
                        AllgemeineDaten()[IntConstants.Get(108936)] = InstanceHolder086.Call(AllgemeineDaten()[IntConstants.Get(108940)], IntConstants.Get(108944));
                        AllgemeineDaten()[IntConstants.Get(108948)] = InstanceHolder086.Call(AllgemeineDaten()[IntConstants.Get(108952)], IntConstants.Get(108956));
                    }

                    break;
                }
                case HerstellerSettingType.INIT_QUADANOR:
                    // AllgemeineDaten returns dynamic, so Cleat.Call is bound at run time, and its
                    // result must convert to the checkbox's nullable bool or the assignment
                    // throws.
                    DeviceTwentyThirdOptionCheckBox.IsChecked = Cleat.Call(AllgemeineDaten()[IntConstants.Get(108960)], IntConstants.Get(108964));
                    // The flags are tested in a fixed order, so if both stored flags are set, only
                    // the tenth radio button is checked. DeviceNinthChoiceRadioButtonAlt is the
                    // fallback when neither is set.
                    if (Cleat.Call(AllgemeineDaten()[IntConstants.Get(108968)], IntConstants.Get(108972)))
                        DeviceTenthChoiceRadioButton.IsChecked = IntConstants.Get(108976) != 0;
                    else if (Cleat.Call(AllgemeineDaten()[IntConstants.Get(108980)], IntConstants.Get(108984)))
                        DeviceEleventhChoiceRadioButton.IsChecked = IntConstants.Get(108988) != 0;
                    else
                        DeviceNinthChoiceRadioButtonAlt.IsChecked = IntConstants.Get(108992) != 0;
                    break;
            }
        }

        /// <summary>
        /// Follows the same three-case pattern as ApplyPrimarySettings, but for one checkbox and
        /// one grid.
        /// </summary>
        private void ApplySecondarySettings(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    DeviceFiftyEighthGrid.Visibility = (Visibility)IntConstants.Get(108996);
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    // As above, a null IsChecked fails this test and falls to the
                    // InstanceHolder086 branch.
                    if (DeviceFifteenthOptionCheckBox.IsChecked == (IntConstants.Get(109000) != 0))
                        AllgemeineDaten()[IntConstants.Get(109004)] = RestoreCache.Call(AllgemeineDaten()[IntConstants.Get(109008)], IntConstants.Get(109012));
                    else
                        AllgemeineDaten()[IntConstants.Get(109016)] = InstanceHolder086.Call(AllgemeineDaten()[IntConstants.Get(109020)], IntConstants.Get(109024));
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    DeviceFifteenthOptionCheckBox.IsChecked = Cleat.Call(AllgemeineDaten()[IntConstants.Get(109028)], IntConstants.Get(109032));
                    break;
            }
        }

        /// <summary>
        /// The chain is evaluated anew on every call, so a single settings line re-resolves it
        /// several times. First throws InvalidOperationException when the intermediate sequence is
        /// empty.
        /// </summary>
        private dynamic AllgemeineDaten()
        {
            return SingletonHolder0123.Invoke(StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))).First());
        }
    }
}
