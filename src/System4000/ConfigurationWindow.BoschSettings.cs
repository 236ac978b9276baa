/*
 * Moves five option values between checkboxes in the configuration window and indexed fields of
 * one data object, and sets the visibility of five layout elements. ApplySetting chooses the work
 * by HerstellerSettingType. VISIBILITY sets the five Visibility properties from stored constants,
 * UPDATE_VALUES writes each checkbox state into the data object, and INIT_QUADANOR loads each
 * checkbox from it. Every access reaches the data object through the same chain:
 * SingletonHolder0355.Call(this), then InstanceHolder0609 and StaticHolder0785, then the first
 * QUAVIDEXAllgemein of the result, then SingletonHolder0123. Both directions act on whatever that
 * chain yields at the moment of each access. ResetSetting accepts the same setting types but
 * changes nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow
    {
        /// <summary>
        /// Only settingType decides the work. A value that matches none of the three cases skips
        /// the switch and leaves both the window and the data as they were.
        /// </summary>
        private void ApplySetting(ConfigurationWindow.HerstellerSettingType settingType,
            GlobalViewItem.ElementType elementType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    // Each integer from IntConstants.Get is cast directly to the Visibility enum
                    // with no range check. The element shows, hides or collapses according to
                    // whichever enum member that number matches.
                    DeviceFiftyFourthGrid.Visibility = (Visibility)IntConstants.Get(107824);
                    DeviceSeventhGroupBox.Visibility = (Visibility)IntConstants.Get(107828);
                    DeviceNinetyThirdGrid.Visibility = (Visibility)IntConstants.Get(107832);
                    DeviceFiftySecondGrid.Visibility = (Visibility)IntConstants.Get(107836);
                    DeviceSixtiethGrid.Visibility = (Visibility)IntConstants.Get(107840);
                    break;

                case HerstellerSettingType.UPDATE_VALUES:
                    // Each checkbox is compared with a stored boolean, which is the constant
                    // tested against zero. IsChecked is a bool?, so an indeterminate (null) box
                    // never equals that boolean and always takes the else branch. On a match, the
                    // field is read, passed with a constant to RestoreCache.Call, and the result
                    // is stored. Otherwise the field goes through InstanceHolder086.Call instead.
                    // For example, if the constant is nonzero, a ticked box takes the RestoreCache
                    // path, while an unticked or indeterminate box takes the InstanceHolder086
                    // path.
                    if (DeviceFourteenthOptionCheckBox.IsChecked == (IntConstants.Get(107844) != 0))
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107848)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107852)], IntConstants.Get(107856));
                    else
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107860)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107864)], IntConstants.Get(107868));
                    // Same pattern for the twelfth option box, with its own comparison,
                    // read-index, write-index and argument constants. The five blocks run in
                    // order, and each rebuilds the lookup chain twice, once for the read and once
                    // for the write.
                    if (DeviceTwelfthOptionCheckBox.IsChecked == (IntConstants.Get(107872) != 0))
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107876)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107880)], IntConstants.Get(107884));
                    else
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107888)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107892)], IntConstants.Get(107896));
                    // First() throws InvalidOperationException when the sequence is empty. If that
                    // happens during this update, fields written by the earlier blocks keep their
                    // new values and the remaining blocks do not run.
                    if (DeviceThirteenthOptionCheckBox.IsChecked == (IntConstants.Get(107900) != 0))
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107904)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107908)], IntConstants.Get(107912));
                    else
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107916)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107920)], IntConstants.Get(107924));
                    // The sixteenth option box follows the same read, transform and write steps.
                    // If its write index matches a field an earlier block wrote, the later value
                    // overwrites the earlier one.
                    if (DeviceSixteenthOptionCheckBox.IsChecked == (IntConstants.Get(107928) != 0))
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107932)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107936)], IntConstants.Get(107940));
                    else
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107944)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107948)], IntConstants.Get(107952));

                    // The read index and the write index come from separate constants. If they
                    // name different fields, the transformed value lands somewhere other than
                    // where it was read. Keep each pair in step with the matching INIT_QUADANOR read
                    // below.
                    if (DeviceSeventeenthOptionCheckBox.IsChecked == (IntConstants.Get(107956) != 0))
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107960)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107964)], IntConstants.Get(107968));
                    else
                        SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107972)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107976)], IntConstants.Get(107980));
                    break;

                case HerstellerSettingType.INIT_QUADANOR:
                    // This is the opposite direction from UPDATE_VALUES. Each box's IsChecked is
                    // set to the result of Cleat.Call on one field of the data object and a
                    // constant. No branch on the current box state happens here.
                    DeviceFourteenthOptionCheckBox.IsChecked =
                        Cleat.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107984)],
                            IntConstants.Get(107988));
                    // Each assignment evaluates the lookup chain again. If the sequence is empty,
                    // First() throws on the first box, before any IsChecked is assigned, so all
                    // five boxes keep their previous state.
                    DeviceTwelfthOptionCheckBox.IsChecked =
                        Cleat.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(107992)],
                            IntConstants.Get(107996));
                    DeviceThirteenthOptionCheckBox.IsChecked =
                        Cleat.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(108000)],
                            IntConstants.Get(108004));
                    // Setting IsChecked on a WPF CheckBox raises Checked or Unchecked when the
                    // value actually changes. Any handlers attached to these boxes therefore run
                    // during this load, one box at a time, in the order written here.
                    DeviceSixteenthOptionCheckBox.IsChecked =
                        Cleat.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(108008)],
                            IntConstants.Get(108012));
                    DeviceSeventeenthOptionCheckBox.IsChecked =
                        Cleat.Call(SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First())[IntConstants.Get(108016)],
                            IntConstants.Get(108020));
                    break;
            }
        }

        /// <summary>
        /// Each of the three cases breaks at once, and any other value matches no case. A call
        /// therefore returns with the checkboxes, the visibilities and the data object unchanged.
        /// </summary>
        private void ResetSetting(HerstellerSettingType settingType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
            }
        }
    }
}
