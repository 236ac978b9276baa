/*
 * Handles part of a configuration window's device work and adds a class of firmware-version
 * checks. When a GSM device-list update command completes, the handler reads an error number from
 * the reply, shows the matching text from m_ErrorCodeEnumIDictionary or a reset hint, and then
 * queues the same command again for the selected item. A small context turns the entries of a list
 * box into an export-text list, and a filter matches checked items by kind and name. GviFeature
 * decides which features a device supports by comparing its versions with fixed minimum versions.
 */
using SYLELIA.System4000;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region START_PAGE
        private sealed partial class CommandCompletionContext
        {
            /// <summary>
            /// Runs for any sender, but only a GSM_UPDATE_DEVLIST invoker's result is read; in
            /// every case a new update task is queued at the end.
            /// </summary>
            internal void OnCommandCompleted(object _sender, EventArgs _e)
            {
                var invoker = _sender as ServiceCommandInvoker;
                if (invoker?.Command == ServiceCommands.ServiceCommand.GSM_UPDATE_DEVLIST)
                {
                    var _data = invoker.CommandResult;
                    // A reply needs at least four bytes before the two-byte error number at
                    // offsets 1 and 2 is read.
                    if (_data?.Length > 3)
                    {
                        // BitConverter uses the machine's byte order, so on a little-endian
                        // machine bytes 0x05, 0x00 at offsets 1 and 2 give 5.
                        var errorNumber = BitConverter.ToUInt16(_data, 1);
                        // Parsing the number's decimal text yields that numeric value even when
                        // the enum names no member for it.
                        var errorCode = (GSM_ERRORCODE_ENUM)Enum.Parse(typeof(GSM_ERRORCODE_ENUM), errorNumber.ToString());
                        // Codes above GSM_ERROR_NONE are looked up; a code equal to or below it
                        // falls to the reset hint below.
                        if (errorCode > GSM_ERRORCODE_ENUM.GSM_ERROR_NONE)
                        {
                            // Linear search; the first key equal to the code supplies the message,
                            // and a code with no key shows nothing.
                            foreach (DictionaryEntry entry in m_ErrorCodeEnumIDictionary)
                            {
                                if ((GSM_ERRORCODE_ENUM)entry.Key == errorCode)
                                {
                                    Owner.SetMessageBox(entry.Value.ToString());
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Owner.SetMessageBox("Defekter GSM-Task. Bitte QUADANOR resetten und neu scannen.");
                        }
                    }
                }

                // The device address is read from the item selected when the handler runs, not
                // from the finished invoker.
                Owner.UpdateGsmSOLRETECTaskManager.AddTask(new ServiceCommandInvoker(Owner.SelectedGlobalViewItem.DevAdr, CompletedHandler, "GSM Update Devicelist", ServiceCommands.ServiceCommand.GSM_UPDATE_DEVLIST, null, false));
            }
        }
        #endregion

        private sealed class ExportTextContext
        {
            public List<QUAVIDEXObjText> ExportTexts;
            public ConfigurationWindow Window;

            internal void BuildExportTexts()
            {
                // Sets this thread's UI culture to the process-wide default before the export list
                // is built.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture;

                // The list holds the paths of the text files to import (btNewTextFile_Click).
                var elementNames = Window.TwelfthOptionListBoxAlt.Items.Cast<object>()
                    .Select(element => element.ToString())
                    .ToList();
                // Replaces any earlier list; entries follow the list box's item order, each taken
                // by its ToString.
                ExportTexts = QUAVIDEXObjText.CreateExportList(elementNames, Window.SelectedGlobalViewItem, ExportTyp.TEXT_DIALOG_EDITOR);
            }
        }

        private sealed class CheckedItemFilter
        {
            public CheckedListItem Item;

            /// <summary>
            /// Two items match only when both Kind and Name are equal; the two methods below apply
            /// the same test.
            /// </summary>
            internal bool IsItemMatch(CheckedListItem item)
            {
                return item.Kind == Item.Kind && item.Name == Item.Name;
            }

            internal bool IsItemMatchSecond(CheckedListItem item)
            {
                return item.Kind == Item.Kind && item.Name == Item.Name;
            }

            internal bool IsItemMatchThird(CheckedListItem item)
            {
                return item.Kind == Item.Kind && item.Name == Item.Name;
            }
        }

        public enum HerstellerSettingType
        {
            VISIBILITY,
            UPDATE_VALUES,
            INIT_QUADANOR
        }

        #region CONFIGURATION
        #region Param FilterSettings
        /// <summary>
        /// Each value is a separate bit, so criteria combine: USE_DEVADR | USE_CODE is 0x0003, and
        /// NONE means no criterion is set.
        /// </summary>
        [Flags]
        public enum EventFilterFalgs : UInt32
        {
            NONE = 0x0000,
            USE_DEVADR = 0x0001,
            USE_CODE = 0x0002,
            USE_GRUPPE = 0x0004,
            USE_TYP = 0x0008,
            USE_MELDER = 0x0010,
            USE_ZENTRALE = 0x0020,
            USE_BEREICH = 0x0040,
        }
        #endregion //Param FiterSettings

        public enum ExportTyp
        {
            TEXT_DIALOG_EDITOR,
            WELVIREL4000_LOGIK
        }
        #endregion //CONFIGURATION
        #region SimulatorExtension

        /// <summary>
        /// Coming is zero and going is 0x2, so the two states have different raw values.
        /// </summary>
        public enum EVFLAG_ENUM : UInt32
        {
            /// <summary>
            /// Ereignis kommt
            /// </summary> 
            EVFLAG_Comming = 0x00000000,
            /// <summary>
            /// Ereignis geht
            /// </summary> 
            EVFLAG_GOING = 0x00000002
        }
        #endregion //SimulatorExtension

        public enum Output_Enum
        {
            output1,
            output2,
            output3
        }

        #region NFC
        /// <summary>
        /// Connection of the program to a device, as the NFC page enables its commands by it.
        /// </summary>
        public enum ConnectionStateEnum
        {
            NotConnected,
            ConnectionFinished
        }

        /// <summary>
        /// The device the window's NFC requests go to: the edited item.
        /// </summary>
        public GlobalViewItem MasterGVI
        {
            get { return GlobalItem; }
        }

        /// <summary>
        /// Finished while a device is connected to the program.
        /// </summary>
        public ConnectionStateEnum ConnectionState
        {
            get
            {
                // Read from the shared connected-device instance on every get, so the result
                // always reflects the current connection.
                Connected_Device_Info device = Devices.ConnectedDevice.Instance.ActConnectedDevice;
                return device != null && device.IsConnect ? ConnectionStateEnum.ConnectionFinished : ConnectionStateEnum.NotConnected;
            }
        }
        #endregion //NFC
    }

    /// <summary>
    /// Holds no state; each check builds a VersionNumber from a minimum-version string and compares
    /// it with &gt;=, so a version equal to the minimum passes.
    /// </summary>
    public class GviFeature
    {
        private const string MinBootloaderVersion_Password = "1.1.0.0";
        private const string MinAppVersion_Password = "1.1.29.0";
        private const string MinAppVersion_FbaFbf = "1.1.27.0";
        private const string MinAppVersion_ErrorCounter = "1.0.5.0";

        /// <summary>
        /// Unlike the other minimums this is a public static field, read at each call of
        /// IsNewObjektText.
        /// </summary>
        public static string MinAppVerison_NewObjektText = "1.1.27.0";
        public bool IsPasswordNeeded(GlobalViewItem.ElementType _elementType, ServiceCommands.APP_OR_BOOT _operationMode, VersionNumber _bootloaderversion, VersionNumber _softwareVersion)
        {
            bool isPasswordNeeded;

            if (_elementType == GlobalViewItem.ElementType.QUADANOR)
            {
                if (_operationMode == ServiceCommands.APP_OR_BOOT.BOOT)
                {
                    var minVersion = new VersionNumber(MinBootloaderVersion_Password);
                    isPasswordNeeded = _bootloaderversion >= minVersion;
                }
                else
                {
                    var minVersion = new VersionNumber(MinAppVersion_Password);
                    isPasswordNeeded = _softwareVersion >= minVersion;
                }
            }
            else
                isPasswordNeeded = false;

            return isPasswordNeeded;
        }

        public bool IsReadOutFbaFbf(GlobalViewItem.ElementType _elementType, VersionNumber _softwareVersion)
        {
            bool isReadOutFbaFbf;

            if (_elementType == GlobalViewItem.ElementType.QUADANOR)
            {
                var minVersion = new VersionNumber(MinAppVersion_FbaFbf);
                isReadOutFbaFbf = _softwareVersion >= minVersion;
            }
            else
                isReadOutFbaFbf = false;

            return isReadOutFbaFbf;
        }

        /// <summary>
        /// Applies to any element type, since no type is checked.
        /// </summary>
        public bool IsReadOutErrorCounter(VersionNumber _softwareVersion)
        {
            var minVersion = new VersionNumber(MinAppVersion_ErrorCounter);
            return _softwareVersion >= minVersion;
        }
        public bool IsNewObjektText(VersionNumber _softwareVersion)
        {
            var minVersion = new VersionNumber(MinAppVerison_NewObjektText);
            return _softwareVersion >= minVersion;
        }

    }
}
