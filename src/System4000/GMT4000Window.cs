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

                // This runs only if no conflicting entry was found in the loop above.
                if (this.DataSetItem_Forwad.ElementToList)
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
        /// The pages of the wizard go forward only: a page refuses the way back through the
        /// journal and takes its Navigating handler off the window's navigation service when it
        /// is left, so the next page's handler is the only one attached.
        /// </summary>
        internal static void PageNavigating(Page _page, NavigatingCancelEventHandler _handler, NavigatingCancelEventArgs e)
        {
            if (e.NavigationMode == NavigationMode.Back)
            {
                e.Cancel = true;
                return;
            }
            _page.NavigationService.Navigating -= _handler;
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

    /// <summary>
    /// The wizard pages' own step to the next page. The window's Forward and Back
    /// (NavigationCommands) move through the journal, and the pages keep those disabled.
    /// </summary>
    public static class CustomCommands
    {
        public static readonly System.Windows.Input.RoutedUICommand Forward = new System.Windows.Input.RoutedUICommand(nameof(Forward), nameof(Forward), typeof(CustomCommands));
    }
}
