using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// Set when items or links are added to or removed from the view after a project was
        /// loaded, saved or started new; the main window asks to save before closing.
        /// </summary>
        public bool FileChange { get; set; }

        /// <summary>
        /// Set while a topology analysis runs on the view's devices.
        /// </summary>
        public bool IsAnalyseRunning { get; set; }

        protected override void OnVisualChildrenChanged(System.Windows.DependencyObject visualAdded, System.Windows.DependencyObject visualRemoved)
        {
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
            if (m_LoadingProject == false)
                FileChange = true;
        }

        /// <summary>
        /// The item a command works on (executed or asked whether it can execute): the item given
        /// as command parameter, else the first selected item of the view. False when there is
        /// none.
        /// </summary>
        private bool ExecutedRoutedEventArgsToGlobalViewItem(System.Windows.RoutedEventArgs e, out GlobalViewItem _globalViewItem)
        {
            object parameter = e is ExecutedRoutedEventArgs ? ((ExecutedRoutedEventArgs)e).Parameter
                : e is CanExecuteRoutedEventArgs ? ((CanExecuteRoutedEventArgs)e).Parameter : null;
            _globalViewItem = parameter as GlobalViewItem
                ?? Children.OfType<GlobalViewItem>().FirstOrDefault(item => item.IsSelect);
            return _globalViewItem != null;
        }

        /// <summary>
        /// The name part of a report file: the date and time the report is saved.
        /// </summary>
        public static string NewReportName()
        {
            return DateTime.Now.ToString("yyyyMMdd_HHmmss");
        }
    }
}
