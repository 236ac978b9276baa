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
