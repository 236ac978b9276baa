/*
 * Drives part of the configuration window through three handlers that each switch on a
 * HerstellerSettingType. For VISIBILITY they set grid visibilities from numeric constants cast to
 * Visibility, prepare the DriverQuadanorTableList binding and copy stored bytes into controls. For
 * UPDATE_VALUES they write the numeric value and checkbox states into the byte array from
 * GetGeneralValues, and for INIT_QUADANOR they read that array back into checkboxes through
 * Cleat.Test. Each handler calls GetGeneralValues anew, and any other type falls through to an
 * empty default.
 */
using SYLELIA.System4000;
using System.Linq;
using System.Windows;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window
    {
        #region Implementation

        /// <summary>
        /// Works on the same controls in different cases: VISIBILITY and INIT_QUADANOR fill them
        /// from the byte array, and UPDATE_VALUES stores their states back into it.
        /// </summary>
        private void ApplySettingType2(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    {
                        // Casting an int to Visibility is unchecked, so any value returned by
                        // IntConstants.Get is accepted even if it names no defined Visibility
                        // member.
                        DeviceSixtyEighthGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108484);

                        // GetValueOrDefault treats an indeterminate (null) checkbox as unchecked,
                        // so in that case ControlGrid and BottomGrid take the second constant.
                        ControlGrid.Visibility = (Visibility)(DeviceTwentySecondOptionCheckBox.IsChecked.GetValueOrDefault()
                            ? Helpers.IntConstants.Get(108492)
                            : Helpers.IntConstants.Get(108488));
                        BottomGrid.Visibility = (Visibility)(DeviceTwentySecondOptionCheckBox.IsChecked.GetValueOrDefault()
                            ? Helpers.IntConstants.Get(108500)
                            : Helpers.IntConstants.Get(108496));
                        DeviceSeventyFirstGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108504);
                        DeviceSeventyFirstGridAlt.Visibility = (Visibility)Helpers.IntConstants.Get(108508);

                        // Any() is mapped to 1 or 0 and compared with a constant; when they match,
                        // a fresh table entry typed INIT_TYPE_V2 is appended.
                        if ((this.DriverQuadanorTableList.Any() ? 1 : 0) == Helpers.IntConstants.Get(108512))
                        {
                            var entry = new QUAVIDEXDriverQuadanorTable();
                            entry.Typ = ConstBasicValues.INIT_TYPE_V2;
                            this.DriverQuadanorTableList.Add(entry);
                        }

                        // If the list is still empty here because the check above added nothing,
                        // First() throws InvalidOperationException. Otherwise BottomGrid binds to
                        // the existing first entry, which is the new one only when the list was
                        // empty before.
                        BottomGrid.DataContext = this.DriverQuadanorTableList.First();

                        QuadanorGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108516);
                        ValueGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108520);

                        var values = GetGeneralValues();
                        // The array element is passed by reference, so Convert may also change it
                        // inside the array. UPDATE_VALUES writes the control's value back through
                        // ByteConverter2.
                        ValueNumericUpDown.Value = Helpers.SingletonHolder0556.Convert(ref values[Helpers.IntConstants.Get(108524)]);

                        // IsChecked is bool?, so a null state compares unequal to either bool and
                        // takes the else branch. The checkbox holds whatever INIT_QUADANOR or the
                        // user last set.
                        if (FirstCheckBox.IsChecked == (Helpers.IntConstants.Get(108528) != 0))
                        {
                            ConditionGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108532);
                        }
                        else
                        {
                            ConditionGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108536);
                        }

                        ConfigGroupBox.Visibility = (Visibility)Helpers.IntConstants.Get(108540);
                        Helpers.RenderRoot.Apply(DeviceSeventhOptionCheckBox, Helpers.IntConstants.Get(108544) != 0);
                        break;
                    }
                case HerstellerSettingType.UPDATE_VALUES:
                    {
                        var values = GetGeneralValues();
                        // Every write in this case targets the array returned by GetGeneralValues
                        // during this call.
                        values[Helpers.IntConstants.Get(108548)] = Helpers.ByteConverter2.Convert(ValueNumericUpDown.Value);

                        // Each checkbox picks RestoreCache.Combine or InstanceHolder086.Combine,
                        // applied to an element and a constant, and stores the result back into
                        // the array. A null IsChecked goes to the InstanceHolder086 branch.
                        if (FirstCheckBox.IsChecked == (Helpers.IntConstants.Get(108552) != 0))
                        {
                            values[Helpers.IntConstants.Get(108556)] = Helpers.RestoreCache.Combine(values[Helpers.IntConstants.Get(108560)], Helpers.IntConstants.Get(108564));
                        }
                        else
                        {
                            values[Helpers.IntConstants.Get(108568)] = Helpers.InstanceHolder086.Combine(values[Helpers.IntConstants.Get(108572)], Helpers.IntConstants.Get(108576));
                        }

                        if (SecondCheckBox.IsChecked == (Helpers.IntConstants.Get(108580) != 0))
                        {
                            values[Helpers.IntConstants.Get(108584)] = Helpers.RestoreCache.Combine(values[Helpers.IntConstants.Get(108588)], Helpers.IntConstants.Get(108592));
                        }
                        else
                        {
                            values[Helpers.IntConstants.Get(108596)] = Helpers.InstanceHolder086.Combine(values[Helpers.IntConstants.Get(108600)], Helpers.IntConstants.Get(108604));
                        }
                        break;
                    }
                case HerstellerSettingType.INIT_QUADANOR:
                    {
                        var values = GetGeneralValues();
                        // The result of Cleat.Test on an element and a constant sets the checkbox,
                        // mirroring the writes made for the same checkbox in UPDATE_VALUES.
                        FirstCheckBox.IsChecked = Helpers.Cleat.Test(values[Helpers.IntConstants.Get(108608)], Helpers.IntConstants.Get(108612));
                        SecondCheckBox.IsChecked = Helpers.Cleat.Test(values[Helpers.IntConstants.Get(108616)], Helpers.IntConstants.Get(108620));
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Only VISIBILITY does anything here. It sets HeaderGrid and applies the Token022 result
        /// to DeviceThirdInfoText, the same two steps ApplyQuadanorSettings takes in its VISIBILITY
        /// case.
        /// </summary>
        private void ApplyHeader(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    {
                        HeaderGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108624);
                        Helpers.InstanceHolder564.Apply(DeviceThirdInfoText, Helpers.Token022.Resolve());
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Besides the header steps shared with ApplyHeader, this handles
        /// DeviceTwentyFirstOptionCheckBox, and its VISIBILITY case also sets
        /// DeviceSixtySeventhGrid first.
        /// </summary>
        private void ApplyQuadanorSettings(HerstellerSettingType type)
        {
            switch (type)
            {
                case HerstellerSettingType.VISIBILITY:
                    {
                        DeviceSixtySeventhGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108628);
                        HeaderGrid.Visibility = (Visibility)Helpers.IntConstants.Get(108632);
                        Helpers.InstanceHolder564.Apply(DeviceThirdInfoText, Helpers.Token022.Resolve());
                        break;
                    }
                case HerstellerSettingType.UPDATE_VALUES:
                    {
                        var values = GetGeneralValues();
                        // DeviceTwentyFirstOptionCheckBox uses the same set-or-clear pattern as
                        // the checkboxes in ApplySettingType2. It is read back again in INIT_QUADANOR
                        // below.
                        if (DeviceTwentyFirstOptionCheckBox.IsChecked == (Helpers.IntConstants.Get(108636) != 0))
                        {
                            // A null IsChecked skips this branch and is handled by the
                            // InstanceHolder086 write below.
                            values[Helpers.IntConstants.Get(108640)] = Helpers.RestoreCache.Combine(values[Helpers.IntConstants.Get(108644)], Helpers.IntConstants.Get(108648));
                        }
                        else
                        {
                            values[Helpers.IntConstants.Get(108652)] = Helpers.InstanceHolder086.Combine(values[Helpers.IntConstants.Get(108656)], Helpers.IntConstants.Get(108660));
                        }
                        break;
                    }
                case HerstellerSettingType.INIT_QUADANOR:
                    {
                        var values = GetGeneralValues();
                        DeviceTwentyFirstOptionCheckBox.IsChecked = Helpers.Cleat.Test(values[Helpers.IntConstants.Get(108664)], Helpers.IntConstants.Get(108668));
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the manufacturer bytes of the first QUAVIDEXAllgemein record. First() throws when that
        /// sequence is empty.
        /// </summary>
        private byte[] GetGeneralValues()
        {
            // The window is passed through three helper resolves in turn before First() is taken.
            // Nothing is cached, so every call repeats the whole chain.
            var general = Enumerable.First<QUAVIDEXAllgemein>(
                Helpers.StaticHolder0785.Resolve(
                    Helpers.InstanceHolder0609.Resolve(
                        Helpers.SingletonHolder0355.Resolve(this))));
            // The byte array comes from SingletonHolder0123.Invoke on that record. Callers index
            // it directly with constants, so an index past its end throws IndexOutOfRangeException
            // in the caller.
            return Helpers.SingletonHolder0123.Invoke(general);
        }
        #endregion Implementation
    }
}
