using System;

namespace System4000
{
    /// <summary>
    /// Layout of the feature records (FeatureWindow): the header the device keeps its feature
    /// data under, and the request for that data. The layout values were lost; the ones here
    /// follow from the code that reads and builds the records: a 7-byte header (CheckFeatureHeader)
    /// holding the tag and the count of bytes as 16-bit values one after the other, and a
    /// 4-byte request carrying the length big-endian (GetFeaturData_Record).
    /// </summary>
    public static class UPCCommandsHelper
    {
        /// <summary>
        /// The records come from the PC, the master of the data bus.
        /// </summary>
        public const byte c_masterDatebusAddress = SOLRETEC.SOLRETEC_Record.PC_ADDRESS;

        public const int EcCY_LXCRT_VIEW_HEADER_LÄNGE = 7;
        public const int EcCY_LXCRT_VIEW_HEADER_VIEW_KENNUNG_POS = 0;
        public const int EcCY_LXCRT_VIEW_HEADER_COUNT_OF_BYTES_POS = EcCY_LXCRT_VIEW_HEADER_VIEW_KENNUNG_POS + sizeof(UInt16);

        public const int c_tasksNumberOfBytes = 4;
        public const int EcCY_LXCRT_VIEW_P1_POS = 0;
        public const int EcCY_LXCRT_VIEW_P2_POS = EcCY_LXCRT_VIEW_P1_POS + 1;

        /// <summary>
        /// The device has no (more) feature data: it answers with no data.
        /// </summary>
        public static readonly byte[] featureEnd = new byte[0];

        /// <summary>
        /// The device could not give its feature data; the last byte is the error (lost: a free
        /// value).
        /// </summary>
        public static readonly byte[] featureError = { 0xFF };
    }
}
