/*
 * Byte enum of output settings, each carrying a DisplayString label.
 */
namespace System4000.UPC4000.Windows
{
    using SYLELIA.System4000;

    public enum ESPA_OUTPUTSETTING_ENUM : byte
    {
        [DisplayString("Auto")]
        AUTO,

        [DisplayString("eins")]
        EINS,

        [DisplayString("zwei")]
        ZWEI,

        [DisplayString("drei")]
        DREI,

        [DisplayString("vier")]
        VIER,

        [DisplayString("fünf")]
        FÜNF,

        [DisplayString("sechs")]
        SECHS,

        [DisplayString("sieben")]
        SIEBEN,

        [DisplayString("acht")]
        ACHT,

        [DisplayString("neun")]
        NEUN,

        /// <summary>
        /// AUTO is 0, so EINS through NEUN take the values 1 through 9 and RESERVIERT ends the list
        /// at 10.
        /// </summary>
        [DisplayString("Reserviert")]
        RESERVIERT
    }
}
