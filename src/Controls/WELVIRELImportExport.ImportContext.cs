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
        private sealed partial class ImportContext3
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
    }
}
