using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// Edits a new interval line of the configuration window; OK puts it into the window's list of
    /// its kind (the group, control group or central unit interval table).
    /// </summary>
    public partial class Window_editGMT4000_Intervall : Window
    {
        private Window_editGMT4000_Intervall(ConfigurationWindow.IntervallAdapter _line)
        {
            InitializeComponent();
            dgLine.ItemsSource = new[] { _line };
        }

        public static bool? Show(ConfigurationWindow _owner, ConfigurationWindow.IntervallAdapter _line)
        {
            Window_editGMT4000_Intervall window = new Window_editGMT4000_Intervall(_line) { Owner = _owner };
            bool? result = window.ShowDialog();
            if (result == true)
            {
                ObservableCollection<ConfigurationWindow.IntervallAdapter> list = (ObservableCollection<ConfigurationWindow.IntervallAdapter>)GetTable(_owner, _line.Typ).ItemsSource;
                _line.m_intervallList = list;
                list.Add(_line);
            }
            return result;
        }

        private static DataGrid GetTable(ConfigurationWindow _owner, ConfigurationWindow.IntervallAdapter.IntervallTyp _typ)
        {
            switch (_typ)
            {
                case ConfigurationWindow.IntervallAdapter.IntervallTyp.STEUERGRUPPEN:
                    return _owner.SecondDataGrid;
                case ConfigurationWindow.IntervallAdapter.IntervallTyp.ZENTRALE:
                    return _owner.ThirdDataGrid;
                default:
                    return _owner.FirstDataGrid;
            }
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            dgLine.CommitEdit(DataGridEditingUnit.Row, true);
            DialogResult = true;
        }
    }
}
