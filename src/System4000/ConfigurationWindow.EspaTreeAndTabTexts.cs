/*
 * Builds the tree side of the configuration window. It binds the commands for new rules, exception
 * rules, recipients and recipient groups, fills the tree, and supplies the tab texts and graphics
 * that depend on the monitor type. RegisterCommandBindings must run before TreeViewData is used:
 * it makes the first InitMainLevelList entry the tree data and hooks its recipient, group and rule
 * collections, so the test-mode checkbox is turned on once any of them has an entry. Each "new"
 * command names an item through a NewDefault method and opens an owned modal editor. The item is
 * added to the first collection of its kind only when the editor returns true. The tab text
 * setters notify bindings only on a real change.
 */
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Media;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;

namespace System4000
{
    /// <summary>
    /// Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {

        /// <summary>
        /// Sets IsExpanded on every adapter first and raises the notification once, after the loop,
        /// so bindings on "AdapterCTECollection" re-read a list that is already fully expanded.
        /// </summary>
        public void UpdateAdapterCTE_CollectienView()
        {
            foreach (var item in m_adapterCTElist)
            {
                item.IsExpanded = true;
            }

            OnPropertyChanged("AdapterCTECollection");
        }

        /// <summary>
        /// Passes through to MainLevelOwner. RegisterCommandBindings sets it to the first
        /// InitMainLevelList entry, and every NewDefault method and collection handler here reads
        /// its lists through it.
        /// </summary>
        public MainLevel TreeViewData
        {
            get
            {
                return MainLevelOwner;
            }
            set
            {
                MainLevelOwner = value;
            }
        }

        public object SelectedTreeViewItem
        {
            get
            {
                return selectedTreeViewItem;
            }
            set
            {
                selectedTreeViewItem = value;
            }
        }

        private void NewPager_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        /// <summary>
        /// The bindings sit on the window itself, so the four commands resolve from any element
        /// inside it; each pairs an Executed handler with a CanExecute handler.
        /// </summary>
        private void RegisterCommandBindings()
        {
            this.CommandBindings.Add(new CommandBinding(NewRule_Command, new ExecutedRoutedEventHandler(this.NewRule_Command_Executed), new CanExecuteRoutedEventHandler(this.NewRule_Command_Enabled)));

            this.CommandBindings.Add(new CommandBinding(NewExceptionRule_Command, new ExecutedRoutedEventHandler(this.NewExceptionRule_Command_Executed), new CanExecuteRoutedEventHandler(this.NewExceptionRule_Command_Enabled)));

            this.CommandBindings.Add(new CommandBinding(NewPager_Command, new ExecutedRoutedEventHandler(this.NewPager_Command_Executed), new CanExecuteRoutedEventHandler(this.NewPager_Command_Enabled)));

            this.CommandBindings.Add(new CommandBinding(NewPagerGroup_Command, new ExecutedRoutedEventHandler(this.NewPagerGroup_Command_Executed), new CanExecuteRoutedEventHandler(this.NewPagerGroup_Command_Enabled)));

            InitMainLevelList InitMainLevel = new InitMainLevelList();

            // The whole list feeds the tree, but only its first entry becomes TreeViewData. The
            // hooks below and every NewDefault method take First() of each ...All_Collection, so
            // those collections must not be empty, or First() throws InvalidOperationException.
            DeviceTreeView.ItemsSource = InitMainLevel;
            TreeViewData = InitMainLevel.First();

            // Event für Empfanger-Liste, prüft ein neue Zeile angelegt wird
            NotifyCollectionChangedEventHandler ecc1 = new NotifyCollectionChangedEventHandler(Empfänger_Collection_CollectionChanged);
            TreeViewData.EmpfängerAll_Collection.First().Empfänger_Collection.CollectionChanged += ecc1;

            // Event für EmpfangerGruppe-Liste, prüft wenn eine neue Zeile angelegt wird
            NotifyCollectionChangedEventHandler egcc1 = new NotifyCollectionChangedEventHandler(EmpfängerGruppe_Collection_CollectionChanged);
            TreeViewData.EmpfängerGruppeAll_Collection.First().EmpfängerGruppe_Collection.CollectionChanged += egcc1;

            // Event für Regel-Liste
            NotifyCollectionChangedEventHandler ecc1Reg = new NotifyCollectionChangedEventHandler(Regel_Collection_CollectionChanged);
            TreeViewData.RegelAll_Collection.First().Regel_Collection.CollectionChanged += ecc1Reg;

        }

        /// <summary>
        /// The name is the resource text followed by the recipient count plus one. With 3
        /// recipients in the first collection, the new one ends in 4.
        /// </summary>
        public static Empfänger NewDefaultEmpfänger(MainLevel mainLevel)
        {

            Empfänger newEmpfänger = new Empfänger();

            string strDefaultText = Properties.Resources.c2e76cb1574eced354883f57467828e93535908374607;
            // The count is taken before the item is added, and an empty collection gives 1. The
            // number comes from the count alone, not from existing names.
            int i = mainLevel.EmpfängerAll_Collection.First().Empfänger_Collection.Count + 1;
            newEmpfänger.Empfängername = strDefaultText + i;

            return newEmpfänger;
        }

        /// <summary>
        /// Same scheme as for recipients: resource text plus group count plus one. With no groups
        /// the first is numbered 1.
        /// </summary>
        public static EmpfängerGruppe NewDefaultEmpfängerGruppe(MainLevel mainLevel)
        {

            EmpfängerGruppe newEmpfängerGruppe = new EmpfängerGruppe();

            string strDefaultText = Properties.Resources.ce9acd87106552264bd00c248e168de83535902477060;
            int i = mainLevel.EmpfängerGruppeAll_Collection.First().EmpfängerGruppe_Collection.Count + 1;
            newEmpfängerGruppe.Gruppenname = strDefaultText + i;

            return newEmpfängerGruppe;
        }

        /// <summary>
        /// Numbers come from the first top-level Regel_Collection only.
        /// NewExceptionRule_Command_Executed also calls this, so a sub-rule's number counts
        /// top-level rules, not the parent's UnterRegeln.
        /// </summary>
        public static Regel NewDefaultRegel(MainLevel mainLevel)
        {

            Regel neueRegel = new Regel();

            string strDefaultText = Properties.Resources.c226f79cc929d829ccc29a86aaacce5b6115417498231;
            int i = mainLevel.RegelAll_Collection.First().Regel_Collection.Count + 1;
            neueRegel.Regelname = strDefaultText + i;

            return neueRegel;
        }

        /// <summary>
        /// Runs on any add, remove or reset of the first rule collection. It only ever sets the
        /// checkbox to enabled, and only while that collection holds at least one rule.
        /// </summary>
        private void Regel_Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (TreeViewData.RegelAll_Collection.First().Regel_Collection.Any() == true)
            {
                _enableTestMode_CheckBox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same rule as for rules: any change that leaves at least one group in the first group
        /// collection enables the test-mode checkbox.
        /// </summary>
        private void EmpfängerGruppe_Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (TreeViewData.EmpfängerGruppeAll_Collection.First().EmpfängerGruppe_Collection.Any() == true)
            {
                _enableTestMode_CheckBox.IsEnabled = true;
            }
        }

        /// <summary>
        /// Same rule for recipients. This handler sets the checkbox only to enabled and has no
        /// branch that turns it off.
        /// </summary>
        private void Empfänger_Collection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (TreeViewData.EmpfängerAll_Collection.First().Empfänger_Collection.Any() == true)
            {
                _enableTestMode_CheckBox.IsEnabled = true;
            }
        }

        /// <summary>
        /// DefMonitor4000 gets one resource text. Every other monitor type, DefMonitor4000_GMT
        /// included, gets the other.
        /// </summary>
        public string TabText
        {
            get
            {
                if (this.MonitorTypSelected == StaticMonitorDef.DefMonitor4000)
                    return System4000.Properties.Resources.c46fe5b44d5223d3074e752848a67cf57066125508810;
                else
                    return System4000.Properties.Resources.c8ad18ddd8756f9f92e1cbc636cd487d05065339473870;
            }
        }

        /// <summary>
        /// Visible only for DefMonitor4000. Hidden, unlike Collapsed, keeps the graphic's layout
        /// space, so the two graphics can share a spot without shifting the layout.
        /// </summary>
        public System.Windows.Visibility ShowABT4000Graphic
        {
            get
            {
                return (this.MonitorTypSelected == StaticMonitorDef.DefMonitor4000) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Visible only for DefMonitor4000_GMT. For any type that is neither variant, both graphics
        /// are Hidden.
        /// </summary>
        public System.Windows.Visibility ShowGMT4000Graphic
        {
            get
            {
                return (this.MonitorTypSelected == StaticMonitorDef.DefMonitor4000_GMT) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// Alias of SelectedDataSet, so reads and writes through either name hit the same value.
        /// </summary>
        public GMT4000Window.DataSet TastaturfreigabeDataSet
        {
            get
            {
                return SelectedDataSet;
            }
            set
            {
                SelectedDataSet = value;
            }
        }

        /// <summary>
        /// Assigning an equal string returns without notification. A new value raises
        /// PropertyChanged with the literal name, which must match the property name for bindings
        /// to update. The four tab text properties below follow the same pattern.
        /// </summary>
        public string KeyTabText
        {
            get
            {
                return keyTabText;
            }
            set
            {
                if (this.keyTabText == value)
                    return;
                this.keyTabText = value;
                OnPropertyChanged("KeyTabText");
            }
        }

        public string NfcTabText
        {
            get
            {
                return nfcTabText;
            }
            set
            {
                if (this.nfcTabText == value)
                    return;
                this.nfcTabText = value;
                OnPropertyChanged("NfcTabText");
            }
        }

        public string GruppenIntervallTabText
        {
            get
            {
                return gruppenIntervallTabText;
            }
            set
            {
                if (this.gruppenIntervallTabText == value)
                    return;
                this.gruppenIntervallTabText = value;
                OnPropertyChanged("GruppenIntervallTabText");
            }
        }
        public string SteuergruppenIntervalleTabText
        {
            get
            {
                return steuergruppenIntervalleTabText;
            }
            set
            {
                if (this.steuergruppenIntervalleTabText == value)
                    return;
                this.steuergruppenIntervalleTabText = value;
                OnPropertyChanged("SteuergruppenIntervalleTabText");
            }
        }

        public string ZentralenIntervalleTabText
        {
            get
            {
                return zentralenIntervalleTabText;
            }
            set
            {
                if (this.zentralenIntervalleTabText == value)
                    return;
                this.zentralenIntervalleTabText = value;
                OnPropertyChanged("ZentralenIntervalleTabText");
            }
        }

        /// <summary>
        /// These three private aliases map the group, control-group and central interval lists onto
        /// IntervalAdapters, IntervalAdaptersSecondary and IntervalAdaptersTertiary. Their setters
        /// replace the collection object itself rather than its contents.
        /// </summary>
        private ObservableCollection<IntervallAdapter> GruppenIntervallAdapterList
        {
            get { return IntervalAdapters; }
            set { IntervalAdapters = value; }
        }
        private ObservableCollection<IntervallAdapter> SteuergruppenIntervallAdapterList
        {
            get { return IntervalAdaptersSecondary; }
            set { IntervalAdaptersSecondary = value; }
        }

        private ObservableCollection<IntervallAdapter> ZentralenIntervallAdapterList
        {
            get { return IntervalAdaptersTertiary; }
            set { IntervalAdaptersTertiary = value; }
        }

        /// <summary>
        /// WPF calls this on every command requery, so LedDataSets is counted again each time and
        /// the state follows added or changed entries.
        /// </summary>
        private void NewControlCondition_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool IsEnable = true;

            switch (MonitorTypSelected)
            {
                case StaticMonitorDef.DefMonitor4000:
                    // For the 4000 monitor a control condition needs at least one entry that is
                    // not a key function; with none, the command stays disabled.
                    if (LedDataSets.Count(d => d.IsKeyFunction == false) == 0)
                        IsEnable = false;
                    break;
                case StaticMonitorDef.DefMonitor4000_GMT:
                    // For the GMT variant at least one entry must have its function enabled;
                    // any other monitor type always leaves the command enabled.
                    if (LedDataSets.Count(d => d.IsDataSetFunctionEnable == true) == 0)
                        IsEnable = false;
                    break;
            }

            e.CanExecute = IsEnable;
        }
        /// <summary>
        /// Opens GMT4000Window modally for a CONTROL_STELLUNG data set, giving it LedDataSets and
        /// the current monitor type.
        /// </summary>
        private void NewControlCondition_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GMT4000Window newCtrlDefWindow = new GMT4000Window(GMT4000Window.e_DATASETTYP.CONTROL_STELLUNG, LedDataSets, MonitorTypSelected, 0);
            bool? dialogResult = newCtrlDefWindow.ShowDialog();

            // The dialog's bool result is not consulted. A non-null ResultDataSet alone decides
            // whether the set is added; the grid is then pointed at DataSetCollectionView_LED
            // again.
            if (newCtrlDefWindow.ResultDataSet != null)
            {
                LedDataSets.Add(newCtrlDefWindow.ResultDataSet);
                FourthDataGrid.ItemsSource = DataSetCollectionView_LED;
            }
        }

        /// <summary>
        /// Enabled only while FifthDataGrid has at least one selected row.
        /// </summary>
        private void RemoveOperationRow_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (FifthDataGrid.SelectedItems.Count > 0);
        }
        private void RemoveOperationRow_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (FifthDataGrid.SelectedItems == null)
                return;

            // OfType skips any selected item that is not a DataSet. ToList takes a snapshot, so
            // the loop works on a fixed list while rows are removed.
            List<GMT4000Window.DataSet> ds = FifthDataGrid.SelectedItems.OfType<GMT4000Window.DataSet>().ToList();
            for (int i = 0; i < ds.Count(); i = i + 1)
            {
                // Each selected row is removed through GenericMethod from the data sets in
                // KeyDataSets, not from the grid directly.
                GenericMethod.RemoveZuordListeRowFromAllDataSet(KeyDataSets, ds[i]);
            }
        }

        /// <summary>
        /// The overview of the recipient, group or rule chosen in the tree (tables for the lists,
        /// details for one item; a double click opens its editor).
        /// </summary>
        private void TvEspa_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A new OverviewControl replaces the group box content on every selection change.
            // e.NewValue is passed as it is, whether it is a list node, a single item or null
            // after the selection is cleared.
            DeviceTreeGroupBox.Content = new MELRETIA_Controls.OverviewControl(TreeViewData, e.NewValue, m_GlobalViewItem);
        }

        private void NewRule_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// A new rule with the default name, edited in NewRegelWindow; it joins the rules when the
        /// editor is confirmed.
        /// </summary>
        private void NewRule_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The rule is created and named before the editor opens, so the editor fills in this
            // instance. If the editor is cancelled, the rule is simply not added. The null
            // argument sits where NewExceptionRule passes the parent rule.
            Regel regel = NewDefaultRegel(TreeViewData);
            UPC4000.Windows.NewRegelWindow window = new UPC4000.Windows.NewRegelWindow(TreeViewData, regel, null, true, m_GlobalViewItem);
            // Setting Owner ties the modal editor to this window, so it stays above it.
            window.Owner = this;
            if (window.ShowDialog() == true)
            {
                TreeViewData.RegelAll_Collection.First().Regel_Collection.Add(regel);
            }
        }

        private void EditOriginalTextRule_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only when the tree selection is a Regel, which is what lets the Executed
            // handler cast without a check.
            e.CanExecute = DeviceTreeView.SelectedItem is Regel;
        }

        /// <summary>
        /// Edits the text rule of the rule chosen in the tree, as the rule window's text rule
        /// editor does; the rule takes the text only when the editor is confirmed.
        /// </summary>
        private void EditOriginalTextRule_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Regel regel = (Regel)DeviceTreeView.SelectedItem;
            // The editor works on the helper and is offered every Placeholder.Type value. The rule
            // takes the helper's text through SyncNeuRuleMitTextRuleHelper, and uiAktualisieren is
            // called on it, only after the editor returns true.
            Welrerix.UPC4000.Support.TextRuleHelper helper = new Welrerix.UPC4000.Support.TextRuleHelper { TextRule = regel.TextRule };
            Welrerix.UPC4000.Windows.EditTextRuleWindow editTextRuleWindow = new Welrerix.UPC4000.Windows.EditTextRuleWindow(helper, Enum.GetValues(typeof(UPC4000.Support.Placeholder.Placeholder.Type)).Cast<UPC4000.Support.Placeholder.Placeholder.Type>().ToList());
            editTextRuleWindow.Owner = this;
            if (editTextRuleWindow.ShowDialog() == true)
            {
                helper.SyncNeuRuleMitTextRuleHelper(regel);
                regel.uiAktualisieren();
            }
        }

        /// <summary>
        /// A new recipient with the default name, edited in NewEmpfängerWindow.
        /// </summary>
        private void NewPager_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Same flow as for rules: default name, owned modal editor, and the add to the first
            // recipient collection only on true, which in turn fires
            // Empfänger_Collection_CollectionChanged.
            Empfänger empfänger = NewDefaultEmpfänger(TreeViewData);
            UPC4000.Windows.NewEmpfängerWindow window = new UPC4000.Windows.NewEmpfängerWindow(TreeViewData, empfänger, true);
            window.Owner = this;
            if (window.ShowDialog() == true)
            {
                TreeViewData.EmpfängerAll_Collection.First().Empfänger_Collection.Add(empfänger);
            }
        }

        private void NewPagerGroup_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// A new recipient group with the default name, edited in NewEmpfängerGruppeWindow.
        /// </summary>
        private void NewPagerGroup_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Same flow for groups. Adding to the first group collection fires
            // EmpfängerGruppe_Collection_CollectionChanged.
            EmpfängerGruppe gruppe = NewDefaultEmpfängerGruppe(TreeViewData);
            UPC4000.Windows.NewEmpfängerGruppeWindow window = new UPC4000.Windows.NewEmpfängerGruppeWindow(TreeViewData, gruppe, true);
            window.Owner = this;
            if (window.ShowDialog() == true)
            {
                TreeViewData.EmpfängerGruppeAll_Collection.First().EmpfängerGruppe_Collection.Add(gruppe);
            }
        }

        private void NewExceptionRule_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only for a rule that is not itself a sub-rule. Through this command,
            // exceptions can therefore be one level deep at most.
            e.CanExecute = DeviceTreeView.SelectedItem is Regel regel && !regel.IstUnterregel;
        }

        /// <summary>
        /// An exception of the rule chosen in the tree: a sub-rule with the default name, edited in
        /// NewRegelWindow under that rule; it joins the rule's sub-rules when the editor is confirmed.
        /// </summary>
        private void NewExceptionRule_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Regel parentRegel = (Regel)DeviceTreeView.SelectedItem;
            Regel regel = NewDefaultRegel(TreeViewData);
            // IstUnterregel is set before the editor opens, so the editor receives it as a
            // sub-rule. When the new rule is later selected, this command stays disabled for it.
            regel.IstUnterregel = true;
            UPC4000.Windows.NewRegelWindow window = new UPC4000.Windows.NewRegelWindow(TreeViewData, regel, parentRegel, true, m_GlobalViewItem);
            window.Owner = this;
            if (window.ShowDialog() == true)
            {
                // The exception goes into the parent's UnterRegeln, not into the first
                // Regel_Collection whose handler RegisterCommandBindings hooked.
                parentRegel.UnterRegeln.Add(regel);
            }
        }
    }
}
