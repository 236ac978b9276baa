using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using System.CodeDom.Compiler;
using System.Data;
using System.Windows.Threading;
using System.ComponentModel;
using System.Security.Permissions;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Net.WebSockets;
using System4000.ServiceCommands;
using System4000.Logging;
using System.Xml.Serialization;
using Singletons;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        #region Executed Commands
        #region LED TEST
        private void LEDTesting_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var testGVI = e.Parameter as GlobalViewItem;

            // A parameter that is null or not a GlobalViewItem does nothing and queues no command.
            if (testGVI == null)
            {
            }
            else
            {
                var GVIs_LMB = new List<GlobalViewItem>();
                var GVIs_G1RMB = new List<GlobalViewItem>();
                var GVIs_G2RMB = new List<GlobalViewItem>();

#if ZSM_LEDTEST_MODEL // the ZSM server flags, network ids, config types and back-element LED states of another program
                // A linked-device list is filled only when the tested item itself has that flag,
                // so an unflagged item never marks linked devices even if they share its EquipRef
                // and SSO.
                if (testGVI.MI_QUAVIDEXItem.ServerZSM_LMB)
                {
                    // The filter does not exclude testGVI, so a flagged item can find itself here;
                    // in the NE8_4 branch its ledSet state is then replaced by ledSetBackHome or
                    // ledSetBackPres.
                    GVIs_LMB = GlobalViewItems.OfType<GlobalViewItem>().Where(x => x.MI_QUAVIDEXItem.EquipRef == testGVI.MI_QUAVIDEXItem.EquipRef
                    && x.MI_QUAVIDEXItem.SSO == testGVI.MI_QUAVIDEXItem.SSO
                    && x.MI_QUAVIDEXItem.ServerZSM_LMB == true).ToList();
                }
                if (testGVI.MI_QUAVIDEXItem.ServerZSM_GROUP1_RMB)
                {
                    GVIs_G1RMB = GlobalViewItems.OfType<GlobalViewItem>().Where(x => x.MI_QUAVIDEXItem.EquipRef == testGVI.MI_QUAVIDEXItem.EquipRef
                    && x.MI_QUAVIDEXItem.SSO == testGVI.MI_QUAVIDEXItem.SSO
                    && x.MI_QUAVIDEXItem.ServerZSM_GROUP1_RMB == true).ToList();
                }
                if (testGVI.MI_QUAVIDEXItem.ServerZSM_GROUP2_RMB)
                {
                    GVIs_G2RMB = GlobalViewItems.OfType<GlobalViewItem>().Where(x => x.MI_QUAVIDEXItem.EquipRef == testGVI.MI_QUAVIDEXItem.EquipRef
                    && x.MI_QUAVIDEXItem.SSO == testGVI.MI_QUAVIDEXItem.SSO
                    && x.MI_QUAVIDEXItem.ServerZSM_GROUP2_RMB == true).ToList();
                }

#endif
#if ZSM_LEDTEST_MODEL // the ZSM server flags, network ids, config types and back-element LED states of another program
                GlobalViewHelpClass.RoutingInfo ri = GlobalViewHelpClass.GetRoutingInfo(testGVI.MI_QUAVIDEXItem);
#else
                GlobalViewHelpClass.RoutingInfo ri = GlobalViewHelpClass.GetRoutingInfo(testGVI);
#endif


#if ZSM_LEDTEST_MODEL // the ZSM server flags, network ids, config types and back-element LED states of another program
                // Without routing info the item's own NetworkID is truncated to a byte; with
                // routing info the ZSM address is used, and Convert.ToByte throws
                // OverflowException above 255, which this handler does not catch.
                byte nAdr = ri == null ? (byte)(testGVI.NetworkID) : Convert.ToByte(ri.ZSMAddress);
#else
                // Without routing info the command goes to the item's own address; with routing
                // info it goes to the router, which passes it on to the item's address.
                byte nAdr = ri == null ? testGVI.DevAdr : ri.Routing;
#endif

#if ZSM_LEDTEST_MODEL // the ZSM server flags, network ids, config types and back-element LED states of another program
                // Relies on the ordering of ConfigTypes: NE8_4 and every value declared after it
                // take this path, and all earlier values take the subnet payload below.
                if (testGVI.ElementConfig >= GlobalViewTypes.ConfigTypes.NE8_4)
#else
                // The lamp test gets the four-byte Int32 of 10 * 50 = 500 as its data.
#endif
                {
                    var SCMD = new ServiceCommandInvoker(nAdr, null, Singletons.ResourceStrings.GetString(77759)
                        , ServiceCommand.SCMD_LAMPENTEST
                        , BitConverter.GetBytes(10 * 50), false
                        , testGVI.DevAdr, ri != null);
                    m_TaskManager.AddTask(SCMD);

                    GlobalViewItem.SetLEDTestState(testGVI, GlobalViewItem.LEDTestState.ledSet);

                    // Only the first match of each list is marked, in the order of
                    // GlobalViewItems; further matches keep their state.
                    if (GVIs_LMB.Count > 0)
                    {
                        GlobalViewItem.SetLEDTestState(GVIs_LMB.First(), GlobalViewItem.LEDTestState.ledSetBackHome);
                    }
                    if (GVIs_G1RMB.Count > 0)
                    {
                        GlobalViewItem.SetLEDTestState(GVIs_G1RMB.First(), GlobalViewItem.LEDTestState.ledSetBackPres);
                    }
                    if (GVIs_G2RMB.Count > 0)
                    {
                        GlobalViewItem.SetLEDTestState(GVIs_G2RMB.First(), GlobalViewItem.LEDTestState.ledSetBackPres);
                    }

                }
#if ZSM_LEDTEST_MODEL // the ZSM server flags, network ids, config types and back-element LED states of another program
                else
                {
                    List<byte> lAdr = new List<byte>();
                    lAdr.Add((byte)GlobalParams.GP_SUBNET);
                    // Only the low byte of 10 * 50 = 500 (0x01F4) is kept, so this byte is 0xF4;
                    // the NE8_4 branch sends the full four-byte Int32 of 500 instead.
                    lAdr.Add(BitConverter.GetBytes(10 * 50)[0]);
                    List<byte> ldLst = lAdr;

                    // The two bytes are read back as a UInt16 in machine byte order and written
                    // out again in the same order, so the payload stays [subnet, 0xF4] on either
                    // endianness.
                    var SCMD = new ServiceCommandInvoker(nAdr, null, CommonHelpersFunc.GetString(77759)
                         , (ServiceCommand)SCMD_CMD.cLED1
                         , BitConverter.GetBytes(BitConverter.ToUInt16(ldLst.ToArray(), 0))
                         , false
                         , ri != null, ri != null && ri.Locality == RoutingLocationType.Local);
                    TaskManagerHelpers.AddSCMD(m_TaskManager, SCMD);


                    // The state set here only affects the display; the same cLED1 command was
                    // queued above for every element type.
                    switch (testGVI.ElementType)
                    {
                        case GlobalViewItem.ElementType.BackHome:
                            GlobalViewItem.SetLEDTestState(testGVI, GlobalViewItem.LEDTestState.ledSetBackHome);
                            break;
                        case GlobalViewItem.ElementType.BackPres:
                        case GlobalViewItem.ElementType.BackFreeRing:
                            GlobalViewItem.SetLEDTestState(testGVI, GlobalViewItem.LEDTestState.ledSetBackPres);
                            break;
                        case GlobalViewItem.ElementType.BackFreeRingProNo:
                            GlobalViewItem.SetLEDTestState(testGVI, GlobalViewItem.LEDTestState.ledSetFastMeasure);
                            break;
                        default:
                            GlobalViewItem.SetLEDTestState(testGVI, GlobalViewItem.LEDTestState.ledSet);
                            break;
                    }

                    if (GVIs_LMB.Count > 0)
                    {
                        GlobalViewItem.SetLEDTestState(GVIs_LMB.First(), GlobalViewItem.LEDTestState.ledSetBackHome);
                    }
                    if (GVIs_G1RMB.Count > 0)
                    {
                        GlobalViewItem.SetLEDTestState(GVIs_G1RMB.First(), GlobalViewItem.LEDTestState.ledSetBackPres);
                    }
                    if (GVIs_G2RMB.Count > 0)
                    {
                        GlobalViewItem.SetLEDTestState(GVIs_G2RMB.First(), GlobalViewItem.LEDTestState.ledSetBackPres);
                    }
                }
#endif
            }
        }
        #endregion

        #region Close
        private static void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The overview is closed only when CloseGlobalView allows it.
#if DOCKPANEL_MODEL // the dock panels, CST helper, themes and config records of another program's main window
            if (((MainWindow.MainDockPanel)App.Current.MainWindow).CSTHelper.CloseGlobalView())
            {
                ((System4000.Controls.GlobalViewControl)
                ((MainWindow.MainDockPanel)App.Current.MainWindow).dockablePanel2.GetDockableContent()).Close();
            }
#else
            if (MainWindow.AskForCloseProjekt())
            {
                GlobalView globalView = GetInstance();
                GlobalViewHelpClass.ClearQuavidexObjects(globalView.Children);
                globalView.m_SavePath = "";
                globalView.FileChange = false;
                MainWindow.GetMainWindow().Title = "";
            }
#endif
        }
        private static void Close_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        #endregion

        #region New
        private void New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if DOCKPANEL_MODEL // the dock panels, CST helper, themes and config records of another program's main window
            if (((MainWindow.MainDockPanel)App.Current.MainWindow).CSTHelper.ProceedToScan())
#else
            if (MainWindow.AskForCloseProjekt())
#endif
            {
                // The canvas is cleared only after ProceedToScan agrees; otherwise the current
                // project stays unchanged.
                GlobalViewHelpClass.ClearQuavidexObjects(Children);
#if DOCKPANEL_MODEL // the dock panels, CST helper, themes and config records of another program's main window
                this.SYLELIA_ProofSpecification(false, false, false);
#endif

                // An empty save path marks the new project as not yet saved.
                m_SavePath = "";
                FileChange = false;

                MainWindow.GetMainWindow().Title = "";
                // A null property name tells listeners that all properties may have changed.
                OnPropertyChanged(null);
                Logging.Log.getInstance().UpdateLog("New file created", Logging.Log.LogItems.SONSTIGES);
            }
        }
        private static void New_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        #endregion

        #region Open
        public void Open_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // With no event and no pending file from the main window there is nothing to open.
                if (e == null && (MainWindow.openFile == null))
                {
                    return;
                }
                string filename = MainWindow.openFile;

                // Parameter passed: coming from main, not from gv
#if DOCKPANEL_MODEL // the dock panels, CST helper, themes and config records of another program's main window
                if ((MainWindow.openFile != null) || ((e != null) && (((MainWindow.MainDockPanel)App.Current.MainWindow).CSTHelper.LoadGlobalView((ExecutedRoutedEventArgs)e) == GlobalView.GlobalViewFileVersion.GV5_0)))
#else
                if ((MainWindow.openFile != null) || ((e != null) && MainWindow.AskForCloseProjekt()))
#endif
                {
                    if (MainWindow.openFile == null)
                    {
                        string InitialDirectory = App.LastFolder;
                        // The dialog filter depends on the program version: ".gv" below Version_5,
                        // ".gv5" otherwise.
#if UPC_FLASH_MODEL // the program version another program keeps in App.Prog40000Version
                        var ext = App.Prog40000Version < CstVersions.Version_5 ? ".gv" : ".gv5";
#else
                        // Here ".gv" for the SYLELIA edition.
                        var ext = App.Prog40000Version == App.Prog40000VersionEnum.SYLELIA ? ".gv" : ".gv5";
#endif
                        OpenFileDialog ofd = new OpenFileDialog();
                        ofd.InitialDirectory = InitialDirectory;
                        ofd.Filter = ext + "|*" + ext;

                        // Cancelling returns before the reset below, so a pending openFile is
                        // kept.
                        if (ofd.ShowDialog() == false)
                            return;
                        filename = ofd.FileNames[0];
                    }

                    // Path, window file name, log entry and recent-file list are only updated
                    // after a successful load, so a failed load leaves the previous project's path
                    // in place.
                    if (LoadFromFile(this, filename))
                    {
                        m_SavePath = filename;
                        FileChange = false;

                        MainWindow.GetMainWindow().Title = System.IO.Path.GetFileName(filename);

                        Logging.Log.getInstance().UpdateLog(Singletons.ResourceStrings.GetString(77760) + m_SavePath, Logging.Log.LogItems.SONSTIGES);

                        RecentFileList.GetInstance().AddFile(filename);

#if DOCKPANEL_MODEL // the dock panels, CST helper, themes and config records of another program's main window
                        ThemesController.ITheme activeTheme = ThemesController.CurrentTheme;
                        activeTheme.SetBreaker_V2_2014_SymbolBrush(((MainWindow.MainDockPanel)App.Current.MainWindow).GetGlobalView());
#endif
                        MainWindow.GetMainWindow().SetProg4000Title();

                        MainWindow.GetMainWindow().GlobalView_UpdateSelectionDependentItems(App.Current.MainWindow.GetType(), false);
                        MainWindow.GetMainWindow().GlobalView_UpdateSelectionDependingItems(true);
#if DOCKPANEL_MODEL // the dock panels, CST helper, themes and config records of another program's main window
                        // Every loaded item resets its Config and reloads its settings and min/max
                        // values; earthing items are flagged separately in both calls. Tag must be
                        // a Config, or the cast throws and the catch below reports it.
                        foreach (GlobalViewItem gVI in System4000.UPC.readerwriterlib_bravitix.FindLogicalChildren<GlobalViewItem>(((MainWindow.MainDockPanel)App.Current.MainWindow).GetGlobalView()))
                        {
                            ((GlobalViewItem.Config)gVI.Tag).Reset();
                            gVI.UploadSettingsFromConfig(gVI, true, (gVI.ElementType == GlobalViewItem.ElementType.Earthing));
                            gVI.ComputeMinMaxValues((gVI.ElementType == GlobalViewItem.ElementType.Earthing), true);
                        }

#endif

                        // The layout is updated before the full property-change notification so
                        // that listeners see the new items already arranged.
                        UpdateLayout();

                        OnPropertyChanged(null);
                    }
                }
                // Reached after a successful or failed load, but not after a cancelled dialog or
                // an exception.
                MainWindow.openFile = null;
            }
            catch (Exception e1)
            {
                MainWindow.openFile = null;
                // Any failure is shown to the user and logged, together with the dialog result and
                // the full exception text.
                var ee = MessageBox.Show(e1.Message);
                Logging.Log.getInstance().UpdateLog(string.Format(Singletons.ResourceStrings.GetString(77762), ee, e1.Message, e1.ToString()), Logging.Log.LogItems.ERROR);
            }
        }
        #endregion
        #endregion
    }
}
