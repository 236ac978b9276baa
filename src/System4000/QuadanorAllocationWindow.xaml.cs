using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SYLELIA.System4000;

namespace System4000 {
    /// <summary>
    /// Planungsdaten für QUADANOR-Ausgabe
    /// </summary>
    public partial class QuadanorAllocationWindow : Window {
        public enum NrEnum {
            INNUMMER,
            DISPNUMMER
        };
        List<GlobalViewItem> globalViewItems;                    // Globale Daten
        ObservableCollection<QuadanorAllocationAdapter> adapterCollection; 

        public static RoutedCommand NewAllocationRowCommand    = new RoutedCommand();  // neue Zeile anfügen
        public static RoutedCommand RemoveAllocationRowCommand = new RoutedCommand();  // Zeile entfernen
        public static RoutedCommand CloseWindowCommand         = new RoutedCommand();  // Fenster schließen

        private static QuadanorAllocationWindow instance = null;
        /// <summary>
        /// Private so windows are only created through getInstance; the command bindings are
        /// attached to this window so its buttons and keys reach the handlers.
        /// </summary>
        private QuadanorAllocationWindow() {
            InitializeComponent();
            // initialize Command bindings
            //... NewAllocationRowCommand init
            CommandBinding newAllocationRow = new CommandBinding(NewAllocationRowCommand);
            newAllocationRow.Executed += new ExecutedRoutedEventHandler(NewAllocationRowCommand_Executed);
            newAllocationRow.CanExecute += new CanExecuteRoutedEventHandler(NewAllocationRowCommand_Enabled);
            this.CommandBindings.Add(newAllocationRow);

            //... remove-AllocationRowCommand init
            CommandBinding removeAllocationRow = new CommandBinding(RemoveAllocationRowCommand);
            removeAllocationRow.Executed += new ExecutedRoutedEventHandler(RemoveAllocationRowCommand_Executed);
            removeAllocationRow.CanExecute += new CanExecuteRoutedEventHandler(RemoveAllocationRowCommand_Enabled);
            this.CommandBindings.Add(removeAllocationRow);

            //... Close-Command init
            CommandBinding closeWindowCommand = new CommandBinding(CloseWindowCommand);
            closeWindowCommand.Executed += new ExecutedRoutedEventHandler(CloseWindowCommand_Executed);
            closeWindowCommand.CanExecute += new CanExecuteRoutedEventHandler(CloseWindowCommand_Enabled);
            this.CommandBindings.Add(closeWindowCommand);         // Close-Command init
        }

        /// <summary>
        /// Returns a single shared window; a new one is built only after the previous one has
        /// closed and cleared the reference.
        /// </summary>
        public static QuadanorAllocationWindow getInstance() {
            if (instance == null) {
                instance = new QuadanorAllocationWindow();
            }
            return instance;
        } 

        //==============================================================================================
        //==== Commands ================================================================================
        //==============================================================================================
        // NewAllocationRowCommand -----------------------------------
        private void NewAllocationRowCommand_Executed(object sender, ExecutedRoutedEventArgs e) {
            bool isNew;
            QuadanorAllocationAdapter bma;
            // With no selection, or any other row selected, the new row is appended at the end
            // instead.
            if (allocationGrid.SelectedIndex != -1) {
                // Items.Count includes the grid's placeholder row for new entries, so lastIndex -
                // 1 is the last real data row; the new row is inserted directly below it only when
                // that row is selected.
                int lastIndex = (int)(allocationGrid.Items.Count - 1); // lifert -2 wenn der Eingabemodus aktiv ist
                if (lastIndex - 1 == (int)allocationGrid.SelectedIndex) {
                    // New rows always start with Reihenfolge 6 and QuadanorNr 160 and are keyed by
                    // Innummer; both branches must keep these defaults in step.
                    bma = new QuadanorAllocationAdapter(QUAVIDEXQuadanorTable.Create(), globalViewItems, NrEnum.INNUMMER);
                    bma.Reihenfolge = 6;
                    bma.QuadanorNr = 160;
                    adapterCollection.Insert(allocationGrid.SelectedIndex + 1, bma) ;
                    allocationGrid.SelectedIndex = allocationGrid.SelectedIndex + 1; // Focus auf die neue Zeile
                    isNew = true;
                } else {
                    isNew = false;
                }
            } else {
                isNew = false;
            }
            if (!isNew) {
                bma = new QuadanorAllocationAdapter(QUAVIDEXQuadanorTable.Create(), globalViewItems, NrEnum.INNUMMER);
                bma.Reihenfolge = 6;
                bma.QuadanorNr = 160;
                adapterCollection.Add(bma);
                allocationGrid.SelectedIndex = (int)allocationGrid.Items.Count - 1; // Focus auf die neue Zeile
            }
        }

        private void NewAllocationRowCommand_Enabled(object sender, CanExecuteRoutedEventArgs e) {
            // Adding rows is blocked while the checkbox is ticked or undecided; only an explicit
            // false allows it.
            e.CanExecute = devAddressCheckBox.IsChecked == false;
        }

        //==============================================================================================
        // RemoveAllocationRowCommand -----------------------------------
        private void RemoveAllocationRowCommand_Executed(object sender, ExecutedRoutedEventArgs e) {
            if (allocationGrid.SelectedItems == null) {
                return;
            }
            // The selection is copied into a list first, because removing from adapterCollection
            // changes SelectedItems while it is being read.
            List<QuadanorAllocationAdapter> bmaList = allocationGrid.SelectedItems.OfType<QuadanorAllocationAdapter>().ToList(); // markierte Zeilen

            for (int i = 0; i < bmaList.Count; i = i + 1) {
                adapterCollection.Remove(bmaList[i]);
            }
        }

        /// <summary>
        /// zum Entfernen markierter Zeilen: 'Command.CanExecute'
        /// </summary>
        private void RemoveAllocationRowCommand_Enabled(object sender, CanExecuteRoutedEventArgs e) {
            // Removal needs at least one selected row and an unticked checkbox.
            if (allocationGrid.SelectedItems.Count != 0) {
                e.CanExecute = devAddressCheckBox.IsChecked == false;
            } else {
                e.CanExecute = false;
            }
        }

        //==============================================================================================
        // CloseAppCommand -------------------------------------------
        private void CloseWindowCommand_Enabled(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true; // Close-Command immer verfügbar
        }

        private void CloseWindowCommand_Executed(object sender, ExecutedRoutedEventArgs e) {
            this.Close();
        }

        //==============================================================================================
        private void wQuadanorAllocation_Loaded(object sender, RoutedEventArgs e) {
            // The collection and the global data are rebuilt on every load, so the grid shows the
            // current model and no stale rows.
            adapterCollection = new ObservableCollection<QuadanorAllocationAdapter>();
            globalViewItems   = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(itm => itm.KDFContent != null).ToList();
            allocationGrid.ItemsSource = adapterCollection;

            ReloadFromModel();
        }

        private void btClose_Click(object sender, RoutedEventArgs e) {
            // Änderungen in Tabellen für QUADANOR-Bestückung eintragen
            foreach (var item in globalViewItems) {
                // Every device's table list is emptied first, so rows deleted in the grid do not
                // stay in the model.
                item.KDFContent.QUAVIDEXQuadanorTableList.Clear();
            }
            // Only with the checkbox ticked are the grid rows written back, each attached to every
            // device whose Innummer matches; a row with no matching device is dropped.
            if (devAddressCheckBox.IsChecked == true) {
                foreach (var bma in adapterCollection) {
                    foreach (var item in globalViewItems.Where(itm => itm.DevAdr == bma.Innummer)) {
                        item.KDFContent.QUAVIDEXQuadanorTableList.Add(bma.QUAVIDEXQuadanorTable); // Zuordnung übernehmen
                    }
                }
            } else {
                // With the checkbox not ticked, each device gets one fresh table with
                // AlwaysDevAdrQUADANORNr false, and the grid rows are not stored.
                foreach (var item in globalViewItems) {
                    var quavidexQuadanorTables = item.KDFContent.QUAVIDEXQuadanorTableList;
                    var quavidexQuadanorTable  = QUAVIDEXQuadanorTable.Create();
                    quavidexQuadanorTable.AlwaysDevAdrQUADANORNr = false;
                    quavidexQuadanorTables.Add(quavidexQuadanorTable);
                }
            }
            // The static reference is cleared so the next getInstance call builds a new window
            // instead of returning this closed one.
            instance = null; // angelegte Window-Instanz freigeben
            this.Close();
        }

        private void wQuadanorAllocation_Closing(object sender, CancelEventArgs e) {
            // Closing also runs when the window is closed without the button, so the instance is
            // cleared here too.
            instance = null; // angelegte Window-Instanz freigeben
#if HMI_MANAGER_MODEL // another program's HMI window manager
            HmiManager.getInstance().LeaveLastWindow();
#endif
        }
    }
}

namespace System4000
{
    public partial class QuadanorAllocationWindow
    {
        /// <summary>
        /// One row per QUADANOR record of every device, the row set to the device that holds it;
        /// the check box is ticked when a record says the device address is always the QUADANOR
        /// number.
        /// </summary>
        private void ReloadFromModel()
        {
            adapterCollection.Clear();
            foreach (GlobalViewItem item in globalViewItems)
            {
                foreach (QUAVIDEXQuadanorTable table in item.KDFContent.QUAVIDEXQuadanorTableList)
                {
                    adapterCollection.Add(new QuadanorAllocationAdapter(table, globalViewItems, item));
                }
            }
            devAddressCheckBox.IsChecked = adapterCollection.Any(bma => bma.QUAVIDEXQuadanorTable.AlwaysDevAdrQUADANORNr);
        }

        /// <summary>
        /// The check box state goes into every row's record.
        /// </summary>
        private void cbAlwaysDevAdrQUADANORNr_OnChecked(object sender, RoutedEventArgs e)
        {
            if (adapterCollection == null)
            {
                return;
            }
            foreach (QuadanorAllocationAdapter bma in adapterCollection)
            {
                bma.QUAVIDEXQuadanorTable.AlwaysDevAdrQUADANORNr = devAddressCheckBox.IsChecked == true;
            }
        }
    }
}
