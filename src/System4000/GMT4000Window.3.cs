using System.Collections.ObjectModel;
using System.Windows.Navigation;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für GMT4000Window.xaml
    /// </summary>
    public partial class GMT4000Window : NavigationWindow
    {
        /// <summary>
        /// The wizard window open last.
        /// </summary>
        public static GMT4000Window Instance { get; private set; }

        /// <summary>
        /// A new data set of the given kind for the item's element type, edited page by page: a
        /// control condition starts on Page1_1_2, an operation on Page1_2. The existing data sets
        /// are the list the closing check looks through; the address is the one the new data set
        /// is offered first.
        /// </summary>
        public GMT4000Window(e_DATASETTYP _dataSetTyp, ObservableCollection<DataSet> _dataSetList, GlobalViewItem.ElementType _elementType, byte _adresse)
        {
            InitializeComponent();
            Instance = this;
            this.DataSetList = _dataSetList;
            this.DataSetItem_Forwad = new DataSet(_elementType);
            this.DataSetItem_Forwad.DataSetTyp = _dataSetTyp;
            this.DataSetItem_Forwad.Adresse = _adresse.ToString();

            if (_dataSetTyp == e_DATASETTYP.ControlCondition)
            {
                this.Navigate(new Page1_1_2(this.DataSetItem_Forwad));
            }
            else
            {
                this.Navigate(new Page1_2(this.DataSetItem_Forwad, _dataSetList));
            }
        }

        /// <summary>
        /// Another data set of the same kind and function on the same number (and, for NFC, the
        /// same NFC group) is a conflict for the edited one.
        /// </summary>
        private static bool IsMatchingDataSet(DataSet _dataSet, DataSet _edited)
        {
            return !ReferenceEquals(_dataSet, _edited)
                && _dataSet.DataSetTyp == _edited.DataSetTyp
                && _dataSet.FunctionTyp == _edited.FunctionTyp
                && _dataSet.Number == _edited.Number
                && (_edited.FunctionTyp != e_FUNCTIONTYP.NFC || _dataSet.NFCGroup == _edited.NFCGroup);
        }
    }
}
