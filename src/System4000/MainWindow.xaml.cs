using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;
using System.Xml.Linq;
using SYLELIA.System4000;
using Microsoft.Win32;
using System.Windows.Controls.Ribbon;
using Singletons;
using System4000.ServiceCommands;

namespace System4000
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        private bool CanRunReport;
        private bool CanSaveReport;
        private StreamWriter reportFileWriter;
        private StringBuilder sbLine;

        public ObservableCollection<RecentFileName> m_RecentFileCollection { get; set; }

        public static string openFile;
        public static bool UpdateStrings;
        public static string[] SyleliaProjFileEnding = new string[]
        {
            "ipj",
            "isc"
        };

        public static RoutedCommand OpenLastProject = new RoutedCommand();
        public static RoutedCommand PrintDetailView = new RoutedCommand();
        public static RoutedCommand StartStopReport = new RoutedCommand();
        public static RoutedCommand StartSaveReport = new RoutedCommand();
        public static RoutedCommand BreakSaveReport = new RoutedCommand();
        public static RoutedCommand StopSaveReport = new RoutedCommand();
        public static RoutedCommand ClearReport = new RoutedCommand();
        public static RoutedCommand MarkAllReport = new RoutedCommand();
        public static RoutedCommand CopyReport = new RoutedCommand();
        public static RoutedCommand CalculateCableValues = new RoutedCommand();

        private readonly SOLRETECTaskManager taskManager = new SOLRETECTaskManager();
        public static EnumDisplayer LanguageCodeEnum_EmumDisplayer { get; set; }

        private Brush reportProgressbarColor = null;

        public Brush ReportProgressbarColor
        {
            get { return reportProgressbarColor; }
            set
            {
                // No notification is sent when the same brush is assigned again.
                if (reportProgressbarColor == value)
                    return;

                reportProgressbarColor = value;

                NotifyPropertyChanged("ReportProgressbarColor");
            }
        }

        private LanguageCodeEnum selectedLanguage;
        public LanguageCodeEnum SelectedLanguage
        {
            get { return selectedLanguage; }
            set
            {
                selectedLanguage = value;

                NotifyPropertyChanged("SelectedLanguage");
            }
        }

        private GridLength GlobalViewHeightBeforeCollapsion;

        private static object lockObject = new object();

        private void GetRibbonElements()
        {
            FieldInfo field_cb = typeof(RibbonContextMenu).GetField("_checkBox", BindingFlags.Static | BindingFlags.NonPublic);
            if (field_cb != null) field_cb.SetValue(null, Level4Window.RibbonAddToQuickAccessToolBar);

            field_cb = typeof(RibbonContextMenu).GetField("_checkBox", BindingFlags.Static | BindingFlags.NonPublic);
            if (field_cb != null) field_cb.SetValue(null, Level4Window.RibbonRemoveFromQuickAccessToolBar);

            field_cb = typeof(RibbonContextMenu).GetField("_checkBox", BindingFlags.Static | BindingFlags.NonPublic);
            if (field_cb != null) field_cb.SetValue(null, Level4Window.RibbonShowQuickAccessToolBarAbove);

            field_cb = typeof(RibbonContextMenu).GetField("_checkBox", BindingFlags.Static | BindingFlags.NonPublic);
            if (field_cb != null) field_cb.SetValue(null, Level4Window.RibbonShowQuickAccessToolBarBelow);

            field_cb = typeof(RibbonContextMenu).GetField("_checkBox", BindingFlags.Static | BindingFlags.NonPublic);
            if (field_cb != null) field_cb.SetValue(null, Level4Window.RibbonMinimizeRibbon);

            field_cb = typeof(RibbonContextMenu).GetField("_checkBox", BindingFlags.Static | BindingFlags.NonPublic);
            if (field_cb != null) field_cb.SetValue(null, Level4Window.RibbonMaximizeRibbon);
        }

        private void GlobalView_UpdateDetailViewEvent(object sender, EventArgs e)
        {
            GlobalView globalView = GlobalView.GetInstance();

            if (ReferenceEquals(globalView, null))
                return;

            // While the global view updates the detail data, the detail expander is disabled.
            // Otherwise it is enabled again and opened.
            if (globalView.m_updateDetailView != GlobalView.UpdateDetailView.Normal)
            {
                detailViewExpander.IsEnabled = false;
                SetDetailViewUB(globalView);
#if DOCKPANEL_MODEL // the icon of another program's detail dock panel
                SwitchIcon();
#endif
            }
            else
            {
                detailViewExpander.IsEnabled = true;
                detailViewExpander.IsExpanded = true;
            }
        }

        public static event EventHandler SizeOfGlobalViewChanged;

        public static event EventHandler SizeOfGlobalViewContainerChanged;

        private void lbMonitoringElements_SelectedCellsChanged(object sender, SelectedCellsChangedEventArgs e)
        {
        }

        private void GlobalViewHelpClass_UpdateReportEvent(object sender, EventArgs e)
        {
            GlobalViewHelpClass.Report_EventArgs reportArgs = e as GlobalViewHelpClass.Report_EventArgs;

            if (reportArgs != null)
            {
                // The event can arrive from the report worker's thread. BeginInvoke queues the
                // report text onto the UI thread without waiting for it.
                Action DoEvent = () => ShowReport(reportArgs);

                this.Dispatcher.BeginInvoke(DoEvent);
            }
        }

        private void GlobalViewHelpClass_EndReportEvent(object sender, EventArgs e)
        {
            reportProgressBar.Visibility = Visibility.Hidden;
        }

        private void GlobalView_SwitchViewEvent(object sender, EventArgs e)
        {
            // Each switch-view event flips the main grid between enabled and disabled.
            globalViewGrid.IsEnabled = (globalViewGrid.IsEnabled == false);
        }

        private void wMain_Loaded(object sender, RoutedEventArgs e)
        {
            // The configuration is read only on the first start of the program.
            if (App.IsFirstStart)
            {
                App app;
                List<XElement> xmlC30MainWindow;
                app = (App)Application.Current;
                xmlC30MainWindow = app.xml.Elements("LastConnectedC30MainWindow").ToList();

                if (xmlC30MainWindow.Any())
                {
                    // Only the first matching element is used. Convert.ToBoolean throws on text
                    // other than "true" or "false", ignoring case.
                    app.IisisProjFileOpened = Convert.ToBoolean(xmlC30MainWindow.FirstOrDefault().Value);
                    List<XElement> neededElement;
                    neededElement = app.xml.Elements("Internet").ToList();
                    if (neededElement.Any())
                    {
                        app.IisisProjFileCreated = Convert.ToBoolean(neededElement.FirstOrDefault().Value);
                    }

                    neededElement = app.xml.Elements("LastConnectedC30UserManagmentDialogWindow").ToList();
                    if (neededElement.Any())
                    {
                        app.IisisProjFileCreated2 = Convert.ToBoolean(neededElement.FirstOrDefault().Value);
                    }
                }
                // If no configuration exists give a message with a hint and after this open an empty project.
                else
                {
                    MessageBox.Show(Level4Window.MissingSetUpHint1
                    , Level4Window.MsgBoxTitle
                    , MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK, MessageBoxOptions.None);
                    app.IisisProjFileOpened = true;
                    app.IisisProjFileCreated = false;
                    app.IisisProjFileCreated2 = false;
                }
            }
        }

        private void RibbonApplicationMenu_Click(object sender, RoutedEventArgs e)
        {
            // The list is rebuilt from RecentFileList on every menu click, so it always matches
            // the current file list. The file name is shown and its directory becomes the tooltip.
            m_RecentFileCollection.Clear();
            foreach (string recentFile in RecentFileList.GetInstance().GetFiles())
            {
                ObservableCollection<RecentFileName> _with2 = m_RecentFileCollection;
                var recentFileNameElement = new RecentFileName();
                recentFileNameElement.Content = Path.GetFileName(recentFile);
                recentFileNameElement.ToolTip = Path.GetDirectoryName(recentFile);
                _with2.Add(recentFileNameElement);
            }
        }

        private void MyGlobalView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            OnSizeOfGlobalViewChanged(EventArgs.Empty, e.NewSize);
        }

        private void exMyGlobalView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            OnSizeOfGlobalViewContainerChanged(EventArgs.Empty, e.NewSize);
        }

        private void MyGlobalView_Loaded(object sender, RoutedEventArgs e)
        {
            // Load Dialogbox languages
            foreach (GviBoxItem gviLanguageboxItem in GviBoxItemClass.getInstance().gviBoxItemList)
            {
                ControlsLibrary_UPC.SetEnumValues(gviLanguageboxItem);
            }
        }

        private void gView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The toolbox row may take at most a twelfth of the window height. For example, a 960
            // px window limits it to 80 px.
            double boxHeigth = this.ActualHeight / 12;
            globalViewGrid.RowDefinitions[0].MaxHeight = boxHeigth;
        }

        private void exToolBox_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            GlobalView globalView = GlobalView.GetInstance();

            if (ReferenceEquals(globalView, null))
                return;

            if ((globalView.IsLoaded == true))
                Console.WriteLine("Toolbox height: {0}", globalViewGrid.RowDefinitions[0].Height.ToString());
        }

        private void exToolBox_Collapsed(object sender, RoutedEventArgs e)
        {
            // The height is kept before collapsing. With MinHeight 0 and Auto height, the row can
            // shrink to just the expander header, and the splitter is hidden so it cannot be
            // dragged open again.
            GlobalViewHeightBeforeCollapsion = globalViewGrid.RowDefinitions[0].Height;
            toolBoxSplitter.Visibility = Visibility.Collapsed;
            globalViewGrid.RowDefinitions[0].MinHeight = 0;
            globalViewGrid.RowDefinitions[0].Height = GridLength.Auto;
        }

        private void WrapPanel_RequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            // Marking the request as handled stops a focused toolbox item from scrolling the
            // toolbox viewer on its own.
            e.Handled = true;
        }

        private void dgMonitoringElements_Loaded(object sender, RoutedEventArgs e)
        {
            using (System.Collections.Generic.IEnumerator<DataGridColumn> enumerator = monitoringElementsDataGrid.Columns.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    DataGridColumn column = enumerator.Current;
                    // Each column's maximum width is fixed at its loaded width plus one pixel, so
                    // it cannot grow beyond its first layout. For example, a column 120 px wide
                    // gets a MaxWidth of 121.
                    column.MaxWidth = column.ActualWidth + 1;
                }
            }
        }


        // Handles the PreviewMouseWheel event for the ScrollViewer that contains the Toolbox.
        private void svToolBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ScrollViewer s = toolBoxScrollViewer;
            // The wheel delta is subtracted, so a positive delta (wheel forward) scrolls up. For
            // example, an offset of 300 with a delta of 120 becomes 180.
            double step = e.Delta;
            var newPos = s.VerticalOffset;
            s.ScrollToVerticalOffset(newPos - step);
        }

        private void dgDetailView_CableLenght_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            lock (lockObject)
            {
                if (e.VerticalChange != 0)
                {
                    // The reflection target type is DataGrid, so any of the three grids would give
                    // the same method lookup.
                    var type = this.cableLengthDataGrid.GetType();
                    try
                    {
                        // The three cable-length grids scroll together. The grid's own
                        // ScrollViewer comes from DataGrid's non-public GetScrollViewer method
                        // through reflection, so a rename of that member makes InvokeMember throw
                        // and this shows a message box. The VerticalChange check ends the chain:
                        // moving another grid raises its ScrollChanged, and once all offsets match
                        // the change is zero.
                        ScrollViewer scroller = type.InvokeMember("GetScrollViewer",
                                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic,
                                null, this.cableLengthUB1DataGrid, null) as
                            ScrollViewer;

                        scroller.ScrollToVerticalOffset(e.VerticalOffset);
                        scroller = type.InvokeMember("GetScrollViewer",
                                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic,
                                null, this.cableLengthUB2DataGrid, null) as ScrollViewer;

                        scroller.ScrollToVerticalOffset(e.VerticalOffset);
                    }
                    catch (Exception exp)
                    {
                        MessageBoxResult result = MessageBox.Show(exp.Message);
                    }
                }
            }
        }

        private void dgDetailView_CableLenght_UB1_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            lock (lockObject)
            {
                if (e.VerticalChange != 0)
                {
                    var type = this.cableLengthUB1DataGrid.GetType();
                    try
                    {
                        // Same sync as the main cable grid, starting from the UB1 grid and moving
                        // the other two.
                        ScrollViewer scroller = type.InvokeMember("GetScrollViewer",
                                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic,
                                null, this.cableLengthUB2DataGrid, null) as
                            ScrollViewer;
                        scroller.ScrollToVerticalOffset(e.VerticalOffset);
                        scroller = type.InvokeMember("GetScrollViewer",
                                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic,
                                null, this.cableLengthDataGrid, null) as
                            ScrollViewer;

                        scroller.ScrollToVerticalOffset(e.VerticalOffset);
                    }
                    catch (Exception exp)
                    {
                        MessageBoxResult result = MessageBox.Show(exp.Message);
                    }
                }
            }
        }

        private void dgDetailView_CableLenght_UB2_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            lock (lockObject)
            {
                if (e.VerticalChange != 0)
                {
                    var type = this.cableLengthUB2DataGrid.GetType();
                    try
                    {
                        // Same sync as the main cable grid, starting from the UB2 grid and moving
                        // the other two.
                        ScrollViewer scroller = type.InvokeMember("GetScrollViewer",
                                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic,
                                null, this.cableLengthUB1DataGrid, null) as
                            ScrollViewer;
                        scroller.ScrollToVerticalOffset(e.VerticalOffset);
                        scroller = type.InvokeMember("GetScrollViewer",
                                BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic,
                                null, this.cableLengthDataGrid, null) as
                            ScrollViewer;
                        scroller.ScrollToVerticalOffset(e.VerticalOffset);
                    }
                    catch (Exception exp)
                    {
                        MessageBoxResult result = MessageBox.Show(exp.Message);
                    }
                }
            }
        }

        private void wMain_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = !AskForCloseProjekt();
            if (e.Cancel == false)
            {
                // The setup is written before shutdown. Environment.Exit then ends the process
                // even if other threads are still running.
                App.SaveXmlSetup();
                Application.Current.Shutdown();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Returns true when there are no unsaved changes, when the user answers No, or when saving
        /// succeeds. It returns false on Cancel, when the dialog closes without a choice, or when
        /// Save As is not completed.
        /// </summary>
        public static bool AskForCloseProjekt()
        {
            // For asking the user before closing the project whether unsaved changes should be saved
            GlobalView globalView = GlobalView.GetInstance();

            if (globalView.FileChange)
            {
                MessageBoxSystem4000 question = new MessageBoxSystem4000();
                question.ShowYesButton = true;
                question.ShowNoButton = true;
                question.ShowCancelButton = true;
                question.InfoText = Level4Window.PGChanges;
                question.WindowText = Level4Window.SaveChangesTitle;

                MessageBoxSystem4000 quest = question;

                quest.ShowDialog();

                switch (quest.ResultValue)
                {
                    case MessageBoxSystem4000.ResultValue_Enum.YES:
                        {
                            return RibbonFileSave(globalView);
                        }

                    case MessageBoxSystem4000.ResultValue_Enum.NO:
                        {
                            return true;
                        }

                    case MessageBoxSystem4000.ResultValue_Enum.CANCEL:
                        {
                            return false;
                        }

                    case MessageBoxSystem4000.ResultValue_Enum.NONE:
                        {
                            return false;
                        }

                    default:
                        {
                            return false;
                        }
                }
            }

            return true;
        }

        /// <summary>
        /// Uses Save when the project can be saved directly, and otherwise falls back to Save As.
        /// It returns false only when Save As was not completed.
        /// </summary>
        private static bool RibbonFileSave(GlobalView globalView)
        {
            if (GlobalView.Save.CanExecute(null, globalView))
            {
                GlobalView.Save.Execute(null, globalView);
            }
            else
            {
                GlobalView.SaveAs.Execute(null, globalView);

                if (globalView.m_SaveAsCompleted == false)
                    return false;
            }

            return true;
        }

        public static string CreateProjectFileDialogFilter()
        {
            string separator = "|";

            // Builds one filter entry per extension, for example "<text> (*.ipj)|*.ipj|<text>
            // (*.isc)|*.isc".
            return string.Join(separator, SyleliaProjFileEnding.Select(type => Level4Window.FileDialog_ProjFileFilter + " (*." + type + ")|*." + type));
        }

        private void OpenLastProject_CanExecuted(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void PrintDetailView_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.UserPageRangeEnabled = true;

            if (printDialog.ShowDialog() == true)
            {
                // The detail grid is printed as it is currently drawn.
                printDialog.PrintVisual(monitoringElementsDataGrid, "Detail view");
            }
        }

        private void StartStopReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // start or cancel report
            uint KeyStates = 0;
            // Each checked option ORs one flag into KeyStates, so any combination of options can
            // be sent.
            BackgroundWorker reportWorker = GlobalView.GetInstance().globalViewHelpClass.m_ReportWorker;

            if ((reportOptionCheckBox3.IsChecked == true))
            {
                // Close
                KeyStates |= (uint)GlobalViewHelpClass.CKeyStates.CTRL_ON;
            }

            if ((reportOptionCheckBox4.IsChecked == true))
            {
                // Stop at level
                KeyStates |= (uint)GlobalViewHelpClass.CKeyStates.PAUSE;
            }

            if ((reportOptionCheckBox5.IsChecked == true))
            {
                // selected only
                KeyStates |= (uint)GlobalViewHelpClass.CKeyStates.NUMLOCK;
            }

            if ((reportOptionCheckBox6.IsChecked == true))
            {
                // Corr. state at start
                KeyStates |= (uint)GlobalViewHelpClass.CKeyStates.KEY_I;
            }

            if ((reportOptionCheckBox2.IsChecked == true))
            {
                // Cont. repeat
                KeyStates |= (uint)GlobalViewHelpClass.CKeyStates.SCROLLLOCK;
            }

            // START is set only when the start box is checked. If it is unchecked, a running
            // worker is cancelled and the flags go out without START.
            if ((reportOptionCheckBox1.IsChecked == true))
            {
                KeyStates |= (uint)GlobalViewHelpClass.CKeyStates.START;

                // A worker that is already busy is not started twice. RunWorkerAsync would throw
                // in that case.
                if (reportWorker.IsBusy == false)
                {
                    reportProgressBar.Visibility = Visibility.Visible;
                    if ((saveProgressBar.Visibility == Visibility.Visible))
                    {
                        saveProgressBar.Visibility = Visibility.Visible;
                        saveProgressBar.Visibility = Visibility.Visible;
                    }

                    // The helper flag is reset before both starting and cancelling, so the next
                    // report begins from the same state.
                    GlobalView.GetInstance().globalViewHelpClass.m_IsStateCryptic = false;
                    reportWorker.RunWorkerAsync();
                    // A running report can be saved to a file (StartSaveReport).
                    CanSaveReport = true;
                }
            }
            else
            {
                if (reportWorker.IsBusy)
                {
                    GlobalView.GetInstance().globalViewHelpClass.m_IsStateCryptic = false;
                    reportWorker.CancelAsync();
                }
            }

            // The combined flags become 4 bytes in host byte order, which is little-endian on x86.
            // They are sent to the service on every call, whether the report is being started or
            // cancelled.
            byte[] eventBytes = BitConverter.GetBytes(KeyStates);
            // The report mask goes to the connected device (address 0) as the report command.
            this.taskManager.AddTask(new ServiceCommandInvoker(System.Byte.MinValue, null, String.Empty, ServiceCommand.GLOBALVIEW_REPORT, eventBytes, true));
        }

        private void StartSaveReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            bool cancel = false;

            if (CanSaveReport == true)
            {
                // Select file to save
                SaveFileDialog Savedialog = new SaveFileDialog();
                // The suggested name is "Report_" plus the generated name and ".csv", for example
                // "Report_<name>.csv".
                Savedialog.FileName = "Report_" + GlobalView.NewReportName() + ".csv";
                Savedialog.Filter = "All files (*.*)|*.*";
                Savedialog.CheckPathExists = true;

                bool? Result = Savedialog.ShowDialog();
                if (Result == true)
                {
                    // The append argument is CanSaveReport, which is always true in this branch.
                    // An existing file of the chosen name is appended to, not overwritten.
                    // Encoding.Default is the system ANSI code page.
                    reportFileWriter = new StreamWriter(Savedialog.FileNames[0], CanSaveReport, Encoding.Default);
                    CanRunReport = true;
                    saveProgressBar.Visibility = Visibility.Visible;
                }
                else
                {
                    cancel = true;
                }
            }
            else
            {
                // Green is the colour shown when no report file is being written.
                ReportProgressbarColor = (SolidColorBrush)new BrushConverter().ConvertFromString("#FF06B025");
                CanRunReport = false;
            }

            if (cancel == true)
            {
                saveProgressBar.Visibility = Visibility.Hidden;
                if (reportProgressBar.Visibility == Visibility.Visible)
                {
                    reportProgressBar.Visibility = Visibility.Visible;
                    reportProgressBar.Visibility = Visibility.Visible;
                }
            }
        }

        private void BreakSaveReport_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Break is available only while a report file is being written.
            e.CanExecute = CanRunReport;
        }

        private void BreakSaveReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CanSaveReport = false;
            CanRunReport = false;
            // Orange marks a paused save. The writer stays open here and is closed only by
            // StopSaveReport.
            ReportProgressbarColor = Brushes.Orange;
        }

        private void StopSaveReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            CanRunReport = false;
            saveProgressBar.Visibility = Visibility.Hidden;
            CanSaveReport = false;
            ReportProgressbarColor = (SolidColorBrush)new BrushConverter().ConvertFromString("#FF06B025");
            reportFileWriter.Close();
        }

        private void ClearReport_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Clear, Mark all and Copy are disabled while the report text is empty. Copy
            // additionally needs a selection.
            e.CanExecute = reportTextBox.Text.Length > 0;
        }

        private void ClearReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBoxSystem4000 question = new MessageBoxSystem4000();
            question.ShowYesButton = question.ShowNoButton = true;
            question.ShowCancelButton = false;
            question.InfoText = Level4Window.ClearReportHint;
            question.WindowText = Level4Window.MsgBoxTitle;
            question.Owner = Window.GetWindow(this);

            MessageBoxSystem4000 quest = question;

            quest.ShowDialog();

            if (quest.ResultValue == MessageBoxSystem4000.ResultValue_Enum.YES)
            {
                this.reportTextBox.Clear();
            }
        }

        private void MarkAllReport_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = reportTextBox.Text.Length > 0;
        }

        private void MarkAllReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.reportTextBox.SelectAll();
        }

        private void CopyReport_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = reportTextBox.Text.Length > 0 && reportTextBox.SelectionLength > 0;
        }

        private void CopyReport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.reportTextBox.Copy();
        }

        private void CalculateCableValues_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Cable calculation is enabled only while the helper's search state is set.
            e.CanExecute = GlobalView.GetInstance().globalViewHelpClass.btnReportLvlSearck_CurrentState;
        }

        private void reportOptionCheckBox4_Changed(object sender, RoutedEventArgs e)
        {
            // The report panel's level search ("Stop at level") is the state the cable
            // calculation waits for.
            GlobalView.GetInstance().globalViewHelpClass.btnReportLvlSearck_CurrentState = reportOptionCheckBox4.IsChecked == true;
        }

        private void CalculateCableValues_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            bool? calculateCable = this.cableCalculationRadioButton.IsChecked;
            // An unchecked or indeterminate radio button is passed as false.
            VoltageDropCalculator.RunCalculation(calculateCable.GetValueOrDefault());
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The link opens in the shell's default handler. Handled stops WPF from trying to
            // navigate itself.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

        private void CbProg4000Language_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selection is handled only when an item was added. Removal-only changes are
            // ignored.
            if ((uint)e.AddedItems.Count > (uint)0)
            {
                LanguageCodeEnum selectedLng = LanguageCodeEnum.LanguageCodeEnum_MaxValue;
                string progressbarLng = "";

                // The display text is matched against the displayer keys to find the enum name. If
                // nothing matches, selectedLng stays LANG_NONE.
                foreach (DictionaryEntry value in DataClasses_Help.LanguageCodeEnumEnumDisplayer.DisplayNames)
                {
                    if (string.Equals(Convert.ToString(value.Key), e.AddedItems[0].ToString().Trim()))
                    {
                        progressbarLng = value.Value.ToString();
                        selectedLng = (LanguageCodeEnum)Enum.Parse(typeof(LanguageCodeEnum), value.Value.ToString());
                        break;
                    }
                }

                // Choosing the language already running does nothing. This also covers the combo
                // being reset to the current language below.
                if (selectedLng == App.ProgLanguage)
                    return;

                MessageBoxSystem4000 question = new MessageBoxSystem4000();
                question.ShowYesButton = true;
                question.ShowNoButton = true;
                question.InfoText = string.Format(Level4Window.ChangeLngQuestion, e.AddedItems[0].ToString());
                question.WindowText = Level4Window.MsgBoxTitle;
                question.Owner = Window.GetWindow(this);

                MessageBoxSystem4000 quest = question;

                quest.ShowDialog();

                if (quest.ResultValue == MessageBoxSystem4000.ResultValue_Enum.YES)
                {
                    if (AskForCloseProjekt())
                    {

                        string msg = "";
                        switch (selectedLng)
                        {
                            case LanguageCodeEnum.LANG_DE:
                                {
                                    msg = "Die Sprache von PG 4000 wurde zu Deutsch gewechselt.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_EN:
                                {
                                    msg = "The language of the portable unit has been changed to English.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_NL:
                                {
                                    msg = "De taal van het PG 4000 is nu Dutch.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_FR:
                                {
                                    msg = "La langue du PG 4000 a été changé en Français.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_RO:
                                {
                                    msg = "PG 4000 Limba este acum schimbat în Românesc.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_RU:
                                {
                                    msg = "PG 4000 язык был изменен на Русский язык.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_ES:
                                {
                                    msg = "Idioma de la PG 4000 se ha cambiado a espaniol.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_PT:
                                {
                                    msg = "A linguagem da PG 4000 foi alterado para Português.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_IT:
                                {
                                    msg = "La Lingua di PG4000 è stato cambiato in Italiano.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_DA:
                                {
                                    msg = "PG 4000 Sprog er blevet skiftet til Dansk.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_WA:
                                {
                                    msg = "PG 4000 語言已經改為中文。";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_CS:
                                {
                                    msg = "PG 4000 je jazyk změněn na čeština.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_SK:
                                {
                                    msg = "PG 4000 je jazyk zmenil na slovenčina.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_PL:
                                {
                                    msg = "Język PG 4000 został zmieniony na Polskim.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_TR:
                                {
                                    msg = "PG 4000 Dil Türkçe değiştirilmiştir.";
                                    break;
                                }

                            case LanguageCodeEnum.LANG_HU:
                                {
                                    msg = "Nyelv PG4000 érdekében, Magyar.";
                                    break;
                                }
                        }

                        Console.WriteLine("Language: {0}", msg);

                        // The next start reads the language from the settings.
                        Properties.Settings.Default.Language = App.GetLanguageSuffix(selectedLng);

                        // The setup is saved before the configuration tool starts, so the tool
                        // reads the current settings.
                        App.SaveXmlSetup();

                        string full_path = AppDomain.CurrentDomain.BaseDirectory;
                        full_path = full_path + @"\UPc_ConfigurationHandler.exe";

                        ProcessStartInfo info = new ProcessStartInfo();
                        info.FileName = full_path;

                        // The configuration tool is started from the program's own folder and
                        // handles the language change.
                        Process.Start(info);

                        // Close the program
                        Process.GetCurrentProcess().Kill();

                    }
                }
                else
                {
                    SelectedLanguage = App.ProgLanguage;
                }

                // The combo box is set back to the running language in every case that reaches
                // this line.
                SelectedLanguage = App.ProgLanguage;
            }
        }
    }
}
