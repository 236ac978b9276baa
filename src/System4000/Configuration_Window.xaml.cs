/*
 * Applies stored integer settings to named parts of the configuration window, each read from
 * IntConstants by a numeric key. Most values are cast to Visibility and passed with their element
 * to InstanceHolder407.ApplyVisibility through a local helper. Three keys are used differently:
 * one sets a check box, one sets a numeric control, and the last is cast to HerstellerSettingType
 * and applied to the whole window.
 */
using System.ComponentModel;
using System.Windows;
using Singletons;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        private void InitializeSectionVisibility()
        {
            // Pairs an element with its key so that each call below does only the lookup and the
            // cast; it accepts any UIElement, not just grids.
            void SetSectionVisibility(UIElement element, int key)
            {
                // An int-to-enum cast does not check range, so each stored value must be a WPF
                // Visibility value (0 Visible, 1 Hidden, 2 Collapsed) to mean anything.
                InstanceHolder407.ApplyVisibility(element, (Visibility)IntConstants.Get(key));
            }

            // Keys rise by 4 per call in the order written, from 117828 up to 118028 at the end of
            // the method, including the three keys that are not visibilities.
            SetSectionVisibility(HeaderGrid, 117828);
            SetSectionVisibility(DeviceFiftyThirdGrid, 117832);
            SetSectionVisibility(ChannelPanel, 117836);
            SetSectionVisibility(DeviceSixtyThirdGrid, 117840);
            SetSectionVisibility(DeviceSixtyEighthGrid, 117844);
            SetSectionVisibility(BottomGrid, 117848);
            SetSectionVisibility(QuadanorGrid, 117852);
            SetSectionVisibility(ConfigGroupBox, 117856);
            SetSectionVisibility(DeviceFiftyEighthGrid, 117860);
            SetSectionVisibility(ValueGrid, 117864);
            SetSectionVisibility(ConditionGrid, 117868);
            SetSectionVisibility(DeviceSixtySeventhGrid, 117872);
            SetSectionVisibility(ControlGrid, 117876);
            SetSectionVisibility(DetailGrid, 117880);
            SetSectionVisibility(DeviceSeventyThirdGrid, 117884);
            SetSectionVisibility(DeviceSeventyFourthGrid, 117888);
            SetSectionVisibility(DeviceSeventyFifthGrid, 117892);
            SetSectionVisibility(DeviceSeventySixthGrid, 117896);
            SetSectionVisibility(DeviceFiftyFourthGrid, 117900);
            SetSectionVisibility(DeviceSeventySeventhGrid, 117904);
            SetSectionVisibility(DeviceSeventyEighthGrid, 117908);
            SetSectionVisibility(DeviceSeventyNinthGrid, 117912);
            SetSectionVisibility(DetailPanel, 117916);
            SetSectionVisibility(DeviceEightyFirstGrid, 117920);
            SetSectionVisibility(ControlPanel, 117924);
            SetSectionVisibility(DeviceEightyThirdGrid, 117928);
            SetSectionVisibility(DeviceEightyFourthGrid, 117932);
            SetSectionVisibility(DeviceSeventhGroupBox, 117936);
            SetSectionVisibility(DeviceEightyFifthGrid, 117940);
            SetSectionVisibility(DeviceEightySixthGrid, 117944);

            // Any nonzero stored value checks the box; for example, 0 gives false and 5 gives
            // true.
            RenderRoot.ApplyChecked(DeviceSeventhOptionCheckBox, IntConstants.Get(117948) != 0);

            SetSectionVisibility(DeviceSeventyFirstGrid, 117952);
            SetSectionVisibility(DeviceSeventyFirstGridAlt, 117956);
            SetSectionVisibility(DeviceEightySeventhGrid, 117960);
            SetSectionVisibility(DeviceEightyEighthGrid, 117964);

            // Here the integer is passed as it is, with no cast or conversion to bool.
            StaticHolder0806.ApplyValue(DeviceFifteenthNumeric, IntConstants.Get(117968));

            SetSectionVisibility(DeviceEightyNinthGrid, 117972);
            SetSectionVisibility(DeviceNinetiethGrid, 117976);
            SetSectionVisibility(DeviceNinetyFirstGrid, 117980);
            SetSectionVisibility(DeviceNinetyThirdGrid, 117984);
            SetSectionVisibility(DeviceNinetyEighthGrid, 117988);
            SetSectionVisibility(DeviceNinetySecondGrid, 117992);
            SetSectionVisibility(DeviceSixtiethGrid, 117996);
            SetSectionVisibility(DeviceNinetyFourthGrid, 118000);
            SetSectionVisibility(DeviceNinetyFifthGrid, 118004);
            // A tab item goes through the same visibility path as the grids and panels.
            SetSectionVisibility(EleventhTabItem, 118008);
            SetSectionVisibility(DeviceNinetySixthGrid, 118012);
            SetSectionVisibility(DeviceNinetySeventhGrid, 118016);
            SetSectionVisibility(DeviceOneHundredFirstGrid, 118020);
            SetSectionVisibility(DeviceNinetyNinthGrid, 118024);

            // The value is cast to HerstellerSettingType and applied to this window rather than to
            // a single element.
            SingletonHolder0949.ApplyHerstellerSetting(this, (HerstellerSettingType)IntConstants.Get(118028));
        }
    }
}
