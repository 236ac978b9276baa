namespace System4000_CableLength
{
    /// <summary>
    /// Limits of the cable data: lengths in m, diameters in mm.
    /// </summary>
    public static class Defines
    {
        public const double MinCableLength = 0;
        public const double MinCableDiameter = 0;
        /// <summary>
        /// Core diameter of the usual installation cable (0.8 mm).
        /// </summary>
        public const double DefaultCableDiameter = 0.8;
    }
}
