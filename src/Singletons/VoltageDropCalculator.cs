using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using System4000;
using System4000_CableLength;

namespace Singletons
{
    internal partial class VoltageDropCalculator
    {
        public enum CheckStatus
        {
            Valid,
            Warning,
            Overloaded,
            Invalid
        }
        public const double MinimumStep = 10;
        public const double MaxStandardLength = 650;
        public const double MaxLength = 800;
        public double StartVoltage { get; set; }
        public List<Cable> CableList { get; set; }
        public List<CableType> DeviceList { get; set; }
        public VoltageDropCalculator()
        {
            StartVoltage = IntConstants.GetDouble(102996);
            CableList = new List<Cable>();
            DeviceList = new List<CableType>();
        }
        public VoltageDropCalculator(double StartVoltage, IEnumerable<CableType> deviceList, IEnumerable<Cable> cableList)
        {
            this.StartVoltage = StartVoltage;
            // The lists are copied, so later changes to the caller's collections do not reach this
            // calculator. The device and cable objects themselves are still shared.
            CableList = new List<Cable>(cableList);
            DeviceList = new List<CableType>(deviceList);
        }
        public double ComputeVoltageDrop(Load load, int fromId = 0, bool backward = false)
        {
            // Sums ComputeFactor over the devices from fromId to one end of DeviceList. Backward
            // sums from fromId down to index 0, forward sums from fromId up to the last entry.
            // fromId must be a valid index whenever the list is not empty.
            double sumOfLFs = IntConstants.GetDouble(102424);
            if (backward)
            {
                for (int i = fromId; i >= 0; i--)
                {
                    sumOfLFs += DeviceList[i].ComputeFactor(load);
                }
            }
            else
            {
                for (int i = fromId; i < DeviceList.Count; i++)
                {
                    sumOfLFs += DeviceList[i].ComputeFactor(load);
                }
            }
            return sumOfLFs;
        }
        /// <summary>
        /// Runs the settling loop for one load case, writing the results into the devices through
        /// SetLoad, and returns the worst status found.
        /// </summary>
        public CheckStatus EvaluateLoad(Load load, bool backward = false)
        {
            CheckStatus res = CheckStatus.Valid;
            double sumOfLFs;
            double lastSumOfLFs = IntConstants.GetDouble(102452);
            // The cable length check runs before any device is touched, so an over-length cable
            // returns Overloaded with device values left as they were.
            foreach (var cable in CableList)
            {
                if (cable.Length > IntConstants.GetDouble(102460))
                {
                    return CheckStatus.Overloaded;
                }
            }
            foreach (var device in DeviceList)
            {
                // Every device is first set to the start voltage so the first factor sum has
                // values to work from before any drop is applied.
                device.SetLoad(load, StartVoltage);
            }
            // Rounded before the loop so the first comparison against lastSumOfLFs uses the same
            // precision as every later pass.
            sumOfLFs = Math.Round(ComputeVoltageDrop(load, 0, backward), IntConstants.GetInt(102476));
            // Repeats whole passes until the rounded factor sum is identical on two consecutive
            // passes. A Warning stops further passes, so the values left in the devices are those
            // of the pass that raised it. Comparing rounded values keeps tiny floating-point drift
            // from preventing the exit.
            while (lastSumOfLFs != sumOfLFs && res == CheckStatus.Valid)
            {
                double tmp = StartVoltage;
                for (int i = 0; i < DeviceList.Count; i++)
                {
                    // Walking backward pairs device k with cable k counted from the end of each
                    // list, so both lists must hold one entry per step in the same order. Example:
                    // with 4 devices and 4 cables, step 0 uses device 3 and cable 3.
                    int deviceIndex = backward ? DeviceList.Count - i - 1 : i;
                    int cableIndex = backward ? CableList.Count - i - 1 : i;
                    // Each device's value is the incoming value minus the sum of factors from this
                    // device onward, scaled and multiplied by its cable's resistance. This indexes
                    // CableList by the device position, so CableList needs at least as many
                    // entries as DeviceList or the lookup throws.
                    DeviceList[deviceIndex].SetLoad(load, Math.Round(tmp - ComputeVoltageDrop(load, deviceIndex, backward) / IntConstants.GetDouble(102492) * CableList[cableIndex].GetResistance(IntConstants.GetDouble(102500))));
                    if (DeviceList[deviceIndex].GetLoad(load) < IntConstants.GetDouble(102508))
                        res = CheckStatus.Warning;
                    // The result passed on from this device becomes the incoming value for the
                    // next device in walk order, so the pass is sequential and cannot be
                    // reordered.
                    tmp = DeviceList[deviceIndex].GetExcess(load);
                }
                lastSumOfLFs = sumOfLFs;
                sumOfLFs = Math.Round(ComputeVoltageDrop(load, 0, backward), IntConstants.GetInt(102528));
            }
            // The final threshold on the settled sum applies only when no step already gave a
            // Warning, so a Warning raised during the passes is kept as it is.
            if (res == CheckStatus.Valid && sumOfLFs > IntConstants.GetDouble(102540))
                res = CheckStatus.Warning;
            return res;
        }
        /// <summary>
        /// Each load case is evaluated in turn against the same device objects, so the values left
        /// in them after a case are the ones the next case starts from after its reset to the start
        /// voltage.
        /// </summary>
        public Dictionary<Load, CheckStatus> EvaluateAllLoads(bool backward = false)
        {
            Dictionary<Load, CheckStatus> dict = new Dictionary<Load, CheckStatus>();
            foreach (var load in Enum.GetValues(typeof(Load)).Cast<Load>())
            {
                dict.Add(load, EvaluateLoad(load, backward));
            }
            return dict;
        }
        public static void SetItemVisibility(bool highlightMaxLF)
        {
            GlobalView dgram = GlobalView.GetInstance();
            if (dgram == null)
                return;
            // Returns early on a diagram with no items, so an empty diagram is left untouched.
            if (!(from item in dgram.Children.OfType<GlobalViewItem>() select item).Any())
                return;

            foreach (var item in dgram.Children.OfType<GlobalViewItem>())
            {
                if (highlightMaxLF)
                {
                    // Only one item kind is marked while highlighting. Other items keep whatever
                    // IsCheckTube flag they had, and that flag alone picks their opacity.
                    if ((int)item.TypeIDExtern == IntConstants.GetInt(102616))
                        item.IsCheckTube = highlightMaxLF;
                    item.Opacity = item.IsCheckTube ? IntConstants.GetDouble(102632) : IntConstants.GetDouble(102624);
                }
                else
                {
                    item.Opacity = IntConstants.GetDouble(102640);
                }
            }
        }
        public static void ResetItemStates()
        {
            GlobalView dgram = GlobalView.GetInstance();
            if (dgram == null)
                return;
            if (!(from item in dgram.Children.OfType<GlobalViewItem>() select item).Any())
                return;

            foreach (var item in dgram.Children.OfType<GlobalViewItem>())
            {
                int kind = (int)item.TypeIDExtern;
#if LOADFLOW_GRID_MODEL // the HV/MV power of another program's load-flow items, which orders the supply items and picks those the start voltage and supply currents go to
                if ((kind == IntConstants.GetInt(102652) && item.HV_MV_Power != IntConstants.GetInt(102656))
#else
                if ((kind == IntConstants.GetInt(102652) && item.DevAdr != IntConstants.GetInt(102656))
#endif
                    || kind == IntConstants.GetInt(102660) || kind == IntConstants.GetInt(102664)
                    || kind == IntConstants.GetInt(102668) || kind == IntConstants.GetInt(102672)
                    || kind == IntConstants.GetInt(102676) || kind == IntConstants.GetInt(102680)
                    || kind == IntConstants.GetInt(102684) || kind == IntConstants.GetInt(102688))
                {
                    item.IsShowCableLengtVoltage = true;
                }
                else
                {
                    item.IsShowCableLengtVoltage = false;
                }
            }
        }
        public static void RunCalculation(bool allowNormalNodeControl)
        {
            GlobalView dgram = GlobalView.GetInstance();
            if (dgram == null)
                return;
            if (!(from item in dgram.Children.OfType<GlobalViewItem>() select item).Any())
                return;
            dgram.IsShowCheckCableLength = allowNormalNodeControl;
            GlobalView.GetInstance().CheckCableLength_InfoText_UB1 = ResourceStrings.GetString(61102);
            GlobalView.GetInstance().CheckCableLength_InfoText_UB2 = ResourceStrings.GetString(61117);
            GlobalView.GetInstance().CheckCableLength_InfoColor_UB1 = GlobalView.c_BOARDERCOLOR_OF_OK_GVI;
            GlobalView.GetInstance().CheckCableLength_InfoColor_UB2 = GlobalView.c_BOARDERCOLOR_OF_OK_GVI;
            List<Cable> cableList = new List<Cable>();
            List<CableType> deviceList3 = new List<CableType>();
            List<GlobalViewItem> deviceList = new List<GlobalViewItem>();
            List<Link> linkslist = new List<Link>();
            List<GlobalViewItem> firstItemCollection = (from item in dgram.Children.OfType<GlobalViewItem>()
                                                        where
                                                        ((int)item.TypeIDExtern == IntConstants.GetInt(185888) || (int)item.TypeIDExtern == IntConstants.GetInt(185892)
                                                        || (int)item.TypeIDExtern == IntConstants.GetInt(185896) || (int)item.TypeIDExtern == IntConstants.GetInt(185900)
                                                        || (int)item.TypeIDExtern == IntConstants.GetInt(185904) || (int)item.TypeIDExtern == IntConstants.GetInt(185908)
                                                        || (int)item.TypeIDExtern == IntConstants.GetInt(185912) || (int)item.TypeIDExtern == IntConstants.GetInt(185916)
                                                        || (int)item.TypeIDExtern == IntConstants.GetInt(185920) || (int)item.TypeIDExtern == IntConstants.GetInt(185924))
#if LOADFLOW_GRID_MODEL
                                                        orderby item.HV_MV_Power ascending
#else
                                                        orderby item.DevAdr ascending
#endif
                                                        select item).ToList();
            dgram.IsCheckCableLength_UB2 = false;
            // The start voltage is read from the text of the lowest-ordered source item after a
            // character swap, parsed with the invariant culture. Text that will not parse throws
            // here. First() also throws if no item matches the source kinds.
            double startVoltage = double.Parse(firstItemCollection.First().CableLengtVoltage_Start.Replace((char)IntConstants.GetInt(102712), (char)IntConstants.GetInt(102716)), (NumberStyles)IntConstants.GetInt(102720), CultureInfo.InvariantCulture);
            // Forward collection fills deviceList and linkslist in walk order. Results are later
            // written back by index, so deviceList and deviceList3 must stay aligned one to one.
            CollectConnectedItems(firstItemCollection.First(), deviceList, linkslist, LinkerTypEnum.S1);

            calculateCablesAndDevices(deviceList, deviceList3, linkslist, cableList);

            if (cableList.Any())
            {
                VoltageDropCalculator actLoadflow = new VoltageDropCalculator(startVoltage, deviceList3, cableList);
                // A load case that is not valid marks the UB1 title as failed; the backward walk
                // below marks UB2 the same way.
                if (actLoadflow.EvaluateAllLoads(IntConstants.GetInt(102728) != 0).Values.Any(status => status != CheckStatus.Valid))
                    GlobalView.GetInstance().CheckCableLength_InfoColor_UB1 = GlobalView.c_BOARDERCOLOR_OF_ERROR_GVI;
                double value;
                for (int i = 0; i < deviceList3.Count; i++)
                {
                    value = Math.Round(deviceList3[i].GetLoad((Load)IntConstants.GetInt(102736)), IntConstants.GetInt(102740));
                    deviceList[i].CableLengtVoltage_UB1_QUIESCENT = value.ToString();
                    value = Math.Round(deviceList3[i].GetLoad((Load)IntConstants.GetInt(102744)), IntConstants.GetInt(102748));
                    deviceList[i].CableLengtVoltage_UB1_FIRE = value.ToString();
                    value = Math.Round(deviceList3[i].GetLoad((Load)IntConstants.GetInt(102752)), IntConstants.GetInt(102756));
                    deviceList[i].CableLengtVoltage_UB1_LAMPTEST = value.ToString();
                    value = Math.Round(deviceList3[i].ComputeFactor((Load)IntConstants.GetInt(102760)), IntConstants.GetInt(102764));
                    deviceList[i].CableLengtCurrent_UB1_QUIESCENT = value.ToString();
                    value = Math.Round(deviceList3[i].ComputeFactor((Load)IntConstants.GetInt(102768)), IntConstants.GetInt(102772));
                    deviceList[i].CableLengtCurrent_UB1_FIRE = value.ToString();
                    value = Math.Round(deviceList3[i].ComputeFactor((Load)IntConstants.GetInt(102776)), IntConstants.GetInt(102780));
                    deviceList[i].CableLengtCurrent_UB1_LAMPTEST = value.ToString();
                }
                // The lists are emptied and rebuilt for the second direction so the backward
                // results map onto that walk's own order of items.
                cableList.Clear();
                deviceList3.Clear();
                deviceList.Clear();
                linkslist.Clear();
                CollectConnectedItems(firstItemCollection.First(), deviceList, linkslist, (LinkerTypEnum)IntConstants.GetInt(102788));
                calculateCablesAndDevices(deviceList, deviceList3, linkslist, cableList);
                VoltageDropCalculator backwardLoadflow = new VoltageDropCalculator(startVoltage, deviceList3, cableList);
                if (backwardLoadflow.EvaluateAllLoads(IntConstants.GetInt(102792) != 0).Values.Any(status => status != CheckStatus.Valid))
                    GlobalView.GetInstance().CheckCableLength_InfoColor_UB2 = GlobalView.c_BOARDERCOLOR_OF_ERROR_GVI;
                for (int i = 0; i < deviceList3.Count; i++)
                {
                    value = Math.Round(deviceList3[i].GetLoad((Load)IntConstants.GetInt(102800)), IntConstants.GetInt(102804));
                    deviceList[i].CableLengtVoltage_UB2_QUIESCENT = value.ToString();
                    value = Math.Round(deviceList3[i].GetLoad((Load)IntConstants.GetInt(102808)), IntConstants.GetInt(102812));
                    deviceList[i].CableLengtVoltage_UB2_FIRE = value.ToString();
                    value = Math.Round(deviceList3[i].GetLoad((Load)IntConstants.GetInt(102816)), IntConstants.GetInt(102820));
                    deviceList[i].CableLengtVoltage_UB2_LAMPTEST = value.ToString();
                    value = Math.Round(deviceList3[i].ComputeFactor((Load)IntConstants.GetInt(102824)), IntConstants.GetInt(102828));
                    deviceList[i].CableLengtCurrent_UB2_QUIESCENT = value.ToString();
                    value = Math.Round(deviceList3[i].ComputeFactor((Load)IntConstants.GetInt(102832)), IntConstants.GetInt(102836));
                    deviceList[i].CableLengtCurrent_UB2_FIRE = value.ToString();
                    value = Math.Round(deviceList3[i].ComputeFactor((Load)IntConstants.GetInt(102840)), IntConstants.GetInt(102844));
                    deviceList[i].CableLengtCurrent_UB2_LAMPTEST = value.ToString();
                }
#if LOADFLOW_GRID_MODEL
                // Each First() throws if no source item has the required HV_MV_Power value, so
                // every one of these items must exist in the diagram.
                firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185932)).First().VoltageText1 = startVoltage.ToString();
                firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185936)).First().VoltageText2 = startVoltage.ToString();
                firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185940)).First().VoltageText3 = startVoltage.ToString();
                firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185944)).First().BackVoltageText1 = startVoltage.ToString();
                firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185948)).First().BackVoltageText2 = startVoltage.ToString();
                firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185952)).First().BackVoltageText3 = startVoltage.ToString();
                GlobalViewItem motorItem = firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185956)).First();
                value = Math.Round(actLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102852), IntConstants.GetInt(102856), IntConstants.GetInt(102860) != 0), IntConstants.GetInt(102864));
                motorItem.CurrentText1 = value.ToString();
                GlobalViewItem transformerItem = firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185960)).First();
                value = Math.Round(actLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102868), IntConstants.GetInt(102872), IntConstants.GetInt(102876) != 0), IntConstants.GetInt(102880));
                transformerItem.CurrentText2 = value.ToString();
                GlobalViewItem meterItem = firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185964)).First();
                value = Math.Round(actLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102884), IntConstants.GetInt(102888), IntConstants.GetInt(102892) != 0), IntConstants.GetInt(102896));
                meterItem.CurrentText3 = value.ToString();
                GlobalViewItem sensorItem = firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185968)).First();
                value = Math.Round(backwardLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102900), IntConstants.GetInt(102904), IntConstants.GetInt(102908) != 0), IntConstants.GetInt(102912));
                sensorItem.BackCurrentText1 = value.ToString();
                GlobalViewItem relayItem = firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185972)).First();
                value = Math.Round(backwardLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102916), IntConstants.GetInt(102920), IntConstants.GetInt(102924) != 0), IntConstants.GetInt(102928));
                relayItem.BackCurrentText2 = value.ToString();
                GlobalViewItem breakerItem = firstItemCollection.Where(item => item.HV_MV_Power == IntConstants.GetInt(185976)).First();
                value = Math.Round(backwardLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102932), IntConstants.GetInt(102936), IntConstants.GetInt(102940) != 0), IntConstants.GetInt(102944));
                breakerItem.BackCurrentText3 = value.ToString();
#else
                // Each First() throws if no source item has the required device address, so
                // every one of these items must exist in the diagram.
                firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185932)).First().CableLengtVoltage_UB1_QUIESCENT = startVoltage.ToString();
                firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185936)).First().CableLengtVoltage_UB1_FIRE = startVoltage.ToString();
                firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185940)).First().CableLengtVoltage_UB1_LAMPTEST = startVoltage.ToString();
                firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185944)).First().CableLengtVoltage_UB2_QUIESCENT = startVoltage.ToString();
                firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185948)).First().CableLengtVoltage_UB2_FIRE = startVoltage.ToString();
                firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185952)).First().CableLengtVoltage_UB2_LAMPTEST = startVoltage.ToString();
                GlobalViewItem motorItem = firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185956)).First();
                value = Math.Round(actLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102852), IntConstants.GetInt(102856), IntConstants.GetInt(102860) != 0), IntConstants.GetInt(102864));
                motorItem.CableLengtCurrent_UB1_QUIESCENT = value.ToString();
                GlobalViewItem transformerItem = firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185960)).First();
                value = Math.Round(actLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102868), IntConstants.GetInt(102872), IntConstants.GetInt(102876) != 0), IntConstants.GetInt(102880));
                transformerItem.CableLengtCurrent_UB1_FIRE = value.ToString();
                GlobalViewItem meterItem = firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185964)).First();
                value = Math.Round(actLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102884), IntConstants.GetInt(102888), IntConstants.GetInt(102892) != 0), IntConstants.GetInt(102896));
                meterItem.CableLengtCurrent_UB1_LAMPTEST = value.ToString();
                GlobalViewItem sensorItem = firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185968)).First();
                value = Math.Round(backwardLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102900), IntConstants.GetInt(102904), IntConstants.GetInt(102908) != 0), IntConstants.GetInt(102912));
                sensorItem.CableLengtCurrent_UB2_QUIESCENT = value.ToString();
                GlobalViewItem relayItem = firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185972)).First();
                value = Math.Round(backwardLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102916), IntConstants.GetInt(102920), IntConstants.GetInt(102924) != 0), IntConstants.GetInt(102928));
                relayItem.CableLengtCurrent_UB2_FIRE = value.ToString();
                GlobalViewItem breakerItem = firstItemCollection.Where(item => item.DevAdr == IntConstants.GetInt(185976)).First();
                value = Math.Round(backwardLoadflow.ComputeVoltageDrop((Load)IntConstants.GetInt(102932), IntConstants.GetInt(102936), IntConstants.GetInt(102940) != 0), IntConstants.GetInt(102944));
                breakerItem.CableLengtCurrent_UB2_LAMPTEST = value.ToString();
#endif
            }
            // Raised once after all texts are written, so the view refreshes with the forward and
            // backward values together.
            dgram.InvalidateVisual();
        }
        /// <summary>
        /// Follows the first link found from each item to the next one, adding each reached item to
        /// deviceList and each link to linkslist. It stops when no link is found or the walk
        /// returns to the starting item. The starting item itself is never added to deviceList.
        /// </summary>
        public static void CollectConnectedItems(GlobalViewItem actGVI, List<GlobalViewItem> deviceList, List<Link> linkslist, LinkerTypEnum gviDirection)
        {
            GlobalViewItem currentGVI = actGVI;
            while (true)
            {
                List<Link> foundLinks = new List<Link>();
                if (!LinkTyp.FindAllLinks(currentGVI.Connector, gviDirection, foundLinks, IntConstants.GetInt(102948) != 0))
                    return;
                // Only the first found link is followed, so at a branch the other branches are not
                // visited.
                Link link = foundLinks.First();
                linkslist.Add(link);
                // Links may point either way, so the far end is whichever end is not the current
                // item.
                if (link.Source.Item == currentGVI)
                    currentGVI = link.Target.Item;
                else
                    currentGVI = link.Source.Item;
                if (currentGVI == actGVI)
                    return;
                deviceList.Add(currentGVI);
            }
        }
    }
}
