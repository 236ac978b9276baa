using System;
using System.Linq;
using System.Text;
using UPC;
using SYLELIA.System4000;
using System.Windows;
using System.Windows.Input;
using UPC.Presentation;
using UPC.Business;

namespace System4000
{
    /// <summary>
    /// Berechne Modul-Kurzschlussstrom
    /// </summary>
    public partial class GlobalView
    {
        #region LoopResistanceToKDF Command handlers
        /// <summary>
        /// Adds fixed allowances to the measured loop resistance and loop current, shows both
        /// results against their limits, and writes values into the first loop module only after
        /// the user confirms with OK.
        /// </summary>
        public void LoopResistanceToKDFCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            StringBuilder msg = new StringBuilder();


            // The fixed cable allowance is added once, e.g. 20 Ohm measured plus 5 Ohm gives 25
            // Ohm for the limit check.
            float raus = loopResistance + (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.KonstanteKabelwiderstand_in_Ohm;


            var addCount1 = (from g in this.Children.OfType<GlobalViewItem>() where g.Content is QUAVIDEXDual select g).Count();
            var addCount2 = (from g in this.Children.OfType<GlobalViewItem>() where g.Content is TUEZ select g).Count();
            var addCount3 = (from g in this.Children.OfType<GlobalViewItem>() where g.Content is TUEZzusatz select g).Count();

            // Each TXM adds its Typ as an integer rather than counting once, so two TXM with Typ 2
            // and 3 add 5 allowances.
            var addCount4 = (
                from g in this.Children.OfType<GlobalViewItem>()
                where g.Content is TXM
                let xm = g.Content as TXM
                select (int)xm.Typ).Sum();

            var addCount5 = (from g in this.Children.OfType<GlobalViewItem>() where g.Content is TDM8 select g).Count();


            // Each item count is multiplied by its own per-item allowance, e.g. 10 mA measured
            // plus 2 QUAVIDEXDual at 1.5 mA gives 13 mA.
            float raus2 = loopCurrent
                          + (addCount1 * (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.AddCount1_in_mA)
                          + (addCount2 * (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.AddCount2_in_mA)
                          + (addCount3 * (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.AddCount3_in_mA)
                          + (addCount4 * (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.AddCount4_in_mA)
                          + (addCount5 * (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.AddCount5_in_mA);


            bool doItGo = false;
            bool doItAlso = false;
            // The comparison is strict, so a value equal to the limit counts as within it.
            if (raus > (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.LoopResistanceLimit_in_Ohm)
            {
                // Both branches build the same first four message parts; only the exceeded branch
                // appends the extra part 05.
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_01", Core.ResREPLACE.getCultureInfo()), loopResistance);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_02", Core.ResREPLACE.getCultureInfo()));
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_03", Core.ResREPLACE.getCultureInfo()), raus, GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.LoopResistanceLimit_in_Ohm);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_04", Core.ResREPLACE.getCultureInfo()));
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_05", Core.ResREPLACE.getCultureInfo()));
                doItAlso = true;
            }
            else
            {
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_01", Core.ResREPLACE.getCultureInfo()), loopResistance);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_02", Core.ResREPLACE.getCultureInfo()));
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_03", Core.ResREPLACE.getCultureInfo()), raus, GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.LoopResistanceLimit_in_Ohm);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_04", Core.ResREPLACE.getCultureInfo()));
            }
            if (raus2 > (float)GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.LoopCurrentLimit_in_mA)
            {
                // Parts 06 to 09 repeat the resistance layout for the current, and part 10 is
                // added only when the current limit is exceeded.
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_06", Core.ResREPLACE.getCultureInfo()), loopCurrent);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_07", Core.ResREPLACE.getCultureInfo()));
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_08", Core.ResREPLACE.getCultureInfo()), raus2, GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.LoopCurrentLimit_in_mA);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_09", Core.ResREPLACE.getCultureInfo()));
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_10", Core.ResREPLACE.getCultureInfo()));
                doItAlso = true;
            }
            else
            {
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_06", Core.ResREPLACE.getCultureInfo()), loopCurrent);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_07", Core.ResREPLACE.getCultureInfo()));
                msg.AppendFormat(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_08", Core.ResREPLACE.getCultureInfo()), raus2, GlobalStaticConfigs.T2.Prog4000.Global.Tool.LoopResistanceToKDF.LoopCurrentLimit_in_mA);
                msg.Append(Core.ResREPLACE.GetString("Prog4000_Global_Tool_LoopResistanceToKDF_Warning_09", Core.ResREPLACE.getCultureInfo()));
            }
            if (doItAlso)
            {
                // When a limit is exceeded the dialog preselects Cancel, so pressing Enter leaves
                // the modules unchanged; without a violation it preselects OK.
                if (MessageBoxSystem4000.Show(UPC.Presentation.MainWindow.m_This.Translate(Core.ResREPLACE.GetString("Caption_Warning", Core.ResREPLACE.getCultureInfo())), msg.ToString(), MessageBoxImage.Warning, MessageBoxButton.OKCancel, MessageBoxResult.Cancel, Tag is DemoModus) == MessageBoxResult.OK)
                {
                    doItGo = true;
                }
            }
            else
            {
                if (MessageBoxSystem4000.Show(UPC.Presentation.MainWindow.m_This.Translate(Core.ResREPLACE.GetString("Caption_Warning", Core.ResREPLACE.getCultureInfo())), msg.ToString(), MessageBoxImage.Warning, MessageBoxButton.OKCancel, MessageBoxResult.OK, Tag is DemoModus) == MessageBoxResult.OK)
                {
                    doItGo = true;
                }
            }

            // Cancel or closing the dialog returns before any module setting is touched.
            if (!doItGo) return;


            var vList =
                from g in this.Children.OfType<GlobalViewItem>()
                where g.Content is TGD2 ||
                      g.Content is QUAVIDEXDual ||
                      g.Content is TUEZ
                select g;

            // With no matching item nothing is written and no change notification is raised.
            if (vList.Any())
            {
                QUAVIDEXDual firstKDD = vList.First().Content as QUAVIDEXDual;
                float newZmod = raus;
                if (firstKDD != null)
                    firstKDD.Param.Settings.Set_Zmod_in_Ohm(ref newZmod);

                QUAVIDEXDual firstModulImpetus = vList.First().Content as QUAVIDEXDual;
                float newIkmax = raus2;
                if (firstModulImpetus != null)
                    firstModulImpetus.Param.Settings.Set_Ikmax_in_mA(ref newIkmax);

                // The notification is raised once, after both settings are written, so views
                // refresh together.
                UPC.Core.NotifyPropertyChanged.Invoke(Tag);
            }
        }

        public void QuadanorAllocationConfig_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // The command is enabled only while at least one item on the canvas is an excluded
            // group item.
            int count = this.Children.OfType<GlobalViewItem>().Where(g => IsExcludedGroupItem(g)).Count();
            e.CanExecute = count > 0;
        }



        public void QuadanorAllocationConfig_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
#if UPC_HISTORY_MODEL // the UPC library's history dialog, whose content the code does not show
            UPC.Presentation.HistoryDialogs.HistoryWindow w = new UPC.Presentation.HistoryDialogs.HistoryWindow();
            // Setting the owner keeps the modal history dialog tied to the window that holds this
#else
            QuadanorAllocationWindow w = QuadanorAllocationWindow.getInstance();
            // Setting the owner keeps the modal QUADANOR allocation dialog tied to the window that holds this
#endif
            // canvas.
            w.Owner = Window.GetWindow(this);

            w.ShowDialog();
        }

        private void Prog4000Info_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // The info command is always available, independent of canvas content.
            e.CanExecute = true;
        }

        private void Prog4000Info_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            Prog4000InfoWindow w = new Prog4000InfoWindow();
            // Setting the owner keeps the modal info dialog tied to the window that holds this
            // canvas.
            w.Owner = Window.GetWindow(this);

            w.ShowDialog();
        }

        private void LEDTesting_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // LED testing is always enabled, independent of canvas content.
            e.CanExecute = true;
        }

        #endregion LoopResistanceToKDF Command handlers

        /// <summary>
        /// An item of the view other than a group item.
        /// </summary>
        private static bool IsExcludedGroupItem(GlobalViewItem _item)
        {
            return !_item.IsGroup;
        }
    }
}
