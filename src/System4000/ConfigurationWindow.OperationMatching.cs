/*
 * Scans a table of integer constants in blocks of four and passes the first matching entry's
 * operation value, with the data set, to SingletonHolder1122.
 */
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using SYLELIA.System4000;
using Singletons;
using System.Windows.Markup;
using System.ComponentModel;
using static System4000.GMT4000Window;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Keys 112188 to 112668 in steps of 16 give 31 entries, each read at key, key+4, key+8 and
        /// key+12.
        /// </summary>
        private const int FirstOperationKey = 112188;
        private const int LastOperationKey = 112668;
        private const int OperationKeyStep = 16;

        private static void ApplyOperationForDevice(QUAVIDEXBedienung bedienung, DataSet dataSet)
        {
            for (int key = FirstOperationKey; key <= LastOperationKey; key += OperationKeyStep)
            {
                // If the device kind differs from the entry's constant, the fixed value at key+8
                // is compared; otherwise the first ObjektInfo_t's id is used, and First throws on
                // an empty sequence.
                int objektId = (ushort)DeviceKindProvider.Invoke(bedienung) != IntConstants.Get(key)
                    ? IntConstants.Get(key + 8)
                    : (ushort)InstanceHolder0549.Invoke(Enumerable.First<ObjektInfo_t>((IEnumerable<ObjektInfo_t>)SharedHolder0964.Invoke(bedienung)));
                if (objektId == IntConstants.Get(key + 4))
                {
                    SingletonHolder1122.Invoke(dataSet, (OperationEnum)(byte)IntConstants.Get(key + 12));
                    // Only the first match is used; with no match nothing is called.
                    return;
                }
            }
        }
    }
}
