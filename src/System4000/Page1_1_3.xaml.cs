namespace System4000
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Navigation;
    using static GMT4000Window;
    using Singletons;

    /// <summary>Interaction logic for Page1_1_3.xaml</summary>
    public partial class Page1_1_3 : Page, IComponentConnector
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataSet dataSetItemForward;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataSet dataSetItemBackward;

        public Page1_1_3(GMT4000Window.DataSet _dataSetItem)
        {
            ComponentInitializer.Invoke(this);
            if ((byte)EmptyHolder043.Run(_dataSetItem) == IntConstants.Get(142688))
            {
                InstanceHolder564.Run(ZentraleTextBlock, Token128.Invoke());
                InstanceHolder407.Run(ZentraleLabel, (Visibility)IntConstants.Get(142692));
                InstanceHolder407.Run(ZentraleNumericUpDown, (Visibility)IntConstants.Get(142696));
                InstanceHolder564.Run(GruppeTextBlock, InstanceHolder06812.Invoke());
                InstanceHolder407.Run(GruppeLabel, (Visibility)IntConstants.Get(142700));
                InstanceHolder407.Run(GruppeNumericUpDown, (Visibility)IntConstants.Get(142704));
                InstanceHolder564.Run(MelderTextBlock, StaticHolder019.Invoke());
                InstanceHolder407.Run(MelderLabel, (Visibility)IntConstants.Get(142708));
                InstanceHolder407.Run(MelderNumericUpDown, (Visibility)IntConstants.Get(142712));
            }
            else
            {
                InstanceHolder564.Run(ZentraleTextBlock, StaticHolder0473.Invoke());
                InstanceHolder564.Run(GruppeTextBlock, HazelHolder.Invoke());
                InstanceHolder564.Run(MelderTextBlock, InstanceHolder1321.Invoke());
            }

            MixedHolder027.Invoke(this, this);
            InstanceHolder1352.Invoke(this, _dataSetItem);
            ConnectorEventRegistry.Invoke(this, new RoutedEventHandler(NavigationPage_Loaded));
            _ = SharedHolder0812.Run(CommandBindingsOwner.Invoke(this), new CommandBinding((ICommand)Updater.Invoke(), new ExecutedRoutedEventHandler(BrowseForward), new CanExecuteRoutedEventHandler(CanBrowseForward)));
            _ = SharedHolder0812.Run(CommandBindingsOwner.Invoke(this), new CommandBinding((ICommand)ServiceHolder130.Invoke(), new ExecutedRoutedEventHandler(BrowseBack), new CanExecuteRoutedEventHandler(CanBrowseBack)));
        }

        public GMT4000Window.DataSet DataSetItem_Forwad { get => dataSetItemForward; set => dataSetItemForward = value; }

        public GMT4000Window.DataSet DataSetItem_Backwad { get => dataSetItemBackward; set => dataSetItemBackward = value; }

        public static long c_ZENTRALE_MAX
        {
            get
            {
                return IntConstants.Get(142644);
            }
        }

        public static long c_GRUPPE_MAX
        {
            get
            {
                return IntConstants.Get(142648);
            }
        }

        public static long c_MELDER_MAX
        {
            get
            {
                return IntConstants.Get(142652);
            }
        }

        private void CanBrowseForward(object sender, CanExecuteRoutedEventArgs e)
        {
            StaticHolder1155.Run(e, IntConstants.Get(142656) != 0);
        }

        private void BrowseForward(object sender, ExecutedRoutedEventArgs e)
        {
            SharedHolder0154.Run(SharedInstanceHolder20.Invoke(this), IntConstants.Get(142660) != 0);
            Window parentWindow = CastToWindow.Cast(RegistryEtaTwo.Invoke(this));
            Holder033.Run(parentWindow);
        }

        private void CanBrowseBack(object sender, CanExecuteRoutedEventArgs e)
        {
            StaticHolder1155.Run(e, IntConstants.Get(142664) != 0);
        }

        private void BrowseBack(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void NavigationPage_Loaded(object sender, RoutedEventArgs e)
        {
            CacheBuffer.Run(SharedHolder51.Invoke(this), new NavigatingCancelEventHandler(NavigationService_Navigating));
            StaticHolder0856.Run(SharedHolder51.Invoke(this), new NavigatingCancelEventHandler(NavigationService_Navigating));
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            GMT4000Window.PageNavigating(this, NavigationService_Navigating, e);
        }
    }
}
