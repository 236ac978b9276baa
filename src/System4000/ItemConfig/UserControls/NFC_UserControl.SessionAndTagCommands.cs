using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace System4000.ItemConfig.UserControls
{
    public partial class NFC_UserControl
    {
        #region Loaded / MouseDown

        /// <summary>
        /// The control works for the configuration window it is shown in; the session of that
        /// window's device is restored.
        /// </summary>
        private void NFC_UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            OwnerWindow = Window.GetWindow(this) as ConfigurationWindow;
            LoadPersistentSession();
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Any click re-queries the commands, so a button that is disabled gets its state again.
        /// </summary>
        private void NFC_UserControl_MouseDown(object sender, MouseButtonEventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion // Loaded / MouseDown

        #region Persistent Session Properties

        private void SaveNfcInfoResult()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentNfcInfoResults[deviceKey] = NfcInfoResult;
            }
        }

        private void SaveAvailableNfcGroups()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentAvailableNfcGroups[deviceKey] = _availableNfcGroups;
            }
        }

        private void SaveFoundNfcTags()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentFoundNfcTags[deviceKey] = _foundNfcTags;
            }
        }

        private void SaveReportItems()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentReportItems[deviceKey] = _reportItems;
            }
        }

        /// <summary>
        /// The stored value of the device, or the default when the device has none.
        /// </summary>
        private T LoadPersistent<T>(Dictionary<string, T> store, T defaultValue)
        {
            string deviceKey = DeviceKey;
            T value;
            if (!string.IsNullOrEmpty(deviceKey) && store.TryGetValue(deviceKey, out value) && value != null)
            {
                return value;
            }
            return defaultValue;
        }

        private void LoadNfcInfoResult()
        {
            NfcInfoResult = LoadPersistent(_persistentNfcInfoResults, new NfcInfoResultClass());
        }

        private void LoadAvailableNfcGroups()
        {
            if (_availableNfcGroups != null)
                _availableNfcGroups.CollectionChanged -= AvailableNfcGroups_CollectionChanged;
            _availableNfcGroups = LoadPersistent(_persistentAvailableNfcGroups, new ObservableCollection<int>());
            _availableNfcGroups.CollectionChanged += AvailableNfcGroups_CollectionChanged;
            OnPropertyChanged(nameof(AvailableNfcGroups));
            SaveAvailableNfcGroups();
        }

        private void LoadFoundNfcTags()
        {
            if (_foundNfcTags != null)
                _foundNfcTags.CollectionChanged -= FoundNfcTags_CollectionChanged;
            _foundNfcTags = LoadPersistent(_persistentFoundNfcTags, new ObservableCollection<string>());
            _foundNfcTags.CollectionChanged += FoundNfcTags_CollectionChanged;
            OnPropertyChanged(nameof(FoundNfcTags));
            SaveFoundNfcTags();
        }

        private void LoadReportItems()
        {
            if (_reportItems != null)
                _reportItems.CollectionChanged -= ReportItems_CollectionChanged;
            _reportItems = LoadPersistent(_persistentReportItems, new ObservableCollection<ReportItem>());
            _reportItems.CollectionChanged += ReportItems_CollectionChanged;
            OnPropertyChanged(nameof(ReportItems));
            SaveReportItems();
        }

        private void LoadSelectedGroupToDelete()
        {
            SelectedGroupToDelete = LoadPersistent(_persistentSelectedGroupToDelete, 0);
        }

        private void LoadHasMultipleTagsInSameGroup()
        {
            HasMultipleTagsInSameGroup = LoadPersistent(_persistentHasMultipleTagsInSameGroup, false);
        }

        private void LoadHasMultipleGroupsWithMultipleTags()
        {
            HasMultipleGroupsWithMultipleTags = LoadPersistent(_persistentHasMultipleGroupsWithMultipleTags, false);
        }

        #endregion // Persistent Session Properties

        #region Nfc Table

        private static NfcInfoResultClass ParseNfcTableBytes(byte[] _data)
        {
            return NfcInfoResultClass.FromTableBytes(_data);
        }

        /// <summary>
        /// Takes a table read from the device and works out the groups the delete-by-group button
        /// offers: the groups that hold more than one tag.
        /// </summary>
        private void ApplyNfcTable(NfcInfoResultClass _result)
        {
            NfcInfoResult.NfcTable = _result.NfcTable;
            OnPropertyChanged(nameof(NfcTableGroupedView));

            List<int> groupsWithSeveralTags = new List<int>();
            for (int i = 0; i < 32; i++)
            {
                if (NfcInfoResult.NfcTable.Count(x => (x.GroupFlags & (1u << i)) != 0) > 1)
                    groupsWithSeveralTags.Add(i + 1);
            }
            _availableNfcGroups.Clear();
            foreach (int group in groupsWithSeveralTags)
            {
                _availableNfcGroups.Add(group);
            }
            HasMultipleTagsInSameGroup = groupsWithSeveralTags.Count > 0;
            HasMultipleGroupsWithMultipleTags = groupsWithSeveralTags.Count > 1;
            if (!groupsWithSeveralTags.Contains(SelectedGroupToDelete))
                SelectedGroupToDelete = groupsWithSeveralTags.FirstOrDefault();
            OnPropertyChanged(nameof(DeleteGroupButtonText));
            CanAssignNfcTags = FoundNfcTags.Any(tag => !NfcInfoResult.NfcTable.Any(x => string.Equals(x.Serial, tag)));
        }

        #endregion // Nfc Table

        #region Nfc Polling

        private void OnPollNfcClick()
        {
            if (IsNfcPolling)
                return;

            nfcPollingCancellationTokenSource = new CancellationTokenSource();
            NfcPollingTimeRemaining = 10;
            NfcPollingProgress = 0;
            IsNfcPolling = true;

            nfcPollPollingTimer = new DispatcherTimer();
            nfcPollPollingTimer.Interval = TimeSpan.FromSeconds(1);
            nfcPollPollingTimer.Tick += DispatcherTimer_Tick;
            nfcPollPollingTimer.Start();

            _ = StartNfcPollAsync();
        }

        private void CancelNfcPoll()
        {
            if (nfcPollPollingTimer != null)
            {
                nfcPollPollingTimer.Stop();
                nfcPollPollingTimer.Tick -= DispatcherTimer_Tick;
                nfcPollPollingTimer = null;
            }
            nfcPollingCancellationTokenSource?.Cancel();
            NfcPollingTimeRemaining = 0;
            NfcPollingProgress = 0;
            IsNfcPolling = false;
            CanAssignNfcTags = FoundNfcTags != null && FoundNfcTags.Any(tag => NfcInfoResult?.NfcTable == null || !NfcInfoResult.NfcTable.Any(x => string.Equals(x.Serial, tag)));
            CommandManager.InvalidateRequerySuggested();
        }

        #endregion // Nfc Polling

        #region UI Commands

        /// <summary>
        /// The tags found by polling that are not in the table yet join it with their group
        /// checkboxes open; setting the groups sends them to the device.
        /// </summary>
        private void AssignNFC_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AddEthr3ReportHeader("Assign NFC tags");
            foreach (string tag in FoundNfcTags.Where(tag => !NfcInfoResult.NfcTable.Any(x => string.Equals(x.Serial, tag))).ToList())
            {
                NfcTableEntry entry = new NfcTableEntry();
                entry.NfcSerial = tag;
                entry.Text = string.Empty;
                entry.OriginalText = string.Empty;
                NfcInfoResult.NfcTable.Add(entry);
                entry.IsEditingGroups = true;
                AddEthr3ReportLine("Choose the groups of NFC tag " + tag + " and confirm with Edit Groups", true);
            }
            CanAssignNfcTags = false;
            OnPropertyChanged(nameof(NfcTableGroupedView));
        }

        /// <summary>
        /// Removes the given table entry, or else every tag found by polling, from all its groups.
        /// </summary>
        private void RemoveNFC_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            NfcTableEntry entry = e.Parameter as NfcTableEntry;
            List<string> serials = entry != null ? new List<string> { entry.Serial } : FoundNfcTags.ToList();
            if (serials.Count == 0)
            {
                AddEthr3ReportLine("Poll an NFC tag first to choose the tag to remove", false);
                return;
            }
            foreach (string serial in serials)
            {
                RequestRemoveNfc(serial, 0, RemoveNfcMode.RemoveSpecificTag, null);
            }
        }

        /// <summary>
        /// The first click opens the texts for editing; the second sends every changed text.
        /// </summary>
        private void EditNFC_Text_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            List<NfcTableEntry> entries = NfcInfoResult.NfcTable.ToList();
            if (!entries.Any(x => x.IsEditing))
            {
                foreach (NfcTableEntry entry in entries)
                {
                    entry.OriginalText = entry.Text;
                    entry.IsEditing = true;
                }
                AddEthr3ReportLine("Edit the NFC texts, then press Edit Text again to send them", true);
                return;
            }
            foreach (NfcTableEntry entry in entries)
            {
                entry.IsEditing = false;
                if (!string.Equals(entry.Text ?? string.Empty, entry.OriginalText ?? string.Empty))
                {
                    RequestSetNfcText(entry.Serial, entry.Text ?? string.Empty);
                }
            }
        }

        /// <summary>
        /// The first click opens the group checkboxes; the second sends the changed groups of every
        /// entry.
        /// </summary>
        private void EditNFC_Groups_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            List<NfcTableEntry> entries = NfcInfoResult.NfcTable.ToList();
            if (!entries.Any(x => x.IsEditingGroups))
            {
                foreach (NfcTableEntry entry in entries)
                {
                    entry.IsEditingGroups = true;
                }
                AddEthr3ReportLine("Tick the NFC groups, then press Edit Groups again to send them", true);
                return;
            }
            foreach (NfcTableEntry entry in entries.Where(x => x.IsEditingGroups))
            {
                // RequestSetNfcGroups compares the wanted groups with those the entry holds now,
                // so the entry goes back to its groups before the request.
                uint wantedFlags = entry.GroupFlags;
                entry.IsEditingGroups = false;
                entry.ResetToOriginalFlags();
                RequestSetNfcGroups(entry.Serial, wantedFlags);
            }
        }

        /// <summary>
        /// Enter sends the text of the entry, Escape takes the text back.
        /// </summary>
        private void NfcTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            NfcTableEntry entry = (sender as FrameworkElement)?.DataContext as NfcTableEntry;
            if (entry == null)
                return;
            if (e.Key == Key.Enter)
            {
                entry.IsEditing = false;
                if (!string.Equals(entry.Text ?? string.Empty, entry.OriginalText ?? string.Empty))
                {
                    RequestSetNfcText(entry.Serial, entry.Text ?? string.Empty);
                }
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                entry.ResetToOriginalText();
                entry.IsEditing = false;
                e.Handled = true;
            }
        }

        #endregion // UI Commands
    }
}
