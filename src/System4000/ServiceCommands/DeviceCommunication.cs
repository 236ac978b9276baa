/*
 * Holds the state and setup for talking to devices over the serial line and building the global
 * view from what they report. It keeps committed and pending lists of view items and links, a byte
 * buffer for telegrams, retry counters and the topology scan window. It also declares the timing
 * and size constants the communication steps use. The constructor reads the scan-resume flag and
 * the address action from the application settings, keeps the given view, wires four dispatcher
 * timers to their tick handlers and then creates the task manager.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Documents;
using System.IO.Ports;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using static System.Text.Encoding;
using static System.Array;
using MessageBox = System.Windows.Forms.MessageBox;


using System4000.Properties;
using System4000.ServiceCommands;

namespace System4000.ServiceCommands
{
	public partial class DeviceCommunication
	{
        #region privateFields
        private GlobalView globalView;
        /// <summary>
        /// Items already placed in the global view; pendingViewItems and pendingLinks are kept
        /// apart from these lists and from Links.
        /// </summary>
        private List<GlobalViewItem> ViewItems = new List<GlobalViewItem>();
        private List<Link> Links = new List<Link>();
        private List<GlobalViewItem> pendingViewItems = new List<GlobalViewItem>();
        private List<Link> pendingLinks = new List<Link>();

        private bool IsBusy = false;

        private readonly SOLRETECTaskManager taskManager;
        private e_SET_ADDRESS_ACTION addressAction;
        private UInt16 deviceAddress;

        /// <summary>
        /// Readonly only fixes the list reference: the same instance is reused for every telegram,
        /// so its contents are added to and cleared rather than replaced.
        /// </summary>
        private readonly List<Byte> telegramBytes = new List<Byte>();

        private T_DualRingMan_All allDualRingMan;
        private GlobalViewHelpClass.SCMD_GETSERIAL singleGetSerialCommand;          //Struct für Einlesen der Anforderungsparameter von SysCmd_GetSerial    
        private GlobalViewHelpClass.MCMD_GETSERIAL serialInfo;         	//Struct für Einlesen der Anforderungsparameter von MstCmd_GetSerial_SIO    

        /// <summary>
        /// Kept separate from retryCount2, so each one can be counted and reset on its own.
        /// </summary>
        private Byte retryCount;
        private ScanTopologieInfoWindow ScanWindow;                       //Anzeigefenster für Verlauf der Topologieerkennung
        private byte retryCount2;

        //Variable für Größe der GlobalView
        private Size globalViewSize;
        public Size GlobalViewSize
        {
            get { return globalViewSize; }
            set { globalViewSize = value; }
        }
        //Typ der Topologieerkennung.
        private TopologieReadTyp topologyReadType;
        #endregion privateFields

        #region publicFields
        //Variablen zur Unterscheidung zwischen Einzelgerät und Master-Slavesystem
        public bool m_StandAloneDevice;

        //Hinweis, wenn Servicemode angefordert wurde (SSC_ENDE_SERVICEMODE)
        public bool m_ServiceModeEnde;

        public bool m_TelegrammUmlauf;

        private bool IsLoopEnabled;

        //Flag zur Unterdrückung von Fehlermeldungen bei Receive-Fehlern
        public bool m_CheckErrorsFound;

        //macht eine gerade unterbrochene Topologieerkennung weiter.
        public bool m_TopologieScanResume;
        #endregion publicFields
        #region privateConstants
        private DispatcherTimer retryTimer;
        private DispatcherTimer generateItemTimer;
        private DispatcherTimer pollTimer;
        private DispatcherTimer generateViewItemTimer;
        #endregion

        #region publicConstants
        public static readonly TimeSpan WAIT_AFTER_SWITCH_VOLTAGE_START                                                             =           new TimeSpan(0, 0, 0);
        /// <summary>
        /// 2 seconds plus 5 milliseconds, so 2005 ms in all; the SIO2 variant below is 5005 ms.
        /// </summary>
        public static readonly TimeSpan WAIT_AFTER_SWITCH_VOLTAGE                       =           new TimeSpan(days: 0, hours:  0, minutes: 0, seconds:  2,  milliseconds:   5  );
        public static readonly TimeSpan WAIT_AFTER_IS_FBF_CONNECT                       =           new TimeSpan(hours:0, minutes:0, seconds:10);
        public static readonly TimeSpan WAIT_AFTER_GENERATE_NEW_GLOBALVIEWITEM          =           new TimeSpan(days: 0, hours: 0, minutes:0, seconds:3, milliseconds:0);
        public static readonly TimeSpan WAIT_BEFORE_GETSERIAL                           =           new TimeSpan(days: 0, hours: 0, minutes: 0, seconds:0, milliseconds:500);
        public static readonly TimeSpan WAIT_AFTER_RESET                                =           new TimeSpan(hours: 0, minutes: 0, seconds: 5);
        public static readonly TimeSpan WAIT_AFTER_TRENNER_CLOSE                        =           new TimeSpan(days: 0, hours: 0, minutes: 0, seconds: 0, milliseconds: 500);
        public static readonly TimeSpan WAIT_AFTER_SERVICE_MODE_ENDE                    =           new TimeSpan(days: 0, hours: 0, minutes: 0, seconds:0, milliseconds:500);
        public static readonly TimeSpan WAIT_POLL_LIFELIST                              =           new TimeSpan(days: 0, hours: 0, minutes: 0, seconds:0, milliseconds:500);
        public static readonly TimeSpan WAIT_BEFORE_GETSERIAL_SIO2                      =           new TimeSpan(hours: 0, minutes: 0, seconds:2);
        public static readonly TimeSpan WAIT_AFTER_SWITCH_VOLTAGE_SIO2                  =           new TimeSpan(days: 0, hours: 0, minutes: 0, seconds: 5, milliseconds: 5);

        public const Byte c_DUAL_RINGMAN_HEADSIZE   =           7;
        /// <summary>
        /// 0x7F is 127, the highest value that fits in seven bits.
        /// </summary>
        public const Byte c_DUAL_BROADCAST_ADR      =           0x7F;
        public const Byte c_INITIAL_MASTER_DevAdr   =           0x01;
        /// <summary>
        /// Byte limits like these cap their counters at 255.
        /// </summary>
        public const Byte c_MAX_RECEIVE_FALSE_RECORDS=          2;
        public const Byte c_MAX_REPEAT_RECORDS      =           1;
        public const Byte c_MAX_SETDEVICE_TO_APPLICATION =      2;
        public const byte c_MIN_UB_SIZE             =           7;     //GetSerial enthält UB-Adressen als String, das sind minimal 7 Zeichen
        public const byte c_MIDLE_UB_SIZE           =           10;    //GetSerial enthält UB-Adressen als String, das sind im SIO2Mode 10 Zeichen
        public const double c_TOLERANCE_SIZE        =           0.5;

        public const short c_MAX_LOGFILE_SIZE       =           5000;
        #endregion
        public DeviceCommunication(GlobalView _globalView)
        {
            // Settings are read before the timers are built, so the flag is set even if a later
            // step in the constructor throws.
            m_TopologieScanResume = Settings.Default.TopologieScanResume;
            this.globalView = _globalView;
            // Casting an integer setting to the enum never throws, so a stored number that matches
            // no member is kept as an unnamed value.
            addressAction = (e_SET_ADDRESS_ACTION)Settings.Default.SetAddressAction;
            InitializeTimers();
            // The task manager is readonly, so it can only be assigned here in the constructor.
            taskManager = new SOLRETECTaskManager();
        }
        #region privateMethods
        /// <summary>
        /// Only creates and configures the timers; a new DispatcherTimer stays disabled until Start
        /// is called, so no handler runs yet. Each Tick is raised on the dispatcher of the thread
        /// that created the timer, which means the constructor has to run on a thread that has one.
        /// </summary>
        private void InitializeTimers()
        {
            retryTimer = new DispatcherTimer(DispatcherPriority.Normal);
            retryTimer.Tick += OnRetryTimerTick;
            // Six seconds between retry ticks once the timer has been started.
            retryTimer.Interval = new TimeSpan(0, 0, 6);
            // No Interval is set for this timer here, so it keeps TimeSpan.Zero until one is
            // assigned.
            generateItemTimer = new DispatcherTimer(DispatcherPriority.Normal);
            generateItemTimer.Tick += WaitTimerReset_Tick;
            generateViewItemTimer = new DispatcherTimer(DispatcherPriority.Normal);
            generateViewItemTimer.Tick += OnGenerateViewItemTimerTick;
            // 3 seconds, taken from WAIT_AFTER_GENERATE_NEW_GLOBALVIEWITEM.
            generateViewItemTimer.Interval = WAIT_AFTER_GENERATE_NEW_GLOBALVIEWITEM;
            pollTimer = new DispatcherTimer(DispatcherPriority.Normal);
            pollTimer.Tick += OnPollTimerTick;
            // The setting is read as milliseconds, so a stored 2000 gives a 2-second poll
            // interval; it does not use WAIT_POLL_LIFELIST.
            pollTimer.Interval = new TimeSpan(0,0,0,0,Settings.Default.WaitAfterSwitchVoltage);
        }
        #endregion

    }
}
