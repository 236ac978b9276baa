using System;
using System.Collections.Generic;
using SYLELIA.System4000;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        /// <summary>
        /// State shared by the steps of one configuration export: the device, the CFG events and
        /// the lists the three passes append to.
        /// </summary>
        private sealed partial class ConfigExportContext
        {
            public WELVIRELImportExport Owner;
            public eDeviceTyp DeviceKind;
            public int DeviceNumber;
            public int ConfigIndex;
            public int Total;
            public int LedCount;
            public List<CFGEvent> CfgEvents;
            public List<ConnectEntry> ConnectEntries;
            public List<Tuple<int, int, int, int>> TupleEntries;
            public List<Tuple<codesEnumWELVIREL, int, int>> CodeEntries;
            public List<Tuple<int, int>> PairEntries;
            public List<Tuple<int, int, int, int, int>> FiveTuples;
            public List<OutputElement> OutputElements;
        }

        /// <summary>
        /// Pairs a connection's first input and first output: the entries that hold the same input
        /// (left) or the same output (right).
        /// </summary>
        private sealed class ObjectPairMatcher
        {
            public TKDIMTIn LeftValue;
            public TKDIMTOut RightValue;

            internal bool MatchesLeftValue(ConnectEntry entry)
            {
                return entry.Inputs.Contains(LeftValue);
            }

            internal bool MatchesRightValue(ConnectEntry entry)
            {
                return entry.Outputs.Contains(RightValue);
            }
        }

        private sealed partial class Counter
        {
            /// <summary>
            /// Inputs of the kind the loop is at (the group number the new input is given).
            /// </summary>
            internal bool IsSecondaryKind(TKDIMTIn input)
            {
                return Singletons.IndexOffsetCalculator.Invoke(Singletons.InstanceHolder457.Get(input)) == ExpectedKind;
            }
        }
    }
}
