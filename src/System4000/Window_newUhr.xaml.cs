using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// A new data set of the configuration window's item, of the given kind and function type,
    /// edited before it is taken; the caller adds it to its data sets.
    /// </summary>
    public partial class Window_newUhr : Window
    {
        private readonly GMT4000Window.DataSet m_DataSet;

        private Window_newUhr(GMT4000Window.DataSet _dataSet)
        {
            InitializeComponent();
            m_DataSet = _dataSet;
            dgDataSet.ItemsSource = new[] { _dataSet };
        }

        /// <summary>
        /// The new data set where the user took it (OK), else null.
        /// </summary>
        public static (bool? dialogResult, GMT4000Window.DataSet newDataSet) Show(GMT4000Window.e_DATASETTYP _dataSetTyp, ObservableCollection<GMT4000Window.DataSet> _dataSets,
            ConfigurationWindow _owner, int _functionTyp)
        {
            GMT4000Window.DataSet dataSet = new GMT4000Window.DataSet(_owner.SelectedGlobalViewItem.TypeIDExtern);
            dataSet.DataSetTyp = _dataSetTyp;
            dataSet.FunctionTyp = (GMT4000Window.e_FUNCTIONTYP)_functionTyp;
            Window_newUhr window = new Window_newUhr(dataSet) { Owner = _owner };
            bool? result = window.ShowDialog();
            return (result, result == true ? dataSet : null);
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            dgDataSet.CommitEdit(DataGridEditingUnit.Row, true);
            DialogResult = true;
        }
    }
}
