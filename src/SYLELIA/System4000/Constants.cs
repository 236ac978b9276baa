namespace SYLELIA.System4000
{
    /// <summary>
    /// Values of the WELVIREL logic simulation telegrams sent over UDP.
    /// </summary>
    public static class Constants
    {
        public enum IntervallType : byte
        {
            consistAdr
        }

        public enum IMTIO_VALUES : byte
        {
            value0,
            value1,
            stop
        }
    }
}
