using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System4000.Converter;
using SYLELIA.System4000;
using System.Data;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für GMT4000Window.xaml
    /// </summary>
    public partial class GMT4000Window : NavigationWindow
    {
        #region Properties-Variablen
        /// <summary>
        /// Backing field hidden from the debugger's variable view; the property below exposes it
        /// without adding logic.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataSet dataSet_Forwad;
        /// <summary>
        /// The entry being edited in this window. The closing handler reads its ElementToList,
        /// FunctionTyp and Number.
        /// </summary>
        public DataSet DataSetItem_Forwad
        {
            get { return this.dataSet_Forwad; }
            set { this.dataSet_Forwad = value; }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataSet dataSet_Backwad;
        public DataSet DataSetItem_Backwad
        {
            get { return this.dataSet_Backwad; }
            set { this.dataSet_Backwad = value; }
        }
        /// <summary>
        /// All existing entries. The closing handler checks the edited entry against this list for
        /// conflicts.
        /// </summary>
        public ObservableCollection<DataSet> DataSetList;
        /// <summary>
        /// The edited entry when the window closed with it still marked for the list; null when the
        /// closing check found a conflict or nothing was marked.
        /// </summary>
        public DataSet ResultDataSet
        {
            get { return this.DataSetItem_Forwad != null && this.DataSetItem_Forwad.ElementToList ? this.DataSetItem_Forwad : null; }
        }
        #endregion
        #region Events

        #endregion

        #region Methods
        /// <summary>
        /// Setzt die Adress-Liste auf einzige Adresse.
        /// </summary>
        /// <param name="_adresse">Die einzige Adresse.</param>
        /// <param name="_overwritingAdress">Overwrite the slot address</param>
        public static void SetDataSetAdressList(DataSet _dataSet, byte _adresse, bool _overwritingAdress)
        {
            // Display text for the requested address. byte.MaxValue is the marker for "no address"
            // and is shown as the localized empty text.
            string Adresse = _adresse.ToString();
            if (_adresse == byte.MaxValue)
            {
                Adresse = Util.GetResource_String("STR_EMPTY");
            }
            ObservableCollection<GlobalViewItem> globalViewItemList = MainWindow._globalViewGMT4000.GlobalViewItems;

            // Two ways to fill the list. If the view holds any CBT, ABT or FBF element, several
            // addresses may be offered. Otherwise at most one CBT or GMT address is offered.
            if (globalViewItemList.Any(p => p.TypeIDExtern == GlobalViewItem.ElementType.CBT
                || p.TypeIDExtern == GlobalViewItem.ElementType.ABT4000
                || p.TypeIDExtern == GlobalViewItem.ElementType.FBF4000))
            {
                // GMT and KeyDepot elements count here only outside ABT mode. They count toward
                // the slot limit only when at least one CBT, ABT or FBF element exists.
                IEnumerable<GlobalViewItem> globalViewItemCBTEnumberable = globalViewItemList.Where(p => p.TypeIDExtern == GlobalViewItem.ElementType.CBT
                    || p.TypeIDExtern == GlobalViewItem.ElementType.ABT4000
                    || p.TypeIDExtern == GlobalViewItem.ElementType.FBF4000
                    || (!MainWindow.IsAbtMode && p.TypeIDExtern == GlobalViewItem.ElementType.GMT4000)
                    || (!MainWindow.IsAbtMode && p.TypeIDExtern == GlobalViewItem.ElementType.KeyDepot));
                // This query is deferred, so Count, foreach and First each re-run it against the
                // live GlobalViewItems. The collection must not change while this method runs.
                if (globalViewItemCBTEnumberable.Count() < DBConstMap.Max_Slots_Per_CBTGruppe)
                {
                    // Below the slot limit, an empty choice comes first, followed by every
                    // matching address. For example, three matches give four entries: empty, then
                    // the three addresses.
                    _dataSet.AdresseList.Add(Util.GetResource_String("STR_EMPTY"));

                    foreach (GlobalViewItem globalViewItemCBT in globalViewItemCBTEnumberable)
                    {
                        _dataSet.AdresseList.Add(globalViewItemCBT.Adresse.ToString());
                        _dataSet.IsInvers = false;

                        // This gives the same result on every pass. It is either the requested
                        // address or the first match, so the loop only needs to run at least once.
                        _dataSet.Adresse = _overwritingAdress ? Adresse : globalViewItemCBTEnumberable.First().Adresse.ToString();
                    }
                }
                else
                {
                    // At or above the slot limit, only the first matching address is offered.
                    _dataSet.AdresseList.Add(globalViewItemCBTEnumberable.First().Adresse.ToString());
                    _dataSet.Adresse = _overwritingAdress ? Adresse : globalViewItemCBTEnumberable.First().Adresse.ToString();
                }
            }
            else
            {
                IEnumerable<GlobalViewItem> globalViewItemCBTEnumberable = globalViewItemList.Where(p => p.TypeIDExtern == GlobalViewItem.ElementType.CBT
                    || (p.TypeIDExtern == GlobalViewItem.ElementType.GMT4000 && !MainWindow.IsAbtMode));
                // If nothing matches, AdresseList and Adresse stay untouched.
                if (globalViewItemCBTEnumberable.Any())
                {
                    _dataSet.AdresseList.Add(globalViewItemCBTEnumberable.First().Adresse.ToString());

                    _dataSet.Adresse = _overwritingAdress ? _adresse.ToString() : globalViewItemCBTEnumberable.First().Adresse.ToString();
                }
            }
        }
        #endregion

        private void NavigationWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // DialogResult is set before any checks, so the caller always gets true, whichever
            // path runs below.
            this.DialogResult = true;

            // The conflict checks run only when the edited entry is marked to be added to the
            // list.
            if (this.DataSetItem_Forwad.ElementToList)
            {
                foreach (DataSet dataSet in DataSetList)
                {
                    // Every matching entry shows its own dialog. The loop does not stop at the
                    // first match, so several matches give several dialogs in a row.
                    if (IsMatchingDataSet(dataSet, this.DataSetItem_Forwad))
                    {
                        if (this.DataSetItem_Forwad.FunctionTyp == e_FUNCTIONTYP.KEY)
                        {
                            MessageBoxSystem4000 messageBoxSystem4000 = new MessageBoxSystem4000();
                            messageBoxSystem4000.ButtonOk.IsEnabled = true;
                            messageBoxSystem4000.ButtonOk.Content = Util.GetResource_String("IDS_OK");
                            messageBoxSystem4000.MessageBoxText = Util.GetResource_String("MSG_077");
                            messageBoxSystem4000.ShowDialog();
                        }
                        else if (this.DataSetItem_Forwad.FunctionTyp == e_FUNCTIONTYP.NFC)
                        {
                            MessageBoxSystem4000 messageBoxSystem4000 = new MessageBoxSystem4000();
                            messageBoxSystem4000.ButtonOk.IsEnabled = true;
                            messageBoxSystem4000.ButtonOk.Content = Util.GetResource_String("IDS_OK");
                            messageBoxSystem4000.MessageBoxText = Util.GetResource_String("MSG_079");
                            messageBoxSystem4000.ShowDialog();
                        }
                        // The add flag is cleared and the close is allowed once a conflicting
                        // entry is found.
                        this.DataSetItem_Forwad.ElementToList = false;
                        e.Cancel = false;
                    }
                }

                // This runs only if cancellation is still requested after the loop above.
                if (e.Cancel == true)
                {
                    if (this.DataSetItem_Forwad.FunctionTyp == e_FUNCTIONTYP.KEY)
                    {
                        // A key function is turned off when a control condition with the same
                        // Number is already a key function.
                        if (DataSetList.Where(p => p.Number == this.DataSetItem_Forwad.Number)
                            .Where(p => p.DataSetTyp == e_DATASETTYP.ControlCondition)
                            .Where(p => p.IsKeyFunction)
                            .Any())
                        {
                            this.DataSetItem_Forwad.IsDataSetFunctionEnable = false;
                        }
                        // The function control is hidden when an operation with the same Number
                        // already has its function enabled.
                        if (DataSetList.Where(p => p.Number == this.DataSetItem_Forwad.Number)
                            .Where(p => p.DataSetTyp == e_DATASETTYP.Operation)
                            .Where(p => p.IsDataSetFunctionEnable)
                            .Any())
                        {
                            this.DataSetItem_Forwad.ShowFunctionControl = false;
                        }
                    }
                }
            }
        }
    }
}
