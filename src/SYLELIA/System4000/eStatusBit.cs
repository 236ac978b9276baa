/*
 * Byte-sized status values, each tagged with a display-string key equal to its own member name,
 * plus a hidden 255 value for the not-set text.
 */
namespace SYLELIA.System4000
{
    public enum eStatusBit:byte
    {
        /// <summary>
        /// Browsable(false) keeps 255 out of property grids that honour the attribute, so it cannot
        /// be picked as a real status.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DisplayString(nameof(eStatusBit_MaxValue))]
        eStatusBit_MaxValue                     = 255,  //used for text of "not_set_value"

        /// <summary>
        /// The real statuses run without gaps from 0 to 7, so any byte from 8 to 254 matches no
        /// named member.
        /// </summary>
        [DisplayString(nameof(Init_WELVIREL_Firm_abgeschlossen))]
        Init_WELVIREL_Firm_abgeschlossen             = 0,

        [DisplayString(nameof(Servicemode_aktiv))]
        Servicemode_aktiv                       = 1,

        [DisplayString(nameof(Gruppe_Melder_aktiviert))]
        Gruppe_Melder_aktiviert                 = 2,

        [DisplayString(nameof(GMT_Taste_aktiviert))]
        GMT_Taste_aktiviert                     = 3,

        [DisplayString(nameof(IO_Input_aktiviert))]
        IO_Input_aktiviert                      = 4,

        [DisplayString(nameof(HW_Input_WELVIREL_aktiviert))]
        HW_Input_WELVIREL_aktiviert                  = 5,
                        
        [DisplayString(nameof(Logik_hat_Ausgänge_ges))]
        Logik_hat_Ausgänge_ges                  = 6,

        [DisplayString(nameof(Exception_Logik_aktiv))]
        Exception_Logik_aktiv                   = 7,
    }
}
