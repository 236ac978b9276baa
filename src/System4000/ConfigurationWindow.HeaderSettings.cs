/*
 * Handles a HerstellerSettingType for several sections of ConfigurationWindow, each handler being
 * a switch over VISIBILITY, UPDATE_VALUES and INIT_QUADANOR. Most handlers act only on VISIBILITY:
 * they pass HeaderGrid and a Visibility cast from the integer constant table to one helper, and
 * pass DeviceThirdInfoText with a Token022 value to another. ApplyGridsAndChecks is the one
 * handler that moves data. Its UPDATE_VALUES case writes entries derived from the four checkboxes
 * into the first settings record reached from this window, and its INIT_QUADANOR case reads
 * entries from a record reached by the same call chain back into the boxes.
 */
using Controls;
using Singletons;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Only VISIBILITY does anything here; UPDATE_VALUES and INIT_QUADANOR are accepted and leave
        /// the window unchanged.
        /// </summary>
        private void ApplyHeaderSettings(HerstellerSettingType settingType)
        {
            // Any enum value outside the three cases falls through the switch and changes nothing.
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    // The Visibility comes from the integer constant table cast to the enum, so
                    // editing that constant changes which Visibility value is passed for the
                    // header.
                    InstanceHolder407.Invoke(HeaderGrid, (Visibility)IntConstants.Get(108024));
                    InstanceHolder564.Invoke(DeviceThirdInfoText, Token022.Call());
                    // Among the handlers here, only this one also touches DeviceFifteenthNumeric,
                    // and it passes the raw integer constant without a cast.
                    StaticHolder0806.Invoke(DeviceFifteenthNumeric, IntConstants.Get(108028));
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
            }
        }

        /// <summary>
        /// This handler has the same shape as ApplyHeaderSettings but without the
        /// DeviceFifteenthNumeric call, and it uses its own constant key for HeaderGrid.
        /// </summary>
        private void ApplyHeaderLabel(HerstellerSettingType settingType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    InstanceHolder407.Invoke(HeaderGrid, (Visibility)IntConstants.Get(108032));
                    InstanceHolder564.Invoke(DeviceThirdInfoText, Token022.Call());
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
            }
        }

        /// <summary>
        /// This handler matches ApplyHeaderLabel except for the constant key used for HeaderGrid.
        /// </summary>
        private void ApplyHeaderVisibility(HerstellerSettingType settingType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    InstanceHolder407.Invoke(HeaderGrid, (Visibility)IntConstants.Get(108036));
                    InstanceHolder564.Invoke(DeviceThirdInfoText, Token022.Call());
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
            }
        }

        /// <summary>
        /// This is another copy of the header pattern with its own HeaderGrid constant key, and it
        /// does nothing for the other two types.
        /// </summary>
        private void ApplyHeaderState(HerstellerSettingType settingType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    InstanceHolder407.Invoke(HeaderGrid, (Visibility)IntConstants.Get(108040));
                    InstanceHolder564.Invoke(DeviceThirdInfoText, Token022.Call());
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
            }
        }

        /// <summary>
        /// VISIBILITY switches the four manufacturer grids, UPDATE_VALUES stores the checkbox
        /// states in the settings record, and INIT_QUADANOR loads those states back into the boxes.
        /// </summary>
        private void ApplyGridsAndChecks(HerstellerSettingType settingType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    // Each grid reads its own constant key, so the four grids can be given
                    // different Visibility values.
                    InstanceHolder407.Invoke(DeviceSeventySeventhGrid, (Visibility)IntConstants.Get(108044));
                    InstanceHolder407.Invoke(DeviceSeventyEighthGrid, (Visibility)IntConstants.Get(108048));
                    InstanceHolder407.Invoke(DeviceEightyThirdGrid, (Visibility)IntConstants.Get(108052));
                    InstanceHolder407.Invoke(DeviceEightyFourthGrid, (Visibility)IntConstants.Get(108056));
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    {
                        // The settings are reached from this window through three helper calls and
                        // cast to an enumerable of QUAVIDEXAllgemein. Only the first record is
                        // used. First() throws InvalidOperationException on an empty sequence, and
                        // the cast throws InvalidCastException if the object is some other type.
                        var settings = SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First());

                        // Each of the four blocks reads one box, compares it with an expected flag
                        // and writes one settings entry built by one of two helpers.
                        bool? isChecked = CheckBoxStateReader.Invoke(CheckOne);
                        // The flag is true for any nonzero constant, so a constant of 5 gives true
                        // and 0 gives false.
                        bool expected = IntConstants.Get(108060) != 0;
                        // The single & evaluates both operands, so ServiceHolder1232.Call runs
                        // with isChecked by ref even when the first comparison is false; using &&
                        // would skip that call. The read key and the write key come from separate
                        // constants, so the entry that is read need not be the one that is
                        // written.
                        if (DispatchTable.Call(ref isChecked) == expected & ServiceHolder1232.Call(ref isChecked))
                            settings[IntConstants.Get(108064)] = RestoreCache.Call(settings[IntConstants.Get(108068)], IntConstants.Get(108072));
                        else
                            settings[IntConstants.Get(108076)] = InstanceHolder086.Call(settings[IntConstants.Get(108080)], IntConstants.Get(108084));

                        // isChecked is reused, and it must be reassigned here because the previous
                        // block passed it by ref to two calls.
                        isChecked = CheckBoxStateReader.Invoke(CheckTwo);
                        expected = IntConstants.Get(108088) != 0;
                        if (DispatchTable.Call(ref isChecked) == expected & ServiceHolder1232.Call(ref isChecked))
                            settings[IntConstants.Get(108092)] = RestoreCache.Call(settings[IntConstants.Get(108096)], IntConstants.Get(108100));
                        else
                            settings[IntConstants.Get(108104)] = InstanceHolder086.Call(settings[IntConstants.Get(108108)], IntConstants.Get(108112));

                        // The third block repeats the pattern with its own expected flag and its
                        // own read, write and argument constants.
                        isChecked = CheckBoxStateReader.Invoke(CheckThree);
                        expected = IntConstants.Get(108116) != 0;
                        if (DispatchTable.Call(ref isChecked) == expected & ServiceHolder1232.Call(ref isChecked))
                            settings[IntConstants.Get(108120)] = RestoreCache.Call(settings[IntConstants.Get(108124)], IntConstants.Get(108128));
                        else
                            settings[IntConstants.Get(108132)] = InstanceHolder086.Call(settings[IntConstants.Get(108136)], IntConstants.Get(108140));

                        // The last block follows the same pattern for CheckFour and its own set of
                        // constants.
                        isChecked = CheckBoxStateReader.Invoke(CheckFour);
                        expected = IntConstants.Get(108144) != 0;
                        if (DispatchTable.Call(ref isChecked) == expected & ServiceHolder1232.Call(ref isChecked))
                            settings[IntConstants.Get(108148)] = RestoreCache.Call(settings[IntConstants.Get(108152)], IntConstants.Get(108156));
                        else
                            settings[IntConstants.Get(108160)] = InstanceHolder086.Call(settings[IntConstants.Get(108164)], IntConstants.Get(108168));
                        break;
                    }
                case HerstellerSettingType.INIT_QUADANOR:
                    {
                        // The record is fetched through the same chain as in UPDATE_VALUES, so an
                        // empty sequence throws here as well.
                        var settings = SingletonHolder0123.Invoke(((IEnumerable<SYLELIA.System4000.QUAVIDEXAllgemein>)StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).First());

                        // Each box receives a value built by a helper from a settings entry and a
                        // second constant, cast to bool? before it is handed to the checkbox
                        // helper.
                        SingletonHolder0756.Invoke(CheckOne, (bool?)Cleat.Call(settings[IntConstants.Get(108172)], IntConstants.Get(108176)));
                        SingletonHolder0756.Invoke(CheckTwo, (bool?)Cleat.Call(settings[IntConstants.Get(108180)], IntConstants.Get(108184)));
                        SingletonHolder0756.Invoke(CheckThree, (bool?)Cleat.Call(settings[IntConstants.Get(108188)], IntConstants.Get(108192)));
                        SingletonHolder0756.Invoke(CheckFour, (bool?)Cleat.Call(settings[IntConstants.Get(108196)], IntConstants.Get(108200)));
                        break;
                    }
            }
        }

        /// <summary>
        /// This is the same header pattern again, differing only in its HeaderGrid constant key.
        /// </summary>
        private void ApplyLabelVisibility(HerstellerSettingType settingType)
        {
            switch (settingType)
            {
                case HerstellerSettingType.VISIBILITY:
                    InstanceHolder407.Invoke(HeaderGrid, (Visibility)IntConstants.Get(108204));
                    InstanceHolder564.Invoke(DeviceThirdInfoText, Token022.Call());
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    break;
            }
        }

        /// <summary>
        /// Every case is empty, so calling this method with any setting type has no effect.
        /// </summary>
        private void ApplyDefaults(HerstellerSettingType settingType)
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
