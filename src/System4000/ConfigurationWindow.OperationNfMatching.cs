/*
 * Turns an operation into an OperationEnum_NF value and passes it, together with a data set, to
 * Token054. ApplyOperationFromFirstObject walks a fixed chain of constant-key groups in order and
 * calls MatchesKindAndFirstObject on each group. The walk stops at the first group that matches.
 * Each test reads the value from DeviceKindProvider and, only when that value matches, the first
 * ObjektInfo_t of the operation. Every number in the code is a key looked up through IntConstants,
 * so the results depend entirely on that table.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Windows;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Makes at most one call to Token054 per invocation, because the branches form an else-if
        /// chain and the first matching group wins. If no group matches, the data set is left
        /// untouched and nothing is reported. The order of the branches therefore matters: a group
        /// whose otherKindKey constant has a non-zero low byte matches whenever the kind differs,
        /// and this shadows every group after it.
        /// </summary>
        private static void ApplyOperationFromFirstObject(QUAVIDEXBedienung operation, GMT4000Window.DataSet dataSet)
        {
            // Every group follows the same key layout from its base key B: kindKey is B, objectKey
            // is B+4, otherKindKey is B+8 and the result key is B+12. The next group starts at
            // B+16. For example, the first group uses 112684, 112688, 112692 and 112696. The
            // result constant is narrowed to a byte before the enum cast, so only its low 8 bits
            // count.
            if (MatchesKindAndFirstObject(operation, 112684, 112692, 112688))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112696));
            else if (MatchesKindAndFirstObject(operation, 112700, 112708, 112704))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112712));
            else if (MatchesKindAndFirstObject(operation, 112716, 112724, 112720))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112728));
            else if (MatchesKindAndFirstObject(operation, 112732, 112740, 112736))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112744));
            else if (MatchesKindAndFirstObject(operation, 112748, 112756, 112752))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112760));
            else if (MatchesKindAndFirstObject(operation, 112764, 112772, 112768))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112776));
            else if (MatchesKindAndFirstObject(operation, 112780, 112788, 112784))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112792));
            else if (MatchesKindAndFirstObject(operation, 112796, 112804, 112800))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112808));
            else if (MatchesKindAndFirstObject(operation, 112812, 112820, 112816))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112824));
            else if (MatchesKindAndFirstObject(operation, 112828, 112836, 112832))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112840));
            else if (MatchesKindAndFirstObject(operation, 112844, 112852, 112848))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112856));
            else if (MatchesKindAndFirstObject(operation, 112860, 112868, 112864))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112872));
            else if (MatchesKindAndFirstObject(operation, 112876, 112884, 112880))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112888));
            else if (MatchesKindAndFirstObject(operation, 112892, 112900, 112896))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112904));
            else if (MatchesKindAndFirstObject(operation, 112908, 112916, 112912))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112920));
            else if (MatchesKindAndFirstObject(operation, 112924, 112932, 112928))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112936));
            else if (MatchesKindAndFirstObject(operation, 112940, 112948, 112944))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112952));
            else if (MatchesKindAndFirstObject(operation, 112956, 112964, 112960))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112968));
            else if (MatchesKindAndFirstObject(operation, 112972, 112980, 112976))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(112984));
            else if (MatchesKindAndFirstObject(operation, 112988, 112996, 112992))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113000));
            else if (MatchesKindAndFirstObject(operation, 113004, 113012, 113008))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113016));
            else if (MatchesKindAndFirstObject(operation, 113020, 113028, 113024))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113032));
            else if (MatchesKindAndFirstObject(operation, 113036, 113044, 113040))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113048));
            else if (MatchesKindAndFirstObject(operation, 113052, 113060, 113056))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113064));
            else if (MatchesKindAndFirstObject(operation, 113068, 113076, 113072))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113080));
            else if (MatchesKindAndFirstObject(operation, 113084, 113092, 113088))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113096));
            else if (MatchesKindAndFirstObject(operation, 113100, 113108, 113104))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113112));
            else if (MatchesKindAndFirstObject(operation, 113116, 113124, 113120))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113128));
            else if (MatchesKindAndFirstObject(operation, 113132, 113140, 113136))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113144));
            else if (MatchesKindAndFirstObject(operation, 113148, 113156, 113152))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113160));
            else if (MatchesKindAndFirstObject(operation, 113164, 113172, 113168))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113176));
            else if (MatchesKindAndFirstObject(operation, 113180, 113188, 113184))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113192));
            else if (MatchesKindAndFirstObject(operation, 113196, 113204, 113200))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113208));
            else if (MatchesKindAndFirstObject(operation, 113212, 113220, 113216))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113224));
            else if (MatchesKindAndFirstObject(operation, 113228, 113236, 113232))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113240));
            else if (MatchesKindAndFirstObject(operation, 113244, 113252, 113248))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113256));
            else if (MatchesKindAndFirstObject(operation, 113260, 113268, 113264))
                Token054.Invoke(dataSet, (OperationEnum_NF)(byte)IntConstants.Get(113272));
        }

        /// <summary>
        /// Returns true for a group either through its kind fallback or through an exact match on
        /// the first object. The argument order is kindKey, otherKindKey, objectKey, which differs
        /// from the numeric key order the caller uses (B, B+8, B+4). Reordering the arguments would
        /// silently change which constants are compared.
        /// </summary>
        private static bool MatchesKindAndFirstObject(QUAVIDEXBedienung operation, int kindKey, int otherKindKey, int objectKey)
        {
            // When the ushort value from DeviceKindProvider differs from the kindKey constant, the
            // result is only whether the low byte of the otherKindKey constant is non-zero, and
            // the objects are never read. For example, a constant of 256 narrows to 0 and gives
            // false, while 1 gives true. Only when the kinds are equal does the code take the
            // first element from SharedHolder0964. Enumerable.First throws
            // InvalidOperationException on an empty sequence, so that case is not handled here.
            // The chosen element then goes through InstanceHolder0549, is truncated to 16 bits,
            // and is compared with the objectKey constant.
            return (byte)((ushort)DeviceKindProvider.Invoke(operation) != IntConstants.Get(kindKey)
                ? IntConstants.Get(otherKindKey)
                : ((ushort)InstanceHolder0549.Invoke(Enumerable.First<ObjektInfo_t>((IEnumerable<ObjektInfo_t>)SharedHolder0964.Invoke(operation))) == IntConstants.Get(objectKey) ? 1 : 0)) != 0;
        }
    }
}
