using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using SYLELIA.System4000;

namespace System4000
{
    public partial class MainWindow
    {
        public MainWindow()
        {
            InitializeComponent();

            m_RecentFileCollection = new ObservableCollection<RecentFileName>();
            // The application menu's gallery shows the recent files; picking one opens it.
            ribbonGalleryCategory.ItemsSource = m_RecentFileCollection;
            ((System.Windows.Controls.Ribbon.RibbonGallery)ribbonGalleryCategory.Parent).Command = OpenLastProject;
            LanguageCodeEnum_EmumDisplayer = DataClasses_Help.LanguageCodeEnumEnumDisplayer;
            SelectedLanguage = App.ProgLanguage;
            // The language box lists the languages by their texts and shows the running one; it
            // follows SelectedLanguage (set back there when a switch is not made).
            languageComboBox.ItemsSource = LanguageCodeEnum_EmumDisplayer.ValueStrings;
            languageComboBox.SelectedItem = LanguageCodeEnum_EmumDisplayer.DisplayValues[SelectedLanguage];
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(SelectedLanguage))
                    languageComboBox.SelectedItem = LanguageCodeEnum_EmumDisplayer.DisplayValues[SelectedLanguage];
            };

            Link.UpdateDetailViewEvent += GlobalView_UpdateDetailViewEvent;
            GlobalViewHelpClass.UpdateReportEvent += GlobalViewHelpClass_UpdateReportEvent;
            GlobalViewHelpClass.EndReportEvent += GlobalViewHelpClass_EndReportEvent;
            globalView.SizeChanged += MyGlobalView_SizeChanged;
            globalView.Loaded += MyGlobalView_Loaded;
            monitoringElementsDataGrid.Loaded += dgMonitoringElements_Loaded;

            // A project file given at start is opened once the window is shown.
            string[] args = Environment.GetCommandLineArgs();
            if (args.Length > 1)
                openFile = args[1];
            Loaded += MainWindow_Loaded;

            var table = new (ICommand, ExecutedRoutedEventHandler, CanExecuteRoutedEventHandler)[]
            {
                (OpenLastProject, OpenLastProject_Executed, OpenLastProject_CanExecuted),
                (PrintDetailView, PrintDetailView_Executed, null),
                (StartStopReport, StartStopReport_Executed, null),
                // The view's report command is the same job as the report panel's.
                (GlobalView.StartStopReport, StartStopReport_Executed, null),
                (StartSaveReport, StartSaveReport_Executed, null),
                (BreakSaveReport, BreakSaveReport_Executed, BreakSaveReport_Enabled),
                // Stop closes the report file that Start opened.
                (StopSaveReport, StopSaveReport_Executed, (sender, e) => e.CanExecute = reportFileWriter != null),
                (ClearReport, ClearReport_Executed, ClearReport_Enabled),
                (MarkAllReport, MarkAllReport_Executed, MarkAllReport_Enabled),
                (CopyReport, CopyReport_Executed, CopyReport_Enabled),
                (CalculateCableValues, CalculateCableValues_Executed, CalculateCableValues_Enabled),
            };
            foreach (var (command, executed, canExecute) in table)
                CommandBindings.Add(new CommandBinding(command, executed, canExecute));
        }

        public static MainWindow GetMainWindow()
        {
            return (MainWindow)Application.Current.MainWindow;
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // From here on the windows' change handlers update their texts.
            UpdateStrings = true;

            if (openFile != null)
                globalView.Open_Executed(null, null);
        }

        private void MainWindow_Drop(object sender, DragEventArgs e)
        {
            // A project file dropped on the window is opened like a file given at start.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length > 0)
                {
                    openFile = files[0];
                    globalView.Open_Executed(null, null);
                }
            }
        }

        /// <summary>
        /// Opens the recent file picked in the application menu (its name is shown, its folder is
        /// the tooltip) like a file given at start.
        /// </summary>
        private void OpenLastProject_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RecentFileName recentFile = e.Parameter as RecentFileName
                ?? ((System.Windows.Controls.Ribbon.RibbonGallery)ribbonGalleryCategory.Parent).SelectedItem as RecentFileName;
            if (recentFile == null)
                return;
            openFile = System.IO.Path.Combine((string)recentFile.ToolTip, (string)recentFile.Content);
            globalView.Open_Executed(null, null);
        }

        private void MyRibbon_Loaded(object sender, RoutedEventArgs e)
        {
            GetRibbonElements();
        }

        private void exToolBox_Expanded(object sender, RoutedEventArgs e)
        {
            // Undoes exToolBox_Collapsed: the height kept before collapsing comes back with the
            // splitter.
            if (GlobalViewHeightBeforeCollapsion.Value > 0)
                globalViewGrid.RowDefinitions[0].Height = GlobalViewHeightBeforeCollapsion;
            // The expander starts expanded: the splitter, declared after it, is not made yet then
            // and starts visible.
            if (toolBoxSplitter != null)
                toolBoxSplitter.Visibility = Visibility.Visible;
        }

        private void dgDetailView_CableLenght_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The three cable-length grids show one row per item: a row selected in one is
            // selected in the others.
            DataGrid grid = (DataGrid)sender;
            foreach (DataGrid other in new[] { cableLengthDataGrid, cableLengthUB1DataGrid, cableLengthUB2DataGrid })
            {
                if (other != grid && other.SelectedIndex != grid.SelectedIndex)
                    other.SelectedIndex = grid.SelectedIndex;
            }
        }

        private void OnSizeOfGlobalViewChanged(EventArgs e, Size _newSize)
        {
            SizeOfGlobalViewChanged?.Invoke(_newSize, e);
        }

        private void OnSizeOfGlobalViewContainerChanged(EventArgs e, Size _newSize)
        {
            // GlobalView reads the new size from the sender.
            SizeOfGlobalViewContainerChanged?.Invoke(_newSize, e);
        }

        /// <summary>
        /// Shows how the reading of the devices (topology) goes on in the status line.
        /// </summary>
        public static void ShowTopologie(string _text)
        {
            GetMainWindow().statusTextBlock.Text = _text;
        }

        /// <summary>
        /// The title line of the window shows the window's title (the project file's name).
        /// </summary>
        public void SetProg4000Title()
        {
            titleTextBlock.Text = Title;
        }

        /// <summary>
        /// The commands of the ribbon that depend on the selected items ask again whether they
        /// can run.
        /// </summary>
        public void GlobalView_UpdateSelectionDependentItems(Type _sourceType, bool _selectionChanged)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// After a project was loaded the detail view shows its items.
        /// </summary>
        public void GlobalView_UpdateSelectionDependingItems(bool _loaded)
        {
            GlobalView_UpdateDetailViewEvent(globalView, EventArgs.Empty);
        }

        /// <summary>
        /// The main window shows the items as they are now (after items were removed).
        /// </summary>
        public static void RefreshGlobalViewItems()
        {
            MainWindow mainWindow = GetMainWindow();
            mainWindow.GlobalView_UpdateDetailViewEvent(mainWindow.globalView, EventArgs.Empty);
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// The detail grids (monitoring, cable length, voltages at UB1 and UB2) show the items of
        /// the view.
        /// </summary>
        private void SetDetailViewUB(GlobalView _globalView)
        {
            System.Collections.Generic.List<GlobalViewItem> items = GlobalView.GetGlobalViewItems(_globalView, true);
            monitoringElementsDataGrid.ItemsSource = items;
            cableLengthDataGrid.ItemsSource = items;
            cableLengthUB1DataGrid.ItemsSource = items;
            cableLengthUB2DataGrid.ItemsSource = items;
        }

        private void ShowReport(GlobalViewHelpClass.Report_EventArgs _reportArgs)
        {
            reportTextBox.AppendText(_reportArgs.ReportText + Environment.NewLine);
            reportTextBox.ScrollToEnd();

            // While a report file is being written each report line goes into it as well.
            if (CanRunReport && reportFileWriter != null)
            {
                reportFileWriter.WriteLine(_reportArgs.ReportText);
                reportFileWriter.Flush();
            }
        }
    }
}
