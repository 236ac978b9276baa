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
        /// 静的コンストラクタ: RoutedCommand フィールドの初期化 + 静的フィールド初期化
        /// </summary>
        static GlobalView()
        {
            // The three values are hours, minutes and seconds.
            InvalidateRequerySuggestedTimeSpan = new TimeSpan(IntConstants.GetInt(137076), IntConstants.GetInt(137080), IntConstants.GetInt(137084));
            InternetConnectionTimeSpan = new TimeSpan(IntConstants.GetInt(137088), IntConstants.GetInt(137092), IntConstants.GetInt(137096));
            c_CableLengtVoltage_Start = ResourceStrings.Get(80701);

            // RoutedCommand フィールドの初期化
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

            // フラグ/起動時フィールド (level4_Plus 他)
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

        /// <summary>
        /// 使用した列と行数をできるだけ少なくして正方形に近い四角をデザインする。
        /// また、要素が回りすぎないようにすることを目標にする。
        /// </summary>
        /// <param name="_s">子要素に対して使用する比の四角</param>
        public void StartDesignRingRectangle(Size _s)
        {
            double width = _s.Width;
            double height = _s.Height;

            // ViewElementsをリストアップ
            var ves = this.Children.OfType<GlobalViewItem>().ToList();

            // 表示対象の要素を絞り込む
            var comps = FilterVisibleItems(ves);

            // The shutter size picks the distance set. The _s ratio is only used for the column
            // layout at the end.
            double w = ViewShutter.Width();
            double h = ViewShutter.Height();

            switch (ViewTab.SelectView.Item1)
            {
                case ViewTyp.ROOT:
                    COMP_Y_OFFSET = IntConstants.GetInt(125664);
                    // For narrow shutters, the choice depends on whether the height is within the
                    // limit. For wider shutters it comes from a fixed flag, so the height is not
                    // checked.
                    if (w <= IntConstants.GetDouble(125668)
                        ? (h <= IntConstants.GetDouble(125676) ? 0 : 1) == IntConstants.GetInt(125684)
                        : IntConstants.GetInt(125688) != 0)
                    {
                        COMP_DIST = IntConstants.GetInt(125692);
                        FBF_OFFSET = IntConstants.GetInt(125696);
                        FBF_DIST = IntConstants.GetInt(125700);
                        MOD_OFFSET = IntConstants.GetInt(125704);
                        QUADANOR_OFFSET = IntConstants.GetInt(125708);
                    }
                    else
                    {
                        // This chain is checked in order and the first matching threshold wins.
                        // Reordering the branches or their thresholds changes which COMP_DIST
                        // applies to a given item count.
                        if ((comps.Count() > IntConstants.GetInt(125712) ? 1 : 0) == IntConstants.GetInt(125716)) COMP_DIST = IntConstants.GetInt(125720);
                        else if ((comps.Count() > IntConstants.GetInt(125724) ? 1 : 0) == IntConstants.GetInt(125728)) COMP_DIST = IntConstants.GetInt(125732);
                        else if ((comps.Count() > IntConstants.GetInt(125736) ? 1 : 0) == IntConstants.GetInt(125740)) COMP_DIST = IntConstants.GetInt(125744);
                        else COMP_DIST = IntConstants.GetInt(125748);
                    }
                    break;
                case ViewTyp.Separator:
                    COMP_Y_OFFSET = IntConstants.GetInt(125752);
                    COMP_DIST = IntConstants.GetInt(125756);
                    break;
                // This branch places items directly and leaves COMP_Y_OFFSET and COMP_DIST as they
                // were. If the shared block below runs, it uses the previous values.
                case ViewTyp.Welvirel:
                    // The anchors come from another container's children, but everything placed
                    // below is a child of this canvas.
                    var fbfs = SingletonHolder1253.Invoke().Children.OfType<GlobalViewItem>().Where(DelegateCache.Instance.MatchesStatusCodeA).ToList();

                    foreach (var fbf in fbfs)
                    {
                        var holder = new ItemHolder();
                        holder.Item = fbf;
                        // This filtered list is rebuilt for every anchor. Only the else branch
                        // uses it, narrowed to that anchor's items.
                        var items = this.Children.OfType<GlobalViewItem>().Where(DelegateCache.Instance.PassesItemFilter).ToList();

                        if ((int)InstanceHolder09.Apply(holder.Item) == IntConstants.GetInt(125760))
                        {
                            int x = (int)SharedHolder0432.Apply(holder.Item).X;
                            int y = (int)SharedHolder0432.Apply(holder.Item).Y - IntConstants.GetInt(125764);

                            var mdfs = this.Children.OfType<GlobalViewItem>().Where(DelegateCache.Instance.MatchesStatusCodeB).ToList();
                            for (int i = IntConstants.GetInt(125768); i < mdfs.Count; i += IntConstants.GetInt(125804))
                            {
                                // x keeps accumulating across the loop. The first item gets its
                                // own starting step and later items get the regular step, so
                                // positions follow the order of mdfs.
                                x += (i == 0) ? IntConstants.GetInt(125776) : IntConstants.GetInt(125772);
                                ItemPositionSetter.Apply(mdfs[i], new Point(x, y));

                                var peds = mdfs[i].GetChildren(IntConstants.GetInt(125780) != 0);
                                int j = IntConstants.GetInt(125784);
                                for (int k = IntConstants.GetInt(125788); k < peds.Count; k += IntConstants.GetInt(125800))
                                {
                                    // j restarts for each module, so child rows are stacked per
                                    // module and not across all modules.
                                    j += (k == 0) ? IntConstants.GetInt(125796) : IntConstants.GetInt(125792);
                                    // Children reuse the X their module was just given, so this
                                    // must run after the module's position is set above.
                                    ItemPositionSetter.Apply(peds[k], new Point(SharedHolder0432.Apply(mdfs[i]).X, j));
                                }
                            }
                        }
                        else
                        {
                            int y = IntConstants.GetInt(125808);
                            // Items are sorted before placement, so their vertical order follows
                            // that key and not the order of the children collection.
                            var peds = items.Where(holder.MatchesItem).OrderBy(DelegateCache.Instance.ReadsByteValue).ToList();
                            for (int i = IntConstants.GetInt(125812); i < peds.Count; i += IntConstants.GetInt(125832))
                            {
                                y += (i == 0) ? IntConstants.GetInt(125820) : IntConstants.GetInt(125816);
                                // The parent's Y is added on every pass, not once. Each item's y
                                // therefore includes the parent offset again, on top of the
                                // accumulated step.
                                y += (int)SharedHolder0432.Apply(holder.Item).Y;
                                ItemPositionSetter.Apply(peds[i], new Point(SharedHolder0432.Apply(holder.Item).X - IntConstants.GetDouble(125824), y));
                            }
                        }
                    }
                    break;
                case ViewTyp.PROC:
                    COMP_Y_OFFSET = IntConstants.GetInt(125836);
                    COMP_DIST = IntConstants.GetInt(125840);
                    break;
                default:
                    // Any other view type throws before any layout value is changed.
                    throw InstanceHolder066.Invoke();
            }

            // Column layout and arrangement run only above this count. Below it, the items keep
            // their current positions, apart from those placed in the Welvirel branch.
            if (comps.Count() > IntConstants.GetInt(125844))
            {
                int count;
                double value;
                try
                {
                    count = comps.Count();
                    // Double division does not throw: a zero height gives Infinity or NaN here.
                    // The catch sets count and ratio together, so both fallback values are always
                    // used as a pair.
                    value = width / height;
                }
                catch (Exception)
                {
                    count = IntConstants.GetInt(125848);
                    value = IntConstants.GetDouble(125852);
                }
                // Column layout must be computed before ArrangeItems, which places items by that
                // result.
                ComputeColumnLayout(count, value);
                ArrangeItems();
            }
        }
    }
}
