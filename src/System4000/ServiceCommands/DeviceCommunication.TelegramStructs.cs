/*
 * Declares value structures for binary telegrams: a three-channel voltage reading, a one-byte
 * address reply, and a dual-ring message with header bytes and a fixed data block, wrapped with a
 * command byte and SIO number.
 */
namespace System4000.ServiceCommands
{
    public partial class DeviceCommunication
    {
        #region Datenstrukturen:
        public struct T_SCMD_MEASURE_VOLTAGE
        {
            /// <summary>
            /// Three unsigned 32-bit values, 12 bytes when marshalled.
            /// </summary>
            public uint Voltage1;
            public uint Voltage2;
            public uint Voltage3;
        }

        public struct T_SCMD_GetDevAdr
        {
            public byte Geräteadresse;
        }
        public struct T_DualRingMan
        {
            public byte dir_typ;
            public byte MessageCommand;

            public byte receiver;
            public byte sender;

            public byte dataSize;
            public byte ident1;
            public byte ident2;

            /// <summary>
            /// ByValArray marshals pucData inline as exactly 248 bytes, so with the seven byte
            /// fields before it the struct marshals to 255 bytes.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 248)]
            public byte[] pucData;
        }

        public struct T_DualRingMan_All
        {
            public byte cmd;
            public byte SioNumber;
            /// <summary>
            /// Embedded by value, so the wrapper marshals to 2 + 255 = 257 bytes.
            /// </summary>
            public T_DualRingMan dualRingManSend;
        }
        #endregion
    }
}
