using System.Collections.Generic;
using System.Linq;

using System4000;
using System4000_CableLength;

namespace Singletons
{
    internal partial class VoltageDropCalculator
    {
        /// <summary>
        /// One load table per item reached and the cable of the link it was reached through, in
        /// walk order, so deviceList3[i] and cableList[i] belong to deviceList[i]. The table takes
        /// the item's own supply, FBF and isolation module settings.
        /// </summary>
        public static void calculateCablesAndDevices(List<GlobalViewItem> deviceList, List<CableType> deviceList3, List<Link> linkslist, List<Cable> cableList)
        {
            for (int i = 0; i < deviceList.Count; i++)
            {
                GlobalViewItem item = deviceList[i];
                deviceList3.Add(new ShieldedCableTable(item.SelfPowered, item.IsFBFConnected, item.IsIsoModulConnected, (uint)(item.IsFSBConnected ? 1 : 0)));
                cableList.Add(linkslist[i].CableLengthCalculation_Cable);
            }
        }
    }
}
