using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace System4000
{
    [Serializable()]
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        #region Klassenvariablen und -konstanten

        #region Konstanten

        /// <summary>
        /// Side indices for canvas placement; they run from 0 to 3 so that they can index arrays
        /// sized by ANZ_SEITEN.
        /// </summary>
        private const int OBEN = 0;
        private const int UNTEN = 1;
        private const int LINKS = 2;
        private const int RECHTS = 3;

        /// <summary>
        /// Number of sides. This must equal the count of side indices above, or an indexed lookup
        /// by side falls outside the range.
        /// </summary>
        private const int ANZ_SEITEN = 4;

        /// <summary>
        /// Edge length of one component symbol in canvas units. COMP_X_OFFSET (130) leaves a
        /// horizontal gap of 20 between neighbouring symbols.
        /// </summary>
        private const int COMP_SIZE = 110;
        /// <summary>
        /// Set at run time, not at compile time, so it is not declared const, unlike its
        /// neighbours.
        /// </summary>
        private int COMP_DIST;
        private const int COMP_X_OFFSET = 130;
        private int COMP_Y_OFFSET;
        private int FBF_OFFSET = CoreHelpers.ConstantValues.GetValue(137016);
        private int FBF_DIST = CoreHelpers.ConstantValues.GetValue(137020);
        private int MOD_OFFSET = CoreHelpers.ConstantValues.GetValue(137024);
        private int QUADANOR_OFFSET = CoreHelpers.ConstantValues.GetValue(137028);

        private const int OBEN_RECHTS_OFFSET = 55;
        private const int UNTEN_LINKS_OFFSET = 55;
        private const int UNTEN_LINKS_FBF_OFFSET = 75;

        /// <summary>
        /// Per-side counter and spacing arrays. They are created once and stay readonly, so only
        /// their contents change, never the array instances themselves.
        /// </summary>
        private readonly int[] nrProSeite = Singletons.IntArrayFactory.CreateArray(CoreHelpers.ConstantValues.GetValue(137032));
        private readonly int[] distProSeite = Singletons.IntArrayFactory.CreateArray(CoreHelpers.ConstantValues.GetValue(137036));
        #endregion

        private readonly ServiceCommands.DeviceCommunication _deviceCommunication;

        private readonly SOLRETECTaskManager m_TaskManager;

        public bool m_LoadingProject = false;
        public bool m_SaveAsCompleted = false;
        public string m_SavePath = null;

        /// <summary>
        /// Full opacity for a valid item and half opacity for a faulty one; both values fall in the
        /// WPF opacity range 0.0 to 1.0.
        /// </summary>
        public const double c_OPACITY_OF_GOOD_GVI = 1.0;                                                // Transparenz der Kanten des GVIs
        public const double c_OPACITY_OF_FALSE_GVI = 0.5;                                               // Transparenz der Kanten des GVIs

        /// <summary>
        /// Die Farbe der Kanten von allen Komponenenten & Gruppen auf der GV
        /// </summary>
        public static readonly Brush c_BOARDERCOLOR_OF_NORMAL_GROUP = Brushes.Magenta;                  // Farbe des Rahmens des Groupwrapper
        public static readonly Brush c_BOARDERCOLOR_OF_NORMAL_GVI = Brushes.DarkBlue;                   // Farbe der Kanten
        public static readonly Brush c_BOARDERCOLOR_OF_ERROR_GVI = Brushes.Red;                         // Farbe der Fehlerhaften Kanten
        public static readonly Brush c_BOARDERCOLOR_OF_OK_GVI = Brushes.White;                          // Farbe der Geprüften Kanten
        /// <summary>
        /// Die Farbe der Kanten vom Verbindungsmodus von allen Komponenenten & Gruppen auf der GV
        /// </summary>
        public static readonly Brush c_BOARDERCOLOR_OF_NORMAL_LINK = Brushes.Black;                     // Farbe der Linien im Verbindungsmodus

        /// <summary>
        /// This static readonly field gets no initializer and no static constructor assignment
        /// here, so it keeps its default of false.
        /// </summary>
        public static readonly bool c_IS_VDS_VERSION;

        /// <summary>
        /// Below 30, the loop resistance needs no LED indicator display. From 100 upward, topology
        /// analysis rules out a far-end termination, so this tolerance must stay below the maximum.
        /// </summary>
        private const float c_RINGRESISTANCE_TOLERANCE = 30;                                            // Warnschwelle: es sind bis zu diesem Wert keine Darstellungen auf der LedAmpel notwendig
        private const float c_RINGRESISTANCE_MAX = 100.0f;                                              // für TopologieAnalysieren: ab diesem Widerstand (rot in der Anzeige) ist /Overall (Fernendabschluss) nicht mehr möglich

        /// <summary>
        /// Ring current tolerances differ per device type. Each one lies far below
        /// c_RINGCURRENT_MAX (250), so the warning level is reached well before the red limit.
        /// </summary>
        private const float c_RINGCURRENT_TOLERANCE_GMT = 30;   
        private const float c_RINGCURRENT_TOLERANCE_FAT = 10;   
        private const float c_RINGCURRENT_TOLERANCE_FBF = 8;    
        private const float c_RINGCURRENT_TOLERANCE_PRIRORIO = 5;    
        private const float c_RINGCURRENT_TOLERANCE_FSB = 20;   
        private const float c_RINGCURRENT_MAX = 250.0f;   // für TopologieAnalysieren: ab diesem Ringstrom (rot in der Anzeige) ist /Overall (Fernendabschluss) nicht mehr möglich

        /// <summary>
        /// These strings are passed as the command parameter of routed events and compared in the
        /// handler. Changing one means changing every handler comparison that matches it.
        /// </summary>
        private const string c_RIBBON_COMMAND = "Ribbon";           // Werte werden an routedEventArgs.Parameter übertragen
        private const string c_CONTEXTMENU_COMMAND = "Context";     // und werden im RoutedEventHandler ausgewertet
        /// <summary>
        /// Es soll kein zusätzliches MenuItem angelegt werden. Dann wird man direkt zu der Funktion verzweigt
        /// </summary>
        private const string c_CONTEXTMENU_DIRECT_COMMAND = "Context_Direct";

        /// <summary>
        /// This static field is public and not readonly, so any code can overwrite the initial text
        /// shown before a measurement exists.
        /// </summary>
        public static String c_CableLengtVoltage_Start = "nicht gemessen";

        #endregion

        #region Öffentliche Konstanten/Delegates/Enums/Strukturen/Exceptions

        /// <summary>
        /// The TimeSpan(long) constructor reads its value as ticks of 100 ns, so a value of
        /// 10,000,000 gives one second.
        /// </summary>
        private static readonly TimeSpan InvalidateRequerySuggestedTimeSpan = new TimeSpan(CoreHelpers.ConstantValues.GetValue(137044));
        private static readonly TimeSpan InternetConnectionTimeSpan = new TimeSpan(CoreHelpers.ConstantValues.GetValue(137048));

        #endregion

        #region Deklarationen

        #region Öffentliche Variablen
        /// <summary>
        /// ChangeDevAdr is declared but not created here; any binding to it needs an instance
        /// first.
        /// </summary>
        public static RoutedCommand ChangeDevAdr;            // "neuer" Befehl, ersetzt Simulation, macht gleichzeitig Auslesen und NeuAdressieren
        public static RoutedCommand Save = new RoutedCommand();
        public static RoutedCommand SaveAs = new RoutedCommand();
        public static RoutedCommand SaveKeyBinding_Command = new RoutedCommand();
        public static RoutedCommand Rotate_Linker = new RoutedCommand();
        public static RoutedCommand Group = new RoutedCommand();
        public static RoutedCommand Ungroup = new RoutedCommand();
        public static RoutedCommand Bringtofront = new RoutedCommand();
        public static RoutedCommand Sendtoback = new RoutedCommand();
        public static RoutedCommand PrintConfig = new RoutedCommand();
        public static RoutedCommand StartStopReport = new RoutedCommand();
        public static RoutedCommand AutoConfig = new RoutedCommand();
        public static RoutedCommand Settings = new RoutedCommand();
        public static RoutedCommand DualConfig = new RoutedCommand();
        public static RoutedCommand FirmwareUpdate = new RoutedCommand();
        public static RoutedCommand KDFConfig = new RoutedCommand();
        public static RoutedCommand OnlineDocuments = new RoutedCommand();
        public static RoutedCommand OnlineLatestFirmware = new RoutedCommand();
        public static RoutedCommand OnlineFeedback = new RoutedCommand();
        public static RoutedCommand EventMemoryConfig = new RoutedCommand();
        public static RoutedCommand CurrentEvents = new RoutedCommand();
        public static RoutedCommand ConfigFeature = new RoutedCommand();
        public static RoutedCommand ViewAtRectangle = new RoutedCommand();
        public static RoutedCommand KDFDownloadAny = new RoutedCommand();
        public static RoutedCommand KDFUploadAny = new RoutedCommand();
        public static RoutedCommand KDFCheckAny = new RoutedCommand();
        public static RoutedCommand KDFCheckTexts = new RoutedCommand();
        public static RoutedCommand ScalePlus = new RoutedCommand();
        public static RoutedCommand ScaleMinus = new RoutedCommand();
        public static RoutedCommand ScaleDefault = new RoutedCommand();
        public static RoutedCommand ShowGlobalViewItemName = new RoutedCommand();
        public static RoutedCommand ShowGlobalViewItemClean = new RoutedCommand();
        public static RoutedCommand Prog4000Info = new RoutedCommand();

        public static RoutedCommand LinkInfo = new RoutedCommand();
        public static RoutedCommand LinkInfo_Collapsed = new RoutedCommand();
        public static RoutedCommand LinkInfo_Delete = new RoutedCommand();

        public static RoutedCommand ConnectionColor_Black = new RoutedCommand();
        public static RoutedCommand ConnectionColor_Red = new RoutedCommand();
        public static RoutedCommand ConnectionColor_Yellow = new RoutedCommand();
        public static RoutedCommand ConnectionColor_Blue = new RoutedCommand();

        public static RoutedCommand Status_LED = new RoutedCommand();
        public static RoutedCommand LEDTesting = new RoutedCommand();

        public static RoutedCommand WartungsmodeCommand = new RoutedCommand();

        public static RoutedCommand GeräteEinlesen = new RoutedCommand();
        public static RoutedCommand TopologieAnalysieren = new RoutedCommand();
        public static RoutedCommand FilterConfig = new RoutedCommand();
        public static RoutedCommand FdaAssignment = new RoutedCommand();
        public static RoutedCommand CheckLoopResistanceCommand = new RoutedCommand();
        public static RoutedCommand LoopResistanceToKDFCommand = new RoutedCommand();
        public static RoutedCommand SpezialMenueCommand = new RoutedCommand();
        public static RoutedCommand QuadanorAllocationConfig = new RoutedCommand();
        public static RoutedCommand DualErrorCounter = new RoutedCommand();
        public static RoutedCommand DeviceReset = new RoutedCommand();
        public static RoutedCommand LoopReset = new RoutedCommand();

        public static RoutedCommand Help = new RoutedCommand();
        public static RoutedCommand Documentations = new RoutedCommand();
        public static RoutedCommand ImportKDFOfGlobalViewItem = new RoutedCommand();
        public static RoutedCommand GetSetTime = new RoutedCommand();
        public static RoutedCommand ViewReturnCommand = new RoutedCommand();

        //für Programm4000

        // Zeigt (im Ribbon) die Reiter "KDF-Verwaltung" und "WELVIREL4000-Reiter" an.
        public static RoutedCommand SelectWELVIREL4000 = new RoutedCommand();

        //WELVIREL4000-Reiter & Funktionen

        public static RoutedCommand ExcelImportWELVIREL4000 = new RoutedCommand();           // import von excel des Creatorpartners 
        public static RoutedCommand ExcelExportWELVIREL4000 = new RoutedCommand();           // Export von excel für Creatorpartner
        public static RoutedCommand CsvExportWELVIREL4000 = new RoutedCommand();             // Export von CSV für eigene Inspektionsroutine

        public static RoutedCommand SimulationWELVIREL4000 = new RoutedCommand();            // Simulation starten
        public static RoutedCommand WELVIREL4ImortWELVIREL4000 = new RoutedCommand();             // Import von .WELVIREL4 Konfigurationsdateien eingelesen bzw. art von Autoconfig von WELVIREL4000

        public static RoutedCommand DeleteInterconnectionsWELVIREL4000 = new RoutedCommand();// Löschen der Funktionsverbindungen und Detektorzuweisungen mit Warnung

        public static RoutedCommand CpuInWELVIREL4000 = new RoutedCommand();                 // Öffnet einen Dialog um die Funktionsverbindungen zu ändern
        public static RoutedCommand CpuOutWELVIREL4000 = new RoutedCommand();                // ...s.o...
        public static RoutedCommand DetectorWELVIREL4000 = new RoutedCommand();              // ...s.o...
        public static RoutedCommand GmtInWELVIREL4000 = new RoutedCommand();                 // ...s.o...
        //WELVIREL4000 sowas wie ein Reiter
        public static RoutedCommand CompileWELVIREL4000 = new RoutedCommand();               // Kompiliert die Zeitprogramme für jeden WELVIREL4000-Eintrag & zeigt beim Plotter an, ob und mit welchem Fehler

        //von Menü

        public static RoutedCommand CreatePdfCommand = new RoutedCommand();

        public static RoutedCommand EditPasswordCommand = new RoutedCommand();

        public static RoutedCommand CheckCableLength = new RoutedCommand();

        public static RoutedCommand CheckCableLength_OutButton = new RoutedCommand();

        public static RoutedCommand CheckCableLength_AutomaticWiring = new RoutedCommand();

        public static RoutedCommand CheckCableLength_SelfSupplied = new RoutedCommand();

        public static RoutedCommand SwitchCalbeUnit = new RoutedCommand();

        public static RoutedCommand IndikatorHigher = new RoutedCommand();


        public static RoutedCommand IndikatorLower = new RoutedCommand();

        public static RoutedCommand ObdabexVariantQueryCommand = new RoutedCommand();
        public static RoutedCommand ObdabexVariantReadFeatCommand = new RoutedCommand();
        public static RoutedCommand ObdabexVariantWriteFeatCommand = new RoutedCommand();

        public static RoutedCommand DiagnosticDataCommand = new RoutedCommand();

        #endregion

        #region private Variablen
        /// <summary>
        /// These flags start out false and drive the visibility of the ribbon and the views; the
        /// property setters that raise PropertyChanged are expected to change them.
        /// </summary>
        private bool isShowWELVIREL4000Tab = false;        // Bestimmt ob WELVIREL4000 Reiter und Funktionen angezeigt werden oder nicht.
        private bool selectStartTab = CoreHelpers.ConstantValues.GetValue(137040) != 0;
        private bool isDeviceConnect = false;
        private bool isShowLoopResistance = false;
        private bool isShowGlobalUSBImage = false;
        private bool isShowTestversion = false;
        private bool isProg4000AlreadyRunning = false;
        private bool isShowGlobalViewInfo = CoreHelpers.ConstantValues.GetValue(137044) != 0;
        /// <summary>
        /// When the LED indicator button is pressed, the connection state follows isUsbConnected.
        /// </summary>
        private bool isStatusLEDToogleButtonChecked = false;        // Wenn das LED Indikatoren gedrückt worden ist, dann soll mit isUsbConnected die Verbindung.

        //Member im globalen Kontext, weil in PropertyChanged gebraucht

        // Neue Firmware Version existiert auf dem FTP Server
        private bool isNewProg4000VersionExisting = false;

        private bool isUpdateServerTransfer = false;

        private string isUpdateServerToolTip;

        /// <summary>
        /// This field is static, so the level 4+ unlock applies to every GlobalView instance in the
        /// process and not just one.
        /// </summary>
        private static bool level4_Plus = false;// Freischaltung Level 4+
        private bool level4_On = CoreHelpers.ConstantValues.GetValue(137048) != 0;
        private bool level4_Init = CoreHelpers.ConstantValues.GetValue(137052) != 0;

        private float loopResistance = 0;
        private float loopCurrent = 0;
        private string connectedDeviceString = null;
        private byte devAdrUSBConnected = 0;

        private string globalViewEbenenText;

        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// These static handlers are shared across all instances. Anything subscribed through them
        /// outlives a single view unless it is removed again.
        /// </summary>
        private static EventHandler sharedHandler1;
        private static EventHandler sharedHandler2;
        private static EventHandler sharedHandler3;
        private static EventHandler sharedHandler4;

        private bool isShowCheckCableLength = false;

        private bool isCheckCableLength_UB2 = false;

        /// <summary>
        /// Both cable length indicators start in the "checked" colour with empty text, until a
        /// measurement sets them.
        /// </summary>
        private Brush checkCableLength_InfoColor_UB1 = c_BOARDERCOLOR_OF_OK_GVI;

        private Brush checkCableLength_InfoColor_UB2 = c_BOARDERCOLOR_OF_OK_GVI;

        private string checkCableLength_InfoText_UB1 = "";

        private string checkCableLength_InfoText_UB2 = "";

        #endregion

        #region Timer

        /// <summary>
        /// All timers are DispatcherTimers, so their Tick handlers run on the UI thread and may
        /// touch canvas elements directly.
        /// </summary>
        private readonly DispatcherTimer InvalidateRequerySuggested_Timer = new DispatcherTimer();

        private readonly DispatcherTimer RingResistanceUpdate_Timer = new DispatcherTimer();

        private readonly DispatcherTimer Level4Update_Timer = new DispatcherTimer();

        public readonly DispatcherTimer CheckInternetConnection_Timer = new DispatcherTimer();


        #endregion

        private Point? selectionBandStartPoint = null;
        /// <summary>
        /// These are static lock objects, so locking on them serialises work across all views, not
        /// just one view.
        /// </summary>
        public static readonly object checkInternetConnectionLock = new object();
        public static readonly object balanceLock = new object();
        /// <summary>
        /// The semaphore is static and never initialized in this file; any wait on it needs an
        /// instance created elsewhere first.
        /// </summary>
        private static SemaphoreSlim semaphore;
        public static CheckTextWindow window;
        private MessageBoxSystem4000 _currentMessageBox;

        #endregion

        #region Public-Eigenschaften

        public UpdateDetailView m_updateDetailView = UpdateDetailView.Normal;

        /// <summary>
        /// Für den global View für den WindowTitle the im RibbomApp saved wird
        /// </summary>
        private string windowTitle = null;

        private int startGlobalViewItemsCount;

        private GlobalViewItem ringAmpelDummyItem;

        public GlobalViewHelpClass globalViewHelpClass;

        private double globalViewScale;
        /// <summary>
        /// When true, AddressAssignment and AddressReset pass the KDF info through unchanged. When
        /// false, the KDF info takes over the device data.
        /// </summary>
        private bool addressAssignment = CoreHelpers.ConstantValues.GetValue(137064) != 0;   // flag zur Änderung des Verhaltens der RoutedCommands AddressAssignment und AddressReset, in true wird KDF-Info unverändert weitergegeben, in false übernimmt KDF-Info die Geräteangaben 

        #endregion

        /// <summary>
        /// Holds the items that changed since the last KDF update, so that adding KDF info can tell
        /// new entries from existing ones.
        /// </summary>
        private List<GlobalViewItem> gviKdfUpdateList = new List<GlobalViewItem>();        //Liste über welche Items verändert wurden, damit man dann beim Adden der KdfInfo neue bzw. alte Einträge bearbeiten kann.

        #region Konstruktor
        public GlobalView()
        {
            InitializeComponent();
            instance = this;
            globalViewHelpClass = GlobalViewHelpClass.GetInstance();
            m_ViewHelper = new View.ViewHelper();

            // A dummy item stands in for the ring LED indicator display. It is configured before
            // the scale is read.
            GlobalViewItem dummyItem = new GlobalViewItem();
            Singletons.SingletonHolder0659.Apply(dummyItem, CoreHelpers.ConstantValues.GetValue(137060) != 0);
            ringAmpelDummyItem = dummyItem;
            globalViewScale = Singletons.ServiceHolder075.Invoke();

#if PROXY_SETUP_MODEL // a proxy setup whose proxies (ProxyHolder, InstanceHolder12710) exist nowhere and whose effect the code does not show
            Singletons.ProxyHolder.Invoke(this, Singletons.InstanceHolder12710.Invoke());

#endif
            // Only the command requery timer starts in the constructor. The resistance, level 4
            // and internet timers are wired up here but left stopped; the resistance and level 4
            // timers also get no interval here.
            InvalidateRequerySuggested_Timer.Tick += new EventHandler(InvalidateRequerySuggested_Timer_Tick);
            InvalidateRequerySuggested_Timer.Interval = InvalidateRequerySuggestedTimeSpan;
            InvalidateRequerySuggested_Timer.Start();

            RingResistanceUpdate_Timer.Tick += new EventHandler(RingResistanceUpdate_Timer_Tick);

            Level4Update_Timer.Tick += new EventHandler(Level4Update_Timer_Tick);

            CheckInternetConnection_Timer.Interval = InternetConnectionTimeSpan;
            CheckInternetConnection_Timer.Tick += new EventHandler(CheckInternetConnection_Timer_TickAsync);

            // The task manager and device communication are created before the event
            // subscriptions, so a handler firing early already finds them set.
            m_TaskManager = new SOLRETECTaskManager();

            this.SetShowDesignerInformation(CoreHelpers.ConstantValues.GetValue(137068) != 0);

            m_LoadingProject = CoreHelpers.ConstantValues.GetValue(137072) != 0;


            // The communication object is given this view, so it is created only after the timers
            // and the task manager exist.
            _deviceCommunication = new ServiceCommands.DeviceCommunication(this);

            // The subscriptions to the static events GlobalViewHelpClass.CheckIfDeviceConnectEvent
            // and MainWindow.SizeOfGlobalViewContainerChanged keep this instance reachable as long
            // as those events live, unless the handlers are removed.
            GlobalViewHelpClass.CheckIfDeviceConnectEvent += new EventHandler(GlobalViewHelpClass_CheckIfDeviceConnectEvent);
            GlobalViewHelpClass.WatchDevices();
            MainWindow.SizeOfGlobalViewContainerChanged += new EventHandler(MainWindow_SizeOfGlobalViewContainerChanged);

            this.MouseWheel += new MouseWheelEventHandler(GlobalView_MouseWheel);

            // Work that needs the visual tree is deferred to Loaded, because the canvas has no
            // parent or size during construction.
            this.Loaded += new RoutedEventHandler(GlobalView_Loaded);

            BindCommands();
        }
        #endregion

        /// <summary>
        /// Whether the view shows its information (IsShowGlobalViewInfo).
        /// </summary>
        private void SetShowDesignerInformation(bool _show)
        {
            IsShowGlobalViewInfo = _show;
        }

        /// <summary>
        /// The online commands ask again whether they can run (whether the update server can be
        /// reached).
        /// </summary>
        private void CheckInternetConnection_Timer_TickAsync(object sender, EventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
