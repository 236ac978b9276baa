/*
 * Reads, updates and provisions a network module reached through one Sio port of the device shown
 * in the given GlobalViewItem. All device traffic goes through one SOLRETECTaskManager, and every
 * step reports back through callbacks. A read chain runs when the window opens and whenever the
 * device reconnects: it asks for the info record, starts SOLRETEC communication, reads the pointer
 * list and then the customer data area. Firmware update and CA certificate write/delete reuse the
 * stored DigiInfoResult and m_Sio, so that chain has to have filled them first. Progress and
 * results are shown as coloured lines in the report list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System4000.ItemConfig.UserControls;
using CALROVAN;
using SYLELIA.System4000;
using Microsoft.Win32;
using System4000.Devices;
using static System4000.Devices.ConnectedDevice;
using System4000.ServiceCommands;
using QUAVIDEXString = CALROVAN.QUAVIDEXString;

namespace System4000 {
    public partial class ETHR3ConfigWindow : Window, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Placed in the DeviceId field of both read records built by RequestReadCustomerDataAsync.
        /// </summary>
        private const byte SubDeviceID = 0xFE;
        private const string SubDeviceName = "Calrovan";
        /// <summary>
        /// Routed commands bound to handlers in CreateCommandBindings; the XAML buttons fire these,
        /// and their enabled state comes from the CanExecute handlers.
        /// </summary>
        public static ICommand CloseWindowOK_Command = new RoutedCommand();
        public static ICommand FirmwareUpdate_Command = new RoutedCommand();
        public static ICommand CaCert_Write_Command = new RoutedCommand();
        public static ICommand CaCert_Delete_Command = new RoutedCommand();

        /// <summary>
        /// Device item this window works on; its DevAdr addresses every request and its KDFContent
        /// supplies the Sio list searched in LoadDigiInfo.
        /// </summary>
        public GlobalViewItem m_GlobalViewItem { get; set; }
        /// <summary>
        /// Set by LoadDigiInfo to the first Sio of the chosen protocol type; every later request
        /// takes its SioNr, so it must not be null when firmware or certificate commands run.
        /// </summary>
        public QUAVIDEXSio m_Sio { get; private set; }
        /// <summary>
        /// Single task manager that queues all requests of this window; its progress event drives
        /// the progress bar.
        /// </summary>
        private readonly SOLRETECTaskManager idManager;
        /// <summary>
        /// Backing collection for reportListbox; lines are only appended, except by the clear
        /// button.
        /// </summary>
        ObservableCollection<ReportItem> reportList = new ObservableCollection<ReportItem>();

        /// <summary>
        /// Chooses the Sio protocol type searched in LoadDigiInfo: QUADANOR sensor when true,
        /// serial remote sensor otherwise.
        /// </summary>
        private readonly bool useProtQuadanor;

        /// <summary>
        /// True while a reconnect triggers a reload; each change is followed by a command requery.
        /// </summary>
        bool isReloading = false;

        bool isBusy = false;
        /// <summary>
        /// Setting a different value calls InvalidateRequerySuggested so WPF asks every CanExecute
        /// handler again; setting the same value does nothing.
        /// </summary>
        private bool IsBusy {
            get {
                return isBusy;
            }
            set {
                if (isBusy != value) {
                    isBusy = value;
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

        DigiInfoResultClass digiInfoResult;
        /// <summary>
        /// Latest module info. Raises PropertyChanged only when a different instance, or null, is
        /// assigned; changes to the flags of the current instance raise nothing.
        /// </summary>
        public DigiInfoResultClass DigiInfoResult {
            get {
                return digiInfoResult;
            }
            set {
                if (digiInfoResult != value) {
                    digiInfoResult = value;
                    OnPropertyChanged(nameof(DigiInfoResult));
                }
            }
        }

        /// <summary>
        /// Fixed binary layout: with Pack = 4 and one byte per character, fields sit at offsets 0,
        /// 12, 16, 24, 28 and 48, and checkSum is padded from offset 59 to 60, giving 64 bytes.
        /// Each ByValTStr field keeps one byte for the terminator, so identification holds at most
        /// 11 characters.
        /// </summary>
        [StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
        public struct CALROVAN_VersionsInfo {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)] public string identification;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] leer;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)] public string versionsstring;

            public byte versionX;
            public byte versionY;
            public byte versionZ;
            public byte versionR;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)] public string versionName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)] public string versionDate;
            public uint checkSum;
        }

        /// <summary>
        /// Collects everything learned about the module: RequestDigiInfoAsync fills the flags,
        /// generation, version and Message, RequestReadPointerlistAsync adds PointerList, and the
        /// customer-data read and CA certificate handlers set HasKdf and CustomerData.
        /// </summary>
        public class DigiInfoResultClass {
            public byte[] VersionBytes { get; set; }
            public string VersionString { get; set; }
            public byte Generation { get; set; }
            public string GenerationString { get; set; }
            public bool NotSupported { get; set; }
            public bool DataError { get; set; }
            public bool NotPossible { get; set; }
            public bool IsPossiblyBootloaderMode { get; set; }
            public bool IsCalrovan { get; set; }
            public string Message { get; set; }
            public SOLRETEC.SOLRETEC_Pointerlist PointerList { get; set; }
            public bool HasKdf { get; set; }
            public CALROVAN.FixHeaderClass CustomerData { get; set; }
        }

        #region Konstruktor

        /// <summary>
        /// InitializeComponent must run first because the later steps touch reportListbox and
        /// txt_Version. The progress and connect handlers are attached before LoadDigiInfo so the
        /// first read already shows progress and reacts to connection changes.
        /// </summary>
        public ETHR3ConfigWindow(GlobalViewItem _globalViewItem, bool useProtQuadanor = false) {
            InitializeComponent();
            m_GlobalViewItem = _globalViewItem;

            idManager = new SOLRETECTaskManager();

            this.useProtQuadanor = useProtQuadanor;

            reportListbox.ItemsSource = reportList;

            idManager.m_SOLRETECManagerProgress += SOLRETECManagerProgressHandler;

            GlobalViewHelpClass.CheckIfDeviceConnectEvent += GlobalViewHelpClass_CheckIfDeviceConnectEvent;

            CreateCommandBindings();

            InitWindow();

            LoadDigiInfo();
        }
        #endregion

        #region Initialisierung der Fenster

        public void InitWindow() {
            txt_Version.Text = XmlMessage.Lang;
        }

        /// <summary>
        /// Each of the four commands gets a binding with an Executed and a CanExecute handler,
        /// added to this window's CommandBindings so the routed commands only act inside this
        /// window.
        /// </summary>
        private void CreateCommandBindings() {
            // Close
            CommandBinding _CloseWindowOK_CommandBinding = new CommandBinding(CloseWindowOK_Command);
            _CloseWindowOK_CommandBinding.Executed += new ExecutedRoutedEventHandler(CloseWindowOK_Executed);
            _CloseWindowOK_CommandBinding.CanExecute += new CanExecuteRoutedEventHandler(CloseWindowOK_CanExecute);
            CommandBindings.Add(_CloseWindowOK_CommandBinding);

            // Firmware aktualisieren
            CommandBinding _Firmware_CommandBinding = new CommandBinding(FirmwareUpdate_Command);
            _Firmware_CommandBinding.Executed += new ExecutedRoutedEventHandler(FirmwareUpdate_Command_Executed);
            _Firmware_CommandBinding.CanExecute += new CanExecuteRoutedEventHandler(FirmwareUpdate_Command_CanExecute);
            CommandBindings.Add(_Firmware_CommandBinding);

            // CA-Zertifikat flashen
            CommandBinding CaCert_Write_CommandBinding = new CommandBinding(CaCert_Write_Command);
            CaCert_Write_CommandBinding.Executed += new ExecutedRoutedEventHandler(CaCert_Write_Command_Executed);
            CaCert_Write_CommandBinding.CanExecute += new CanExecuteRoutedEventHandler(CaCert_Write_Command_CanExecute);
            CommandBindings.Add(CaCert_Write_CommandBinding);

            // CA-Zertifikat löschen
            CommandBinding CaCert_Delete_CommandBinding = new CommandBinding(CaCert_Delete_Command);
            CaCert_Delete_CommandBinding.Executed += new ExecutedRoutedEventHandler(CaCert_Delete_Command_Executed);
            CaCert_Delete_CommandBinding.CanExecute += new CanExecuteRoutedEventHandler(CaCert_Delete_Command_CanExecute);
            CommandBindings.Add(CaCert_Delete_CommandBinding);
        }

        /// <summary>
        /// Reacts only to Connected_Device_Info arguments; other EventArgs are ignored.
        /// </summary>
        private async void GlobalViewHelpClass_CheckIfDeviceConnectEvent(object sender, EventArgs e) {
            if (e is Connected_Device_Info _info) {
                if (_info.IsConnect) { // = Device wurde (wieder) angeschlossen
                    // LoadDigiInfo only queues the request, so the flag goes back to false once
                    // the request is queued, not when the reply arrives; the short delay lets the
                    // requery take effect before the reload begins.
                    isReloading = true;
                    CommandManager.InvalidateRequerySuggested();
                    await Task.Delay(20);
                    LoadDigiInfo();
                    isReloading = false;
                    CommandManager.InvalidateRequerySuggested();
                } else {
                    // On disconnect the stored result is dropped, so later code that checks
                    // DigiInfoResult for null treats the module as unknown until the next reload.
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-DeviceNotConnected"), false);
                    HideProgress();
                    DigiInfoResult = null;
                    UpdateDigiInfoView();
                }
            }
        }

        #endregion

        #region XAML-Commandohandling

        private void btClearReports_Click(object sender, RoutedEventArgs e) {
            reportList.Clear();
        }

        #region HandlerSOLRETECManagerProgress
        /// <summary>
        /// Progress events are marshalled to the UI thread with BeginInvoke before any control is
        /// touched.
        /// </summary>
        private void SOLRETECManagerProgressHandler(object sender, EventArgs e) {
            if (e is SOLRETECTaskManager.ProgressEventArgs prog) {
                _ = Dispatcher.BeginInvoke(new Action(() => {
                    progressBar.IsIndeterminate = false;
                    progressBar.Minimum = prog.Minimum;
                    progressBar.Maximum = prog.Maximum;
                    progressBar.Value = prog.Value;
                    progressBar.Visibility = Visibility.Visible;
                    progressBar_Label.Visibility = Visibility.Visible;
                    double percent = 0;
                    // When Maximum is not above Minimum the label stays at 0 %. Example: Minimum
                    // 0, Maximum 200, Value 50 gives 100*50/200 = 25, shown as "25 %".
                    if (prog.Maximum > prog.Minimum) percent = 100.0*(prog.Value-prog.Minimum)/(prog.Maximum-prog.Minimum);
                    progressBar_Label.Text = string.Format("{0:0} %", percent);
                }));
            }
        }

        #endregion

        #endregion

        #region "Open Sio Port"

        /// <summary>
        /// Sendet ein SOLRETEC-Paket zum Auslesen der digi-Info aus und wertet die Antwort aus
        /// Rückgabe wird an Callback _callback übergeben
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="_sioNr">Nummer des Sio</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit DigInfoResult-Objekt als Parameter</param>
        public void RequestDigiInfoAsync(SOLRETECTaskManager _solreTecTaskManager, byte _sioNr, Action<DigiInfoResultClass> _callback) {
            // Runs when the info request completes. A successful reply is read by length: exactly
            // 6 bytes carries a NAK type in byte 1, more than 6 carries generation and version,
            // anything shorter is reported as not loaded.
            EventHandler _handler = (sender, e) => {
                ServiceCommandInvoker _ci = sender as ServiceCommandInvoker;
                // The result is filled into the object that is current when the reply arrives, or
                // into a new one when none is current.
                // LoadDigiInfo creates a fresh one just before sending the request.
                DigiInfoResultClass _dir = DigiInfoResult ?? new DigiInfoResultClass();
                byte[] _bi = _ci != null ? _ci.Response : null;
                if (_bi != null && _ci.Result == SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK) {
                    // This exact-length check comes first, so the following else-if only sees
                    // replies longer than 6 bytes.
                    if (_bi.Length == 6) {
                        switch ((SOLRETEC.SOLRETEC_NakType)_bi[1]) {
                            case SOLRETEC.SOLRETEC_NakType.SOLRETEC_NotSupported: // Nicht Moderner Feldbus
                                _dir.NotSupported = true;
                                _dir.Message = Lang.resString("KdfApp_M1-DIGI-Generation02WithOhneHeader");
                                break;

                            case SOLRETEC.SOLRETEC_NakType.SOLRETEC_NotPossible: // Mindestens ein Slave angeschlossen > unvollständige Pointerliste
                                _dir.NotPossible = true;
                                _dir.Message = Lang.resString("KdfApp_M1-DIGI-Generation03WithOhneHeader");
                                break;

                            case SOLRETEC.SOLRETEC_NakType.SOLRETEC_DataError:
                                _dir.DataError = true;
                                _dir.Message = Lang.resString("KdfApp_M1-DIGI-Generation01WithOhneHeader");
                                break;

                            default:
                                _dir.Message = Lang.resString("KdfApp_M1-DIGIInfoErrorDataNotLoaded");
                                break;
                        }
                    } else if (_bi.Length >= 6) {
                        // The generation byte decides the mode: 0x00 is treated as possibly
                        // bootloader and 0x01 as CALROVAN. Any other value is shown as an unknown
                        // generation, with neither flag set.
                        _dir.Generation = _bi[1];
                        switch (_bi[1]) {
                            case 0x00:
                                _dir.GenerationString = Lang.resString("KdfApp_M1-DIGI-GenerationBootloader");
                                break;
                            case 0x01:
                                _dir.GenerationString = Lang.resString("KdfApp_M1-DIGI-GenerationCalrovan");
                                break;
                            default:
                                _dir.GenerationString = string.Format(Lang.resString("KdfApp_M1-DIGI-GenerationUnknown"), _bi[1]);
                                break;
                        }

                        _dir.VersionBytes = new byte[4] { _bi[2], _bi[3], _bi[4], _bi[5] };

                        _dir.VersionString = string.Format("{0}.{1}.{2}.{3}", _bi[2], _bi[3], _bi[4], _bi[5]);

                        _dir.IsPossiblyBootloaderMode = _dir.Generation == 0x00;
                        _dir.IsCalrovan = _dir.Generation == 0x01;
                        if (_dir.IsPossiblyBootloaderMode) {
                            _dir.Message = Lang.resString("KdfApp_M1-DIGI-PossiblyBootloaderMode");
                        }
                    } else {
                        _dir.Message = Lang.resString("KdfApp_M1-DIGIInfoErrorDataNotLoaded");
                    }
                } else {
                    // Failed or unanswered request: no flag is set, only Message, so
                    // OnDigiInfoLoaded shows it in red and the module counts as not recognised.
                    if (_ci.Result == SOLRETEC.SOLRETEC_NakType.SOLRETEC_NoAnswer) {
                        _dir.Message = Lang.resString("KdfApp_M1-DeviceNotConnected");
                    } else if (_ci.Result == SOLRETEC.SOLRETEC_NakType.SOLRETEC_NotSupported) {
                        _dir.Message = Lang.resString("KdfApp_M1-DIGI-Generation02WithOhneHeader");
                    } else {
                        _dir.Message = string.Format("{0} ({1})", Lang.resString("KdfApp_M1-DIGIInfoErrorDataNotLoaded"), _ci.Result);
                    }
                }
                _callback?.Invoke(_dir);
            };

            // The request carries the Sio number as its single payload byte and is addressed to
            // the device's DevAdr.
            ServiceCommandInvoker _sci = new ServiceCommandInvoker(
                ActSendDevAdr, _handler, "CALROVAN - Get_DigiInfo() =>",
                System4000.ServiceCommands.ServiceCommand.SCMD_GET_ETHR_INFO, new byte[] { _sioNr }, true, m_GlobalViewItem.DevAdr, RoutingInfo.IsActive);
            _solreTecTaskManager.AddTask(_sci);
        }

        /// <summary>
        /// Überträgt SOLRETEC_Record an den Sio, um die SOLRETEC-Kommunikation zu starten
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="_sioNr">Nummer des Sio</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit bool als Parameter</param>
        public void RequestStartSolretecCommAsync(SOLRETECTaskManager _solreTecTaskManager, byte _sioNr, Action<bool> _callback) {
            // Reduces the reply to one bool: true only when a ServiceCommandInvoker answered with
            // SOLRETECError_OK.
            EventHandler _handler = (sender, e) => {
                ServiceCommandInvoker _ci = sender as ServiceCommandInvoker;
                _callback?.Invoke(_ci != null && _ci.Result == SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK);
            };
            System.Diagnostics.Debug.WriteLine("CALROVAN SOLRETEC_START -> ");
            ServiceCommandInvoker _sci = new ServiceCommandInvoker(
                ActSendDevAdr, _handler, "CALROVAN - InitCom() =>",
                System4000.ServiceCommands.ServiceCommand.SCMD_IBPSTARTCOMM, new byte[] { _sioNr }, true, m_GlobalViewItem.DevAdr, RoutingInfo.IsActive);
            _solreTecTaskManager.AddTask(_sci);
        }

        /// <summary>
        /// Überträgt SOLRETEC_Record an den Sio, um die SOLRETEC-Kommunikation zu beenden
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="_sioNr">Nummer des Sio</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit bool als Parameter</param>
        public void RequestStopSolretecCommAsync(SOLRETECTaskManager _solreTecTaskManager, byte _sioNr, Action<bool> _callback) {
            // Mirror of the start request with the stop command; every firmware and certificate
            // path ends here whether it succeeded or not.
            EventHandler _handler = (sender, e) => {
                ServiceCommandInvoker _ci = sender as ServiceCommandInvoker;
                _callback?.Invoke(_ci != null && _ci.Result == SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK);
            };
            System.Diagnostics.Debug.WriteLine("CALROVAN SOLRETEC_STOPP -> ");
            ServiceCommandInvoker _sci = new ServiceCommandInvoker(
                ActSendDevAdr, _handler, "CALROVAN - StopCom() =>",
                System4000.ServiceCommands.ServiceCommand.SCMD_IBPSTOPPCOMM, new byte[] { _sioNr }, true, m_GlobalViewItem.DevAdr, RoutingInfo.IsActive);
            _solreTecTaskManager.AddTask(_sci);
        }

        /// <summary>
        /// Liest die Pointerliste
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit bool als Parameter</param>
        public void RequestReadPointerlistAsync(SOLRETECTaskManager _solreTecTaskManager, Action<bool> _callback) {
            // The pointer list is stored only when a DigiInfoResult exists; after a disconnect
            // cleared it, the callback gets false even when the device returned a list.
            EventHandler _handler = (sender, e) => {
                PointerListReader _reader = sender as PointerListReader;
                if (_reader?.PointerList != null && DigiInfoResult != null) DigiInfoResult.PointerList = _reader.PointerList;
                _callback?.Invoke(DigiInfoResult?.PointerList != null);
            };
            // With routing active the device's own address is used, otherwise the literal 13.
            PointerListReader _plr = new PointerListReader(ActSendDevAdr, _handler, true, RoutingInfo.IsActive ? m_GlobalViewItem.DevAdr : (byte)13, RoutingInfo.IsActive, "CALROVAN - Read_SOLRETEC_Record() =>");

            _solreTecTaskManager.AddTask(_plr);
        }

        /// <summary>
        /// Übergibt die Firmware an den Sio.
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="firmwareData">lokale Firmware-Datei als Bytearray</param>
        /// <param name="pointerList">Pointerliste vom aktuellen Sio</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit bool als Parameter</param>
        public void RequestWriteFirmwareAsync(SOLRETECTaskManager _solreTecTaskManager, byte[] firmwareData, SOLRETEC.SOLRETEC_Pointerlist pointerList, Action<bool> _callback) {
            // Queues the whole firmware image as one SOLRETECDataSender; the callback gets true
            // only on SOLRETECError_OK.
            EventHandler _handler = (sender, e) => {
                SOLRETECDataSender _idp = sender as SOLRETECDataSender;
                _callback?.Invoke(_idp != null && _idp.Result == SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK);
            };

            // Records are laid out from the firmware start address in the pointer list; the end
            // address is start plus image length, e.g. start 0x1000 and 0x200 bytes give 0x1200.
            List<SOLRETEC.SOLRETEC_Record> __l = Ethr3Help.FillAndCreateSOLRETEC_RecordList(firmwareData, 0x8101, 0, 0,
                        pointerList.Adr100_Start, pointerList.Adr100_Group, m_GlobalViewItem.DevAdr,
                        0,
                        (uint)(pointerList.Adr100_Start + firmwareData.Length),
                        toogleFirmwareABwhencueentIsB: true, clampAddressBetween0x180and0x4000: true, bootDownload1: true,
                        0, ethr3reboot: false, bootDownload2: false);

            // The total byte count handed to the sender is the image length, which the progress
            // events scale against.
            SOLRETECDataSender _ibpds = new SOLRETECDataSender(m_GlobalViewItem.DevAdr, Convert.ToInt32(firmwareData.Count()),
                _handler, "CALROVAN - Write_Firmware() =>", __l, SOLRETECTask.OperationMode.Release, false, false, 0, false);
            List<SOLRETECTask> _tasks = new List<SOLRETECTask>();
            _tasks.Add(_ibpds);
            _solreTecTaskManager.AddTask(_tasks); // Download der Firmware
        }

        #endregion

        #region weitere Methoden

        /// <summary>
        /// Liest die Kundendaten aus dem Sensor
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit byte[] als Parameter</param>
        public void RequestReadCustomerDataAsync(SOLRETECTaskManager _solreTecTaskManager, Action<byte[]> _callback) {
            // The customer data area length comes from the pointer list. Zero, or no pointer list
            // at all, means there is no customer data: the callback then gets null and the device
            // is never asked. A result cleared by a disconnect counts as one without a pointer list.
            DigiInfoResultClass _dir = DigiInfoResult ?? new DigiInfoResultClass();
            // Example: Adr101_Length 300 gives _len 300 and the header record's length bytes {0,
            // 0, 0, 0, 0x01, 0x2C}.
            ushort _len = (ushort)(_dir.PointerList == null ? 0 : _dir.PointerList.Adr101_Length);

            if (_len == 0) {
                _dir.HasKdf = false;
                _callback?.Invoke(null);
            } else {
                _dir.HasKdf = true;

                SOLRETEC.SOLRETEC_Record _headerRecord = new SOLRETEC.SOLRETEC_Record();
                _headerRecord.DeviceId = SubDeviceID;
                _headerRecord.ProductionNr = m_GlobalViewItem.DevAdr;
                _headerRecord.Address = _dir.PointerList.Adr101_Start;
                _headerRecord.GroupPointer = _dir.PointerList.Adr101_Group;
                _headerRecord.RecordType = SOLRETEC.SOLRETEC_RecordType.Read;
                _headerRecord.Data = new byte[6] { 0x00, 0x00, (byte)(_len >> 24), (byte)(_len >> 16), (byte)(_len >> 8), (byte)_len };

                // Second stage: the header reply must be at least _len bytes and yield a data
                // length of at least _len; otherwise HasKdf is cleared and the callback gets null.
                // On success a second read of exactly that length is queued.
                EventHandler _headerHandler = (sender, e) => {
                    SOLRETECDataSender _solretec_recv = sender as SOLRETECDataSender;
                    byte[] _res = _solretec_recv != null ? _solretec_recv.Response : null;
                    if (_res == null || _res.Length < _len) {
                        _dir.HasKdf = false;
                        _callback?.Invoke(null);
                    } else {
                        uint _dataLen;
                        if (!Ethr3Help.TryGetDataLength(_res, out _dataLen) || _dataLen < _len) {
                            _dir.HasKdf = false;
                            _callback?.Invoke(null);
                        } else {
                            SOLRETEC.SOLRETEC_Record _dataRecord = new SOLRETEC.SOLRETEC_Record();
                            _dataRecord.DeviceId = SubDeviceID;
                            _dataRecord.ProductionNr = m_GlobalViewItem.DevAdr;
                            _dataRecord.Address = _dir.PointerList.Adr101_Start;
                            _dataRecord.GroupPointer = _dir.PointerList.Adr101_Group;
                            _dataRecord.RecordType = SOLRETEC.SOLRETEC_RecordType.Read;
                            _dataRecord.Data = new byte[6] { 0x00, 0x00, (byte)(_dataLen >> 24), (byte)(_dataLen >> 16), (byte)(_dataLen >> 8), (byte)_dataLen };

                            // Hands over the raw response, which may be null when the sender
                            // reports none; no further length check is made here.
                            EventHandler _dataHandler = (dataSender, dataArgs) => {
                                SOLRETECDataSender _solretec_data = dataSender as SOLRETECDataSender;
                                byte[] _data = _solretec_data != null ? _solretec_data.Response : null;
                                _callback?.Invoke(_data);
                            };

                            // The data record goes through RouteRead just like the header record
                            // before it is queued.
                            RouteRead(_dataRecord);
                            List<SOLRETEC.SOLRETEC_Record> _dataRecords = new List<SOLRETEC.SOLRETEC_Record>();
                            _dataRecords.Add(_dataRecord);
                            _solreTecTaskManager.AddTask(new SOLRETECDataSender(ActSendDevAdr, 6, _dataHandler,
                                "CALROVAN - Read_CustomerData() =>", _dataRecords, SOLRETECTask.OperationMode.Release, false, false, 0, false));
                        }
                    }
                };

                // First stage: reads from the customer area start using the length from the
                // pointer list; the handler above decides whether to read the actual data.
                RouteRead(_headerRecord);
                List<SOLRETEC.SOLRETEC_Record> _headerRecords = new List<SOLRETEC.SOLRETEC_Record>();
                _headerRecords.Add(_headerRecord);
                _solreTecTaskManager.AddTask(new SOLRETECDataSender(ActSendDevAdr, 6, _headerHandler,
                    "CALROVAN - Read_CustomerDataHeader() =>", _headerRecords, SOLRETECTask.OperationMode.Release, false, false, 0, false));
            }
        }

        /// <summary>
        /// Schreibt die Daten vom PC auf den angeschlossenen Sensor
        /// </summary>
        /// <param name="_solreTecTaskManager">idManager aus dem aktuelle SOLRETEC-Methode arbeiten soll</param>
        /// <param name="_customerData">Daten die an den CALROVAN übertragen werden sollen</param>
        /// <param name="_pointerList">Pointerliste vom aktuellen Sio</param>
        /// <param name="_callback">Callback-Funktion die von diese Methode am Ende aufgerufen wird mit bool als Parameter</param>
        public void RequestWriteCustomerDataAsync(SOLRETECTaskManager _solreTecTaskManager, byte[] _customerData, SOLRETEC.SOLRETEC_Pointerlist _pointerList, Action<bool> _callback) {
            // Writes the given bytes into the customer data area from the pointer list. An empty
            // array is also queued; DeleteCaCertificate uses that to clear the area.
            EventHandler _handler = (sender, e) => {
                SOLRETECDataSender _idp = sender as SOLRETECDataSender;
                _callback?.Invoke(_idp != null && _idp.Result == SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK);
            };

            // Taken from the first four bytes of the stored pointer list, read as a uint and
            // divided by 4; a stored value of 400 gives 100. This reads DigiInfoResult directly,
            // not the _pointerList parameter.
            uint _Checksum = BitConverter.ToUInt32(DigiInfoResult.PointerList.PointerlistBytes, 0) / 4;

            // Erstellt die SOLRETEC_Records für die Kundendaten
            List<SOLRETEC.SOLRETEC_Record> _customerIBPrecordList = Ethr3Help.FillAndCreateSOLRETEC_RecordList(_customerData, 0x8080, _Checksum,
                        0, _pointerList.Adr101_Start, _pointerList.Adr101_Group, m_GlobalViewItem.DevAdr,
                        0,
                        (uint)(_pointerList.Adr101_Start + _customerData.Length),
                        toogleFirmwareABwhencueentIsB: false, clampAddressBetween0x180and0x4000: false, bootDownload1: false,
                        0, ethr3reboot: false, bootDownload2: false);

            // One sender carries every record; its size argument is the customer data length, zero
            // for a delete.
            SOLRETECDataSender _ibpds = new SOLRETECDataSender(m_GlobalViewItem.DevAdr, Convert.ToInt32(_customerData.Count()),
                _handler, "CALROVAN - Write_SOLRETEC_Record() =>", _customerIBPrecordList, SOLRETECTask.OperationMode.Release, false, false, 0, false);
            List<SOLRETECTask> _tasks = new List<SOLRETECTask>();
            _tasks.Add(_ibpds);
            _solreTecTaskManager.AddTask(_tasks); // Übertragung der Kundendaten
        }

        /// <summary>
        /// Returns the whole selected file as bytes, or null when the dialog is cancelled or
        /// opening fails; on failure a red report line with the exception text is added.
        /// </summary>
        public byte[] OpenFirmwareData(string _fileExtension) {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Title = Lang.resString("KdfApp_M1-GetOpenFirmwareFilePath");
            openFileDialog.Filter = Lang.resString("Filter_Firmware_File") + " (*." + _fileExtension + ")|*." + _fileExtension;
            openFileDialog.CheckFileExists = false;
            openFileDialog.CheckPathExists = true;
            openFileDialog.ValidateNames = false;
            openFileDialog.DefaultExt = _fileExtension;
            // Only the first selected name is used.
            if (openFileDialog.ShowDialog() == true) {
                try {
                    using (FileStream fs = File.Open(openFileDialog.FileNames[0],
                        System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read)) {

                        // The checked cast turns a file longer than int.MaxValue bytes into an
                        // exception, which the catch below reports.
                        byte[] filedata = new byte[checked((int)fs.Length)];

                        int readBytes = fs.Read(filedata, 0, filedata.Length);

                        return filedata;
                    }
                } catch (Exception e) {
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-FileCouldNotOpend") + ":  " + e.Message, false);
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the certificate bytes and its full path, or null with a red report line when the
        /// dialog is cancelled, reading fails or the file is empty.
        /// </summary>
        private byte[] OpenCertificateFile(out string filePath) {
            filePath = null;

            AddEthr3ReportLine(Lang.resString("KdfApp_M1-ReadCaFromPc"));

            OpenFileDialog _ofd = new OpenFileDialog();
            _ofd.Title = Lang.resString("KdfApp_M1-ReadCaFromPc");
            _ofd.Filter = Lang.resString("Filter_Certificate_File");

            if (_ofd.ShowDialog() != true) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-CaFromPcIsNull"), false);
                return null;
            }

            filePath = Path.GetFullPath(_ofd.FileName);

            byte[] _selectedData;
            try {
                _selectedData = File.ReadAllBytes(_ofd.FileName);
            } catch {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-FileCouldNotOpend"), false);
                return null;
            }

            if (_selectedData == null || _selectedData.Length == 0) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-CaFromPcIsEmptyOrTooShort"), false);
                return null;
            }

            // Any non-zero last byte triggers the copy: a 10-byte file ending in 0x0A becomes 11
            // bytes ending in 0x00; a file already ending in 0x00 is kept as is.
            if (_selectedData[_selectedData.Length - 1] > 0) {
                // Daten mit abschließendem Null-Byte versehen
                byte[] _terminatedData = new byte[_selectedData.Length + 1];
                Array.Copy(_selectedData, 0, _terminatedData, 0, _selectedData.Length);
                _terminatedData[_terminatedData.Length - 1] = 0x00;
                _selectedData = _terminatedData;
            }

            AddEthr3ReportLine(Lang.resString("KdfApp_M1-ReadCaFromPcSuccessful"));

            return _selectedData;
        }

        /// <summary>
        /// Erstellt die Zertifikatsdaten mit Fixem Header
        /// </summary>
        /// <param name="certificateData">Zertifikat-Bytearray</param>
        /// <param name="filePath">Dateipfad, der an die Daten angefügt wird</param>
        /// <param name="fixHeader">Fixer Header, der die Datenblöcke aufnimmt</param>
        /// <returns>Gibt die Daten mit Fixem Header als Byte-Array zurück</returns>
        private byte[] CreateCertificateData(byte[] certificateData, string filePath, CALROVAN.FixHeaderClass fixHeader) {
            // Adds three entries to the given header and returns its serialized form; the caller
            // keeps the same header object and stores it as CustomerData after a successful write.
            AddEthr3ReportLine(Lang.resString("KdfApp_M1-StartAddBootloaderInfoToFirmware"));

            StringBuilder sb = new StringBuilder();
            _ = sb.Append((char)10);

            // The string block starts with a newline, so the path begins at offset 1 and
            // NameOffset is "1". A path of 8 characters gives a 10-character block: newline, path,
            // newline.
            int _sbLength = sb.Length;

            _ = sb.Append(filePath);
            _ = sb.Append((char)10);

            QUAVIDEXTls _tls = new QUAVIDEXTls();
            int _dataLength = certificateData.Length;
            // Length and offset are stored as decimal text, e.g. a 1201-byte certificate gives
            // "1201".
            _tls.DataLength = _dataLength.ToString();
            _tls.NameOffset = _sbLength.ToString();
            _tls.BasisFixHeaderClass = fixHeader;

            QUAVIDEXBinary _tkdb = new QUAVIDEXBinary();
            _tkdb.Data = certificateData;
            _tkdb.BasisFixHeaderClass = fixHeader;

            QUAVIDEXString _tksb = new QUAVIDEXString();
            _tksb.Strings = Encoding.ASCII.GetBytes(sb.ToString());
            _tksb.BasisFixHeaderClass = fixHeader;

            // All three entries must be in their lists before CalculateDataLen, otherwise the
            // computed data length would not cover them.
            fixHeader.QUAVIDEXTlsList.Add(_tls);
            fixHeader.QUAVIDEXBinaryList.Add(_tkdb);
            fixHeader.QUAVIDEXStringList.Add(_tksb);
            fixHeader.CalculateDataLen();

            return QUAVIDEXSerializer.Instance.Serialize(fixHeader, Encoding.UTF8);
        }

        /// <summary>
        /// Meldungen an die Meldungszeile anhängen
        /// </summary>
        /// <param name="line">Meldungszeile, die angefügt werden sollte</param>
        /// <param name="isPositive">Soll die Meldung in grüner oder roter Schrift dargestellt werden</param>
        public void AddEthr3ReportLine(string line, bool isPositive = true) {
            // Positive lines are green and failures red; the new item is scrolled into view so the
            // newest message stays visible.
            SolidColorBrush brush = isPositive ? System.Windows.Media.Brushes.Green : System.Windows.Media.Brushes.Red;

            ReportItem _reportItem = new ReportItem();
            _reportItem.Text = line;
            _reportItem.Foreground = brush;

            reportList.Add(_reportItem);
            reportListbox.ScrollIntoView(_reportItem);
        }

        /// <summary>
        /// Überschrift an die Meldungszeile anhängen
        /// </summary>
        /// <param name="headerText">Überschrift, die angefügt werden sollte</param>
        public void AddEthr3ReportHeader(string headerText) {
            // Step headers are black and formatted through the KdfApp_M1-STepsText resource with
            // the given text.
            ReportItem _reportItem = new ReportItem();
            _reportItem.Text = string.Format(Lang.resString("KdfApp_M1-STepsText"), headerText);
            _reportItem.Foreground = System.Windows.Media.Brushes.Black;

            reportList.Add(_reportItem);
            reportListbox.ScrollIntoView(_reportItem);
        }

        /// <summary>
        /// Shows an indeterminate bar for steps without progress events; the percent label is left
        /// as it is.
        /// </summary>
        private void ShowBusyProgress() {
            progressBar.IsIndeterminate = true;
            progressBar.Value = 0;
            progressBar.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hides bar and label and resets them so the next progress event starts from a clean
        /// state.
        /// </summary>
        private void HideProgress() {
            progressBar.Visibility = Visibility.Hidden;
            progressBar_Label.Visibility = Visibility.Hidden;
            progressBar.IsIndeterminate = false;
            progressBar.Value = 0;
        }

        /// <summary>
        /// Combines hiding the progress with clearing IsBusy, which also triggers a command
        /// requery.
        /// </summary>
        private void ReleaseBusyState() {
            HideProgress();
            IsBusy = false;
        }

        #endregion

        #region Digi-Info lesen

        /// <summary>
        /// Starts the read chain: info record, then OnDigiInfoLoaded, OnReadInfoStartSolretecComm
        /// and OnPointerlistRead. A failing step ends it with a red line and hides the progress.
        /// </summary>
        public void LoadDigiInfo() {
            AddEthr3ReportHeader(Lang.resString("KdfApp_M1-StartReadEthr3InfoFromFirmware"));
            ShowBusyProgress();

            QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum _protType = useProtQuadanor
                ? QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.ET_SENSOR_QUADANOR
                : QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.SENSOR_SERIAL_REMOTE;
            // The first Sio with the chosen protocol type is used. The constructor flag chooses
            // between the QUADANOR sensor type and the serial remote sensor type.
            m_Sio = m_GlobalViewItem.KDFContent.QUAVIDEXSioList.FirstOrDefault(_sio => _sio.ProtType == _protType);

            // Without a matching Sio no request is sent and m_Sio stays null; the error text is
            // also placed in txt_Version.
            if (m_Sio == null) {
                string _reportMessage = Lang.resString("KdfApp_M1-ErrorSioSelection");
                AddEthr3ReportLine(_reportMessage, false);
                txt_Version.Text = _reportMessage;
                HideProgress();
            } else {
                // A fresh result object is created before sending, so the reply handler fills it
                // instead of the one from an earlier read.
                DigiInfoResult = new DigiInfoResultClass();
                RequestDigiInfoAsync(idManager, (byte)(int)m_Sio.SioNr, OnDigiInfoLoaded);
            }
        }

        /// <summary>
        /// Stores the reply and continues only when UpdateDigiInfoView returns true; otherwise the
        /// chain stops here and the progress is hidden.
        /// </summary>
        private void OnDigiInfoLoaded(DigiInfoResultClass _r) {
            // The message is shown as a red line only when the module was not recognised as CALROVAN.
            // The bootloader hint is also shown this way, because IsCalrovan is false in that case.
            if (_r.Message != null && _r.Message.Length > 0 && !_r.IsCalrovan) {
                AddEthr3ReportLine(_r.Message, false);
            }

            DigiInfoResult = _r;

            if (UpdateDigiInfoView()) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-GetDIGIInfo"));
                RequestStartSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, OnReadInfoStartSolretecComm);
            } else {
                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
            }
        }

        /// <summary>
        /// Reads the pointer list only after communication was started; a failed start ends the
        /// chain.
        /// </summary>
        private void OnReadInfoStartSolretecComm(bool _started) {
            if (_started) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStarted"));
                RequestReadPointerlistAsync(idManager, OnPointerlistRead);
            } else {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStartFailed"), false);
                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
            }
        }

        /// <summary>
        /// Refreshes the view with the new pointer list before reading the customer data, whose
        /// length comes from that list.
        /// </summary>
        private void OnPointerlistRead(bool _read) {
            if (_read) {
                UpdateDigiInfoView();
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-PointerlistRead"));
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-StartReadCustomerData"));
                RequestReadCustomerDataAsync(idManager, OnCustomerDataRead);
            } else {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-PointerlistNCouldntbeRead"), false);
                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
            }
        }

        /// <summary>
        /// Reports the stop result and, when the module was recognised as CALROVAN, a detection
        /// line, then hides the progress.
        /// </summary>
        private void OnReadInfoStopSolretecComm(bool _stopped) {
            if (_stopped) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
            } else {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
            }
            // DigiInfoResult is reset to null on disconnect; then no module is reported.
            if (DigiInfoResult != null && DigiInfoResult.IsCalrovan) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-Ethr3Detected"));
            }
            _ = Dispatcher.BeginInvoke(new Action(HideProgress));
        }

        #endregion

        #region Firmware Update

        /// <summary>
        /// Sets IsBusy first; the two early returns clear it again. After the firmware is written,
        /// communication is stopped and the info record is read again to show the new version.
        /// </summary>
        private void UpdateFirmware() {
            IsBusy = true;
            AddEthr3ReportHeader(Lang.resString("KdfApp_M1-StartFlashFirmware"));

            byte[] _firmwareData = OpenFirmwareData("bin");
            if (_firmwareData == null) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-NoFirmwareSelectet"), false);
                IsBusy = false;
                return;
            }

            CALROVAN_VersionsInfo _versionsInfo;
            // The image must pass TryReadVersionsInfo before anything is sent to the device.
            if (!TryReadVersionsInfo(_firmwareData, out _versionsInfo)) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-WrongEthr3FirmwarFile"), false);
                IsBusy = false;
                return;
            }

            AddEthr3ReportLine(Lang.resString("KdfApp_M1-CheckFirstStep"));
            ShowBusyProgress();
            // Callback chain: start, write, stop, then the delayed re-read. Every failure branch
            // still sends a stop request and clears IsBusy.
            RequestStartSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, _started => {
                if (_started) {
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStarted"));
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-StartWriteFirmware"));
                    // Uses the pointer list from the last read chain; the write addresses come
                    // from it.
                    RequestWriteFirmwareAsync(idManager, _firmwareData, DigiInfoResult.PointerList, _written => {
                        if (_written) {
                            AddEthr3ReportLine(Lang.resString("KdfApp_M1-Firmware_Flash_Complete"));
                            RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, async _stopped => {
                                if (_stopped) {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-StartReadEthr3InfoFromFirmware"));
                                    // Waits 3 seconds before asking for the info record again; the
                                    // progress is hidden only after the request is queued.
                                    await Task.Delay(3000);
                                    RequestDigiInfoAsync(idManager, (byte)(int)m_Sio.SioNr, _r => {
                                        AddEthr3ReportLine(Lang.resString("KdfApp_M1-GetDIGIInfo"));
                                        // Runs UpdateDigiInfoView synchronously on the UI thread
                                        // before IsBusy is cleared.
                                        Dispatcher.Invoke(new Func<bool>(UpdateDigiInfoView));
                                        IsBusy = false;
                                    });
                                } else {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
                                    IsBusy = false;
                                }
                                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
                            });
                        } else {
                            AddEthr3ReportLine(Lang.resString("KdfApp_M1-FlashFailed"), false);
                            RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, _stopped => {
                                if (_stopped) {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
                                } else {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
                                }
                                IsBusy = false;
                                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
                            });
                        }
                    });
                } else {
                    // Even after a failed start a stop request is sent, and IsBusy is cleared in
                    // its callback.
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStartFailed"), false);
                    RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, _stopped => {
                        if (_stopped) {
                            AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
                        } else {
                            AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
                        }
                        IsBusy = false;
                        _ = Dispatcher.BeginInvoke(new Action(HideProgress));
                    });
                }
            });
        }

        #endregion

        #region CA-Zertifikat

        /// <summary>
        /// Checks, in order: a file was chosen, the serialized data is not empty, the pointer list
        /// has at least 128 bytes, and the data fits the end address from the list. Only then does
        /// the start, write and stop chain run.
        /// </summary>
        private void WriteCaCertificate() {
            AddEthr3ReportHeader(Lang.resString("Ca-Certificate_Plug_From_PC_To_Digi_Busy"));

            string _filePath;
            byte[] _fileData = OpenCertificateFile(out _filePath);
            if (_fileData == null) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-CaFromPcIsNull"), false);
                return;
            }

            CALROVAN.FixHeaderClass _fixHeader = new CALROVAN.FixHeaderClass();
            byte[] _caData = CreateCertificateData(_fileData, _filePath, _fixHeader);
            // An empty or null serialized result stops the operation before any device traffic.
            if (_caData == null || _caData.Length == 0) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-CaFromPcIsEmptyOrTooShort"), false);
                return;
            }

            byte[] _pointerlistBytes = DigiInfoResult?.PointerList?.PointerlistBytes;
            if (_pointerlistBytes == null || DigiInfoResult.PointerList.PointerlistBytes.Length < 128) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-DigiErrorPointerListBytesArrayLen"), false);
                return;
            }

            // Four bytes at offset 0x3C of the pointer list are passed through Ethr3Help.SwapBytes
            // and then read as a uint end address.
            byte[] _pointerlist = DigiInfoResult.PointerList.PointerlistBytes;
            byte[] _endAdrBytes = new byte[4];
            Array.Copy(_pointerlist, 0x3C, _endAdrBytes, 0, 4);
            Ethr3Help.SwapBytes(_endAdrBytes);
            uint _endAdr = BitConverter.ToUInt32(_endAdrBytes, 0);

            // Example: 5000 bytes of certificate data against an end address of 4096 is rejected,
            // and both numbers appear in the report line.
            if (_caData.Length > _endAdr) {
                AddEthr3ReportLine(string.Format(Lang.resString("KdfApp_M1-CaFromPcIsEmptyOrTooShort-2"), _caData.Length, _endAdr), false);
                return;
            }

            ShowBusyProgress();
            RequestStartSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, _started => {
                if (_started) {
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStarted"));
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-StartWriteCaCertificate"));
                    RequestWriteCustomerDataAsync(idManager, _caData, DigiInfoResult.PointerList, _written => {
                        if (_written) {
                            AddEthr3ReportLine(Lang.resString("KdfApp_M1-CaCertificateFLashOk"));
                            // After a successful write the local state is updated without reading
                            // the device again: the header just serialized becomes CustomerData
                            // and HasKdf is set.
                            DigiInfoResult.CustomerData = _fixHeader;
                            DigiInfoResult.HasKdf = true;
                            Dispatcher.Invoke(new Func<bool>(UpdateDigiInfoView));
                            RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, _stopped => {
                                if (_stopped) {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
                                } else {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
                                }
                                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
                            });
                        } else {
                            AddEthr3ReportLine(Lang.resString("KdfApp_M1-CaCertificateFLashNotOk"), false);
                            RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, _stopped => {
                                if (_stopped) {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
                                } else {
                                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
                                }
                                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
                            });
                        }
                    });
                } else {
                    AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStartFailed"), false);
                    _ = Dispatcher.BeginInvoke(new Action(HideProgress));
                }
            });
        }

        /// <summary>
        /// Clears the customer data area by writing an empty payload: start, write, stop, each
        /// through its own named callback.
        /// </summary>
        private void DeleteCaCertificate() {
            AddEthr3ReportHeader(Lang.resString("Ca-Certificate_Delete_From_Digi_Busy"));
            ShowBusyProgress();
            RequestStartSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, new Action<bool>(DeleteCa_StartSolretecCommCompleted));
        }

        private void DeleteCa_StartSolretecCommCompleted(bool _started) {
            if (_started) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStarted"));
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-StartDeleteCustomerDataFromSens"));
                // The zero-length array passed here is the whole delete.
                RequestWriteCustomerDataAsync(idManager, new byte[0], DigiInfoResult.PointerList, new Action<bool>(DeleteCa_CustomerDataWritten));
            } else {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStartFailed"), false);
                _ = Dispatcher.BeginInvoke(new Action(HideProgress));
            }
        }

        /// <summary>
        /// On success the local copy of the customer data is dropped and the view refreshed; stop
        /// is requested in either case.
        /// </summary>
        private void DeleteCa_CustomerDataWritten(bool _deleted) {
            if (_deleted) {
                AddEthr3ReportLine(Lang.resString("Ca-Certificate_Delete_From_Digi_Success"));
                DigiInfoResult.CustomerData = null;
                DigiInfoResult.HasKdf = false;
                Dispatcher.Invoke(new Func<bool>(UpdateDigiInfoView));
            } else {
                AddEthr3ReportLine(Lang.resString("Ca-Certificate_Delete_From_Digi_Not_Success"), false);
            }

            RequestStopSolretecCommAsync(idManager, (byte)(int)m_Sio.SioNr, new Action<bool>(DeleteCa_StopSolretecCommCompleted));
        }

        /// <summary>
        /// Last step of the delete chain; always posts HideProgress, whatever the stop result.
        /// </summary>
        private void DeleteCa_StopSolretecCommCompleted(bool _stopped) {
            if (_stopped) {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopped"));
            } else {
                AddEthr3ReportLine(Lang.resString("KdfApp_M1-SolretecCommStopFailed"), false);
            }

            _ = Dispatcher.BeginInvoke(new Action(HideProgress));
        }

        #endregion

        #region Commands

        /// <summary>
        /// Enabled state comes from IsCommandAvailable; IsBusy and reconnect changes force WPF to
        /// ask again.
        /// </summary>
        private void FirmwareUpdate_Command_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = IsCommandAvailable();
        }

        /// <summary>
        /// Starts the firmware update chain.
        /// </summary>
        private void FirmwareUpdate_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
            UpdateFirmware();
        }

        private void CaCert_Write_Command_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = IsCommandAvailable();
        }

        /// <summary>
        /// Starts the certificate write chain.
        /// </summary>
        private void CaCert_Write_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
            WriteCaCertificate();
        }

        /// <summary>
        /// Starts the delete chain.
        /// </summary>
        private void CaCert_Delete_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
            DeleteCaCertificate();
        }

        #endregion

        #region CloseWindow

        /// <summary>
        /// Closing is always allowed, even during a device operation.
        /// </summary>
        private void CloseWindowOK_CanExecute(object sender, CanExecuteRoutedEventArgs e) {
            e.CanExecute = true;
        }

        /// <summary>
        /// Closes with DialogResult true.
        /// </summary>
        private void CloseWindowOK_Executed(object sender, ExecutedRoutedEventArgs e) {
            DialogResult = true;
            Close();
        }
        #endregion

        /// <summary>
        /// Raises PropertyChanged for the given property; with no subscribers nothing happens.
        /// </summary>
        protected void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
