namespace System4000
{
    public partial class ConfigurationWindow
    {
        private void InitializeWindowData()
        {
            InitializeResources();
            // Must run after InitializeResources and before the module and driver table steps,
            // which can depend on the selected device and tables filled here.
            LoadDevices();
            InitializeModules();
            InitializeDriverTables();
            InitializeDataSetViews();
            InitializeAdapters();
            InitializeRecipients();
            InitializeControlSettings();
            object context = DataContext;
            // Clearing and restoring the same DataContext makes every binding in the window
            // re-evaluate, so bindings read the values filled in by the steps above.
            DataContext = null;
            DataContext = context;
            SelectPage(0);
        }
    }
}
