/*
 * Drives NFC tag work on the connected device over SOLRETEC service commands: polling for nearby
 * tags, reading the tag table, setting a tag's text, removing tags, and moving a tag between
 * groups. Each request method builds a byte payload and wraps it with a completion handler in a
 * ServiceCommandInvoker. It then queues that invoker on a task manager. The handlers check
 * DispatchResults and often chain a table re-read, sending UI work back through Dispatcher.Invoke.
 * State is exposed to XAML through change-notifying properties whose setters call Save helpers,
 * and the helpers shown store values in static dictionaries keyed by device serial number. Every
 * step and outcome is logged as a coloured line in ReportItems.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System4000.Properties;
using System4000.ServiceCommands;
using SOLRETEC;

namespace System4000.ItemConfig.UserControls
{
    public partial class NFC_UserControl : UserControl, INotifyPropertyChanged
    {
        public NFC_UserControl() : base()
        {
            this.InitializeComponent();
            // Bindings in the XAML resolve against this control's own properties, such as
            // NfcInfoResult and ReportItems, because the control is its own data context.
            this.DataContext = this;
            this.Loaded += NFC_UserControl_Loaded;

            // NOTE: Abort the current action when the user changes pages. Some sub-tabs will not
            //       call Unloaded and stay open longer than necessary.
            this.Unloaded += NFC_UserControl_Unloaded;

            // NOTE: I am using a PreviewMouseDown event handler because that is the easiest way
            //       that I know of to capture all mouse button clicks. Using a Click event handler
            //       won't work because the button won't respond to clicks while it's disabled.
            this.PreviewMouseDown += NFC_UserControl_MouseDown;
        }

        #region Member Variables (Persistent across instances)

        // NOTE: These dictionaries store data that persists even when switching between
        //       device connections. They are keyed off the connected device's SN.

        private static readonly Dictionary<string, NfcInfoResultClass> _persistentNfcInfoResults = new Dictionary<string, NfcInfoResultClass>();
        /// <summary>
        /// These dictionaries are static, so all instances of the control in the process share one
        /// copy. Save helpers write by indexer, so saving again for the same serial replaces the
        /// earlier value rather than adding a second one.
        /// </summary>
        private static readonly Dictionary<string, ObservableCollection<int>> _persistentAvailableNfcGroups = new Dictionary<string, ObservableCollection<int>>();
        private static readonly Dictionary<string, ObservableCollection<string>> _persistentFoundNfcTags = new Dictionary<string, ObservableCollection<string>>();
        private static readonly Dictionary<string, ObservableCollection<ReportItem>> _persistentReportItems = new Dictionary<string, ObservableCollection<ReportItem>>();
        private static readonly Dictionary<string, int> _persistentSelectedGroupToDelete = new Dictionary<string, int>();
        private static readonly Dictionary<string, bool> _persistentHasMultipleTagsInSameGroup = new Dictionary<string, bool>();
        private static readonly Dictionary<string, bool> _persistentHasMultipleGroupsWithMultipleTags = new Dictionary<string, bool>();

        #endregion // Member Variables (Persistent across instances)

        #region Commands

        /// <summary>
        /// Each command has a matching *_Enabled method below. It reports CanExecute only while the
        /// owner window's ConnectionState is ConnectionFinished, and some add a further condition
        /// such as a non-empty table or list.
        /// </summary>
        public static readonly RoutedCommand PollNFC_Command = new RoutedCommand("PollNFC", typeof(NFC_UserControl));
        public static readonly RoutedCommand ReadNFC_Table_Command = new RoutedCommand("ReadNFC_Table", typeof(NFC_UserControl));
        public static readonly RoutedCommand AssignNFC_Command = new RoutedCommand("AssignNFC", typeof(NFC_UserControl));
        public static readonly RoutedCommand RemoveNFC_Command = new RoutedCommand("RemoveNFC", typeof(NFC_UserControl));
        public static readonly RoutedCommand DeleteAllNFC_Command = new RoutedCommand("DeleteAllNFC", typeof(NFC_UserControl));
        public static readonly RoutedCommand EditNFC_Text_Command = new RoutedCommand("EditNFC_Text", typeof(NFC_UserControl));
        public static readonly RoutedCommand EditNFC_Groups_Command = new RoutedCommand("EditNFC_Groups", typeof(NFC_UserControl));
        public static readonly RoutedCommand ClearFoundTags_Command = new RoutedCommand("ClearFoundTags", typeof(NFC_UserControl));
        public static readonly RoutedCommand ClearReports_Command = new RoutedCommand("ClearReports", typeof(NFC_UserControl));

        #endregion // Commands

        #region Member Variables

        /// <summary>
        /// Every Request method returns early while this is null, so no command is queued for a
        /// closed tab.
        /// </summary>
        private ConfigurationWindow OwnerWindow;

        /// <summary>
        /// Null when OwnerWindow or its MasterGVI is null. The Save helpers skip null or empty
        /// keys, so nothing is stored before a device is connected.
        /// </summary>
        private string DeviceKey => OwnerWindow?.MasterGVI?.SerialNumber;

        /// <summary>
        /// NOTE: XAML bindings like GVI.NfcInfoResult refer to this property.
        /// </summary>
        public NfcInfoResultClass NfcInfoResult
        {
            get => _nfcInfoResult;
            set
            {
                if (_nfcInfoResult != value)
                {
                    _nfcInfoResult = value;
                    OnPropertyChanged(nameof(NfcInfoResult));
                    // NfcTableGroupedView is rebuilt from NfcInfoResult.NfcTable on each read, so
                    // it must be re-announced here or bindings keep showing the view of the
                    // previous table.
                    OnPropertyChanged(nameof(NfcTableGroupedView));
                    SaveNfcInfoResult();
                }
            }
        }
        private NfcInfoResultClass _nfcInfoResult = null;

        public bool IsNfcPolling
        {
            get => _isNfcPolling;
            set
            {
                if (_isNfcPolling != value)
                {
                    _isNfcPolling = value;
                    OnPropertyChanged(nameof(IsNfcPolling));
                }
            }
        }
        private bool _isNfcPolling = false;

        /// <summary>
        /// Set by DispatcherTimer_Tick to 10 minus the remaining seconds. For example, if the
        /// countdown starts at 10, remaining 9 gives progress 1 and remaining 0 gives progress 10.
        /// </summary>
        public double NfcPollingProgress
        {
            get => _nfcPollingProgress;
            set
            {
                if (_nfcPollingProgress != value)
                {
                    _nfcPollingProgress = value;
                    OnPropertyChanged(nameof(NfcPollingProgress));
                }
            }
        }
        private double _nfcPollingProgress = 0d;

        public int NfcPollingTimeRemaining
        {
            get => _nfcPollingTimeRemaining;
            set
            {
                if (_nfcPollingTimeRemaining != value)
                {
                    _nfcPollingTimeRemaining = value;
                    OnPropertyChanged(nameof(NfcPollingTimeRemaining));
                }
            }
        }
        private int _nfcPollingTimeRemaining = 0;

        public bool CanAssignNfcTags
        {
            get => _canAssignNfcTags;
            set
            {
                if (_canAssignNfcTags != value)
                {
                    _canAssignNfcTags = value;
                    OnPropertyChanged(nameof(CanAssignNfcTags));
                    // Makes WPF re-run the CanExecute handlers at once instead of waiting for the
                    // next input event, so command-bound buttons update as soon as this flag
                    // flips.
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }
        private bool _canAssignNfcTags = false;

        public ObservableCollection<int> AvailableNfcGroups => _availableNfcGroups;
        private ObservableCollection<int> _availableNfcGroups;

        /// <summary>
        /// Raising the property itself makes bindings that read the whole list re-evaluate after an
        /// item is added or removed. The list is then stored for the current device.
        /// </summary>
        private void AvailableNfcGroups_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(AvailableNfcGroups));
            SaveAvailableNfcGroups();
        }

        public int SelectedGroupToDelete
        {
            get => _selectedGroupToDelete;
            set
            {
                if (_selectedGroupToDelete != value)
                {
                    _selectedGroupToDelete = value;
                    OnPropertyChanged(nameof(SelectedGroupToDelete));
                    SaveSelectedGroupToDelete();
                }
            }
        }
        private int _selectedGroupToDelete;

        public bool HasMultipleTagsInSameGroup
        {
            get => _hasMultipleTagsInSameGroup;
            set
            {
                if (_hasMultipleTagsInSameGroup != value)
                {
                    _hasMultipleTagsInSameGroup = value;
                    OnPropertyChanged(nameof(HasMultipleTagsInSameGroup));
                    // AvailableNfcGroups is re-announced as well, so bindings that depend on both
                    // this flag and the group list re-evaluate together.
                    OnPropertyChanged(nameof(AvailableNfcGroups));
                    SaveHasMultipleTagsInSameGroup();
                }
            }
        }
        private bool _hasMultipleTagsInSameGroup = false;

        public bool HasMultipleGroupsWithMultipleTags
        {
            get => _hasMultipleGroupsWithMultipleTags;
            set
            {
                if (_hasMultipleGroupsWithMultipleTags != value)
                {
                    _hasMultipleGroupsWithMultipleTags = value;
                    OnPropertyChanged(nameof(HasMultipleGroupsWithMultipleTags));
                    OnPropertyChanged(nameof(AvailableNfcGroups));
                    SaveHasMultipleGroupsWithMultipleTags();
                }
            }
        }
        private bool _hasMultipleGroupsWithMultipleTags = false;

        /// <summary>
        /// The number is shown only when tags share a group but only one such group exists.
        /// Example: HasMultipleTagsInSameGroup true, HasMultipleGroupsWithMultipleTags false,
        /// AvailableNfcGroups {3, 5} gives "Delete Group #3". If the list is null or empty,
        /// SelectedGroupToDelete is used when above 0. Every other combination gives "Delete
        /// Groups".
        /// </summary>
        public string DeleteGroupButtonText
        {
            get
            {
                if (HasMultipleTagsInSameGroup)
                {
                    if (HasMultipleGroupsWithMultipleTags)
                    {
                        return "Delete Groups";
                    }
                    else if (AvailableNfcGroups != null && AvailableNfcGroups.Count > 0)
                    {
                        return string.Format("Delete Group #{0}", AvailableNfcGroups[0]);
                    }
                    else if (SelectedGroupToDelete > 0)
                    {
                        return string.Format("Delete Group #{0}", SelectedGroupToDelete);
                    }
                    else
                    {
                        return "Delete Groups";
                    }
                }
                return "Delete Groups";
            }
        }

        public ObservableCollection<string> FoundNfcTags => _foundNfcTags;
        private ObservableCollection<string> _foundNfcTags;

        private void FoundNfcTags_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SaveFoundNfcTags();
        }

        public ICollectionView NfcTableGroupedView
        {
            get
            {
                if (NfcInfoResult?.NfcTable == null)
                {
                    return null;
                }

                // GetDefaultView returns the default view of the collection, which any other
                // binding to the same NfcTable also uses. The resets below therefore apply to all
                // of those bindings.
                var nfcTableGroupedView = CollectionViewSource.GetDefaultView(NfcInfoResult.NfcTable);
                // Grouping is cleared and sorting replaced on every read, so the view is only
                // sorted by AssignedName ascending, and any sort set elsewhere on this default
                // view is overwritten.
                nfcTableGroupedView.GroupDescriptions.Clear();
                nfcTableGroupedView.SortDescriptions.Clear();
                nfcTableGroupedView.SortDescriptions.Add(new SortDescription(nameof(NfcTableEntry.AssignedName), ListSortDirection.Ascending));
                nfcTableGroupedView.Refresh();

                return nfcTableGroupedView;
            }
        }

        public ObservableCollection<ReportItem> ReportItems => _reportItems;
        private ObservableCollection<ReportItem> _reportItems;

        private void ReportItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            SaveReportItems();
        }

        #endregion // Member Variables

        #region Persistent Session Properties

        /// <summary>
        /// All three Save helpers follow the same rule: copy the current property value into the
        /// dictionary entry for DeviceKey, and do nothing when no device key exists.
        /// </summary>
        private void SaveSelectedGroupToDelete()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentSelectedGroupToDelete[deviceKey] = SelectedGroupToDelete;
            }
        }

        private void SaveHasMultipleTagsInSameGroup()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentHasMultipleTagsInSameGroup[deviceKey] = HasMultipleTagsInSameGroup;
            }
        }

        private void SaveHasMultipleGroupsWithMultipleTags()
        {
            string deviceKey = DeviceKey;
            if (!string.IsNullOrEmpty(deviceKey))
            {
                _persistentHasMultipleGroupsWithMultipleTags[deviceKey] = HasMultipleGroupsWithMultipleTags;
            }
        }

        /// <summary>
        /// Makes one Load call for each of the seven persistent dictionaries.
        /// </summary>
        private void LoadPersistentSession()
        {
            LoadNfcInfoResult();
            LoadAvailableNfcGroups();
            LoadFoundNfcTags();
            LoadReportItems();
            LoadSelectedGroupToDelete();
            LoadHasMultipleTagsInSameGroup();
            LoadHasMultipleGroupsWithMultipleTags();
        }

        #endregion // Persistent Session Properties

        #region Poll Nfc Method

        /// <summary>
        /// Unlike the other Request methods, this one takes the task manager as a parameter.
        /// StartNfcPollAsync passes OwnerWindow.m_manager.
        /// </summary>
        public void RequestPollNfc(SOLRETECTaskManager _solreTecTaskManager, Action<NfcInfoResultClass> _callback)
        {
            // NOTE: Abort if this tab has been closed. Just in case immediate action is required.
            if (OwnerWindow == null)
                return;

            // Runs when the service command completes. It hands the callback either a parsed
            // result or null, so callers must treat null as a rejected request.
            EventHandler deviceCallback = (s, e) =>
            {
                NfcInfoResultClass tagResult = null;

                // Ensure that the SOLRETEC request was accepted by the device.
                var sci = s as ServiceCommandInvoker;
                // The sender is cast back to the invoker. A sender of any other type counts as not
                // accepted.
                bool deviceAcceptedCommand = sci != null && sci.DispatchResults == SOLRETEC_MasterOperationResult.Success;

                // Only parse the received array if the device accepted the command as valid.
                if (deviceAcceptedCommand)
                {
                    // Copy the byte array that was received.
                    byte[] nfcTableRawData = sci.CmdAnswer.ToArray();
                    tagResult = ParseNfcTableBytes(nfcTableRawData);
                }
                // Invoked in both branches, so a caller waiting on this callback, like the
                // TaskCompletionSource in StartNfcPollAsync, is released even when the device
                // refuses.
                _callback?.Invoke(tagResult);
            };

            const ServiceCommand NFC_POLL_TAGS_EVENT = ServiceCommand.SOLRETEC_EVENT_RF_NFC_POLL_TAGS;
            // The poll carries no payload (null). The tag data comes back in CmdAnswer.
            var serviceCmd = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, deviceCallback, "NFC Poll Tags", NFC_POLL_TAGS_EVENT, null, false);
            _solreTecTaskManager.AddTask(serviceCmd);
        }


        #endregion // Poll Nfc Method

        #region Read Nfc Tags List Method


        /// <summary>
        /// Sends an SOLRETEC request to get a list of NFC tags from the device.
        /// </summary>
        /// <param name="callback"></param>
        private void RequestReadNfcTagsList(Action<bool> callback = null)
        {
            // NOTE: Abort if this tab has been closed.
            if (OwnerWindow == null)
            {
                callback?.Invoke(false); // Failure
                return;
            }

            // Clear out the previous table.
            NfcInfoResult.NfcTable.Clear();
            // This writes to ReportItems and lbReport, and NfcTable is cleared just above, so this
            // method must be entered on the UI thread with NfcInfoResult not null. The set-text
            // and set-groups paths wrap their calls in Dispatcher.Invoke for this reason.
            AddEthr3ReportLine("Reading the NFC table from the device", true);

            EventHandler deviceCallback = (s, e) =>
            {
                // Ensure that the SOLRETEC request was accepted by the device.
                var deviceAcceptedCommand = s is ServiceCommandInvoker sci && sci.DispatchResults == SOLRETEC_MasterOperationResult.Success;

                if (!deviceAcceptedCommand)
                {
                    // On rejection the table stays empty, because it was cleared before the
                    // request was sent.
                    AddEthr3ReportLine($"Device did not accept the NFC read tags request: {(s as ServiceCommandInvoker)?.DispatchResults}", false);
                    callback?.Invoke(false); // Failure
                    return;
                }

                // The answer holds the table; it replaces the one cleared above.
                NfcInfoResultClass tableResult = ParseNfcTableBytes(((ServiceCommandInvoker)s).CmdAnswer);
                // A parse result with IsSuccess false is logged with its Detail text and reported
                // as failure. ApplyNfcTable is not called in that case.
                if (tableResult.IsSuccess == false)
                {
                    Dispatcher.Invoke(() => AddEthr3ReportLine("The NFC table could not be read: " + tableResult.Detail, false));
                    callback?.Invoke(false); // Failure
                    return;
                }
                // The parsed table is applied on the UI thread because it replaces data that XAML
                // bindings display.
                Dispatcher.Invoke(() => ApplyNfcTable(tableResult));

                // Success is reported only after ApplyNfcTable has returned, since
                // Dispatcher.Invoke is synchronous.
                callback?.Invoke(true); // Success
            };

            const ServiceCommand NFC_TABLE_EVENT = ServiceCommand.SOLRETEC_EVENT_RF_NFC_TABLE;
            var serviceCmd = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, deviceCallback, "NFC Read Table", NFC_TABLE_EVENT, null, false);
            OwnerWindow.m_manager.AddTask(serviceCmd);
        }



        /// <summary>
        /// Sends an SOLRETEC request to set text on a specific NFC tag.
        /// </summary>
        /// <param name="nfcSerial"></param>
        /// <param name="text"></param>
        /// <param name="callback"></param>
        public void RequestSetNfcText(string nfcSerial, string text, Action<bool> callback = null)
        {
            // NOTE: Abort if this tab has been closed. Just in case immediate action is required.
            if (OwnerWindow == null)
                return;

            AddEthr3ReportLine("Setting the NFC tag text", true);

            // Sanitize the tag serial number coming in.
            if (string.IsNullOrWhiteSpace(nfcSerial))
            {
                // Blank or whitespace serials are rejected before any bytes are built, and the
                // callback gets false.
                AddEthr3ReportLine("Aborting, invalid NFC serial number", false);
                callback?.Invoke(false); // Failure
                return;
            }

            // Convert the eight-character string (from tag.Serial) to a four-byte serial
            // that can be transmitted to the device over SOLRETEC.
            byte[] serialBytes = new byte[4];
            // Dashes are stripped and the first eight hex characters become four bytes in string
            // order. Anything after the eighth character is ignored. Example: "0A-1B-2C-3D" gives
            // "0A1B2C3D" and the bytes 0x0A, 0x1B, 0x2C, 0x3D.
            string tagFromAssignedName = nfcSerial.Replace("-", "");
            if (tagFromAssignedName.Length >= 8)
            {
                // NOTE: Convert from hex string to bytes properly.
                for (int i = 0; i < 4; i++)
                {
                    serialBytes[i] = Convert.ToByte(tagFromAssignedName.Substring(i * 2, 2), 16);
                }
            }
            else
            {
                // Fewer than eight hex characters after removing dashes cannot fill four bytes, so
                // the request is abandoned.
                AddEthr3ReportLine("Aborting, the NFC serial number is too short", false);
                callback?.Invoke(false); // Failure
                return;
            }

            // Pad the text to fill the 32-byte text buffer.
            string paddedText = text.Length > 32 ? text.Substring(0, 32) : text.PadRight(32, (char)0x00);

            // Set the text and convert it to a byte array.
            byte[] nfcText = Encoding.ASCII.GetBytes(paddedText);

            // Trailing NULs are trimmed only for this log line. The text actually sent was cut or
            // NUL-padded to exactly 32 characters, so "Door" becomes "Door" plus 28 NULs.
            // Encoding.ASCII turns each non-ASCII character into '?'. The payload is 0x8b (139)
            // bytes: serial at offsets 0 to 3, text at 4 to 35, and the rest zero.
            AddEthr3ReportLine($"New NFC text: '{text.TrimEnd('\0')}'", true);

            // TX Buffer
            byte[] txBuffer = new byte[0x8b];

            // Copy the serial bytes at position zero
            Array.Copy(serialBytes, 0, txBuffer, 0, 4);

            // Copy the nfcText bytes at position four
            Array.Copy(nfcText, 0, txBuffer, 4, Math.Min(nfcText.Length, 32));

            // Completion handler. On acceptance it schedules a delayed table re-read, and in every
            // case it reports acceptance to the caller.
            EventHandler deviceCallback = (s, e) =>
            {
                // Ensure that the SOLRETEC request was accepted by the device.
                var deviceAcceptedCommand = s is ServiceCommandInvoker sci && sci.DispatchResults == SOLRETEC_MasterOperationResult.Success;
                bool actionSuccessful = deviceAcceptedCommand;

                if (actionSuccessful)
                {
                    // NOTE: Give the device time to store the text before the NFC table is read again.
                    Task.Delay(350).ContinueWith(t =>
                    {
                        // Task.Delay's continuation runs on a thread-pool thread. Switching to the
                        // dispatcher is required because RequestReadNfcTagsList clears NfcTable
                        // and writes report lines.
                        Dispatcher.Invoke(() =>
                        {
                            RequestReadNfcTagsList((isDone) =>
                            {
                                // The read callback may arrive off the UI thread, so the report
                                // line is posted back through the dispatcher.
                                Dispatcher.Invoke(() =>
                                {
                                    if (isDone)
                                    {
                                        AddEthr3ReportLine("NFC table has been refreshed", true);
                                    }
                                    else
                                    {
                                        AddEthr3ReportLine("NFC table could not be refreshed", false);
                                    }
                                });
                            });
                        });
                    });
                }

                // Runs right after the refresh is scheduled, not after it finishes. True here
                // means the device accepted the text, not that the table has been re-read.
                callback?.Invoke(actionSuccessful);
            };

            const ServiceCommand NFC_SET_TEXT_EVENT = ServiceCommand.SOLRETEC_EVENT_RF_NFC_SET_NFC_TEXT;
            var serviceCmd = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, deviceCallback, "NFC Set Text", NFC_SET_TEXT_EVENT, txBuffer, false);
            OwnerWindow.m_manager.AddTask(serviceCmd);
        }
        #endregion // Set Nfc Text Method


        #region Remove Nfc Method

        /// <summary>
        /// Chooses whether RequestRemoveNfc sends a tag serial with the group mask
        /// (RemoveSpecificTag) or only the mask (RemoveAllTagsFromGroups).
        /// </summary>
        public enum RemoveNfcMode
        {
            RemoveSpecificTag,
            RemoveAllTagsFromGroups
        }

        public void RequestRemoveNfc(string nfcSerial = null, uint groupFlags = 0, RemoveNfcMode mode = RemoveNfcMode.RemoveSpecificTag, Action<bool> callback = null)
        {
            // NOTE: Abort if this tab has been closed. Just in case immediate action is required.
            if (OwnerWindow == null)
                return;

            // Case one: a serial with no groups means "remove this tag everywhere", so the mask
            // becomes all 32 bits (0xFFFFFFFF).
            if (groupFlags == 0 && mode == RemoveNfcMode.RemoveSpecificTag && string.IsNullOrWhiteSpace(nfcSerial) == false)
            {
                // Remove the tag from every group.
                groupFlags = uint.MaxValue;

                AddEthr3ReportHeader("Remove NFC tag from all groups");
                AddEthr3ReportLine($"RequestRemoveNfc(nfcSerial: '{nfcSerial}')", true);
            }
            else if (mode == RemoveNfcMode.RemoveAllTagsFromGroups)
            {
                // In the all-tags mode, a mask of 0 is widened to every group. A non-zero mask is
                // sent as given.
                if (groupFlags == 0)
                {
                    // Delete the tags in every group.
                    groupFlags = uint.MaxValue;

                    AddEthr3ReportHeader("Delete all NFC tags");
                    AddEthr3ReportLine("RequestRemoveNfc(all groups)", true);
                }
                else
                {
                    AddEthr3ReportHeader("Remove all NFC tags from the selected groups");
                    AddEthr3ReportLine("Removing the NFC tags from the selected groups", true);
                }
            }
            else
            {
                AddEthr3ReportHeader("Remove NFC tag");

                // This branch is for RemoveSpecificTag with a non-zero mask. A serial is required
                // here because the mask alone would target whole groups.
                if (string.IsNullOrWhiteSpace(nfcSerial))
                {
                    AddEthr3ReportLine("Aborting, invalid NFC serial number", false);
                    callback?.Invoke(false); // Failure
                    return;
                }

                var groupIndicesList = new List<int>();
                // Bit i of the mask is group i + 1. Example: groupFlags 5 (binary 101) lists
                // groups 1 and 3.
                for (int i = 0; i < 32; ++i)
                {
                    if ((groupFlags & (1u << i)) != 0)
                    {
                        groupIndicesList.Add(i + 1);
                    }
                }

                // A single group is logged as "group: n", and several as a comma-separated
                // "groups:" list.
                if (groupIndicesList.Count == 1)
                {
                    AddEthr3ReportLine(string.Format("RequestRemoveNfc(nfcSerial: '{0}', group: {1})", nfcSerial, groupIndicesList[0]), true);
                }
                else
                {
                    AddEthr3ReportLine($"RequestRemoveNfc(nfcSerial: '{nfcSerial}', groups: {string.Join(", ", groupIndicesList)})", true);
                }
            }

            List<byte> txBuffer = new List<byte>();
            // The first four bytes are the mask in BitConverter's byte order, which is the
            // machine's. The all-tags mode sends only these four bytes, and any serial passed with
            // it is ignored.
            txBuffer.AddRange(BitConverter.GetBytes(groupFlags));

            // Delete a specific nfc tag within the specific groups.
            if (string.IsNullOrWhiteSpace(nfcSerial) == false && mode == RemoveNfcMode.RemoveSpecificTag)
            {
                // Convert the NFC tag serial number into a byte array and send it over.
                var nfcSerialBytes = new byte[4];
                // Same conversion as in RequestSetNfcText: dashes removed, first eight hex
                // characters become four bytes, appended after the mask to make an eight-byte
                // payload.
                string nfcSerialHex = nfcSerial.Replace("-", "");
                // A non-hex pair makes Convert.ToByte throw. The exception is caught and the
                // request ends with a failure callback instead.
                try
                {
                    if (nfcSerialHex.Length >= 8)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            nfcSerialBytes[i] = Convert.ToByte(nfcSerialHex.Substring(i * 2, 2), 16);
                        }
                        txBuffer.AddRange(nfcSerialBytes);
                    }
                    else
                    {
                        AddEthr3ReportLine("Aborting, the NFC serial number is too short", false);
                        callback?.Invoke(false); // Failure
                        return;
                    }
                }
                catch (Exception exc)
                {
                    AddEthr3ReportLine("Aborting, invalid NFC serial number: " + exc.Message, false);
                    callback?.Invoke(false); // Failure
                    return;
                }
            }

            // Completion handler. On acceptance it re-reads the table at once, with no delay, then
            // always reports acceptance to the caller.
            EventHandler deviceCallback = (s, e) =>
            {
                // Ensure that the SOLRETEC request was accepted by the device.
                var deviceAcceptedCommand = s is ServiceCommandInvoker sci && sci.DispatchResults == SOLRETEC_MasterOperationResult.Success;
                bool actionSuccessful = deviceAcceptedCommand;

                if (actionSuccessful)
                {
                    // The table read starts from the device callback's thread, and only its result
                    // line is marshalled back to the UI.
                    RequestReadNfcTagsList((isDone) =>
                    {
                        Dispatcher.Invoke(() =>
                        {
                            if (isDone)
                            {
                                AddEthr3ReportLine("NFC table has been refreshed", true);
                            }
                            else
                            {
                                AddEthr3ReportLine("NFC table could not be refreshed", false);
                            }
                        });
                    });
                }

                // Runs without waiting for the refresh, so the caller's callback can fire before
                // the table has been re-read.
                callback?.Invoke(actionSuccessful);
            };

            const ServiceCommand REMOVE_NFC_TAGS_EVENT = ServiceCommand.SOLRETEC_EVENT_RF_NFC_REMOVE_NFC_TAG;
            var serviceCmdRemove = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, deviceCallback, "NFC Remove Tag", REMOVE_NFC_TAGS_EVENT, txBuffer.ToArray(), false);
            OwnerWindow.m_manager.AddTask(serviceCmdRemove);
        }

        #endregion // Remove Nfc Method

        #region Set Nfc Groups Method

        /// <summary>
        /// Moves an NFC tag into the given groups by removing it from the groups it leaves
        /// and adding it to the groups it joins.
        /// </summary>
        private void RequestSetNfcGroups(string nfcSerial, uint groupFlags, Action<bool> callback = null)
        {
            // NOTE: Abort if this tab has been closed.
            if (OwnerWindow == null)
                return;

            AddEthr3ReportLine("Changing the NFC tag groups", true);

            if (string.IsNullOrWhiteSpace(nfcSerial))
            {
                AddEthr3ReportLine("Aborting, invalid NFC serial number", false);
                callback?.Invoke(false); // Failure
                return;
            }

            // Serials are matched exactly as stored, dashes and case included. The tag must
            // already be in the loaded table, which also requires NfcInfoResult not to be null.
            NfcTableEntry entry = NfcInfoResult.NfcTable.FirstOrDefault(x => string.Equals(x.Serial, nfcSerial));
            if (entry == null)
            {
                AddEthr3ReportLine("Aborting, the NFC tag is not in the NFC table", false);
                callback?.Invoke(false); // Failure
                return;
            }

            uint currentFlags = entry.GroupFlags;
            // The requested mask is split into bits to set and bits to clear. Example: current
            // 0110 (groups 2, 3) and requested 0011 (groups 1, 2) give added 0001 (group 1) and
            // removed 0100 (group 3). Group 2 is left untouched.
            uint addedFlags = groupFlags & ~currentFlags;
            uint removedFlags = currentFlags & ~groupFlags;

            var addedGroups = new List<int>();
            var removedGroups = new List<int>();
            for (int i = 0; i < 32; i++)
            {
                if ((addedFlags & (1u << i)) != 0)
                    addedGroups.Add(i + 1);
                if ((removedFlags & (1u << i)) != 0)
                    removedGroups.Add(i + 1);
            }

            // An unchanged mask counts as success without any device traffic.
            if (addedGroups.Count == 0 && removedGroups.Count == 0)
            {
                AddEthr3ReportLine("The NFC tag groups have not changed", true);
                callback?.Invoke(true);
                return;
            }

            if (addedGroups.Count > 0)
                AddEthr3ReportLine("Adding to groups: " + string.Join(", ", addedGroups), true);
            if (removedGroups.Count > 0)
                AddEthr3ReportLine("Removing from groups: " + string.Join(", ", removedGroups), true);

            byte[] serialBytes = new byte[4];
            // There is no length check before the loop. A serial shorter than eight hex characters
            // makes Substring throw, which the catch reports as an invalid serial.
            string nfcSerialHex = nfcSerial.Replace("-", "");
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    serialBytes[i] = Convert.ToByte(nfcSerialHex.Substring(i * 2, 2), 16);
                }
            }
            catch (Exception exc)
            {
                AddEthr3ReportLine("Aborting, invalid NFC serial number: " + exc.Message, false);
                callback?.Invoke(false); // Failure
                return;
            }

            // Captured and shared by finish, addCallback and removeCallback. Either device
            // rejection sets it false, and finish reads the final value.
            bool actionSuccessful = true;

            // The single exit of the command chain. It reports to the caller once, and on success
            // refreshes the table after a 350 ms pause on the dispatcher.
            Action finish = () =>
            {
                if (actionSuccessful)
                {
                    AddEthr3ReportLine("NFC tag groups changed, refreshing the NFC table", true);
                    Task.Delay(350).ContinueWith(t =>
                    {
                        Dispatcher.Invoke(() =>
                        {
                            RequestReadNfcTagsList((isDone) =>
                            {
                                Dispatcher.Invoke(() =>
                                {
                                    if (isDone)
                                    {
                                        AddEthr3ReportLine("NFC table has been refreshed", true);
                                    }
                                    else
                                    {
                                        AddEthr3ReportLine("NFC table could not be refreshed", false);
                                    }
                                });
                            });
                        });
                    });
                }
                callback?.Invoke(actionSuccessful);
            };

            // Last step when groups are added. Whether accepted or not, it ends the chain through
            // finish.
            EventHandler addCallback = (s, e) =>
            {
                var sci = s as ServiceCommandInvoker;
                if (sci != null && sci.DispatchResults == SOLRETEC_MasterOperationResult.Success)
                {
                    AddEthr3ReportLine("Added to groups: " + string.Join(", ", addedGroups), true);
                }
                else
                {
                    AddEthr3ReportLine(string.Format("Device did not accept adding the groups: {0}", sci?.DispatchResults), false);
                    actionSuccessful = false;
                }
                finish();
            };

            const ServiceCommand ADD_NFC_GROUPS_EVENT = ServiceCommand.SOLRETEC_EVENT_RF_NFC_ADD_NFC_TAG;
            const ServiceCommand REMOVE_NFC_GROUPS_EVENT = ServiceCommand.SOLRETEC_EVENT_RF_NFC_REMOVE_NFC_TAG;

            // The first step when groups are removed. If that succeeded and groups remain to be
            // added, it queues the add command. Otherwise, meaning a rejection or nothing to add,
            // it ends the chain, so a failed removal never attempts the add.
            EventHandler removeCallback = (s, e) =>
            {
                var sci = s as ServiceCommandInvoker;
                if (sci != null && sci.DispatchResults == SOLRETEC_MasterOperationResult.Success)
                {
                    AddEthr3ReportLine("Removed from groups: " + string.Join(", ", removedGroups), true);
                }
                else
                {
                    AddEthr3ReportLine(string.Format("Device did not accept removing the groups: {0}", sci?.DispatchResults), false);
                    actionSuccessful = false;
                }

                if (addedFlags > 0 && actionSuccessful)
                {
                    // Both the add and remove payloads are eight bytes: the four-byte mask of
                    // changed groups followed by the four serial bytes.
                    byte[] addBuffer = new byte[8];
                    Array.Copy(BitConverter.GetBytes(addedFlags), 0, addBuffer, 0, 4);
                    Array.Copy(serialBytes, 0, addBuffer, 4, 4);
                    var addCmd = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, addCallback, "NFC Add Tag Groups", ADD_NFC_GROUPS_EVENT, addBuffer, false);
                    OwnerWindow.m_manager.AddTask(addCmd);
                }
                else
                {
                    finish();
                }
            };

            // Leave the old groups first, then join the new ones.
            if (removedFlags > 0)
            {
                byte[] removeBuffer = new byte[8];
                Array.Copy(BitConverter.GetBytes(removedFlags), 0, removeBuffer, 0, 4);
                Array.Copy(serialBytes, 0, removeBuffer, 4, 4);
                var removeCmd = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, removeCallback, "NFC Remove Tag Groups", REMOVE_NFC_GROUPS_EVENT, removeBuffer, false);
                OwnerWindow.m_manager.AddTask(removeCmd);
            }
            else if (addedFlags > 0)
            {
                // Only reached when nothing is removed. The add command is then the sole step, and
                // addCallback calls finish.
                byte[] addBuffer = new byte[8];
                Array.Copy(BitConverter.GetBytes(addedFlags), 0, addBuffer, 0, 4);
                Array.Copy(serialBytes, 0, addBuffer, 4, 4);
                var addCmd = new ServiceCommandInvoker(OwnerWindow.MasterGVI.DevAdr, addCallback, "NFC Add Tag Groups", ADD_NFC_GROUPS_EVENT, addBuffer, false);
                OwnerWindow.m_manager.AddTask(addCmd);
            }
        }

        #endregion // Set Nfc Groups Method


        #region UI Commands

        public void EditNFC_Text_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
            => e.CanExecute = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;
        public void EditNFC_Groups_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
            => e.CanExecute = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;
        public void RemoveNFC_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
            => e.CanExecute = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;

        public void PollNFC_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;
        }

        public void PollNFC_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AddEthr3ReportHeader("NFC polling");

            OnPollNfcClick();
        }


        public void AssignNFC_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;
        }

        public void DeleteAllNFC_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool hasRequiredState = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;
            // A null table counts as -1, so the command is disabled both when no table is loaded
            // and when it is empty.
            bool hasTags = (NfcInfoResult?.NfcTable?.Count ?? -1) > 0;
            e.CanExecute = hasRequiredState && hasTags;
        }

        public void DeleteAllNFC_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var result = MessageBox.Show($"You are about to delete all the NFC tags. This requires rebooting the device. Do you wish to proceed?", "Warning", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
            if (result == MessageBoxResult.OK)
            {
                AddEthr3ReportHeader("Delete all NFC tags");

                // Mask 0 in RemoveAllTagsFromGroups mode is widened to all groups inside
                // RequestRemoveNfc.
                const uint GROUP_FLAG = 0;
                // DeleteAllTagsByGroupCallback receives whether the device accepted the removal
                // and marshals its log line to the UI thread.
                RequestRemoveNfc(null, GROUP_FLAG, RemoveNfcMode.RemoveAllTagsFromGroups, DeleteAllTagsByGroupCallback);
            }
        }

        private void ReadNFC_Table_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished;
        }

        private void ReadNFC_Table_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AddEthr3ReportHeader("Read NFC table");

            // The read callback can arrive on the device callback's thread, so the result line is
            // posted through the dispatcher.
            RequestReadNfcTagsList((isDone) =>
            {
                Dispatcher.Invoke(() =>
                {
                    if (isDone)
                    {
                        AddEthr3ReportLine("NFC table read completed", true);
                    }
                    else
                    {
                        AddEthr3ReportLine("NFC table read failed", false);
                    }
                });
            });
        }

        public void ClearFoundTags_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool foundTagsExist = FoundNfcTags != null && FoundNfcTags.Count > 0;
            // Enabled only while connected and at least one found tag exists.
            e.CanExecute = (OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished) && foundTagsExist;
        }


        public void ClearFoundTags_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FoundNfcTags?.Clear();
            AddEthr3ReportLine("Found NFC tags have been cleared", true);
        }

        public void ClearReports_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool hasReportsThatExist = ReportItems != null && ReportItems.Count > 0;
            e.CanExecute = (OwnerWindow?.ConnectionState == ConfigurationWindow.ConnectionStateEnum.ConnectionFinished) && hasReportsThatExist;
        }

        public void ClearReports_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            ReportItems?.Clear();
            AddEthr3ReportLine("Report messages have been cleared", true);
        }



        /// <summary>
        /// Acts only when tags share a group. Otherwise the click does nothing.
        /// </summary>
        public void btDeleteTagsByGroup_Click(object sender, RoutedEventArgs e)
        {
            if (HasMultipleTagsInSameGroup)
            {
                // NOTE: If there are multiple tags in the same group, ONLY delete the nfc tags that have the selected group.
                int selectedGroupIndex = HasMultipleGroupsWithMultipleTags ? SelectedGroupToDelete : AvailableNfcGroups[0];
                // Group numbers start at one: with no group selected (0) nothing is deleted.
                if (selectedGroupIndex < 1)
                    return;
                // With several multi-tag groups, the user's SelectedGroupToDelete is used.
                // Otherwise the first entry of AvailableNfcGroups is used.
                var result = MessageBox.Show(string.Format("You are about to delete all NFC tags in group #{0}. This requires rebooting the device. Do you wish to proceed?", selectedGroupIndex), "Warning", MessageBoxButton.OKCancel, MessageBoxImage.Warning);

                if (result == MessageBoxResult.OK)
                {
                    // Group numbers start at one, the group flags start at bit zero.
                    var groupsToSend = (uint)(1 << ((selectedGroupIndex - 1) & 31));

                    // Group n maps to bit n - 1, and the & 31 keeps the shift in 0 to 31. Example:
                    // group 3 gives 1 << 2 = 4, and group 32 gives 1 << 31, which is 0x80000000
                    // after the cast.
                    AddEthr3ReportHeader("Delete NFC tags by group");
                    AddEthr3ReportLine(string.Format("User selected OK to delete group #{0}", selectedGroupIndex), true);

                    // No completion callback is passed, so only RequestRemoveNfc's own refresh
                    // lines report the outcome.
                    RequestRemoveNfc(null, groupsToSend, RemoveNfcMode.RemoveAllTagsFromGroups, null);
                }
            }
        }


        public void btCancelNfcPolling_Click(object sender, RoutedEventArgs e)
        {
            AddEthr3ReportLine("Cancelling NFC polling", true);
            CancelNfcPoll();
        }

        /// <summary>
        /// Timer and token source for the polling countdown and loop. StartNfcPollAsync() reads the
        /// token source, so it must exist before that overload is called.
        /// </summary>
        private DispatcherTimer nfcPollPollingTimer = default(DispatcherTimer);
        private CancellationTokenSource nfcPollingCancellationTokenSource = default(CancellationTokenSource);

        // NOTE: (dev) Only poll for NFC tags if we're actually on the same page.
        private void NFC_UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Polling is only cancelled if it is running, so unloading an idle control has no
            // effect.
            if (IsNfcPolling)
            {
                CancelNfcPoll();
            }
        }


        #endregion // UI Commands


        #region Event Handlers / Converter Callbacks

        // NOTE: Delete all tags now invokes this method.
        private void DeleteAllTagsByGroupCallback(bool complete)
        {
            // The removal callback may run off the UI thread, and AddEthr3ReportLine touches
            // ReportItems and lbReport, so the call is marshalled here.
            Dispatcher.Invoke(() =>
            {
                if (complete)
                {
                    AddEthr3ReportLine("All NFC tags have been deleted", true);
                }
                else
                {
                    AddEthr3ReportLine("Device did not accept deleting the NFC tags", false);
                }
            });
        }

        #endregion // Event Handlers / Converter Callbacks


        #region Main Nfc Polling Methods

        /// <summary>
        /// Called every tick by the DispatcherTimer. Each call decreases the countdown value and updates the progress.
        /// </summary>
        /// <param name="sender">The DispatcherTimer instance.</param>
        /// <param name="e">Event arguments.</param>
        private void DispatcherTimer_Tick(object sender, EventArgs e)
        {
            // Counts down one step per tick. Once it reaches 0, the next tick cancels polling.
            // Example: from 1, a tick sets 0 and progress 10, and the following tick calls
            // CancelNfcPoll.
            if (NfcPollingTimeRemaining > 0)
            {
                NfcPollingTimeRemaining--;
                NfcPollingProgress = 10 - NfcPollingTimeRemaining;
            }
            else
            {
                CancelNfcPoll();
            }
        }

        #endregion // Main Nfc Polling Methods

        /// <summary>
        /// Walks up the visual tree from the parent of current, not current itself. It returns the
        /// nearest ancestor of type T, or null once the root is passed.
        /// </summary>
        private T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            DependencyObject parent = System.Windows.Media.VisualTreeHelper.GetParent(current);
            if (parent == null) return null;

            if (parent is T t) return t;
            return FindAncestor<T>(parent);
        }

        #region Console Message Logger

        /// <summary>
        /// Adds a line to the report list.
        /// </summary>
        /// <param name="line">The text of the report line.</param>
        /// <param name="isPositive">if set to <c>true</c> [is positive].</param>
        public void AddEthr3ReportLine(string line, bool isPositive = true)
        {
            // Lines marked positive use WhiteSmoke, and failures use MistyRose.
            var lineBackgroundColor = isPositive ? Brushes.WhiteSmoke : Brushes.MistyRose;
            var report = new ReportItem();

            // Store the whole line as a log item for WPF binding
            report.Text = line;
            report.BackgroundColor = lineBackgroundColor;

            // Add to the report collection and bring it into view
            ReportItems.Add(report);
            lbReport.ScrollIntoView(report);
        }

        public void AddEthr3ReportHeader(string headerText)
        {
            var report = new ReportItem();
            // The header text is formatted through the ReportHeaderFormat resource string and
            // drawn on LightGoldenrodYellow, so it stands apart from ordinary lines.
            report.Text = string.Format(System4000.Properties.Resources.ReportHeaderFormat, headerText);
            report.BackgroundColor = Brushes.LightGoldenrodYellow;

            // Add to the report collection and bring it into view
            ReportItems.Add(report);
            lbReport.ScrollIntoView(report);
        }

        /// <summary>
        /// Searches downward, depth-first through visual children in index order. It returns the
        /// first descendant of type T, or null. depObj itself is never returned.
        /// </summary>
        private T FindParent<T>(DependencyObject depObj) where T : DependencyObject
        {
            for (var i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(depObj); i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(depObj, i);

                if (child is T t)
                    return t;

                var childItem = FindParent<T>(child);
                if (childItem != null)
                    return childItem;
            }

            return null;
        }

        #endregion // Console Message Logger

        #region Wait for Nfc Poll Result

        /// <summary>
        /// Reads the current token source. Replacing nfcPollingCancellationTokenSource later does
        /// not affect a loop already running with the old token.
        /// </summary>
        private Task StartNfcPollAsync() => StartNfcPollAsync(nfcPollingCancellationTokenSource.Token);

        /// <summary>
        /// Polls the connected device for NFC tags until the polling is cancelled and adds
        /// every tag that was not found before to the found tags list.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        private async Task StartNfcPollAsync(CancellationToken cancellationToken)
        {
            // Remember the tags that were found before so that each new tag is reported only once.
            var knownTags = new HashSet<string>();
            // The found list is bound to the UI, so it is copied into the HashSet on the
            // dispatcher thread. The loop then tests for duplicates without touching the
            // collection.
            Dispatcher.Invoke(() =>
            {
                foreach (var tag in _foundNfcTags)
                {
                    knownTags.Add(tag);
                }
            });

            try
            {
                while (cancellationToken.IsCancellationRequested == false)
                {
                    // Bridges the callback-based RequestPollNfc to await. The callback's result,
                    // null on rejection, completes this task.
                    var tcs = new TaskCompletionSource<NfcInfoResultClass>();
                    RequestPollNfc(OwnerWindow.m_manager, (result) => tcs.SetResult(result));
                    // Cancellation is only checked between polls. An in-flight poll is awaited
                    // until the device callback completes it.
                    NfcInfoResultClass nfcInfo = await tcs.Task;

                    // The first failed or rejected poll ends the loop. The return skips the final
                    // CancelNfcPoll, because CancelNfcPoll has already run here.
                    if (nfcInfo == null || nfcInfo.IsSuccess == false)
                    {
                        Dispatcher.Invoke(() =>
                        {
                            AddEthr3ReportLine("NFC polling failed: " + nfcInfo?.Detail, false);
                            CancelNfcPoll();
                        });
                        return;
                    }

                    // HashSet.Add returns false for a serial already seen, so a tag that stays in
                    // range is logged and listed only once.
                    if (knownTags.Add(nfcInfo.TagSerial))
                    {
                        Dispatcher.Invoke(() =>
                        {
                            AddEthr3ReportLine("Found NFC tag: " + nfcInfo.TagSerial, true);
                            _foundNfcTags.Add(nfcInfo.TagSerial);
                        });
                    }

                    // Waits one second between polls. Cancelling the token during the wait throws
                    // OperationCanceledException, which the first catch absorbs quietly.
                    await Task.Delay(1000, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception exc)
            {
                // Any other exception is logged as a failure line, and polling then stops through
                // the CancelNfcPoll call below.
                Dispatcher.Invoke(() => AddEthr3ReportLine("NFC polling error: " + exc.Message, false));
            }

            // Runs after cancellation or an unexpected error, so polling state and UI are always
            // reset when the loop ends this way.
            Dispatcher.Invoke(() => CancelNfcPoll());
        }


        #endregion // Wait for Nfc Poll Result

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // The sender is this control. XAML bindings listen here because the constructor set
            // DataContext to this instance.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion // INotifyPropertyChanged
    }
}
