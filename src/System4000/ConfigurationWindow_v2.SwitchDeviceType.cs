using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Singletons;
using SYLELIA.System4000;

namespace System4000
{
    public partial class ConfigurationWindow
    {
        public void SwitchDeviceType(GlobalViewItem _gvi)
        {
            // Only the two panel kinds fill device lists; any other item leaves the lists
            // unchanged. Each list is handed to its own EnumDisplayer through Eingabe_2nd.
            if ((_gvi == Loop.Instance.GlobalViewInit.Zentrale) || (_gvi == Loop.Instance.GlobalViewInit.Teilzentrale))
            {
                if (_gvi == Loop.Instance.GlobalViewInit.Zentrale)
                {
                    // The first list holds AlpineIns and the AV_6000 language variants, the second
                    // the devices offered after them.
                    EnumDisplayer edCmbItems = new EnumDisplayer();
                    List<object> cmbItems = new List<object>();
                    cmbItems.Add(ModbusDeviceType.AlpineIns);
                    cmbItems.Add(ModbusDeviceType.AV_6000_De);
                    cmbItems.Add(ModbusDeviceType.AV_6000_En);
                    cmbItems.Add(ModbusDeviceType.AV_6000_Es);
                    cmbItems.Add(ModbusDeviceType.AV_6000_It);
                    edCmbItems.Eingabe_2nd(cmbItems);
                    EnumDisplayer edNach = new EnumDisplayer();

                    List<object> nach = new List<object>();
                    nach.Add(ModbusDeviceType.SC_1000_1);
                    nach.Add(ModbusDeviceType.SC_1200_1);
                    nach.Add(ModbusDeviceType.SC_1200S_1);
                    nach.Add(ModbusDeviceType.SCenario);
                    nach.Add(ModbusDeviceType.SC_2000);
                    nach.Add(ModbusDeviceType.AV6000_FC7);
                    nach.Add(ModbusDeviceType.GPI32_1);
                    nach.Add(ModbusDeviceType.MiniPlexToMaster);
                    edNach.Eingabe_2nd(nach);
                }
                else if (_gvi == Loop.Instance.GlobalViewInit.Teilzentrale)
                {
                    #region Teilzentrale

                    // Device types a sub-panel may use, followed by the IQ8Control variants in a
                    // separate list.
                    EnumDisplayer edTrTyp = new EnumDisplayer();
                    List<object> trTyp = new List<object>();
                    trTyp.Add(ModbusDeviceType.MMZ1000_1);
                    trTyp.Add(ModbusDeviceType.MlPlx_IL_EW);
                    trTyp.Add(ModbusDeviceType.Safenet_ASP_iL);
                    trTyp.Add(ModbusDeviceType.MiniPlex_II_1);
                    trTyp.Add(ModbusDeviceType.KSZ_Kombi);
                    trTyp.Add(ModbusDeviceType.KSZ_Kombi_neu);
                    trTyp.Add(ModbusDeviceType.MiniPlexToSalve);
                    edTrTyp.Eingabe_2nd(trTyp);

                    EnumDisplayer edMgTyp = new EnumDisplayer();
                    List<object> mgnTyp = new List<object>();
                    mgnTyp.Add(ModbusDeviceType.IQ8Control);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_S);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_HS);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_PD);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_I);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_Graphic);
                    edMgTyp.Eingabe_2nd(mgnTyp);
                    #endregion
                }
            }
        }

        /// <summary>
        /// The end of the constructor as handed over: panel options 47/48, the variant list of a
        /// primary PZ and the file list by tree level. It reads a panel model this program does
        /// not have (TKDSAllgemein, IsPrimaryPZ, Ebene levels, tree paths), so it stands here,
        /// out of the build and uncalled.
        /// </summary>
        private void ApplyPanelLevelView()
        {
            // First() throws if S has no element. The two checkboxes mirror options 47 and 48 of
            // the first S entry only.
            DeviceFortySeventhOptionCheckBox.IsChecked = CurrentItem.TKDSAllgemein.S.First().Option47;
            DeviceFortyEighthOptionCheckBox.IsChecked = CurrentItem.TKDSAllgemein.S.First().Option48;

            // For a primary PZ the general options are hidden, and the second combo box lists
            // every protocol variant by its string form.
            if (IsPrimaryPZ)
            {
                GeneralOptionsGrid.Visibility = Visibility.Hidden;

                foreach (VarianteProvider ifi in GlobalViewHelpClass.GetHerstellerList().Keys)
                {
                    GeneralSecondComboBox.Items.Add(ifi.ToString());
                }
                // The preselected entry is the first variant accepted by IsVarianteAllowed. First
                // throws if no variant is allowed.
                GeneralSecondComboBox.SelectedItem = GlobalViewHelpClass.GetHerstellerList().Keys.First(IsVarianteAllowed).ToString();

                // At Zentrale level the variant is shown but cannot be changed.
                if (CurrentItem.Ebene == Ebene.Zentrale)
                {
                    GeneralSecondComboBox.IsEnabled = false;
                }
            }
            else
            {
                GeneralOptionsGrid.Visibility = Visibility.Visible;
            }


            // File selection is offered only for the Zentrale, Gruppe and Melder levels. Every
            // other level collapses the device border.
            if (CurrentItem.Ebene == Ebene.Zentrale || CurrentItem.Ebene == Ebene.Gruppe || CurrentItem.Ebene == Ebene.Melder)
            {
                // Only level-1 items named "Prog4000" are collected.
                List<GlobalViewItem> globalViewItems = GlobalViewHelpClass.Instance.Items.OfType<GlobalViewItem>().Where(i => i.Name == "Prog4000" && i.Level == 1).OrderBy(i => i.Level).ToList();
                // Without such an item there is nothing to choose from, so the border is
                // collapsed.
                if (globalViewItems.Any())
                {
                    DeviceBorder.Visibility = Visibility.Visible;
                    // The dictionary keys are item levels and the values are tree paths built from
                    // each level's node and the PZ path key. The combo box shows these pairs.
                    Dictionary<byte, String> fileList = new Dictionary<byte, String>();
                    // The current item's own entry is added first. Dictionary.Add throws
                    // ArgumentException if a level occurs twice. For example, a current item at
                    // level 1 collides with any collected level-1 item.
                    fileList.Add(CurrentItem.Level, Helpers.GetTreeData(Helpers.GetNode(CurrentItem.Ebene), ResourceStrings.Get(7548), String.Format(GMT4000_KeyConstants.KEY_PZ_PATH, CurrentItem.Level)));
                    foreach (GlobalViewItem globalViewItem in globalViewItems)
                    {
                        fileList.Add(globalViewItem.Level, Helpers.GetTreeData(Helpers.GetNode(globalViewItem.Ebene), ResourceStrings.Get(7548), String.Format(GMT4000_KeyConstants.KEY_PZ_PATH, globalViewItem.Level)));
                    }
                    DeviceSeventeenthComboBox.ItemsSource = fileList;
                }
                else
                {
                    DeviceBorder.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                DeviceBorder.Visibility = Visibility.Collapsed;
            }
        }
    }
}
