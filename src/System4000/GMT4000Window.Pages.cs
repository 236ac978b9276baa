using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using SYLELIA.System4000;
using static System4000.GMT4000Window;

namespace System4000
{
    /// <summary>
    /// The pages of the GMT4000 wizard go forward only: a page refuses the way back through the
    /// journal and takes its Navigating handler off the window's navigation service when it is
    /// left, so the next page's handler is the only one attached.
    /// </summary>
    internal static class WizardNavigation
    {
        internal static void Navigating(Page _page, NavigatingCancelEventHandler _handler, NavigatingCancelEventArgs e)
        {
            if (e.NavigationMode == NavigationMode.Back)
            {
                e.Cancel = true;
                return;
            }
            _page.NavigationService.Navigating -= _handler;
        }
    }

    public partial class Page1_1_1 : Page
    {
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }

    public partial class Page1_1_2 : Page
    {
        /// <summary>
        /// The choices the page offers for the new control condition.
        /// </summary>
        public Array DataSetFunctions { get; } = Enum.GetValues(typeof(e_DATASETFUNCTION));
        public Array ControlConditions { get; } = Enum.GetValues(typeof(ControlConditionEnum));

        /// <summary>
        /// An LED with an FBF function goes on to Page1_1_1, any other control condition to its
        /// central unit, group and detector numbers on Page1_1_3.
        /// </summary>
        void BrowseForward(object sender, ExecutedRoutedEventArgs e)
        {
            if (DataSetItem_Forwad.DataSetFunction == e_DATASETFUNCTION.FbfFunction)
            {
                NavigationService.Navigate(new Page1_1_1(DataSetItem_Forwad));
            }
            else
            {
                NavigationService.Navigate(new Page1_1_3(DataSetItem_Forwad));
            }
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }

    public partial class Page1_1_3 : Page
    {
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }

    public partial class Page1_2 : Page
    {
        /// <summary>
        /// The choices the page offers for the new operation.
        /// </summary>
        public Array FunctionTyps { get; } = Enum.GetValues(typeof(e_FUNCTIONTYP));
        public Array DataSetFunctions { get; } = Enum.GetValues(typeof(e_DATASETFUNCTION));
        public Array Operations { get; } = Enum.GetValues(typeof(OperationEnum));

        /// <summary>
        /// A key with an FBF function goes on to Page1_2_1, any other operation to Page1_2_3,
        /// which checks it against the data sets of the same number.
        /// </summary>
        private void BrowseForward(object sender, ExecutedRoutedEventArgs e)
        {
            if (DataSetItem_Forwad.DataSetFunction == e_DATASETFUNCTION.FbfFunction)
            {
                NavigationService.Navigate(new Page1_2_1(DataSetItem_Forwad));
            }
            else
            {
                NavigationService.Navigate(new Pages.Page1_2_3(DataSetItem_Forwad, _dataSetList));
            }
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }

    public partial class Page1_2_1 : Page
    {
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }

    public partial class Page1_2_2 : Page
    {
        /// <summary>
        /// The last page of its branch: the data set is taken into the list and the wizard
        /// closes.
        /// </summary>
        private void BrowseForward(object sender, ExecutedRoutedEventArgs e)
        {
            DataSetItem_Forwad.ElementToList = true;
            System.Windows.Window.GetWindow(this).Close();
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }

    public partial class Page1_2_4 : Page
    {
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }
}

namespace System4000.Pages
{
    public partial class Page1_2_3 : Page
    {
        /// <summary>
        /// Another data set of the same number that is a key function preselects the first
        /// option.
        /// </summary>
        private bool SelectsFirstOption(GMT4000Window.DataSet dataSet)
        {
            return dataSet.Number == DataSetItem_Forwad.Number && dataSet.IsKeyFunction;
        }

        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            WizardNavigation.Navigating(this, NavigationService_Navigating, e);
        }
    }
}
