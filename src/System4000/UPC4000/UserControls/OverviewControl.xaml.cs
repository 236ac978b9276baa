/*
 * Builds the overview or detail panel for the node selected in a receiver/rule tree: the
 * constructor first seeds shared output-setting labels, then shows either the overview or the
 * detail group box depending on whether the node is a whole list or a single item. For list nodes,
 * InitDataTable fills the bound DataTable with one row per receiver, receiver group or rule, and
 * DgShowContend_Loaded later tags each generated grid row with the model object at the same index.
 * Because DataContext is the control itself, XAML bindings reach Data and DetailItems directly.
 */
using SYLELIA.System4000;
using static SYLELIA.System4000.QUAVIDEXOutputSettings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace System4000.UPC4000.UserControls
{
    /// <summary>
    /// Interaction logic for OverviewControl.xaml
    /// </summary>
    public partial class OverviewControl : UserControl
    {
        /// <summary>
        /// Kept from the constructor; the selected node decides every branch in InitDataTable and
        /// DgShowContend_Loaded.
        /// </summary>
        readonly MainLevel mainLevel;
        readonly object selectedTreeViewItem;
        readonly GlobalViewItem globalViewItem;
        /// <summary>
        /// Backing table for the overview grid; its columns are created only by
        /// InitDataTable(true).
        /// </summary>
        DataTable data = new DataTable();
        public DataTable Data { get => data; set => data = value; }

        ObservableCollection<DetailItem> detailItems = new ObservableCollection<DetailItem>();
        public ObservableCollection<DetailItem> DetailItems { get => detailItems; set => detailItems = value; }

        private object selectedRowItem;

        /// <summary>
        /// Field assignment must come first, because InTraSoSettingsToXsd reads globalViewItem and
        /// a null there would throw. The settings step runs before InitializeComponent, so they are
        /// in place by the time the XAML is loaded.
        /// </summary>
        public OverviewControl(MainLevel _treeViewData, object _selectedTreeViewItem, GlobalViewItem _globalViewItem)
        {
            globalViewItem = _globalViewItem;
            mainLevel = _treeViewData;
            selectedTreeViewItem = _selectedTreeViewItem;

            InTraSoSettingsToXsd();
            InitializeComponent();

            // List nodes (all receivers, all groups, all rules) use the overview table; single
            // nodes use the detail view instead.
            if (selectedTreeViewItem is EmpfängerAll || selectedTreeViewItem is EmpfängerGruppeAll || selectedTreeViewItem is RegelAll)
            {
                gb_Overview.Visibility = Visibility.Visible;
                gb_Detail.Visibility = Visibility.Collapsed;
            }
            else if (selectedTreeViewItem is Empfänger || selectedTreeViewItem is EmpfängerGruppe || selectedTreeViewItem is Regel)
            {
                gb_Overview.Visibility = Visibility.Collapsed;
                gb_Detail.Visibility = Visibility.Visible;
                InitSettingsView(selectedTreeViewItem);
            }
            // Runs for every node type, but only the three list types add columns or rows; a
            // single node leaves the table empty.
            InitDataTable(true);
            // Set last, so bindings resolve against an already filled Data table.
            DataContext = this;
        }
        /// <summary>
        /// Returns null when no window is active; SingleOrDefault throws if more than one window
        /// reports IsActive.
        /// </summary>
        public Window GetActWindow
        {
            get
            {
                return UI.CBPApp.Current.Windows.OfType<Window>().SingleOrDefault(window => window.IsActive);
            }
        }

        /// <summary>
        /// With addRows true, creates the columns and appends one row per model item; with false,
        /// rewrites the existing rows in place by index. The refresh path requires the model list
        /// to hold at least as many entries as the table has rows, or indexing throws.
        /// </summary>
        private void InitDataTable(bool addRows)
        {
            if (selectedTreeViewItem is EmpfängerAll empfängerAll)
            {
                if (addRows)
                {
                    // Column order sets the positional layout used by the object arrays in
                    // Rows.Add and by the numeric indexes in the refresh branch.
                    var empfNameBinding = Data.Columns.Add(QUAVIDEXTermDefinitionEM.Translation.Empfaengername.Kurzname());
                    var empfQUAVIDEXNrBinding = Data.Columns.Add(QUAVIDEXTermDefinitionEM.Translation.Kommissionsempfaengernummer.Kurzname());
                    foreach (var empf in empfängerAll.EmpfaengerListe)
                    {
                        Data.Rows.Add(new object[] { empf.ToString(), empf.QUAVIDEXEmpfNr });
                    }
                }
                if (!addRows)
                {
                    for (int index = 0; index < Data.Rows.Count; index++)
                    {
                        Data.Rows[index][0] = empfängerAll.EmpfaengerListe[index].ToString();
                        Data.Rows[index][1] = empfängerAll.EmpfaengerListe[index].QUAVIDEXEmpfNr;
                    }
                }
            }
            else if (selectedTreeViewItem is EmpfängerGruppeAll empfängerGruppeAll)
            {
                if (addRows)
                {
                    var empfNameBinding = Data.Columns.Add(QUAVIDEXTermDefinitionEG.Translation.Empfaengergruppenname.Kurzname());
                    var empfQUAVIDEXNrBinding = Data.Columns.Add(QUAVIDEXTermDefinitionEG.Translation.Kommissionsempfaengernummer.Kurzname());
                    foreach (var empfGrp in empfängerGruppeAll.EmpfaengerGruppenListe)
                    {
                        // Members are concatenated with a separator after each one, so a group
                        // with receivers A and B shows "A, B, " and an empty group shows "".
                        string display = "";
                        foreach (var empf in empfGrp.EmpfaengerListe)
                        {
                            display += empf.ToString() + ", ";
                        }
                        Data.Rows.Add(new object[] { empfGrp.EmpfGrpName, display });
                    }
                }
                if (!addRows)
                {
                    // Row index and list index are paired, so rows must still be in list order for
                    // the refresh to hit the right group.
                    for (int index = 0; index < Data.Rows.Count; index++)
                    {
                        var empfGrp = empfängerGruppeAll.EmpfaengerGruppenListe[index];
                        Data.Rows[index][0] = empfGrp.EmpfGrpName;
                        string display = "";
                        for (int empfIndex = 0; empfIndex < empfGrp.EmpfaengerListe.Count; empfIndex++)
                        {
                            display += empfGrp.EmpfaengerListe[empfIndex].ToString() + ", ";
                        }
                        Data.Rows[index][1] = display;
                    }
                }
            }
            else if (selectedTreeViewItem is RegelAll regelAll)
            {
                if (addRows)
                {
                    // Eleven columns; the values passed to Rows.Add below must keep exactly this
                    // order.
                    var regelNameBinding = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.Regelname.Kurzname());
                    var EmpfängerNameBinding = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.Empfaengername.Kurzname());
                    var EmpfängerGruppeNameBinding = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.Empfaengergruppenname.Kurzname());
                    var Charge = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_Charge.Kurzname());
                    var Datumsbereich = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_Datumsbereich.Kurzname());
                    var PosErledigung = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_PosErledigung.Kurzname());
                    var EmpfaengerNurEineGruppeZustellen = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_EmpfaengerNurEineGruppeZustellen.Kurzname());
                    var MActionComming = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_MActionComming.Kurzname());
                    var MActionGoing = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_MActionGoing.Kurzname());
                    var CommingGoing = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.NAME_CommingGoing.Kurzname());
                    var Empfaenger = Data.Columns.Add(QUAVIDEXTermDefinition.Translation.Empfaenger.Kurzname());
                    foreach (var regel in regelAll.RegelListe)
                    {
                        var regelName = regel.RegelName;
                        var EmpfängerEmpfliTTranslated = DataClasses_Help.codesEnumEnumDisplayer[regel.EmpfaengerEmpfFiT.ToString()];
                        var EmpfängerPosOwnerLeadCounterTranslated = DataClasses_Help.codesEnumEnumDisplayer[regel.EmpfängerPosOwnerLeadCount.ToString()];
                        // Both the charge number and the date range are blank when IsEintragByChg
                        // is set, and converted to text otherwise.
                        var Chargennummer = regel.IsEintragByChg ? "" : Convert.ToString(regel.Chargennummer);
                        var Datumsbereich_ = regel.IsEintragByChg ? "" : Convert.ToString(regel.PosOwnerTradingDateRange);
                        // The completion status and the completion plan are blank when
                        // IsPostionserledigung is set.
                        var PosErledigungsstatus = regel.IsPostionserledigung ? "" : Convert.ToString(regel.PosOwnerActionKindDisplay);
                        var PosErledigungsplan = regel.IsPostionserledigung ? "" : Convert.ToString(regel.PosOwnerActionKindAccomplishment);
                        // The incoming and outgoing texts are filled only when IsMAction is set,
                        // the opposite pattern to the lines above.
                        var MActionCommingText = regel.IsMAction ? Convert.ToString(regel.MActionComming) : "";
                        var MActionGoingText = regel.IsMAction ? Convert.ToString(regel.MActionGoing) : "";
                        var CommingGoingEnum = regel.MyCommingGoing;
                        string CommingGoingEnum_;

                        // Maps the three known enum values to fixed labels; any other value gives
                        // an empty cell.
                        switch (CommingGoingEnum)
                        {
                            case Regel.CommingGoingEnum.CommingGoing:
                                CommingGoingEnum_ = "Comming+Going";
                                break;
                            case Regel.CommingGoingEnum.Comming:
                                CommingGoingEnum_ = "Comming";
                                break;
                            case Regel.CommingGoingEnum.Going:
                                CommingGoingEnum_ = "Going";
                                break;
                            default:
                                CommingGoingEnum_ = String.Empty;
                                break;
                        }
                        // Individual receivers come first, then group names, joined without a
                        // trailing separator, e.g. receivers A and B plus group G give "A, B, G".
                        var EmpfängerNames = string.Join(", ", regel.EmpfaengerListe.Select(x => x.ToString()).Concat(regel.EmpfaengerGruppenListe.Select(x => x.EmpfGrpName)));
                        Data.Rows.Add(new object[] { regelName, EmpfängerEmpfliTTranslated, EmpfängerPosOwnerLeadCounterTranslated, Chargennummer, Datumsbereich_, PosErledigungsstatus, PosErledigungsplan, MActionCommingText, MActionGoingText, CommingGoingEnum_, EmpfängerNames });
                    }
                }
                if (!addRows)
                {
                    // The refresh only rewrites column 0 (rule name) and column 10 (recipients);
                    // the other nine cells keep the values from the first fill.
                    for (int index = 0; index < Data.Rows.Count; index++)
                    {
                        var regel = regelAll.RegelListe[index];
                        Data.Rows[index][0] = regel.RegelName;
                        string display = "";
                        for (int empfIndex = 0; empfIndex < regel.EmpfaengerListe.Count; empfIndex++)
                        {
                            display += regel.EmpfaengerListe[empfIndex].ToString() + ", ";
                        }
                        for (int grpIndex = 0; grpIndex < regel.EmpfaengerGruppenListe.Count; grpIndex++)
                        {
                            display += regel.EmpfaengerGruppenListe[grpIndex].EmpfGrpName + ", ";
                        }
                        // Unlike the first fill, this loop leaves a separator after each name, so
                        // A, B and group G give "A, B, G, ".
                        Data.Rows[index][10] = display;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the shared translation settings once: if TransSetting() already returns entries,
        /// nothing is changed. Otherwise it builds defaults, adjusts them for the protocol type and
        /// writes each entry back through SetTransSetting.
        /// </summary>
        void InTraSoSettingsToXsd()
        {
            var dict = TranslateDict.TransSetting();
            if (dict.Any()) return;
            dict = new Dictionary<QUAVIDEXOutputSettings_SettingsIdEnum, (Visibility visi, string val)>();
            // The three status flags start visible with resource labels; the eight category
            // entries below start collapsed.
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.bprZustFlag, (Visibility.Visible, Properties.Resources.MCZUL001));                   //Bestandteilzustand der Ware
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.feinfreigabeFreiFlag, (Visibility.Visible, Properties.Resources.MCZUR203));          //Feinanalyse freigegeben
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.feinfreigabeSperrFlag, (Visibility.Visible, Properties.Resources.MCZUR204));         //Feinanalyse gesperrt
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.subMatCategoryName,     (Visibility.Collapsed, Translate.language.Bestandteilausprägung));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.subMatCategoryNummer,   (Visibility.Collapsed, Translate.language.Bestandteilausprägungsnummer));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.materialCategoryName,   (Visibility.Collapsed, Translate.language.Materialausprägung));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.materialCategoryNummer, (Visibility.Collapsed, Translate.language.Materialausprägungsnummer));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.tsMatCategory,          (Visibility.Collapsed, Translate.language.Lieferartname));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.tsMatCategoryNr,        (Visibility.Collapsed, Translate.language.Lieferartnummer));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.matCategory,            (Visibility.Collapsed, Translate.language.Produktausprägung));
            dict.Add(QUAVIDEXOutputSettings_SettingsIdEnum.matCategoryNr,          (Visibility.Collapsed, Translate.language.Produktausprägungsnummer));

            // NONE and any value without a case keep the defaults. Each broker case shows one set
            // of category entries and gives it the labels of the other set. In each case the
            // source keys are never written, so assignment order inside the case does not matter.
            switch (globalViewItem.ExtProtEnum)
            {
                case ExtProtEnum.NONE:
                    break;
                case ExtProtEnum.BROKER_EinzelTsGroupTs:
                    // E.g. tsMatCategory becomes visible and takes the label of
                    // subMatCategoryName, so the delivery-type column is shown under the component
                    // label.
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.tsMatCategory]   = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.subMatCategoryName].Item2);
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.tsMatCategoryNr] = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.subMatCategoryNummer].Item2);
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.matCategory]     = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.materialCategoryName].Item2);
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.matCategoryNr]   = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.materialCategoryNummer].Item2);
                    break;
                case ExtProtEnum.BROKER_def:
                    // The reverse of the case above: the component and material entries become
                    // visible and take the labels of the delivery-type and product entries.
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.subMatCategoryName]     = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.tsMatCategory].Item2);
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.subMatCategoryNummer]   = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.tsMatCategoryNr].Item2);
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.materialCategoryName]   = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.matCategory].Item2);
                    dict[QUAVIDEXOutputSettings_SettingsIdEnum.materialCategoryNummer] = (Visibility.Visible, dict[QUAVIDEXOutputSettings_SettingsIdEnum.matCategoryNr].Item2);
                    break;
            }

            foreach (var setting in dict)
            {
                TranslateDict.SetTransSetting(setting.Key, setting.Value.Item1, setting.Value.Item2);
            }
        }

        /// <summary>
        /// Lazily yields only rows whose containers exist; items the grid has not generated (for
        /// example under virtualization) are skipped. It yields nothing when ItemsSource is null or
        /// not enumerable.
        /// </summary>
        public IEnumerable<DataGridRow> GetDataGridRows(DataGrid grid)
        {
            if (!(grid.ItemsSource is IEnumerable itemsSource)) yield break;
            foreach (var item in itemsSource)
            {
                if (grid.ItemContainerGenerator.ContainerFromItem(item) is DataGridRow row) yield return row;
            }
        }

        /// <summary>
        /// Looks up the enum field by name through reflection. Values with no matching field, such
        /// as undefined numbers, fall back to ToString().
        /// </summary>
        string GetDisplayString<TEnum>(TEnum value) where TEnum : Enum
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            if (field == null) return value.ToString();
            DisplayStringAttribute[] array = field.GetCustomAttributes(typeof(DisplayStringAttribute), inherit: false) as DisplayStringAttribute[];
            if (array != null && array.Length > 0)
            {
                // When the attribute has a resource key, the resource text wins. An empty or
                // missing resource falls through to ToString(), and an exception during lookup
                // returns the key itself.
                if (!string.IsNullOrEmpty(array[0].ResourceKey))
                {
                    try
                    {
                        string text = Properties.Resources.ResourceManager.GetString(array[0].ResourceKey);
                        if (!string.IsNullOrEmpty(text)) return text;
                    }
                    catch { return array[0].ResourceKey; }
                }
            }
            return value.ToString();
        }

        /// <summary>
        /// Stores the model object on each generated row's Tag, pairing row i with list item i, so
        /// later code can read the object straight from a row. This relies on the generated rows
        /// starting at the first item and following list order.
        /// </summary>
        private void DgShowContend_Loaded(object sender, RoutedEventArgs e)
        {
            if (selectedTreeViewItem is EmpfängerAll empfängerAll)
            {
                var rows = GetDataGridRows(dgShowContend);
                // Count() and ElementAt() each enumerate GetDataGridRows afresh, walking the items
                // again on each call.
                for (int num = 0; num < rows.Count(); num++)
                {
                    rows.ElementAt(num).Tag = empfängerAll.EmpfaengerListe[num];
                }
            }
            else if (selectedTreeViewItem is EmpfängerGruppeAll empfängerGruppeAll)
            {
                var rows = GetDataGridRows(dgShowContend);
                for (int num = 0; num < rows.Count(); num++)
                {
                    rows.ElementAt(num).Tag = empfängerGruppeAll.EmpfaengerGruppenListe[num];
                }
            }
            else if (selectedTreeViewItem is RegelAll regelAll)
            {
                var rows = GetDataGridRows(dgShowContend);
                for (int num = 0; num < rows.Count(); num++)
                {
                    rows.ElementAt(num).Tag = regelAll.RegelListe[num];
                }
            }
            // Clears any selection the grid applied while loading, so no row starts out selected.
            if (dgShowContend.IsLoaded)
            {
                dgShowContend.SelectedIndex = -1;
            }
        }
    }
}
