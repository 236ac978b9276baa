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

                GlobalViewHelpClass.RoutingInfo ri = GlobalViewHelpClass.GetRoutingInfo(testGVI);


                // Without routing info the command goes to the item's own address; with routing
                // info it goes to the router, which passes it on to the item's address.
                byte nAdr = ri == null ? testGVI.DevAdr : ri.Routing;

                // The lamp test gets the four-byte Int32 of 10 * 50 = 500 as its data.
                {
                    var SCMD = new ServiceCommandInvoker(nAdr, null, Singletons.ResourceStrings.GetString(77759)
                        , ServiceCommand.SCMD_LAMPENTEST
                        , BitConverter.GetBytes(10 * 50), 0 != 0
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
            }
        }
        #endregion

        #region Close
        private static void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The overview is closed only when CloseGlobalView allows it.
            if (MainWindow.AskForCloseProjekt())
            {
                GlobalView globalView = GetInstance();
                GlobalViewHelpClass.ClearQuavidexObjects(globalView.Children);
                globalView.m_SavePath = "";
                globalView.FileChange = false;
                MainWindow.GetMainWindow().Title = "";
            }
        }
        private static void Close_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (true);
        }
        #endregion

        #region New
        private void New_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (MainWindow.AskForCloseProjekt())
            {
                // The canvas is cleared only after ProceedToScan agrees; otherwise the current
                // project stays unchanged.
                GlobalViewHelpClass.ClearQuavidexObjects(Children);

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
                if ((MainWindow.openFile != null) || ((e != null) && MainWindow.AskForCloseProjekt()))
                {
                    if (MainWindow.openFile == null)
                    {
                        string InitialDirectory = App.LastFolder;
                        // The dialog filter depends on the program version: ".gv" for SYLELIA,
                        // ".gv5" otherwise.
                        var ext = App.Prog40000Version == App.Prog40000VersionEnum.SYLELIA ? ".gv" : ".gv5";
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

                        MainWindow.GetMainWindow().SetProg4000Title();

                        MainWindow.GetMainWindow().GlobalView_UpdateSelectionDependentItems(App.Current.MainWindow.GetType(), false);
                        MainWindow.GetMainWindow().GlobalView_UpdateSelectionDependingItems(true);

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
