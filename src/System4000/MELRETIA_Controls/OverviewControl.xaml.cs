/*
 * Shows the selected tree item either as a table or as a list of titled details, and edits or
 * deletes the entries behind the table rows. The constructor picks the view by the item's type: a
 * collection item (EmpfängerAll, EmpfängerGruppeAll, RegelAll) fills Data with one row per entry,
 * and a single item fills DetailItems. Once the grid has loaded, each generated row gets its
 * domain object in Tag, matched by index. A selection change copies the selected row's Tag into
 * selectedGridItem, and the four routed commands test and act on that field. Grid row i, Data row
 * i and collection entry i must stay aligned for refresh, edit and delete to hit the right entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System4000.UPC4000.Windows;

namespace System4000.MELRETIA_Controls
{
    /// <summary>
    /// Interaction logic for OverviewControl.xaml
    /// </summary>
    public partial class OverviewControl : UserControl
    {
        /// <summary>
        /// Passed unchanged to the editor dialogs opened from a row.
        /// </summary>
        private readonly MainLevel mainLevel;

        /// <summary>
        /// Passed only to the rule editor dialog.
        /// </summary>
        private readonly GlobalViewItem globalViewItem;

        /// <summary>
        /// Fixed for the control's lifetime; its runtime type decides between table mode and detail
        /// mode and which collection the rows map to.
        /// </summary>
        private readonly object selectedTreeViewItem;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable m_Data = new DataTable();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<DetailItem> m_DetailItems = new ObservableCollection<DetailItem>();

        /// <summary>
        /// Domain object of the selected grid row, or null when nothing selected is tagged; the
        /// enable handlers of Details, Edit and Delete depend on it.
        /// </summary>
        private object selectedGridItem;

        public static RoutedCommand Details_Command = new RoutedCommand();

        public static RoutedCommand Copy_Command = new RoutedCommand();

        public static RoutedCommand Edit_Command = new RoutedCommand();

        public static RoutedCommand Delete_Command = new RoutedCommand();

        public DataTable Data
        {
            get
            {
                return m_Data;
            }
            set
            {
                m_Data = value;
            }
        }

        public ObservableCollection<DetailItem> DetailItems
        {
            get
            {
                return m_DetailItems;
            }
            set
            {
                m_DetailItems = value;
            }
        }

        public Window GetActWindow
        {
            get
            {
                // Returns null when no window is active, in which case the dialog opens without an
                // owner.
                return Application.Current.Windows.OfType<Window>().SingleOrDefault((Window x) => x.IsActive);
            }
        }

        public OverviewControl(MainLevel _treeViewData, object _selectedTreeViewItem, GlobalViewItem _globalViewItem)
        {
            globalViewItem = _globalViewItem;
            mainLevel = _treeViewData;
            selectedTreeViewItem = _selectedTreeViewItem;
            // Must run before the branches below, because they touch ContentDataGrid and
            // ContentGroupBox.
            InitializeComponent();
            // Collection items show the table; single items show the detail list; any other type
            // leaves both visibilities as declared in markup.
            if (selectedTreeViewItem is EmpfängerAll || selectedTreeViewItem is EmpfängerGruppeAll || selectedTreeViewItem is RegelAll)
            {
                ContentDataGrid.Visibility = Visibility.Visible;
                ContentGroupBox.Visibility = Visibility.Hidden;
            }
            else if (selectedTreeViewItem is Empfänger || selectedTreeViewItem is EmpfängerGruppe || selectedTreeViewItem is Regel)
            {
                ContentDataGrid.Visibility = Visibility.Hidden;
                ContentGroupBox.Visibility = Visibility.Visible;
                ShowContend(selectedTreeViewItem);
            }
            // Called for every selection, but it adds columns and rows only for the three
            // collection types, so for a single item Data stays empty.
            ShowContend(initialize: true);
            // Set after Data and DetailItems are filled, so bindings see the finished content on
            // first evaluation.
            DataContext = this;
            // Registered on this control so the commands, when raised from inside it, reach these
            // handlers.
            CommandBindings.Add(new CommandBinding(Details_Command, Details_Command_Executed, Details_Command_Enabled));
            CommandBindings.Add(new CommandBinding(Copy_Command, Copy_Command_Executed, Copy_Command_Enabled));
            CommandBindings.Add(new CommandBinding(Edit_Command, Edit_Command_Executed, Edit_Command_Enabled));
            CommandBindings.Add(new CommandBinding(Delete_Command, Delete_Command_Executed, Delete_Command_Enabled));
        }

        private void ShowContend(bool initialize)
        {
            // Only one of the three casts can succeed, and each branch returns, so a single table
            // layout is built or refreshed.
            EmpfängerAll selectedItemAsEmpfängerAll = selectedTreeViewItem as EmpfängerAll;
            EmpfängerGruppeAll selectedItemAsEmpfängerGruppeAll = selectedTreeViewItem as EmpfängerGruppeAll;
            RegelAll selectedItemAsRegelAll = selectedTreeViewItem as RegelAll;
            if (selectedItemAsEmpfängerAll != null)
            {
                // Initial build: adds both columns, then one row per recipient (name, queue
                // target), in collection order.
                if (initialize)
                {
                    Data.Columns.Add(Properties.Resources.Kennung);
                    Data.Columns.Add(Properties.Resources.LPLTP_Queue);
                    foreach (Empfänger item in selectedItemAsEmpfängerAll.Empfänger_Collection)
                    {
                        Data.Rows.Add(item.Empfängername, item.Empfängerziel);
                    }
                }
                // Refresh after an edit: rewrites cells in place by index, so the collection must
                // hold at least as many entries as Data has rows.
                if (!initialize)
                {
                    for (int i = 0; i < Data.Rows.Count; i++)
                    {
                        Data.Rows[i][0] = selectedItemAsEmpfängerAll.Empfänger_Collection[i].Empfängername;
                        Data.Rows[i][1] = selectedItemAsEmpfängerAll.Empfänger_Collection[i].Empfängerziel;
                    }
                }
                return;
            }
            if (selectedItemAsEmpfängerGruppeAll != null)
            {
                if (initialize)
                {
                    Data.Columns.Add(Properties.Resources.GruppenKennung);
                    Data.Columns.Add(Properties.Resources.EnthalteneEmpfänger);
                    foreach (EmpfängerGruppe item2 in selectedItemAsEmpfängerGruppeAll.EmpfängerGruppe_Collection)
                    {
                        // Member names are joined with a newline after each, so a group with
                        // members A and B gives "A\nB\n", and an empty group gives an empty cell.
                        string kennung = "";
                        foreach (Empfänger item3 in item2.IncludedEmpfänger)
                        {
                            kennung += item3.Empfängername + Environment.NewLine;
                        }
                        Data.Rows.Add(item2.Gruppenname, kennung);
                    }
                }
                if (!initialize)
                {
                    for (int j = 0; j < Data.Rows.Count; j++)
                    {
                        // Rebuilds the members cell from scratch rather than appending, so a
                        // member removed in the editor disappears from the cell.
                        EmpfängerGruppe item4 = selectedItemAsEmpfängerGruppeAll.EmpfängerGruppe_Collection[j];
                        Data.Rows[j][0] = item4.Gruppenname;
                        string kennung4 = "";
                        for (int m = 0; m < item4.IncludedEmpfänger.Count; m++)
                        {
                            kennung4 += item4.IncludedEmpfänger[m].Empfängername + Environment.NewLine;
                        }
                        Data.Rows[j][1] = kennung4;
                    }
                }
                return;
            }
            if (selectedItemAsRegelAll != null)
            {
                if (initialize)
                {
                    // The second column lists the rule's recipients first, then its group names,
                    // in one newline-separated cell.
                    Data.Columns.Add(Properties.Resources.RegelName);
                    Data.Columns.Add(Properties.Resources.Empfänger);
                    foreach (Regel item5 in selectedItemAsRegelAll.Regel_Collection)
                    {
                        string kennung2 = "";
                        foreach (Empfänger item6 in item5.IncludedEmpfänger)
                        {
                            kennung2 += item6.Empfängername + Environment.NewLine;
                        }
                        foreach (EmpfängerGruppe item7 in item5.IncludedEmpfängerGruppe)
                        {
                            kennung2 += item7.Gruppenname + Environment.NewLine;
                        }
                        Data.Rows.Add(item5.Regelname, kennung2);
                    }
                }
                // The build already finished for this rule list; the in-place rewrite below is
                // only for refresh calls.
                if (initialize)
                {
                    return;
                }
                // For a rule with recipient X and group G, the cell becomes "X\nG\n".
                for (int k = 0; k < Data.Rows.Count; k++)
                {
                    Regel item8 = selectedItemAsRegelAll.Regel_Collection[k];
                    Data.Rows[k][0] = item8.Regelname;
                    string kennung3 = "";
                    for (int n = 0; n < item8.IncludedEmpfänger.Count; n++)
                    {
                        kennung3 += item8.IncludedEmpfänger[n].Empfängername + Environment.NewLine;
                    }
                    for (int o = 0; o < item8.IncludedEmpfängerGruppe.Count; o++)
                    {
                        kennung3 += item8.IncludedEmpfängerGruppe[o].Gruppenname + Environment.NewLine;
                    }
                    Data.Rows[k][1] = kennung3;
                }
            }
        }

        /// <summary>
        /// liefert alle Elemente einer dataGrid
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        public IEnumerable<DataGridRow> GetDataGridRows(DataGrid grid)
        {
            // ContainerFromIndex returns null for rows whose container has not been generated, for
            // example rows scrolled out of view under virtualization. Callers therefore skip
            // null entries.
            for (int i = 0; i < grid.Items.Count; i++)
            {
                // The cast passes a null container through unchanged.
                DataGridRow value = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(i);
                // Yielded lazily, so every Count() or ElementAt on the result re-runs the
                // container lookups from index 0.
                yield return value;
            }
        }

        private void ShowContend(object _selectedTreeViewItem)
        {
            // Cleared first, so each call replaces the details instead of adding to them.
            DetailItems.Clear();
            Empfänger selectedItemAsEmpfänger = _selectedTreeViewItem as Empfänger;
            EmpfängerGruppe selectedItemAsEmpfängerGruppe = _selectedTreeViewItem as EmpfängerGruppe;
            Regel selectedItemAsRegel = _selectedTreeViewItem as Regel;
            if (selectedItemAsEmpfänger != null)
            {
                // Only name and queue target are shown for a single recipient.
                DetailItems.Add(new DetailItem { Title = Properties.Resources.Kennung + "", Value = selectedItemAsEmpfänger.Empfängername });
                DetailItems.Add(new DetailItem { Title = Properties.Resources.LPLTP_Queue + "", Value = selectedItemAsEmpfänger.Empfängerziel });
            }
            else if (selectedItemAsEmpfängerGruppe != null)
            {
                DetailItems.Add(new DetailItem { Title = Properties.Resources.GruppenKennung + "", Value = selectedItemAsEmpfängerGruppe.Gruppenname });
                string ding1 = "";
                foreach (Empfänger item2 in selectedItemAsEmpfängerGruppe.IncludedEmpfänger)
                {
                    // Same newline-after-each joining as the table cells.
                    ding1 += item2.Empfängername + Environment.NewLine;
                }
                DetailItems.Add(new DetailItem { Title = Properties.Resources.Empfänger + "", Value = ding1 });
            }
            else
            {
                if (selectedItemAsRegel == null)
                {
                    // Any other object leaves the detail list empty.
                    return;
                }
                DetailItems.Add(new DetailItem { Title = Properties.Resources.RegelName + "", Value = selectedItemAsRegel.Regelname });
                // Rule sections are added only when non-empty, so a rule without groups shows just
                // its name and recipients.
                if (selectedItemAsRegel.IncludedEmpfänger.Any())
                {
                    string text2 = "";
                    foreach (Empfänger sender in selectedItemAsRegel.IncludedEmpfänger)
                    {
                        text2 += sender.Empfängername + Environment.NewLine;
                    }
                    DetailItems.Add(new DetailItem { Title = Properties.Resources.Empfänger + "", Value = text2 });
                }
                if (selectedItemAsRegel.IncludedEmpfängerGruppe.Any())
                {
                    string ding2 = "";
                    foreach (EmpfängerGruppe sender2 in selectedItemAsRegel.IncludedEmpfängerGruppe)
                    {
                        ding2 += sender2.Gruppenname + Environment.NewLine;
                    }
                    DetailItems.Add(new DetailItem { Title = Properties.Resources.EmpfängerGruppe + "", Value = ding2 });
                }
            }
        }

        /// <summary>
        /// Also called after a delete, to re-tag rows that shifted up by one.
        /// </summary>
        private void DgShowContend_Loaded(object sender, RoutedEventArgs e)
        {
            EmpfängerAll selectedItemAsEmpfängerAll = selectedTreeViewItem as EmpfängerAll;
            EmpfängerGruppeAll selectedItemAsEmpfängerGruppeAll = selectedTreeViewItem as EmpfängerGruppeAll;
            RegelAll selectedItemAsRegelAll = selectedTreeViewItem as RegelAll;
            // Each branch sets row i's Tag to collection entry i; rows without a generated
            // container keep no Tag, so selecting them later leaves selectedGridItem null.
            if (selectedItemAsEmpfängerAll != null)
            {
                IEnumerable<DataGridRow> rows = GetDataGridRows(ContentDataGrid);
                for (int index = 0; index < rows.Count(); index++)
                {
                    DataGridRow row = rows.ElementAt(index);
                    if (row != null)
                        row.Tag = selectedItemAsEmpfängerAll.Empfänger_Collection[index];
                }
            }
            else if (selectedItemAsEmpfängerGruppeAll != null)
            {
                IEnumerable<DataGridRow> rows2 = GetDataGridRows(ContentDataGrid);
                for (int index = 0; index < rows2.Count(); index++)
                {
                    DataGridRow row = rows2.ElementAt(index);
                    if (row != null)
                        row.Tag = selectedItemAsEmpfängerGruppeAll.EmpfängerGruppe_Collection[index];
                }
            }
            else if (selectedItemAsRegelAll != null)
            {
                IEnumerable<DataGridRow> rows3 = GetDataGridRows(ContentDataGrid);
                for (int i = 0; i < rows3.Count(); i++)
                {
                    DataGridRow row = rows3.ElementAt(i);
                    if (row != null)
                        row.Tag = selectedItemAsRegelAll.Regel_Collection[i];
                }
            }
            // Changing the selection to the first row raises SelectionChanged, which fills
            // selectedGridItem so the commands become available without a click.
            if (ContentDataGrid.HasItems)
            {
                ContentDataGrid.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Also invoked by the Edit command with null event args; the args are never read.
        /// </summary>
        private void Row_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Scans all realized rows and opens an editor for each selected, tagged one.
            foreach (DataGridRow row in GetDataGridRows(ContentDataGrid))
            {
                if (row == null || !row.IsSelected)
                {
                    continue;
                }
                object rowSelectedItem = row.Tag;
                Empfänger selectedItemAsEmpfänger = rowSelectedItem as Empfänger;
                EmpfängerGruppe selectedItemAsEmpfGruppe = rowSelectedItem as EmpfängerGruppe;
                Regel selectedItemAsRegel = rowSelectedItem as Regel;
                if (selectedItemAsEmpfänger != null)
                {
                    // The dialog is modal; the table is refreshed from the edited objects only
                    // when the dialog returns true.
                    NewEmpfängerWindow newWindow = new NewEmpfängerWindow(mainLevel, selectedItemAsEmpfänger, false);
                    newWindow.Owner = GetActWindow;
                    bool? dialogResult = newWindow.ShowDialog();
                    // Refresh keeps the row count and order, rewriting cell text for every row.
                    if (dialogResult == true)
                        ShowContend(initialize: false);
                }
                else if (selectedItemAsEmpfGruppe != null)
                {
                    NewEmpfängerGruppeWindow newWindow2 = new NewEmpfängerGruppeWindow(mainLevel, selectedItemAsEmpfGruppe, false);
                    newWindow2.Owner = GetActWindow;
                    bool? dialogResult = newWindow2.ShowDialog();
                    if (dialogResult == true)
                        ShowContend(initialize: false);
                }
                else if (selectedItemAsRegel != null)
                {
                    // Unlike the other two editors, this one also gets a null argument and
                    // globalViewItem.
                    NewRegelWindow newWindow3 = new NewRegelWindow(mainLevel, selectedItemAsRegel, null, false, globalViewItem);
                    newWindow3.Owner = GetActWindow;
                    bool? dialogResult = newWindow3.ShowDialog();
                    if (dialogResult == true)
                        ShowContend(initialize: false);
                }
            }
        }

        /// <summary>
        /// The domain object of the selected row (its Tag) is the target of the commands.
        /// </summary>
        private void DgShowContend_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first selected realized row counts; an unrealized or untagged selection
            // yields null.
            DataGridRow selectedRow = GetDataGridRows(ContentDataGrid).FirstOrDefault(row => row != null && row.IsSelected);
            selectedGridItem = selectedRow?.Tag;
        }

        private void Details_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Details, Edit and Delete share this rule: they are available only while a tagged row
            // is selected.
            e.CanExecute = selectedGridItem != null;
        }

        /// <summary>
        /// Shows the detail list of the selected row instead of the table.
        /// </summary>
        private void Details_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The detail list is built from the row's object and then shown in place of the table.
            ShowContend(selectedGridItem);
            ContentDataGrid.Visibility = Visibility.Hidden;
            ContentGroupBox.Visibility = Visibility.Visible;
        }

        private void Copy_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Checks the grid itself rather than selectedGridItem, so rows without a Tag can still
            // be copied.
            e.CanExecute = ContentDataGrid.Visibility == Visibility.Visible && ContentDataGrid.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Copies the selected rows to the clipboard, as the grid's own copy does.
        /// </summary>
        private void Copy_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The grid is the target, so its own copy handling puts the selected rows on the
            // clipboard.
            ApplicationCommands.Copy.Execute(null, ContentDataGrid);
        }

        private void Edit_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = selectedGridItem != null;
        }

        /// <summary>
        /// Opens the editor of the selected row, as a double click does.
        /// </summary>
        private void Edit_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Acts on the grid's selected rows, not on selectedGridItem.
            Row_DoubleClick(sender, null);
        }

        private void Delete_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = selectedGridItem != null;
        }

        /// <summary>
        /// Removes the selected recipient, group or rule from its list and its row from the table.
        /// </summary>
        private void Delete_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Read before anything is removed; the Data row at this index is removed after the
            // collection entry.
            int index = ContentDataGrid.SelectedIndex;
            // The as-casts yield null when the selected object is not of the list's type.
            if (selectedTreeViewItem is EmpfängerAll empfängerAll)
            {
                empfängerAll.Empfänger_Collection.Remove(selectedGridItem as Empfänger);
            }
            else if (selectedTreeViewItem is EmpfängerGruppeAll empfängerGruppeAll)
            {
                empfängerGruppeAll.EmpfängerGruppe_Collection.Remove(selectedGridItem as EmpfängerGruppe);
            }
            else if (selectedTreeViewItem is RegelAll regelAll)
            {
                regelAll.Regel_Collection.Remove(selectedGridItem as Regel);
            }
            // Data is shortened to stay index-aligned with the collection.
            Data.Rows.RemoveAt(index);
            // Clearing the field disables Details, Edit and Delete until a new selection sets it
            // again.
            selectedGridItem = null;
            // Re-tags the remaining rows by their new indexes and selects the first row again if
            // any remain.
            DgShowContend_Loaded(sender, null);
        }
    }
}
