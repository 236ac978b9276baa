using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Xml.Linq;
using Singletons;

namespace System4000
{
    public partial class GlobalView : Canvas, System.ComponentModel.INotifyPropertyChanged
    {
        private static void Open_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Open is available only once a system type has been chosen, meaning the version is
            // not default.
#if UPC_FLASH_MODEL // the system type another program keeps in App.Prog40000Version
            e.CanExecute = App.Prog40000Version != default;
#else
            // This program chooses no system type (its Prog40000Version is the edition).
            e.CanExecute = true;
#endif
        }

        private void Save_Enabled(object sender, CanExecuteRoutedEventArgs e) => e.CanExecute = !string.IsNullOrEmpty(m_SavePath);

        private void SaveAs_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Reset before the dialog opens, so a cancelled or failed save reports that it did not
            // complete.
            m_SaveAsCompleted = false;

#if UPC_FLASH_MODEL // the UPC flash interface's parameter store of another program
            string _description = UPCFlashInterface.Read((int)UPCFlashInterface.UPCParameterIndex.XML_NAME);
#else
            string _description = Properties.Language.Speichern_unter;
#endif
            // Filter index 1 is used for KIT systems and 2 for every other system type.
#if UPC_FLASH_MODEL // the system type another program keeps in App.Prog40000Version
            int _filterIndex = App.Prog40000Version == UPCFlashInterface.SystemType.KIT ? 1 : 2;
#else
            // Here .gv for the SYLELIA edition.
            int _filterIndex = App.Prog40000Version == App.Prog40000VersionEnum.SYLELIA ? 1 : 2;
#endif

            SaveFileDialog _dialog = new SaveFileDialog
            {
                Title = _description,
                Filter = Properties.Language.System4000_Projektdatei + "|*.gv|" + Properties.Language.System4000_Projektdatei + "|*.gv5",
                FilterIndex = _filterIndex
            };


            if (_dialog.ShowDialog() == true)
            {
                try
                {
                    // Nothing is written to disk, and the path and recent list stay unchanged,
                    // when export fails.
                    if (TryExportView(out XElement _xmlData, out string _message))
                    {
                        _xmlData.Save(_dialog.FileNames[0]);
                        // The save path is updated only after the file is written, so a failed
                        // write keeps the previous path.
                        m_SavePath = _dialog.FileNames[0];
                        RecentFileList.GetInstance().AddFile(_dialog.FileNames[0]);

                        MainWindow.GetMainWindow().Title = _dialog.SafeFileNames[0];
                        SetGlobalViewProperties(this, System.IO.Path.GetFileName(m_SavePath));
                        m_SaveAsCompleted = true;
                        FileChange = false;
                    }
                    else
                    {
                        MessageBox.Show($"{ _description}\n{_message}");
                    }

                }
                catch (Exception _e)
                {
                    MessageBox.Show(_e.Message, _e.Source, MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        private static void SaveAs_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if UPC_FLASH_MODEL // the system type another program keeps in App.Prog40000Version
            e.CanExecute = App.Prog40000Version != default;
#else
            e.CanExecute = true;
#endif
        }

        private void SaveKeyBinding_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
#if UPC_FLASH_MODEL // the system type another program keeps in App.Prog40000Version
            e.CanExecute = App.Prog40000Version != default;
#else
            e.CanExecute = true;
#endif
        }

        private void SaveKeyBinding_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Ctrl+S: a project that has its file is written there again, a new one asks for it.
            if (string.IsNullOrEmpty(m_SavePath))
                SaveAs_Executed(sender, e);
            else
                Save_Executed(sender, e);
        }

        private void Print_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The selection is cleared before printing, so selection visuals do not appear on the
            // printout.
            Selection.ClearSelection();

            PrintDialog _printDialog = new PrintDialog();

            if (_printDialog.ShowDialog() == true)
            {
                _printDialog.PrintVisual(this, Properties.Language.Ringansicht_drucken);
            }
        }

        private void Print_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Printing needs at least one child on the canvas, whether an item or a link.
            e.CanExecute = Children.Count > 0;
        }

        /// <summary>
        /// CanExecute is left unset when there are no items, so the command keeps its default
        /// disabled state.
        /// </summary>
        private void PrintConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            if (GetGlobalViewItems(this, true).Count > 0)
            {
#if UPC_FLASH_MODEL // the system type another program keeps in App.Prog40000Version
                e.CanExecute = App.Prog40000Version != default;
#else
                e.CanExecute = true;
#endif
            }
        }

        private void PrintConfig_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            PrintScreenConfig(GetGlobalViewItems(this, true));
        }

        /// <summary>
        /// Removes the given links and canvas items from the global view. Links are detached before
        /// any item is taken off the canvas, so no link is left pointing at a removed endpoint.
        /// Channel settings and loop selections are recomputed only after every removal has
        /// finished.
        /// </summary>
        public static void RemoveGlobalViewItem(List<object> _items, bool _updateQUADANORAndMOD)
        {
            List<Link> _links = _items.OfType<Link>().ToList();
            List<GlobalViewItem> _globalViewItems = _items.OfType<GlobalViewItem>().ToList();
            GlobalView _globalView = GetInstance();

            // Must run before the loops below, while the items are still on the canvas and still
            // hold their link references.
            Unlink(_globalViewItems, _links);

            foreach (Link _link in _links)
            {
                _link.Remove_Link(_link.Begin, _link.End);
                _link.Detach();
                _globalView.Children.Remove(_link);
            }

            for (int _index = 0; _index < _globalViewItems.Count; _index++)
            {
                GlobalViewItem _globalViewItem = _globalViewItems.ElementAt(_index);
                // The list is copied with ToList so that entries can be removed from InfoItems
                // while this snapshot is iterated.
                List<InfoItem> _infoItems = _globalViewItem.InformationItemList.ToList();

                foreach (InfoItem _item in _infoItems)
                {
                    _globalViewItem.InformationItemList.Remove(_item);
                }

                List<Linker> _linkers = new List<Linker>();

                // Collects every linker reachable from this item's control, so links not passed in
                // by the caller are removed as well.
                _globalView.TryGetLinkerChain(_globalViewItem, _linkers);
                List<Link> _links2 = _linkers.SelectMany((Linker _linker) => _linker.LinkList).ToList();

                // All links in the chain are detached first and only then taken off the canvas, in
                // a separate pass.
                foreach (Link _link in _links2)
                {
                    _link.Remove_Link(_link.Begin, _link.End);
                    _link.Detach();
                }

                foreach (Link _link in _links2)
                {
                    _globalView.Children.Remove(_link);
                }

                GetInstance().GlobalViewItems.Remove(_globalViewItem);
            }

            // Items leave the canvas only after all link handling is done. Each one is then reset
            // to its default state.
            foreach (GlobalViewItem _globalViewItem in _globalViewItems)
            {
                _globalView.Children.Remove(_globalViewItem);
                _globalViewItem.RemoveLinks();
                _globalViewItem.PrimitiveDefault();
                _globalViewItem.UnselectUnSelectedConnectionPoints();
                _globalViewItem.Reset();
            }

#if CHANNEL_LOOP_MODEL
            // When the flag is false, channel QUADANOR, MOD and TIM settings keep their earlier values
            // even though items were removed.
            if (_updateQUADANORAndMOD)
            {
                MainWindow.SetAllQUADANORSettings_ForChannel(true);
                MainWindow.SetAllMODSettings_ForChannel(true);
                MainWindow.SetAllTIMSettings_ForChannel(true);
            }
#endif

            // The selection is cleared first, so the loop updates below do not act on items that
            // were just deleted.
            _globalView.Selection.ClearSelection();
#if CHANNEL_LOOP_MODEL
            OutgoingLoopsGlobalViewItems();
            IncomingLoopsRSelectsGlobalViewItems();
            GlobalViewItem _checkedItem = Get().globalViewHelpClass.Check_InfoItems();

            // QUADANOR items are skipped, so their outgoing loop selections are left as they are.
            foreach (var globalViewItem_Select in GetGlobalViewItems(Get(), true))
            {
                if (globalViewItem_Select.ItemType != GlobalViewItem.Type.QUADANOR)
                {
                    globalViewItem_Select.OutgoingLoopsSelectsGlobalViewItems(false, false);
                }
            }
#endif

            MainWindow.RefreshGlobalViewItems();
            RemoveLinkInfoItems(GetInstance());
        }

        private void Delete_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            if (Selection.SelectedItems.Any() == true)
            {
                // With RestrictToItems set, a selection made up only of links cannot be deleted.
                e.CanExecute = RestrictToItems == true ? Selection.SelectedItems.OfType<GlobalViewItem>().Any() == true : true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        private void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        private void Copy_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
        }

        /// <summary>
        /// After a project was saved under a new name the view shows that name as its title.
        /// </summary>
        private static void SetGlobalViewProperties(GlobalView _globalView, string _fileName)
        {
            _globalView.windowTitle = _fileName;
            _globalView.OnPropertyChanged(null);
        }

        /// <summary>
        /// Prints the configuration of the items: one row per item with its address, name, type
        /// and serial number.
        /// </summary>
        private void PrintScreenConfig(List<GlobalViewItem> _globalViewItems)
        {
            PrintDialog _printDialog = new PrintDialog();
            if (_printDialog.ShowDialog() != true)
                return;

            System.Windows.Documents.Table _table = new System.Windows.Documents.Table();
            System.Windows.Documents.TableRowGroup _rows = new System.Windows.Documents.TableRowGroup();
            foreach (GlobalViewItem _item in _globalViewItems)
            {
                System.Windows.Documents.TableRow _row = new System.Windows.Documents.TableRow();
                foreach (string _cell in new[] { _item.DevAdr.ToString(), _item.DevName, _item.TypeIDExtern.ToString(), _item.SerialNumber })
                    _row.Cells.Add(new System.Windows.Documents.TableCell(new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(_cell ?? string.Empty))));
                _rows.Rows.Add(_row);
            }
            _table.RowGroups.Add(_rows);

            System.Windows.Documents.FlowDocument _document = new System.Windows.Documents.FlowDocument(_table);
            _document.PageWidth = _printDialog.PrintableAreaWidth;
            _document.PageHeight = _printDialog.PrintableAreaHeight;
            _document.ColumnWidth = _printDialog.PrintableAreaWidth;
            _printDialog.PrintDocument(((System.Windows.Documents.IDocumentPaginatorSource)_document).DocumentPaginator, Properties.Language.Drucken_Kundendaten);
        }

        /// <summary>
        /// The links that end at one of the items go with them: they are added to the links to
        /// remove.
        /// </summary>
        private static void Unlink(List<GlobalViewItem> _globalViewItems, List<Link> _links)
        {
            List<Linker> _linkers = _globalViewItems.SelectMany(_item => _item.LinkerList).ToList();
            foreach (Link _link in GetInstance().Children.OfType<Link>().ToList())
            {
                if (!_links.Contains(_link) && (_linkers.Contains(_link.Begin) || _linkers.Contains(_link.End)))
                    _links.Add(_link);
            }
        }

        /// <summary>
        /// The linkers of the control (an item of the view), whose links go with it.
        /// </summary>
        private void TryGetLinkerChain(Control _control, List<Linker> _linkers)
        {
            if (_control is GlobalViewItem _globalViewItem)
                _linkers.AddRange(_globalViewItem.LinkerList);
        }

        /// <summary>
        /// After items were removed the information of the links (their error analysis) is out of
        /// date and is cleared.
        /// </summary>
        private static void RemoveLinkInfoItems(GlobalView _globalView)
        {
            foreach (Link _link in _globalView.Children.OfType<Link>())
                _link.InformationItemList.Clear();
        }
    }
}
