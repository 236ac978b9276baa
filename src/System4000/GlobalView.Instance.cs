using System;
using System.Windows;

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// The global view of the main window, set when it is created.
        /// </summary>
        private static GlobalView instance;

        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// The one cache of predicates the view's queries share.
            /// </summary>
            internal static readonly DelegateCache Instance = new DelegateCache();

            /// <summary>
            /// The provider filters GetProvidersForVariant and GetFilteredProviders build once.
            /// </summary>
            internal static Func<ProtocolProvider, bool> ProviderFilter01;
            internal static Func<ProtocolProvider, bool> ProviderFilter;
        }

        public static GlobalView GetInstance()
        {
            return instance;
        }

        private void GlobalView_Loaded(object sender, RoutedEventArgs e)
        {
            AppWindow = Window.GetWindow(this) as MainWindow;
        }

        /// <summary>
        /// The zoom of the view: its content is drawn scaled by this factor.
        /// </summary>
        public double GlobalViewScale
        {
            get { return globalViewScale; }
            set
            {
                globalViewScale = value;
                LayoutTransform = new System.Windows.Media.ScaleTransform(value, value);
            }
        }

        /// <summary>
        /// A device was found connected or lost: the commands ask again whether they can run.
        /// </summary>
        private void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, System.EventArgs e)
        {
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// The window that holds the global view; dialogs opened from it take it as owner.
        /// </summary>
        public Window ParentWindow()
        {
            return Window.GetWindow(this);
        }
    }
}
