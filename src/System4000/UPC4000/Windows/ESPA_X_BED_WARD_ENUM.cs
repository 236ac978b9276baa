/*
 * Byte enum with values 0 to 2, each labelled by a DisplayString equal to its own member name.
 */
namespace System4000.UPC4000.Windows
{
    using SYLELIA.System4000;

    public enum ESPA_X_BED_WARD_ENUM : byte
    {
        [DisplayString("BED_WARD_NONE")]
        BED_WARD_NONE = 0,

        [DisplayString("BED_WARD_ZONE")]
        BED_WARD_ZONE,

        [DisplayString("BED_WARD_DETECTOR")]
        BED_WARD_DETECTOR
    }
}
