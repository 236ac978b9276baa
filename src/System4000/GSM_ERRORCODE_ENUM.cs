/*
 * Error codes reported for the GSM part, each with a display-string key equal to its member name.
 * GSM_ERROR_NONE is 0, and every error code lies between 3121 and 3143.
 */
using SYLELIA.System4000;

namespace System4000
{
    public enum GSM_ERRORCODE_ENUM
    {
        /// <summary>
        /// No error; the error codes are the values above it.
        /// </summary>
        [DisplayString(nameof(GSM_ERROR_NONE))]                     GSM_ERROR_NONE                      = 0,
        /// <summary>
        /// The codes rise by one, but 3130 and 3140 have no member, so the list steps from 3129 to
        /// 3131 and from 3139 to 3141.
        /// </summary>
        [DisplayString(nameof(GSMERROR_PUKReqired))]                GSMERROR_PUKReqired                 = 3121,
        [DisplayString(nameof(GSMERROR_SIMFailure))]                GSMERROR_SIMFailure                 = 3122,
        [DisplayString(nameof(GSMERROR_SIMNotInserted))]            GSMERROR_SIMNotInserted             = 3123,
        [DisplayString(nameof(GSMERROR_InvalidState))]              GSMERROR_InvalidState               = 3124,
        [DisplayString(nameof(GSMERROR_NoSMSGenerated))]            GSMERROR_NoSMSGenerated             = 3125,
        [DisplayString(nameof(GSMERROR_GetCPINError))]              GSMERROR_GetCPINError               = 3126,
        [DisplayString(nameof(GSMERROR_GetCPINNoResponse))]         GSMERROR_GetCPINNoResponse          = 3127,
        [DisplayString(nameof(GSMERROR_SetCPINnotOK))]              GSMERROR_SetCPINnotOK               = 3128,
        [DisplayString(nameof(GSMERROR_GetCPINNotReady))]           GSMERROR_GetCPINNotReady            = 3129,
        /// <summary>
        /// Error and NoResponse codes for the same AT command sit side by side. For example,
        /// GetCREGError is 3131 and GetCREGNoResponse is 3132.
        /// </summary>
        [DisplayString(nameof(GSMERROR_GetCREGError))]              GSMERROR_GetCREGError               = 3131,
        [DisplayString(nameof(GSMERROR_GetCREGNoResponse))]         GSMERROR_GetCREGNoResponse          = 3132,
        [DisplayString(nameof(GSMERROR_GetCOPSError))]              GSMERROR_GetCOPSError               = 3133,
        [DisplayString(nameof(GSMERROR_GetCOPSNoResponse))]         GSMERROR_GetCOPSNoResponse          = 3134,
        [DisplayString(nameof(GSMERROR_GetCPBSError))]              GSMERROR_GetCPBSError               = 3135,
        [DisplayString(nameof(GSMERROR_GetCPBSNoResponse))]         GSMERROR_GetCPBSNoResponse          = 3136,
        [DisplayString(nameof(GSMERROR_SendSMSError))]              GSMERROR_SendSMSError               = 3137,
        [DisplayString(nameof(GSMERROR_SendSMSNoResponse))]         GSMERROR_SendSMSNoResponse          = 3138,
        [DisplayString(nameof(GSMERROR_GetCSQError))]               GSMERROR_GetCSQError                = 3139,
        /// <summary>
        /// A received 3130 or 3140 casts to an unnamed value, whose ToString gives only the digits
        /// and has no display-string key to look up.
        /// </summary>
        [DisplayString(nameof(GSMERROR_GetCSQNoResponse))]          GSMERROR_GetCSQNoResponse           = 3141,
        [DisplayString(nameof(GSMERROR_AtNoResponse))]              GSMERROR_AtNoResponse               = 3142,
        [DisplayString(nameof(GSMERROR_UserAtError))]               GSMERROR_UserAtError                = 3143,
    }
}
