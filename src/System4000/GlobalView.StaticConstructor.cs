using System;
using System.Linq;
using System.Threading;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

using Singletons;
using static System4000.View.ViewElement;

#pragma warning disable CS0618, CS0169, CS1998, IDE1006

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Static constructor: creates the routed commands and sets the static fields.
        /// </summary>
        static GlobalView()
        {
#if TIMER_SPANS_HMS // a second setting of the two spans, which GlobalView.cs sets from ticks
            // The three values are hours, minutes and seconds.
            InvalidateRequerySuggestedTimeSpan = new TimeSpan(IntConstants.GetInt(137076), IntConstants.GetInt(137080), IntConstants.GetInt(137084));
            InternetConnectionTimeSpan = new TimeSpan(IntConstants.GetInt(137088), IntConstants.GetInt(137092), IntConstants.GetInt(137096));
#endif
            c_CableLengtVoltage_Start = ResourceStrings.Get(80701);

            // The routed commands
            ChangeDevAdr = new RoutedCommand();
            Save = new RoutedCommand();
            SaveAs = new RoutedCommand();
            SaveKeyBinding_Command = new RoutedCommand();
            Rotate_Linker = new RoutedCommand();
            Group = new RoutedCommand();
            Ungroup = new RoutedCommand();
            Bringtofront = new RoutedCommand();
            Sendtoback = new RoutedCommand();
            PrintConfig = new RoutedCommand();
            StartStopReport = new RoutedCommand();
            AutoConfig = new RoutedCommand();
            Settings = new RoutedCommand();
            DualConfig = new RoutedCommand();
            FirmwareUpdate = new RoutedCommand();
            KDFConfig = new RoutedCommand();
            OnlineDocuments = new RoutedCommand();
            OnlineLatestFirmware = new RoutedCommand();
            OnlineFeedback = new RoutedCommand();
            EventMemoryConfig = new RoutedCommand();
            CurrentEvents = new RoutedCommand();
            ConfigFeature = new RoutedCommand();
            ViewAtRectangle = new RoutedCommand();
            KDFDownloadAny = new RoutedCommand();
            KDFUploadAny = new RoutedCommand();
            KDFCheckAny = new RoutedCommand();
            KDFCheckTexts = new RoutedCommand();
            ScalePlus = new RoutedCommand();
            ScaleMinus = new RoutedCommand();
            ScaleDefault = new RoutedCommand();
            ShowGlobalViewItemName = new RoutedCommand();
            ShowGlobalViewItemClean = new RoutedCommand();
            Prog4000Info = new RoutedCommand();
            LinkInfo = new RoutedCommand();
            LinkInfo_Collapsed = new RoutedCommand();
            LinkInfo_Delete = new RoutedCommand();
            ConnectionColor_Black = new RoutedCommand();
            ConnectionColor_Red = new RoutedCommand();
            ConnectionColor_Yellow = new RoutedCommand();
            ConnectionColor_Blue = new RoutedCommand();
            Status_LED = new RoutedCommand();
            LEDTesting = new RoutedCommand();
            WartungsmodeCommand = new RoutedCommand();
            GeräteEinlesen = new RoutedCommand();
            TopologieAnalysieren = new RoutedCommand();
            FilterConfig = new RoutedCommand();
            FdaAssignment = new RoutedCommand();
            CheckLoopResistanceCommand = new RoutedCommand();
            LoopResistanceToKDFCommand = new RoutedCommand();
            SpezialMenueCommand = new RoutedCommand();
            QuadanorAllocationConfig = new RoutedCommand();
            DualErrorCounter = new RoutedCommand();
            DeviceReset = new RoutedCommand();
            LoopReset = new RoutedCommand();
            Help = new RoutedCommand();
            Documentations = new RoutedCommand();
            ImportKDFOfGlobalViewItem = new RoutedCommand();
            GetSetTime = new RoutedCommand();
            ViewReturnCommand = new RoutedCommand();
            SelectWELVIREL4000 = new RoutedCommand();
            ExcelImportWELVIREL4000 = new RoutedCommand();
            ExcelExportWELVIREL4000 = new RoutedCommand();
            CsvExportWELVIREL4000 = new RoutedCommand();
            SimulationWELVIREL4000 = new RoutedCommand();
            WELVIREL4ImortWELVIREL4000 = new RoutedCommand();
            DeleteInterconnectionsWELVIREL4000 = new RoutedCommand();
            CpuInWELVIREL4000 = new RoutedCommand();
            CpuOutWELVIREL4000 = new RoutedCommand();
            DetectorWELVIREL4000 = new RoutedCommand();
            GmtInWELVIREL4000 = new RoutedCommand();
            CompileWELVIREL4000 = new RoutedCommand();
            CreatePdfCommand = new RoutedCommand();
            EditPasswordCommand = new RoutedCommand();
            CheckCableLength = new RoutedCommand();
            CheckCableLength_OutButton = new RoutedCommand();
            CheckCableLength_AutomaticWiring = new RoutedCommand();
            CheckCableLength_SelfSupplied = new RoutedCommand();
            SwitchCalbeUnit = new RoutedCommand();
            IndikatorHigher = new RoutedCommand();
            IndikatorLower = new RoutedCommand();
            ObdabexVariantQueryCommand = new RoutedCommand();
            ObdabexVariantReadFeatCommand = new RoutedCommand();
            ObdabexVariantWriteFeatCommand = new RoutedCommand();
            DiagnosticDataCommand = new RoutedCommand();

            // Flags and start-up fields (level4_Plus and others)
            level4_Plus = IntConstants.GetInt(137100) != 0;
            // Lock objects are created once per type, so every instance shares the same lock.
            checkInternetConnectionLock = new object();
            window = CheckWindowHolder.CheckWindow;
            c_BOARDERCOLOR_OF_NORMAL_GROUP = StaticHolder0833.Invoke();
            c_BOARDERCOLOR_OF_NORMAL_GVI = InstanceHolder0963.Invoke();
            c_BOARDERCOLOR_OF_ERROR_GVI = ToolbarCache.Invoke();
            c_BOARDERCOLOR_OF_OK_GVI = KeyCache.Invoke();
            // Normal links use the same source as normal items.
            c_BOARDERCOLOR_OF_NORMAL_LINK = InstanceHolder0963.Invoke();
            c_IS_VDS_VERSION = IntConstants.GetInt(137104) != 0;
            balanceLock = new object();
            // The first argument is the initial count and the second is the maximum. The initial
            // count must not exceed the maximum, or the constructor throws.
            semaphore = new SemaphoreSlim(IntConstants.GetInt(137108), IntConstants.GetInt(137112));
        }
    }
}
