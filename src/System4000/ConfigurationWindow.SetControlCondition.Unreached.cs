/*
 * Fills a data-set item's device type, code and four feature flags from the saved application
 * settings, according to the stored condition state. SetControlCondition is static and uses no
 * window instance state, so any caller holding a GMT4000Window.DataSet can run it without a
 * ConfigurationWindow. It first copies the peak, valley, inter-relation and battery flags from
 * Configuration.Default. It then switches on ConditionState to pick a DeviceType and codesEnum
 * member. The chosen members are stored as ushort and uint numbers in the item's fields.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;//定时器引用
using System.ComponentModel;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// ConfigurationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region 1、设置界面控件状态
        /// <summary>
        /// Returns nothing; its whole effect is the field assignments on DataSetItem_Forwad, so the
        /// item must be non-null. It reads only Configuration.Default and changes no settings.
        /// </summary>
        public static void SetControlCondition(GMT4000Window.DataSet DataSetItem_Forwad)//设置种类时设置界面控件状态
        {
            // Each stored integer flag becomes a bool by comparing with zero, so 0 gives false and
            // any other value, such as 1 or 2, gives true. These four lines run before the switch
            // for every condition state, including ones that match no case.
            DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
            DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
            DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
            DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
            // The stored integer is cast straight to ControlConditionEnum with no range check. A
            // value that names no member, for example a number absent from the enum, lands in
            // default and leaves the device type and code fields as they were.
            switch ((ControlConditionEnum)System4000.Configuration.Default.ConditionState)
            {
                // The flags were already copied above from the same settings, so the flag lines
                // inside each case assign the same values again. After the switch, all four flags
                // match the settings in every case, and the cases differ only in the device type
                // and code they store.
                case ControlConditionEnum.Default:         //ControlConditionEnum = 0
                    // Each enum member is converted to the field's numeric type with an explicit
                    // cast. The matching DeviceType and codesEnum members are chosen by name, so
                    // adding a new condition needs members with that same name in all three enums.
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Default;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Default;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                // Like Default and Code_12E05, this case and the next two write all four flags
                // from the settings.
                case ControlConditionEnum.Code_11E05:      //ControlConditionEnum = 26
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_11E05;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_11E05;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                case ControlConditionEnum.Code_11E07:      //ControlConditionEnum = 27
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_11E07;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_11E07;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                case ControlConditionEnum.Code_11E04:      //ControlConditionEnum = 28
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_11E04;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_11E04;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;

                // Case labels are matched by value, so their order here has no effect. They are
                // grouped only by the numbers noted beside them.
                case ControlConditionEnum.Code_12E05:    //ControlConditionEnum = 1
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12E05;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12E05;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                // This case and Code_12E07, Code_12704 and Code_13218 reassign peak, valley and
                // inter-relation but not battery. The battery flag still holds the value copied
                // before the switch.
                case ControlConditionEnum.Code_12E04:   //ControlConditionEnum = 2
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12E04;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12E04;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    break;
                case ControlConditionEnum.Code_12E07:   //ControlConditionEnum = 3
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12E07;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12E07;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    break;
                // This case and Code_12205, Code_12E96, Code_12F96, Code_13206, Code_13E06 and
                // Code_13E05 reassign only peak and valley. Inter-relation and battery keep the
                // values set before the switch.
                case ControlConditionEnum.Code_12E06:   //ControlConditionEnum = 4
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12E06;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12E06;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                case ControlConditionEnum.Code_12205:   //ControlConditionEnum = 5
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12205;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12205;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                case ControlConditionEnum.Code_12E96:   //ControlConditionEnum = 6
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12E96;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12E96;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                case ControlConditionEnum.Code_12704:   //ControlConditionEnum = 7
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12704;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12704;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    break;
                case ControlConditionEnum.Code_12F96:   //ControlConditionEnum = 8
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_12F96;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_12F96;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                // This case reassigns peak, valley and battery but not inter-relation.
                // Inter-relation keeps the value copied before the switch.
                case ControlConditionEnum.Code_13E04:   //ControlConditionEnum = 9
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_13E04;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_13E04;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                case ControlConditionEnum.Code_13206:   //ControlConditionEnum = 10
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_13206;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_13206;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                case ControlConditionEnum.Code_13E06:   //ControlConditionEnum = 11
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_13E06;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_13E06;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                case ControlConditionEnum.Code_13E05:   //ControlConditionEnum = 12
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_13E05;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_13E05;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    break;
                case ControlConditionEnum.Code_13218:   //ControlConditionEnum = 13
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_13218;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_13218;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    break;
                // This case reassigns all four flags, the same as the first group of cases.
                case ControlConditionEnum.Code_13F96:   //ControlConditionEnum = 14
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_13F96;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_13F96;
                    DataSetItem_Forwad.isPeakEnable = System4000.Configuration.Default.IsPeakEnable != 0;
                    DataSetItem_Forwad.isValleyEnable = System4000.Configuration.Default.IsValleyEnable != 0;
                    DataSetItem_Forwad.isInterRelEnable = System4000.Configuration.Default.IsInterRelEnable != 0;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                // The Code_16 and Code_17 cases carry no number note beside them, so their numeric
                // values are not shown here. This case and the other two Code_16 cases set only
                // the device type and code. Their four flags still come from the copies made
                // before the switch.
                case ControlConditionEnum.Code_16206:
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_16206;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_16206;
                    break;
                case ControlConditionEnum.Code_16106:
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_16106;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_16106;
                    break;
                case ControlConditionEnum.Code_16F96:
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_16F96;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_16F96;
                    break;
                // Code_17E04 is the only case in its family that reassigns a flag, and it
                // reassigns just the battery flag.
                case ControlConditionEnum.Code_17E04:
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_17E04;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_17E04;
                    DataSetItem_Forwad.isBatteryEnable = System4000.Configuration.Default.IsBatteryEnable != 0;
                    break;
                // Code_17E06 and Code_17F96 set only the device type and code.
                case ControlConditionEnum.Code_17E06:
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_17E06;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_17E06;
                    break;
                case ControlConditionEnum.Code_17F96:
                    DataSetItem_Forwad.DeviceType_DataType = (ushort)DeviceType.Code_17F96;
                    DataSetItem_Forwad.codesEnum_DataType = (uint)codesEnum.Code_17F96;
                    break;
                // An unmatched state makes no further change. DeviceType_DataType and
                // codesEnum_DataType keep whatever the item held before the call, while the four
                // flags still match the settings.
                default:
                    break;
            }
        }
        #endregion
    }
}
