namespace System4000.UPC4000.Windows {
    using System;
    using System.ComponentModel;
    using System.Linq;
    
    
    /// <summary>
    /// NewEmpfängerGruppeWindow
    /// </summary>
    public partial class NewEmpfängerGruppeWindow : System.Windows.Window {
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EmpfängerGruppe m_EmpfängerGruppeField;
        
        private readonly MainLevel _treeViewData;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool m_ErrorField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Empfänger> m_AllEmpängerField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Empfänger> m_SelectedEmpängerField;
        
        public NewEmpfängerGruppeWindow(MainLevel _treeViewData, EmpfängerGruppe _empfängerGruppe, bool _newEmpfängerGruppe) {
            this.InitializeComponent();
            this.DataContext = this;
            this._treeViewData = _treeViewData;
            this.m_EmpfängerGruppe = _empfängerGruppe;
            this.Title = _newEmpfängerGruppe ? "Neue Empfängergruppe" : "Empfängergruppe bearbeiten";
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(CloseWindowOK_Command, new System.Windows.Input.ExecutedRoutedEventHandler(this.CloseWindowOK_Command_Executed), new System.Windows.Input.CanExecuteRoutedEventHandler(this.CloseWindowOK_Command_Enabled)));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(CloseWindowCancel_Command, new System.Windows.Input.ExecutedRoutedEventHandler(this.CloseWindowCancel_Command_Executed), new System.Windows.Input.CanExecuteRoutedEventHandler(this.CloseWindowCancel_Command_Enabled)));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(Add_Command, new System.Windows.Input.ExecutedRoutedEventHandler(this.Add_Command_Executed), new System.Windows.Input.CanExecuteRoutedEventHandler(this.Add_Command_Enabled)));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(Remove_Command, new System.Windows.Input.ExecutedRoutedEventHandler(this.Remove_Command_Executed), new System.Windows.Input.CanExecuteRoutedEventHandler(this.Remove_Command_Enabled)));
            this.m_AllEmpänger = new System.Collections.ObjectModel.ObservableCollection<Empfänger>();
            this.m_SelectedEmpänger = new System.Collections.ObjectModel.ObservableCollection<Empfänger>();
            this.BindCollections();
        }
        
        public static System.Windows.Input.RoutedCommand CloseWindowOK_Command = new System.Windows.Input.RoutedCommand();
        
        public static System.Windows.Input.RoutedCommand CloseWindowCancel_Command = new System.Windows.Input.RoutedCommand();
        
        public static System.Windows.Input.RoutedCommand Add_Command = new System.Windows.Input.RoutedCommand();
        
        public static System.Windows.Input.RoutedCommand Remove_Command = new System.Windows.Input.RoutedCommand();
        
        /// <summary>
        /// m_EmpfängerGruppe Property
        /// </summary>
        public EmpfängerGruppe m_EmpfängerGruppe {
            get {
                return this.m_EmpfängerGruppeField;
            }
            set {
                this.m_EmpfängerGruppeField = value;
            }
        }
        
        /// <summary>
        /// m_Error Property
        /// </summary>
        private bool m_Error {
            get {
                return this.m_ErrorField;
            }
            set {
                this.m_ErrorField = value;
            }
        }
        
        /// <summary>
        /// m_AllEmpänger Property
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Empfänger> m_AllEmpänger {
            get {
                return this.m_AllEmpängerField;
            }
            set {
                this.m_AllEmpängerField = value;
            }
        }
        
        /// <summary>
        /// m_SelectedEmpänger Property
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Empfänger> m_SelectedEmpänger {
            get {
                return this.m_SelectedEmpängerField;
            }
            set {
                this.m_SelectedEmpängerField = value;
            }
        }
        
        private void CloseWindowOK_Command_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
            e.CanExecute = (AllTb.Text.Length != 0) && (this.m_Error == false);
        }
        
        private void CloseWindowCancel_Command_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
            e.CanExecute = true;
        }
        
        private void CloseWindowCancel_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            this.DialogResult = false;
            this.Close();
        }
        
        private void cwNewEmpfängerGruppeWindow_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            this.FilterCollections();
            this.AllTb.Focus();
        }
        
        private void AllTb_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e) {
            this.FilterCollections();
        }
        
        private void BindCollections() {
            for (int i = 0; (i < this._treeViewData.EmpfängerAll_Collection.First().Empfänger_Collection.Count); i = (i + 1)) {
                Empfänger tmpEmpfänger = this._treeViewData.EmpfängerAll_Collection.First().Empfänger_Collection[i];
                tmpEmpfänger.Index = i;
                if (this.m_EmpfängerGruppe.IncludedEmpfänger.Contains(tmpEmpfänger)) {
                    this.m_SelectedEmpänger.Add(tmpEmpfänger);
                }
                else {
                    this.m_AllEmpänger.Add(tmpEmpfänger);
                }
            }
            this.SelectFirstItems();
            this.AllLb.ItemsSource = this.m_AllEmpänger;
            this.Selected_Lb.ItemsSource = this.m_SelectedEmpänger;
            System.Windows.Data.CollectionView viewAll = ((System.Windows.Data.CollectionView)(System.Windows.Data.CollectionViewSource.GetDefaultView(this.AllLb.ItemsSource)));
            viewAll.SortDescriptions.Add(new System.ComponentModel.SortDescription("Empfängername", System.ComponentModel.ListSortDirection.Ascending));
            System.Windows.Data.CollectionView viewSelected = ((System.Windows.Data.CollectionView)(System.Windows.Data.CollectionViewSource.GetDefaultView(this.Selected_Lb.ItemsSource)));
            viewSelected.SortDescriptions.Add(new System.ComponentModel.SortDescription("Empfängername", System.ComponentModel.ListSortDirection.Ascending));
        }
        
        private void SelectFirstItems() {
            if (this.m_AllEmpänger.Any()) {
                this.AllLb.SelectedIndex = 0;
            }
            if (this.m_SelectedEmpänger.Any()) {
                this.Selected_Lb.SelectedIndex = 0;
            }
        }
        
        private bool GruppeNameMatches(EmpfängerGruppe gruppe) {
            return gruppe.Gruppenname == this.AllTb.Text;
        }
        
        private bool GruppeNameExists(EmpfängerGruppe gruppe) {
            return gruppe.Gruppenname == this.AllTb.Text;
        }

        /// <summary>
        /// The group takes the name and the selected recipients.
        /// </summary>
        private void CloseWindowOK_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            this.m_EmpfängerGruppe.Gruppenname = this.AllTb.Text;
            this.m_EmpfängerGruppe.IncludedEmpfänger = new System.Collections.ObjectModel.ObservableCollection<Empfänger>(this.m_SelectedEmpänger);
            this.DialogResult = true;
            this.Close();
        }
        
        private void Add_Command_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
            e.CanExecute = this.AllLb.SelectedItems.Count > 0;
        }
        
        private void Add_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            foreach (Empfänger empfänger in this.AllLb.SelectedItems.Cast<Empfänger>().ToList()) {
                this.m_AllEmpänger.Remove(empfänger);
                this.m_SelectedEmpänger.Add(empfänger);
            }
            this.FilterCollections();
        }
        
        private void Remove_Command_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
            e.CanExecute = this.Selected_Lb.SelectedItems.Count > 0;
        }
        
        private void Remove_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            foreach (Empfänger empfänger in this.Selected_Lb.SelectedItems.Cast<Empfänger>().ToList()) {
                this.m_SelectedEmpänger.Remove(empfänger);
                this.m_AllEmpänger.Add(empfänger);
            }
            this.FilterCollections();
        }
        
        /// <summary>
        /// A name another group already has is an error; the label counts the selected recipients.
        /// </summary>
        private void FilterCollections() {
            this.m_Error = this._treeViewData.EmpfängerGruppeAll_Collection.First().EmpfängerGruppe_Collection.Any(gruppe => gruppe != this.m_EmpfängerGruppe && this.GruppeNameExists(gruppe));
            this.Count_Lbl.Content = this.m_SelectedEmpänger.Count;
        }
        
        private void cwNewEmpfängerGruppeWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if (e.Key == System.Windows.Input.Key.Escape) {
                this.DialogResult = false;
                this.Close();
            }
        }
    }
}
