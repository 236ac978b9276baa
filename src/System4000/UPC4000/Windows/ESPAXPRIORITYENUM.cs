/*
 * Defines byte-sized ESPA-X priority and signal choices, each tagged with a DisplayString. In both
 * enums NONE is 0 and is hidden from property grids by Browsable(false), so the other values run
 * upward from 1 in declaration order.
 */
namespace System4000.UPC4000.Windows
{
    using System.ComponentModel;
    using SYLELIA.System4000;

    public enum ESPA_X_PRIORITY_ENUM : byte
    {
        [Browsable(false)]
        [DisplayString("NONE")]
        NONE = 0,

        /// <summary>
        /// EMERGENCY is 1 and LOW is 5, so a lower number here means a higher priority.
        /// </summary>
        [DisplayString("ESPA_X_PRIORITY_EMERGENCY")]
        EMERGENCY,

        [DisplayString("ESPA_X_PRIORITY_HIGH")]
        HIGH,

        [DisplayString("ESPA_X_PRIORITY_MEDIUM")]
        MEDIUM,

        [DisplayString("ESPA_X_PRIORITY_STANDARD")]
        STANDARD,

        [DisplayString("ESPA_X_PRIORITY_LOW")]
        LOW
    }

    public enum ESPA_X_SIGNAL_ENUM : byte
    {
        [Browsable(false)]
        [DisplayString("NONE")]
        NONE = 0,

        /// <summary>
        /// The values run from STANDARD at 1 to SPECIAL at 4.
        /// </summary>
        [DisplayString("ESPA_X_SIGNAL_STANDARD")]
        STANDARD,

        [DisplayString("ESPA_X_SIGNAL_URGENT")]
        URGENT,

        [DisplayString("ESPA_X_SIGNAL_EMERGENCY")]
        EMERGENCY,

        [DisplayString("ESPA_X_SIGNAL_SPECIAL")]
        SPECIAL
    }
}
