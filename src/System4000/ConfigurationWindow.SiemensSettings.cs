using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow
    {
        #region ---------- Supporting Methods (continued) ----------

        /// <summary>
        /// Dispatches on the request kind: VISIBILITY toggles the option sections, UPDATE_VALUES
        /// writes the option controls into the general settings flags, INIT_QUADANOR loads those flags
        /// back into the controls. Any other value does nothing.
        /// </summary>
        private void ApplyManufacturerSetting(HerstellerSettingType herstellertype)
        {
            // Fetches the settings record again on every call rather than caching it, so each read
            // and write below goes through a fresh lookup. First() throws if the lookup yields no
            // record.
            QUAVIDEXAllgemein Settings()
            {
                return StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))).AsEnumerable().First();
            }

            // A control counts as matching only when its state equals the expected value and the
            // second check on the same state also holds. Both sides use the non-short-circuit &,
            // so both calls always run.
            bool Matches(bool? state, int key)
            {
                // Any nonzero constant means "expected checked"; zero means "expected unchecked".
                bool expected = IntConstants.Get(key) != 0;
                return DispatchTable.Call(ref state) == expected & ServiceHolder1232.Call(ref state);
            }

            switch(herstellertype)
            {
                case HerstellerSettingType.VISIBILITY:
                    // The casts assume each constant is a defined Visibility value; an
                    // out-of-range number still casts without error and ends up as an invalid
                    // visibility.
                    InstanceHolder407.Invoke(this.HeaderGrid, (Visibility)IntConstants.Get(108208));
                    InstanceHolder564.Invoke(this.DeviceThirdInfoText, Token022.Call());
                    InstanceHolder407.Invoke(this.DeviceSeventyThirdGrid, (Visibility)IntConstants.Get(108212));
                    InstanceHolder407.Invoke(this.DeviceSeventyFourthGrid, (Visibility)IntConstants.Get(108216));
                    InstanceHolder407.Invoke(this.DeviceSeventySixthGrid, (Visibility)IntConstants.Get(108220));
                    InstanceHolder407.Invoke(this.DeviceEightyNinthGrid, (Visibility)IntConstants.Get(108224));
                    InstanceHolder407.Invoke(this.DeviceNinetiethGrid, (Visibility)IntConstants.Get(108228));
                    InstanceHolder407.Invoke(this.DeviceNinetySecondGrid, (Visibility)IntConstants.Get(108232));
                    InstanceHolder407.Invoke(this.DeviceNinetySixthGrid, (Visibility)IntConstants.Get(108236));
                    break;
                case HerstellerSettingType.UPDATE_VALUES:
                    // The radio choices are tested in priority order. The eighth choice wins over
                    // the ninth, and if neither matches, the fallback value is written. Exactly
                    // one of the three writes happens.
                    if (Matches(CheckBoxStateReader.Invoke(this.DeviceEighthChoiceRadioButton), 108240))
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108244)] = (byte)IntConstants.Get(108248);
                    }
                    else
                    {
                        if (Matches(CheckBoxStateReader.Invoke(this.DeviceNinthChoiceRadioButton), 108252))
                        {
                            SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108256)] = (byte)IntConstants.Get(108260);
                        }
                        else
                        {
                            SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108264)] = (byte)IntConstants.Get(108268);
                        }
                    }

                    // Each option checkbox reads the current flag byte, passes it with a constant
                    // to one of two helpers, and stores the result. One helper runs for the
                    // matching state and the other for the non-matching state, so every update
                    // pass rewrites all five flags, not only the ones that changed.
                    if (Matches(CheckBoxStateReader.Invoke(this.DeviceTwentyFifthOptionCheckBox), 108272))
                    {
                        // The index read on the right and the index written on the left come from
                        // separate constants. The two must point at the same byte for this to be a
                        // read-modify-write of one flag.
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108276)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108280)], IntConstants.Get(108284));
                    }
                    else
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108288)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108292)], IntConstants.Get(108296));
                    }

                    if (Matches(CheckBoxStateReader.Invoke(this.DeviceTwentyFourthOptionCheckBox), 108300))
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108304)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108308)], IntConstants.Get(108312));
                    }
                    else
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108316)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108320)], IntConstants.Get(108324));
                    }

                    if (Matches(CheckBoxStateReader.Invoke(this.DeviceThirtySixthOptionCheckBox), 108328))
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108332)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108336)], IntConstants.Get(108340));
                    }
                    else
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108344)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108348)], IntConstants.Get(108352));
                    }

                    if (Matches(CheckBoxStateReader.Invoke(this.DeviceThirtyEighthOptionCheckBox), 108356))
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108360)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108364)], IntConstants.Get(108368));
                    }
                    else
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108372)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108376)], IntConstants.Get(108380));
                    }

                    if (Matches(CheckBoxStateReader.Invoke(this.DeviceFortyFirstOptionCheckBox), 108384))
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108388)] =
                            RestoreCache.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108392)], IntConstants.Get(108396));
                    }
                    else
                    {
                        SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108400)] =
                            InstanceHolder086.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108404)], IntConstants.Get(108408));
                    }

#if UPC2_MANUFACTURER_MODEL // the thirty-seventh option is a field of another program's general record; this program's record has none for it
                    // The thirty-seventh option is not stored through the byte array. It is passed
                    // as a bool to a separate setter on the record.
                    QUAVIDEXAllgemein settings = Settings();
                    DefaultHolder56.Invoke(settings, Matches(CheckBoxStateReader.Invoke(this.DeviceThirtySeventhOptionCheckBox), 108412));
#endif
                    break;
                case HerstellerSettingType.INIT_QUADANOR:
                    // This mirrors the priority order of the update branch: the eighth choice is
                    // checked first, then the ninth, and the seventh is the fallback. If the order
                    // here differs from the update branch, loading the settings and saving them
                    // again could change them.
                    if (SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108416)] == IntConstants.Get(108420))
                    {
                        SingletonHolder0756.Invoke(this.DeviceEighthChoiceRadioButton, new bool?(IntConstants.Get(108424) != 0));
                    }
                    else if (SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108428)] == IntConstants.Get(108432))
                    {
                        SingletonHolder0756.Invoke(this.DeviceNinthChoiceRadioButton, new bool?(IntConstants.Get(108436) != 0));
                    }
                    else
                    {
                        SingletonHolder0756.Invoke(this.DeviceSeventhChoiceRadioButton, new bool?(IntConstants.Get(108440) != 0));
                    }

                    // Each checkbox is loaded from the same flag byte and constant pair that the
                    // update branch writes, so a save followed by a load should give back the same
                    // control states.
                    SingletonHolder0756.Invoke(this.DeviceTwentyFourthOptionCheckBox,
                        new bool?(Cleat.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108444)], IntConstants.Get(108448))));
                    SingletonHolder0756.Invoke(this.DeviceTwentyFifthOptionCheckBox,
                        new bool?(Cleat.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108452)], IntConstants.Get(108456))));
                    SingletonHolder0756.Invoke(this.DeviceThirtySixthOptionCheckBox,
                        new bool?(Cleat.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108460)], IntConstants.Get(108464))));
                    SingletonHolder0756.Invoke(this.DeviceThirtyEighthOptionCheckBox,
                        new bool?(Cleat.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108468)], IntConstants.Get(108472))));
                    SingletonHolder0756.Invoke(this.DeviceFortyFirstOptionCheckBox,
                        new bool?(Cleat.Call(SingletonHolder0123.Invoke(Settings())[IntConstants.Get(108476)], IntConstants.Get(108480))));
#if UPC2_MANUFACTURER_MODEL
                    SingletonHolder0756.Invoke(this.DeviceThirtySeventhOptionCheckBox,
                        new bool?(ServiceHolder0812.Invoke(Settings())));
#endif
                    break;
            }
        }
        #endregion
    }
}
