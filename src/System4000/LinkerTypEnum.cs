/*
 * Link type codes numbered from 0 to 32 without gaps; most of the early members are labelled
 * through DisplayString. NONE at 0 is the default value of a new field.
 */
using SYLELIA.System4000;

namespace System4000
{
    public enum LinkerTypEnum
    {
        /// <summary>
        /// A link with no type set shows as a question mark.
        /// </summary>
        [DisplayString("?")]                                NONE                = 0,
        [DisplayString("UB 1")]                                S1                  = 1,
        [DisplayString("UB 2")]                                S2                  = 2,
        [DisplayString("FBF")]                                FBF                 = 3,
        [DisplayString("M1")]                                M1                  = 4,
        [DisplayString("M2")]                                M2                  = 5,
        [DisplayString("M3")]                                M3                  = 6,

        [DisplayString("M3")]                                K1                  = 7,
        [DisplayString("M3")]                                K2                  = 8,
        [DisplayString("M3")]                                K3                  = 9,
                                                                                 
        /// <summary>
        /// WELVIREL and PROC members carry no DisplayString attribute, unlike the other members.
        /// </summary>
        WELVIREL1                                                = 10,
        WELVIREL2                                                = 11,
                                                            
        /// <summary>
        /// PROC_INTERFACE and PROC1 to PROC3 fill 12 to 15, so FBA lands on 16.
        /// </summary>
        PROC_INTERFACE                                      = 12,
        PROC1                                               = 13,
        PROC2                                               = 14,
        PROC3                                               = 15,

        [DisplayString("FBA")]           FBA                 = 16,
        /// <summary>
        /// UB1 and UB2 are values separate from S1 and S2, although the S members display as UB 1
        /// and UB 2 with a space.
        /// </summary>
        [DisplayString("UB1")] UB1 = 17,
        [DisplayString("UB2")] UB2 = 18,

        /// <summary>
        /// Link ends the scans, the topology analysis and the link drawing name.
        /// </summary>
        Open = 19,
        /// <summary>
        /// From here on the members count up one by one to LagacyDualBusSectionTarget at 32;
        /// casting any larger number gives a value with no name.
        /// </summary>
        FireAlarm = 20,
        Dual = 21,
        Sio = 22,
        Busmaster = 23,
        Start = 24,
        End = 25,
        forward = 26,
        UPCLinkStateLink = 27,
        GESPERRT = 28,
        LnK_IDENT = 29,
        LnK_eIdent = 30,
        LagacyDualBusSection = 31,
        LagacyDualBusSectionTarget = 32,
    };
}
