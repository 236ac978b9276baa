/*
 * Code-behind command handlers for the configuration window, each WPF command a
 * CanExecute/Executed pair. One group adds and deletes TKDIMTIn entries shown in
 * DeviceEighteenthDataGrid. Another keeps a list of file paths in FileListBox, and the import-all
 * command reads that list. Import-all first drops entries that fail a per-file check, telling the
 * user about each one. It then hands the remaining work to an ImportExportRunner inside a progress
 * dialog. Export and function import/export pass the owner's ImportExport object, or the selected
 * alias, on to other code.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Picks a free Kind and value pair for a new entry. For each Kind it collects the values
        /// that matching entries already use and takes the first candidate not among them. For
        /// candidates 1,2,3 with 1 and 2 taken, Except(...).FirstOrDefault gives 3; if all are
        /// taken it gives 0, the default int. If no pass breaks, num keeps its initial constant and
        /// num2 holds the last pass's result.
        /// </summary>
        private void AddKDFIMTIn_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            int num = Singletons.IntConstants.Value(116696);
            int num2 = Singletons.IntConstants.Value(116700);
            // The Where filter is bound to this state object, so it reads the Kind value of the
            // current loop pass.
            ConfigurationWindow.AddKdfLoopState state = new ConfigurationWindow.AddKdfLoopState();
            for (state.Kind = Singletons.IntConstants.Value(116704); state.Kind < Singletons.IntConstants.Value(116728); state.Kind += Singletons.IntConstants.Value(116724))
            {
                IEnumerable<TKDIMTIn> enumerable = ((IEnumerable<TKDIMTIn>)Singletons.PromptHolder.Invoke(Singletons.InstanceHolder0609.Invoke(Singletons.SingletonHolder0355.Call(this)))).Where(new Func<TKDIMTIn, bool>(state.MatchesWelvirelOther));
                // The selector delegate is created on first use and stored in DelegateCache, so
                // later passes and calls reuse one instance.
                Func<TKDIMTIn, int> selector = ConfigurationWindow.DelegateCache.WelvirelInIntSelectorGamma;
                if (selector == null)
                {
                    selector = new Func<TKDIMTIn, int>(ConfigurationWindow.DelegateCache.Instance.GetDeviceIdThird);
                    ConfigurationWindow.DelegateCache.WelvirelInIntSelectorGamma = selector;
                }
                List<int> list = enumerable.Select(selector).ToList<int>();
                num2 = Singletons.SharedHolder1134.Call(Singletons.IntConstants.Value(116708), Singletons.IntConstants.Value(116712)).Except(list).FirstOrDefault<int>();
                // The bool test is turned into 0 or 1 and compared with a constant, so the loop
                // stops on the first Kind whose result passes this check.
                if ((num2 > Singletons.IntConstants.Value(116716) ? 1 : 0) == Singletons.IntConstants.Value(116720))
                {
                    num = state.Kind;
                    break;
                }
            }

            // The new item gets its type fields from constants and the two values found above,
            // num2 and num, converted through the same helper.
            TKDIMTIn item = Singletons.AddressHolder.Call();
            Singletons.InstanceHolder267.Invoke(item, (codesEnumWELVIREL)Singletons.IntConstants.Value(116732));
            Singletons.SliderRoot.Invoke(item, (DeviceType)Singletons.IntConstants.Value(116736));
            Singletons.InterfaceSetter2.Invoke(item, (eInterface)Singletons.IntConstants.Value(116740));
            Singletons.InstanceHolder0986.Invoke(item, (eInFlags)Singletons.IntConstants.Value(116744));
            Singletons.IdleSentinel.Invoke(item, Singletons.InstanceHolder1247.Call(ref num2));
            Singletons.ReaderHolder.Invoke(item, Singletons.InstanceHolder1247.Call(ref num));
            Controls.InputElement element = Singletons.InstanceHolder0182.Call(item);
            // The element returned here replaces the one built on the line before, so only the
            // returned instance is kept.
            element = Singletons.StaticHolder22.Invoke(Singletons.StaticHolder0112.Invoke(Singletons.SingletonHolder0355.Call(this)), element, "", Singletons.IntConstants.Value(116748) != 0);
            // Finds where the new item sits in the grid's items and passes that index on, so the
            // grid is updated to match the added row.
            int index = Singletons.Layouts.Invoke(Singletons.StaticHolder0594.Invoke(this.DeviceEighteenthDataGrid), item);
            Singletons.InletHolder.Call(this.DeviceEighteenthDataGrid, index);
        }
        private void DeleteKDFIMTIn_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // OfType keeps only TKDIMTIn instances and drops nulls, so other row objects never
            // reach the checks below.
            List<TKDIMTIn> dev = ((System.Collections.IEnumerable)Singletons.AtlasHolder2.Invoke(this.DeviceEighteenthDataGrid)).OfType<TKDIMTIn>().ToList<TKDIMTIn>();

            bool canExecute;
            // An empty list takes the constant branch, and the HasNonZeroCode test runs only when
            // at least one entry is present.
            if (dev.Any<TKDIMTIn>())
            {
                canExecute = (dev.Any<TKDIMTIn>(ConfigurationWindow.DelegateCache.WelvirelInFilterAlpha ?? (ConfigurationWindow.DelegateCache.WelvirelInFilterAlpha = new Func<TKDIMTIn, bool>(ConfigurationWindow.DelegateCache.Instance.HasNonZeroCode))) ? 1 : 0) == Singletons.IntConstants.Value(116752);
            }
            else
            {
                canExecute = Singletons.IntConstants.Value(116756) != 0;
            }
            Singletons.StaticHolder1155.Invoke(e, canExecute);
        }
        private void DeleteKDFIMTIn_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            string text = "";
            // Compares references, so this skips the deletion when the grid hands back that exact
            // Hints.Items object.
            if ((object)Singletons.AtlasHolder2.Invoke(this.DeviceEighteenthDataGrid) != (object)Singletons.Hints.Items)
            {
                // The entries are copied into a new list before the loop, so removing them from
                // the underlying collection does not disturb this iteration.
                List<TKDIMTIn> list = ((System.Collections.IEnumerable)Singletons.AtlasHolder2.Invoke(this.DeviceEighteenthDataGrid)).OfType<TKDIMTIn>().ToList<TKDIMTIn>();
                foreach (TKDIMTIn current in list)
                {
                    ConfigurationWindow.ConnectEntryWelvirelMatcher matcher = new ConfigurationWindow.ConnectEntryWelvirelMatcher();
                    matcher.Welvirel = current;
                    // Rebuilt for each entry, so the count reflects removals made for earlier
                    // entries in the same run.
                    List<Controls.ConnectEntry> list2 = ((IEnumerable<Controls.ConnectEntry>)Singletons.PluginRegistry.Invoke(Singletons.SingletonHolder0355.Call(this))).ToList<Controls.ConnectEntry>();
                    // Counts the connect entries that refer to the current entry, and this count
                    // decides whether the user is asked first.
                    int num = list2.Count(new Func<Controls.ConnectEntry, bool>(matcher.MatchesConnectWelvirel));
                    if (num > Singletons.IntConstants.Value(116760))
                    {
                        // Reference comparison with TextHolder2.Text chooses between a composed
                        // description and the entry's own text.
                        if ((object)Singletons.StaticHolder0704.Invoke(matcher.Welvirel) == (object)Singletons.TextHolder2.Text)
                        {
                            // Eight assignments fill the array with values taken from the entry,
                            // alternating with resource strings, and the array is then merged into
                            // one message.
                            string[] array = Singletons.StringArrayConversions.NewArrayOfString(Singletons.IntConstants.Value(116764));
                            array[Singletons.IntConstants.Value(116768)] = Singletons.EnumValueProvider.Invoke(matcher.Welvirel).ToString();
                            array[Singletons.IntConstants.Value(116772)] = Singletons.ResourceStrings.Get(56672);
                            array[Singletons.IntConstants.Value(116776)] = Singletons.InstanceHolder457.Invoke(matcher.Welvirel);
                            array[Singletons.IntConstants.Value(116780)] = Singletons.ResourceStrings.Get(13501);
                            array[Singletons.IntConstants.Value(116784)] = Singletons.DualHolder053.Invoke(matcher.Welvirel);
                            array[Singletons.IntConstants.Value(116788)] = Singletons.ResourceStrings.Get(13501);
                            array[Singletons.IntConstants.Value(116792)] = Singletons.SingletonHolder1232.Invoke(matcher.Welvirel);
                            array[Singletons.IntConstants.Value(116796)] = Singletons.ResourceStrings.Get(56677);
                            text = Singletons.InstanceHolder0979.Call(array);
                        }
                        else
                        {
                            text = Singletons.StaticHolder0704.Invoke(matcher.Welvirel);
                        }
                        MessageBoxSystem4000 messageBoxSystem = Singletons.SingletonHolder0505.Call();
                        Singletons.MessageBoxOwnerSetter.Invoke(messageBoxSystem, Singletons.IntConstants.Value(116800) != 0);
                        Singletons.SingletonHolder1264.Invoke(messageBoxSystem, Singletons.IntConstants.Value(116804) != 0);
                        // The message body combines the description, resource strings and the
                        // reference count num.
                        Singletons.FilterHolder3.Invoke(messageBoxSystem, Singletons.SingletonHolder92.Call(text, Singletons.ResourceStrings.Get(68767), Singletons.InstanceHolder1247.Call(ref num), Singletons.ResourceStrings.Get(68471)));
                        Singletons.SingletonHolder632.Invoke(messageBoxSystem, Singletons.ResourceStrings.Get(68619));
                        Singletons.SharedInstanceHolder60.Invoke(messageBoxSystem);
                        // The entry is removed only when the dialog result equals this constant;
                        // any other answer leaves it in place.
                        if ((int)Singletons.DialogResultAccessor.Invoke(messageBoxSystem) == Singletons.IntConstants.Value(116808))
                        {
                            // The three removal steps match those in the else branch below, so a
                            // change to one sequence must be made to both.
                            Singletons.StaticHolder077.Invoke(Singletons.PromptHolder.Invoke(Singletons.InstanceHolder0609.Invoke(Singletons.SingletonHolder0355.Call(this))), matcher.Welvirel);
                            Singletons.InstanceHolder0464.Invoke(Singletons.InstanceHolder0609.Invoke(Singletons.SingletonHolder0355.Call(this)));
                            Singletons.InstanceHolder12816.Invoke(Singletons.StaticHolder0112.Invoke(Singletons.SingletonHolder0355.Call(this)), matcher.Welvirel);
                        }
                    }
                    else
                    {
                        // No references were found, so the entry is removed without asking.
                        Singletons.StaticHolder077.Invoke(Singletons.PromptHolder.Invoke(Singletons.InstanceHolder0609.Invoke(Singletons.SingletonHolder0355.Call(this))), matcher.Welvirel);
                        Singletons.InstanceHolder0464.Invoke(Singletons.InstanceHolder0609.Invoke(Singletons.SingletonHolder0355.Call(this)));
                        Singletons.InstanceHolder12816.Invoke(Singletons.StaticHolder0112.Invoke(Singletons.SingletonHolder0355.Call(this)), matcher.Welvirel);
                    }
                }
            }
        }
        private void OpenWELVIRELInFile_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Always returns the same constant, so enablement does not depend on any state.
            Singletons.StaticHolder1155.Invoke(e, Singletons.IntConstants.Value(116812) != 0);
        }
        /// <summary>
        /// Adds the input files the user picks to the file list that Import all reads.
        /// </summary>
        private void OpenWELVIRELInFile_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog ofd = new Microsoft.Win32.OpenFileDialog();
            // The filter follows the "description|pattern" form, here matching every file.
            ofd.Filter = LanguageHelper.GetTranslation(LanguageHelper.TranslationToken.AllFilesFileMaskFileDescription) + "|*.*";
            ofd.Multiselect = true;
            ofd.CheckFileExists = true;
            // ShowDialog returns bool?, so comparing with true treats both cancel (false) and null
            // as no selection.
            if (ofd.ShowDialog() == true)
            {
                foreach (string fileName in ofd.FileNames)
                {
                    // Paths are added without a duplicate check, so a file picked twice shows up
                    // twice and is imported twice.
                    FileListBox.Items.Add(fileName);
                }
            }
        }
        /// <summary>
        /// Takes the selected files off the file list.
        /// </summary>
        private void DeleteWELVIRELInFile_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // SelectedItems is copied first, because removing items from the list changes the
            // selection being enumerated.
            foreach (object fileName in FileListBox.SelectedItems.Cast<object>().ToList())
            {
                FileListBox.Items.Remove(fileName);
            }
        }
        private void ImportAllWELVIRELInFiles_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enabled only when the file list's count is above a constant threshold.
            Singletons.StaticHolder1155.Invoke(e, Singletons.InstanceHolder13017.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox)) > Singletons.IntConstants.Value(116840));
        }
        private void ImportAllWELVIRELInFiles_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Called on the owner before any file is checked.
            Singletons.InstanceHolder11515.Call(Singletons.SingletonHolder0355.Call(this));
            // The upper bound is read again on each pass because entries are removed inside the
            // loop. After a removal the index is stepped back, so the item that moves into the freed
            // position is checked on the next pass.
            for (int i = Singletons.IntConstants.Value(116844); i < Singletons.InstanceHolder13017.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox)); i += Singletons.IntConstants.Value(116856))
            {
                // Each list entry goes through two helper calls, and a result matching the
                // constant marks the file as failed.
                if ((Singletons.InvoiceBuilder.Call(Singletons.InstanceHolder12217.Invoke(Singletons.SingletonHolder0083.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox), i))) ? 1 : 0) == Singletons.IntConstants.Value(116848))
                {
                    MessageBoxSystem4000 messageBoxSystem = Singletons.SingletonHolder0505.Call();
                    Singletons.MessageBoxIconSetter.Invoke(messageBoxSystem, Singletons.IntConstants.Value(116852) != 0);
                    Singletons.SingletonHolder632.Invoke(messageBoxSystem, Singletons.TitleHolder.Call());
                    // The error text names the failing list entry, which is then removed from the
                    // list.
                    Singletons.FilterHolder3.Invoke(messageBoxSystem, Singletons.ErrorFactory.Call(Singletons.ConverterHolder.Call(), Singletons.SingletonHolder0083.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox), i)));
                    Singletons.SharedInstanceHolder60.Invoke(messageBoxSystem);
                    Singletons.RegistryOmicronFive.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox), Singletons.SingletonHolder0083.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox), i));
                    // The same constant is subtracted here and added by the loop step, so i is
                    // unchanged on the next pass and lands on the item that moved up.
                    i -= Singletons.IntConstants.Value(116856);
                }
            }
            // The runner starts only if entries remain after the failed ones were removed.
            if (Singletons.InstanceHolder13017.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox)) > Singletons.IntConstants.Value(116860))
            {
                ConfigurationWindow.ImportExportRunner runner = new ConfigurationWindow.ImportExportRunner();
                runner.Owner = this;
                bool? flag = Singletons.CheckBoxStateReader.Invoke(this.OptionCheckBox);
                // The checkbox's bool? state is converted before it is stored as the runner's
                // Overwrite setting.
                runner.Overwrite = Singletons.UploadSlots.Call(ref flag);
                // ExportImportList runs under the progress dialog owned by this window, with a
                // sub-label shown.
                Parago.Windows.ProgressDialog.Execute(this, Singletons.ResourceStrings.Get(68941), new Action(runner.ExportImportList), Parago.Windows.ProgressDialogSettings.WithSubLabel);
            }
        }
        private void ExportAllWELVIRELIn_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Export is enabled only when the grid's count exceeds a constant threshold.
            Singletons.StaticHolder1155.Invoke(e, Singletons.InstanceHolder13017.Invoke(Singletons.StaticHolder0594.Invoke(this.DeviceEighteenthDataGrid)) > Singletons.IntConstants.Value(116864));
        }
        private void ExportAllWELVIRELIn_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Works on the owner's ImportExport object and does not read the grid.
            Singletons.InstanceHolder06510.Call(Singletons.SingletonHolder1287.Invoke(Singletons.StaticHolder0112.Invoke(Singletons.SingletonHolder0355.Call(this)).ImportExport));
        }
        private void DeleteWELVIRELInFile_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Uses the same count test as the import-all command, applied to the file list.
            Singletons.StaticHolder1155.Invoke(e, Singletons.InstanceHolder13017.Invoke(Singletons.StaticHolder0594.Invoke(this.FileListBox)) > Singletons.IntConstants.Value(116868));
        }
        private void WELVIRELFunctionImport_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            Singletons.StaticHolder1155.Invoke(e, Singletons.IntConstants.Value(116872) != 0);
        }
        private void WELVIRELFunctionImport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The table index passed in is a fixed constant cast to eTableIndexMacro.
            Singletons.InstanceHolder0117.Invoke(Singletons.StaticHolder0112.Invoke(Singletons.SingletonHolder0355.Call(this)).ImportExport, (eTableIndexMacro)Singletons.IntConstants.Value(116876));
        }
        private void AddWELVIRELLegend_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            Singletons.StaticHolder1155.Invoke(e, Singletons.IntConstants.Value(116880) != 0);
        }
        private void WELVIRELFunctionExport_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Because the command is disabled while no alias is selected, the export handler
            // always receives a non-null alias.
            e.CanExecute = SelectedFuncAlias != null;
        }
        /// <summary>
        /// Writes the functions of the selected alias to a CSV file the user picks.
        /// </summary>
        private void WELVIRELFunctionExport_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalItem.LogicTableControl.ImportExport.WELVIRELExportCsvFunction(SelectedFuncAlias);
        }
    }
}
