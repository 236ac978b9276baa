namespace System4000
{
    /// <summary>
    /// Positions in the manufacturer data (QUAVIDEXAllgemein.HerstellerDaten) of the first
    /// general settings record, and the manufacturer ids stored at Hersteller. The file layout of
    /// these bytes is not known: Hersteller is the first byte, the other positions follow it in
    /// the order the presets name them.
    /// </summary>
    public static class QuavidexAllgemeinListEintrag
    {
        public const int Hersteller = 0;

        public const byte ID_STANDARD = 0;
        public const byte ID_TALNODOR = 1;
    }

    /// <summary>
    /// Option bits of the manufacturer byte next to its id (bit 0 carries ID_TALNODOR).
    /// </summary>
    public enum QuavidexAllgemeinNokiaLabyItem
    {
        Alt = 1,
        DeactivateBaseline,
        Developmentmode
    }

    /// <summary>
    /// Sets, clears and tests an option bit of the manufacturer byte.
    /// </summary>
    public static class NokiaLaby
    {
        public static byte SetBit(byte value, QuavidexAllgemeinNokiaLabyItem item)
        {
            return (byte)(value | (1 << (int)item));
        }

        public static byte ClearBit(byte value, QuavidexAllgemeinNokiaLabyItem item)
        {
            return (byte)(value & ~(1 << (int)item));
        }

        public static bool IsNac(byte value, QuavidexAllgemeinNokiaLabyItem item)
        {
            return (value & (1 << (int)item)) != 0;
        }
    }

    /// <summary>
    /// Positions of the logic-evacuation and option settings in the manufacturer data, after
    /// the manufacturer byte.
    /// </summary>
    public static class HerstellerDatenIndex
    {
        public const int LogEvacAnzeigeframecounter = 1;
        public const int LogEvac = 2;
        public const int LogEvacInverse = 3;
        public const int ZusatzOption = 4;
    }

    /// <summary>
    /// The bit of each flag in its byte of the manufacturer data.
    /// </summary>
    public enum HerstellerDatenBit
    {
        LogEvac,
        LogEvacInverse,
        ZusatzOption
    }

    public static class HerstellerDatenBitExtensions
    {
        public static byte SetBit(this byte value, HerstellerDatenBit bit)
        {
            return (byte)(value | (1 << (int)bit));
        }

        public static byte ClearBit(this byte value, HerstellerDatenBit bit)
        {
            return (byte)(value & ~(1 << (int)bit));
        }

        public static bool IsBitSet(this byte value, HerstellerDatenBit bit)
        {
            return (value & (1 << (int)bit)) != 0;
        }
    }
}
