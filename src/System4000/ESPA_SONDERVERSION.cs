/*
 * Byte codes for the special ESPA variants, each with a display-string key equal to its member
 * name; 0 means none.
 */
using SYLELIA.System4000;

namespace System4000
{
    public enum ESPA_SONDERVERSION : byte
    {
        [DisplayString(nameof(Keine))]                          Keine = 0,
        [DisplayString(nameof(BeepCodeKommendGehend))]          BeepCodeKommendGehend = 1,
        [DisplayString(nameof(PriorityKommendGehend))]          PriorityKommendGehend = 2,
        [DisplayString(nameof(Securiton))]                      Securiton = 3,
        /// <summary>
        /// The numbering jumps from 3 to 7, so a byte of 4, 5 or 6 converts to an enum value with
        /// no name.
        /// </summary>
        [DisplayString(nameof(SecuritonItalien))]               SecuritonItalien = 7,               //Securiton Italien-Version
        [DisplayString(nameof(DP6000))]                         DP6000 = 8,
        [DisplayString(nameof(DP6000MitGrp))]                   DP6000MitGrp = 9,
        [DisplayString(nameof(WinkelLichtruf))]                 WinkelLichtruf = 10,
        [DisplayString(nameof(HospiCall))]                      HospiCall = 11,
        [DisplayString(nameof(ELSOLichtruf))]                   ELSOLichtruf = 12,

    }

}
