/*
 * Handles the text display editor within the configuration window. Most option and selection
 * handlers refresh a three-line preview from the selected or first AdapterTDE in adapterGrid, or
 * call AddDefaultAdapter when the grid is empty. The import handler rebuilds AdapterTdeList from
 * texts collected during a progress dialog run, and the export handler writes a snapshot of that
 * list to a text file. Per-field PreviewTextInput handlers set change flags held by the class. The
 * properties wrap shared backing fields, some under several names, and most raise PropertyChanged
 * only when the value really changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using SYLELIA.System4000;
using Microsoft.Win32;
using Parago.Windows;
using Singletons;
using ConstantValues = System4000.CoreHelpers.ConstantValues;

namespace System4000
{
   public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
   {
      /// <summary>
      /// Runs the opaque update on the current item first, then refreshes the preview, so the
      /// preview reflects the unchecked option; an empty grid gets a default row instead of a
      /// preview.
      /// </summary>
      private void cbShowVornullen_Unchecked(object sender, RoutedEventArgs e)
      {
         ValidationRules.Invoke(SingletonHolder573.Invoke(StaticHolder0785.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))), ConstantValues.Get(121200)), ConstantValues.Get(121204) != 0);
         // The grid may be empty, and First() would throw on an empty sequence, so the count check
         // must come before it.
         if (adapterGrid.Items.Count > 0)
         {
            ShowAdapterDetails(adapterGrid.Items.OfType<AdapterTDE>().First());
         }
         else
         {
            AddDefaultAdapter();
         }
      }

      /// <summary>
      /// Changing the count does not touch the item; it only redraws the preview from the first
      /// row, or adds a default row when the grid is empty.
      /// </summary>
      private void nudGruppeVornullenAnz_TextChanged(object sender, RoutedEventArgs e)
      {
         if (adapterGrid.Items.Count > 0)
         {
            ShowAdapterDetails(adapterGrid.Items.OfType<AdapterTDE>().First());
         }
         else
         {
            AddDefaultAdapter();
         }
      }

      /// <summary>
      /// The selection handler shows the selected entry, or the first one while none is selected.
      /// The button is only switched by whether the grid has any entries.
      /// </summary>
      private void dgTextDialogEditor_SelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         if (adapterGrid.Items.Count > 0)
         {
            ShowAdapterDetails(adapterGrid.SelectedItem as AdapterTDE ?? adapterGrid.Items.OfType<AdapterTDE>().First());
            SixteenthButton.IsEnabled = ConstantValues.Get(121232) != 0;
         }
         else
         {
            SixteenthButton.IsEnabled = ConstantValues.Get(121236) != 0;
         }
      }

      /// <summary>
      /// This and the next five properties all read and write the same GlobalItem, so setting any
      /// one of them changes what all the others return.
      /// </summary>
      public GlobalViewItem m_GlobalViewItem
      {
         get
         {
            return GlobalItem;
         }
         set
         {
            GlobalItem = value;
         }
      }

      public GlobalViewItem CurrentItem
      {
         get
         {
            return GlobalItem;
         }
         set
         {
            GlobalItem = value;
         }
      }

      public GlobalViewItem m_globalViewItem
      {
         get
         {
            return GlobalItem;
         }
         set
         {
            GlobalItem = value;
         }
      }

      public GlobalViewItem CurrentGlobalViewItem
      {
         get
         {
            return GlobalItem;
         }
         set
         {
            GlobalItem = value;
         }
      }

      public GlobalViewItem CurrentViewItem
      {
         get
         {
            return GlobalItem;
         }
         set
         {
            GlobalItem = value;
         }
      }

      public GlobalViewItem SelectedGlobalViewItem
      {
         get
         {
            return GlobalItem;
         }
         set
         {
            GlobalItem = value;
         }
      }

      /// <summary>
      /// Another name for RoutingView; both names share one backing value.
      /// </summary>
      public ICollectionView m_TestCollectionView
      {
         get
         {
            return RoutingView;
         }
         set
         {
            RoutingView = value;
         }
      }

      /// <summary>
      /// Read-only: when RoutingFlagCheck rejects routingInfo, the value is OutputIndex; otherwise
      /// it is derived from routingInfo.
      /// </summary>
      public byte ActSendDevAdr
      {
         get
         {
            if (!RoutingFlagCheck.Invoke(routingInfo))
            {
               return OutputIndex;
            }
            return InstanceHolder08913.Invoke(SingletonHolder0212.Invoke(routingInfo));
         }
      }

      /// <summary>
      /// The three OutputN_CheckedCheckboxes properties are private aliases for FirstByteValue,
      /// SecondByteValue and ThirdByteValue, and raise no notification.
      /// </summary>
      private byte Output1_CheckedCheckboxes
      {
         get
         {
            return FirstByteValue;
         }
         set
         {
            FirstByteValue = value;
         }
      }

      private byte Output2_CheckedCheckboxes
      {
         get
         {
            return SecondByteValue;
         }
         set
         {
            SecondByteValue = value;
         }
      }

      private byte Output3_CheckedCheckboxes
      {
         get
         {
            return ThirdByteValue;
         }
         set
         {
            ThirdByteValue = value;
         }
      }

      public bool IsFAT4000
      {
         get
         {
            return isFAT4000;
         }
         set
         {
            // Comparing before assigning keeps bindings from being notified when the same value is
            // set again.
            if (isFAT4000 != value)
            {
               isFAT4000 = value;
               OnPropertyChanged(ResourceStrings.Get(72763));
            }
         }
      }

      public string Comment
      {
         get
         {
            return comment;
         }
         set
         {
            // String == compares by value and treats null and "" as different, so setting "" while
            // comment is null still counts as a change.
            if (!(comment == value))
            {
               comment = value;
               // The new comment goes to RapidsHolder before listeners are notified, so handlers
               // of PropertyChanged see the state after that call.
               RapidsHolder.Call(this, comment);
               OnPropertyChanged(ResourceStrings.Get(56232));
            }
         }
      }

      public bool NoFreeUnusedBrowsableCodes
      {
         get
         {
            return noFreeUnusedBrowsableCodes;
         }
         set
         {
            if (noFreeUnusedBrowsableCodes != value)
            {
               noFreeUnusedBrowsableCodes = value;
               OnPropertyChanged(ResourceStrings.Get(72782));
            }
         }
      }

      public bool Output1_ShowLogicControl
      {
         get
         {
            return output1_ShowLogicControl;
         }
         set
         {
            // The six OutputN_Show*Control setters follow one pattern: store the value and notify
            // only if it differs, each under its own resource-string property name.
            if (value != output1_ShowLogicControl)
            {
               output1_ShowLogicControl = value;
               OnPropertyChanged(ResourceStrings.Get(72835));
            }
         }
      }

      public bool Output1_ShowInversControl
      {
         get
         {
            return output1_ShowInversControl;
         }
         set
         {
            if (value != output1_ShowInversControl)
            {
               output1_ShowInversControl = value;
               OnPropertyChanged(ResourceStrings.Get(72884));
            }
         }
      }

      public bool Output2_ShowLogicControl
      {
         get
         {
            return output2_ShowLogicControl;
         }
         set
         {
            if (value != output2_ShowLogicControl)
            {
               output2_ShowLogicControl = value;
               OnPropertyChanged(ResourceStrings.Get(72935));
            }
         }
      }

      public bool Output2_ShowInversControl
      {
         get
         {
            return output2_ShowInversControl;
         }
         set
         {
            if (value != output2_ShowInversControl)
            {
               output2_ShowInversControl = value;
               OnPropertyChanged(ResourceStrings.Get(72984));
            }
         }
      }

      public bool Output3_ShowLogicControl
      {
         get
         {
            return output3_ShowLogicControl;
         }
         set
         {
            if (value != output3_ShowLogicControl)
            {
               output3_ShowLogicControl = value;
               OnPropertyChanged(ResourceStrings.Get(73035));
            }
         }
      }

      public bool Output3_ShowInversControl
      {
         get
         {
            return output3_ShowInversControl;
         }
         set
         {
            if (value != output3_ShowInversControl)
            {
               output3_ShowInversControl = value;
               OnPropertyChanged(ResourceStrings.Get(73084));
            }
         }
      }

      public string WindowErrorText
      {
         get
         {
            return windowErrorText;
         }
         set
         {
            // Setting the same error text again raises no notification.
            if (!(value == windowErrorText))
            {
               windowErrorText = value;
               OnPropertyChanged(ResourceStrings.Get(73135));
            }
         }
      }

      /// <summary>
      /// Each device connect event reloads the routing info, which ActSendDevAdr reads.
      /// </summary>
      private void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, EventArgs e)
      {
         LoadRoutingInfo();
      }

      private void CobPreviewSelection_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
      {
         // The byte read from the combo box is compared with a byte derived from the current item,
         // and the outcome, as 1 or 0, is tested against a constant before it goes to
         // TicketHolder.
         byte iTDE = ByteCaster.ToByte(StaticHolder063.Invoke(DeviceSeventeenthComboBox));
         TicketHolder.Call(this, (InstanceHolder08913.Invoke(SingletonHolder0355.Call(this)) == iTDE ? 1 : 0) == ConstantValues.Get(121436));
         // After the selection changes, the preview is redrawn from the first row, or a default
         // row is added when the grid is empty.
         if (adapterGrid.Items.Count > 0)
         {
            ShowAdapterDetails(adapterGrid.Items.OfType<AdapterTDE>().First());
         }
         else
         {
            AddDefaultAdapter();
         }
      }

      private void btNewTextFile_Click(object sender, RoutedEventArgs e)
      {
         // The dialog string is built in four concatenation steps; each step after the first
         // starts with the same separator resource.
         string path = string.Concat(NumberFormatter.Call(), ResourceStrings.Get(68794));
         path = string.Concat(path, ResourceStrings.Get(68851), JungleHolder.Call(), ResourceStrings.Get(68854));
         path = string.Concat(path, ResourceStrings.Get(68851), ShoalHolder2.Call(), ResourceStrings.Get(68883));
         path = string.Concat(path, ResourceStrings.Get(68851), InstanceHolder08114.Call(), ResourceStrings.Get(68912));
         int index = ConstantValues.Get(121448);
         OpenFileDialog openFileDialog1 = new OpenFileDialog();
         UnsetPlaceholder.Invoke(openFileDialog1, index);
         DialogTextSetter.Invoke(openFileDialog1, path);
         InstanceHolder453.Invoke(openFileDialog1, ConstantValues.Get(121452) != 0);
         SingletonHolder362.Invoke(openFileDialog1, ConstantValues.Get(121456) != 0);
         SingletonHolder53.Invoke(openFileDialog1, ConstantValues.Get(121460) != 0);
         OpenFileDialog openFileDialog2 = openFileDialog1;
         bool? nullable = openFileDialog2.ShowDialog();
         // ShowDialog returns null or false when the dialog is cancelled, and GetValueOrDefault
         // turns both into false, so only a confirmed pick adds a list entry.
         if (nullable.GetValueOrDefault())
         {
            index = TwelfthOptionListBoxAlt.Items.Add(openFileDialog2.FileNames[ConstantValues.Get(121464)]);
         }
         // Runs whether or not a file was added, so the button state always matches the current
         // list count.
         FifteenthButton.IsEnabled = TwelfthOptionListBoxAlt.Items.Count > ConstantValues.Get(121468);
      }

      private void btImportAllTextFiles_Click(object sender, RoutedEventArgs e)
      {
         ExportTextContext context = new ExportTextContext();
         context.Window = this;
         bool? nullable = DeviceFortyNinthOptionCheckBox.IsChecked;
         bool expected = ConstantValues.Get(121476) != 0;
         // The single & evaluates both operands; a null IsChecked has HasValue false, so an
         // indeterminate checkbox never enters the removal branch.
         if (nullable.GetValueOrDefault() == expected & nullable.HasValue)
         {
            // The matching texts are found on a copy made by ToList and removed from the item's
            // own text collection.
            foreach (QUAVIDEXObjText objText in ((IEnumerable<QUAVIDEXObjText>)SingletonHolder1134.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this)))).ToList().FindAll(DelegateCache.Instance.IsObjTextMatch2))
            {
               // Removing from the original collection while looping over the ToList copy avoids
               // changing the sequence being enumerated.
               SingletonHolder1134.Invoke(InstanceHolder0609.Invoke(SingletonHolder0355.Call(this))).Remove(objText);
            }
            // When the removal branch is skipped, AdapterTdeList is not cleared, and the rows
            // built below are appended after the existing ones.
            AdapterTdeList.Clear();
         }
         // A fresh list ensures that the loop below sees only the texts collected during this run
         // of BuildExportTexts.
         context.ExportTexts = new List<QUAVIDEXObjText>();
         // BuildExportTexts fills context.ExportTexts, and context.Window gives it the window;
         // both are set before the dialog runs.
         ProgressDialogResult progressDialogResult = ProgressDialog.Execute(this, InstanceHolder0668.Call(), new Action(context.BuildExportTexts), ProgressDialogSettings.WithSubLabel);
         // Each collected text gets its own AdapterTDE row, in the order the list holds them.
         foreach (QUAVIDEXObjText item in context.ExportTexts)
         {
            AdapterTdeList.Add(new AdapterTDE(item));
         }
         // The message box appears only when the grid holds more rows than the constant allows;
         // both grids are passed to HistoryPanel first.
         if (adapterGrid.Items.Count > ConstantValues.Get(121480))
         {
            HistoryPanel.Invoke(adapterGrid, ConstantValues.Get(121484));
            HistoryPanel.Invoke(DeviceFirstDataGrid, ConstantValues.Get(121488));
            MessageBoxSystem4000 messageBoxSystem4000 = new MessageBoxSystem4000();
            MessageBoxIconSetter.Invoke(messageBoxSystem4000, ConstantValues.Get(121492) != 0);
            MessageBoxSystem4000 messageBoxSystem4000Obj = messageBoxSystem4000;
            string[] Buttons = new string[5]
            {
               Holder0022.Call(),
               ResourceStrings.Get(71947),
               CultureHolder.Call(),
               CultureHolder.Call(),
               IconLibrary.Call()
            };
            // The five parts are joined with no separator to form the message text.
            messageBoxSystem4000Obj.InfoText = string.Concat(Buttons);
            SingletonHolder632.Invoke(messageBoxSystem4000, DefaultHolder125.Call());
            messageBoxSystem4000.ShowDialog();
         }
      }

      private void BtExportAllTextFiles_OnClick(object sender, RoutedEventArgs e)
      {
         // ToList hands over a separate list, so changes to AdapterTdeList during the export do
         // not alter what is written.
         AddExportingTextFilesToAnotherThread(AdapterTdeList.ToList());
      }

      private void NudTDEZentrale_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         // Only typed text raises PreviewTextInput; text set from code does not. So these flags
         // mark user edits only, and each handler only ever sets its flag and never clears it.
         tdeZentraleChanged = ConstantValues.Get(121244) != 0;
      }

      private void NudTDEGruppe_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeGruppeChanged = ConstantValues.Get(121272) != 0;
      }

      private void NudTDEMelder_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeMelderChanged = ConstantValues.Get(121300) != 0;
      }

      private void NudTDEBereich_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeBereichChanged = ConstantValues.Get(121328) != 0;
      }

      private void TbTDETextLine1_left_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeTextLine1LeftChanged = ConstantValues.Get(121356) != 0;
      }

      private void TbTDETextLine1_right_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeTextLine1RightChanged = ConstantValues.Get(121376) != 0;
      }

      private void TbLine2_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeLine2Changed = ConstantValues.Get(121396) != 0;
      }

      private void TbLine3_PreviewTextInput(object sender, TextCompositionEventArgs e)
      {
         tdeLine3Changed = ConstantValues.Get(121416) != 0;
      }

      /// <summary>
      /// Shows the display lines of the text row in the preview.
      /// </summary>
      private void ShowAdapterDetails(AdapterTDE adapter)
      {
         // Line one joins its left and right parts with no separator, so "Zone" and "12" show as
         // "Zone12"; a null part counts as empty.
         DeviceSixthInfoText.Text = adapter.QUAVIDEXObjText_Text1_left + adapter.QUAVIDEXObjText_Text1_right;
         DeviceSeventhInfoText.Text = adapter.QUAVIDEXObjText_Text2;
         DeviceEighthInfoText.Text = adapter.QUAVIDEXObjText_Text3;
      }

      /// <summary>
      /// Writes the texts of the rows to a text file the user picks, one line per text in the
      /// order the text file import reads; the file is written while a progress dialog shows.
      /// </summary>
      private void AddExportingTextFilesToAnotherThread(List<AdapterTDE> adapters)
      {
         SaveFileDialog dialog = new SaveFileDialog();
         // The filter lists only *.txt files under the localized label.
         dialog.Filter = Properties.Language.Datei + "|*.txt";
         // != true covers both false and null, so a cancelled dialog writes nothing.
         if (dialog.ShowDialog() != true)
         {
            return;
         }
         string fileName = dialog.FileName;
         // The lines are built before the progress dialog starts, so the work it runs only writes
         // the file; each row's m_ogjText supplies its own line.
         List<string> lines = adapters.Select(adapter => adapter.m_ogjText.ToTextFileLine()).ToList();
         // File.WriteAllLines replaces any existing file of that name, and the lambda captures
         // fileName and lines from the code above.
         ProgressDialog.Execute(this, Properties.Language.Exportieren, () => System.IO.File.WriteAllLines(fileName, lines), ProgressDialogSettings.WithSubLabel);
      }
   }
}
