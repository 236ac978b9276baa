/*
 * Lists ushort command codes, each with a DisplayString key identical to its name. Codes run from
 * 1 to 17 without gaps, 0 has no member, and 65535 is a hidden top entry.
 */
using System;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Befehls-Enum
    /// </summary>
    public enum BedienBefehl_t : ushort
    {
        /// <summary>
        /// Numbering starts at 1, so default(BedienBefehl_t), which is 0, matches no named member.
        /// </summary>
        [DisplayString("BEF_ABSCHALTEN")]
        BEF_ABSCHALTEN = 1,

        [DisplayString("BEF_EINSCHALTEN")]
        BEF_EINSCHALTEN = 2,

        [DisplayString("BEF_ZENTRALE_RUECKSETZEN")]
        BEF_ZENTRALE_RUECKSETZEN = 3,

        [DisplayString("BEF_SUMMER_AUS")]
        BEF_SUMMER_AUS = 4,

        [DisplayString("BEF_AKUSTIK_STUMM")]
        BEF_AKUSTIK_STUMM = 5,

        [DisplayString("BEF_AKUSTIK_LAUT")]
        BEF_AKUSTIK_LAUT = 6,

        [DisplayString("BEF_VERZOEGERT_AKTIV")]
        BEF_VERZOEGERT_AKTIV = 7,

        [DisplayString("BEF_VERZOEGERT_INAKTIV")]
        BEF_VERZOEGERT_INAKTIV = 8,

        [DisplayString("BEF_ERKUNDEN_START")]
        BEF_ERKUNDEN_START = 9,

        /// <summary>
        /// The _EIN and _AUS members come in pairs on consecutive codes: 10/11, 12/13 and 15/16.
        /// </summary>
        [DisplayString("BEF_REVISION_EIN")]
        BEF_REVISION_EIN = 10,

        [DisplayString("BEF_REVISION_AUS")]
        BEF_REVISION_AUS = 11,

        [DisplayString("BEF_TESTBETRIEB_EIN")]
        BEF_TESTBETRIEB_EIN = 12,

        [DisplayString("BEF_TESTBETRIEB_AUS")]
        BEF_TESTBETRIEB_AUS = 13,

        [DisplayString("BEF_EVAKUIEREN")]
        BEF_EVAKUIEREN = 14,

        [DisplayString("BEF_ANSTEUERUNG_EIN")]
        BEF_ANSTEUERUNG_EIN = 15,

        [DisplayString("BEF_ANSTEUERUNG_AUS")]
        BEF_ANSTEUERUNG_AUS = 16,

        [DisplayString("BEF_ALARMVERZOEGERUNG_STOP")]
        BEF_ALARMVERZOEGERUNG_STOP = 17,

        /// <summary>
        /// Browsable is written with its full namespace because only System is imported here.
        /// UInt16.MaxValue is 65535.
        /// </summary>
        [DisplayString("BEF_MAXVALUE")]
        [System.ComponentModel.Browsable(false)]
        BEF_MAXVALUE = UInt16.MaxValue //Max value for UInt16
    }
}
