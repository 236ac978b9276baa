namespace SOLRETEC
{
    /// <summary>
    /// Sizes, addresses and flags the record builders of SOLRETEC_Commands share.
    /// </summary>
    public static class Commons
    {
        /// <summary>
        /// Bytes of a pointer list: the least SOLRETEC_Pointerlist accepts.
        /// </summary>
        public const int SM_PtrList_NumOfBytes = SOLRETEC_Pointerlist.POINTERLIST_LENGTH;

        /// <summary>
        /// Address the pointer list request goes to. Its value is not known; the device answers a
        /// pointer list request by its record type.
        /// </summary>
        public const uint StoMod_INTF__PointerListAddr = 0;

        /// <summary>
        /// Memory selector of the variables in the device (0x02: internal memory, as the pointer
        /// list numbers the memories).
        /// </summary>
        public const byte cMSel_R32 = 0x02;

        /// <summary>
        /// Data bytes of a jump record: the address to jump to.
        /// </summary>
        public const int CommandSby_JumpTo_NumOfBytes = 4;

        /// <summary>
        /// Data bytes of a read request: the 4-byte big-endian length and three more that
        /// ReadCompressedCommand clears.
        /// </summary>
        public const int cNumOfBytesInDataAreaOfReadPrimitive = 7;

        /// <summary>
        /// Length field of a read request: its data area.
        /// </summary>
        public const int SOLRETEC_REC_SOLRETEC_LENGTH_READ = cNumOfBytesInDataAreaOfReadPrimitive;

        /// <summary>
        /// Masks of the length bytes of a read request; all bits of the length are kept.
        /// </summary>
        public const uint cCrtlFlg_RW = 0xFF;
        public const uint cCrtlFlg_RO = 0xFF;
    }
}
