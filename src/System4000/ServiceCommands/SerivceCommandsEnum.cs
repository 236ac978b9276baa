using System;
using SYLELIA.System4000;

namespace System4000.ServiceCommands
{
    /// <summary>
    /// Byte command codes sent to the device; the numbers are the protocol values, so members must
    /// not be renumbered or reordered.
    /// </summary>
    public enum ServiceCommand : byte
    {
        SCMD_NONE					    = 0,		/* Do Nothing Command */
        SCMD_SWITCH_VOLTAGE		        = 1,		/* Ein- oder Ausschalten der Spannung direkt am Geraet ( ohne prüfende Messung ).*/
        SCMD_SWITCH_TRENNER		        = 2,  		/* Oeffnet oder Schliest nur den Trenner am Geraet ( ohne prüfende Messung ).*/
        SCMD_MEASURE_VOLTAGE	        = 3,        /* Spannungswerte im QUADANOR ( am Geraet ) messen und zurueckgeben*/
        SCMD_GETDEVADR			        = 4,		/* Adresse direkt aus EEPROM ( am Geraet ) lesen und zurückgeben*/
        SCMD_SETDEVADR			        = 5,		/* Adresse direkt im EEPROM ( am Geraet ) schreiben*/
        SCMD_GETSERIAL			        = 6,        /* Über die Serial ID ( am Geraet ) das Geraet auf der Leitung finden und zurückgeben */
        SCMD_DUAL_SERVICEMODE	        = 7,		/* In den Servicemode wechseln, oder Anfordern ob bereits im Servicemode */
        /// <summary>
        /// Per its comment, this code is sent internally and is not issued directly, and the same
        /// holds for code 9.
        /// </summary>
        SCMD_DUAL_SEND_RINGMAN          = 8,		/* Ringpointerlisten auf dem Ring aktualisieren ( dieser SErvicecommand wird nicht direkt aufgerufen). */
        SCMD_DUAL_RINGMAN_ANSWER        = 9,		/* Ringpointerlisten einer bestimmten Adresse lesen ( dieser SErvicecommand wird nicht direkt aufgerufen). */
        /// <summary>
        /// Still defined so that code 10 stays reserved even though the measurement is described as
        /// no longer needed.
        /// </summary>
        SCMD_MEASURE_RINGRESISTANCE     = 10,		/* Ringwiderstand messen ( wird nicht mehr benötigt, aber noch vorhanden ).*/
        SCMD_IS_FBF_CONNECTED	        = 11,		/* Anfragen ob eine FBF angeschlossen ist */
        SCMD_MEASURE_CURRENT	        = 12,		/* Stromwerte im QUADANOR ( am Geraet ) messen und zurueckgeben*/
        SCMD_ERASE_EMEM         	    = 13,		/* Emem loeschen */
        SCMD_GETBMZSTATE				= 14,		/* QUADANOR-Statusbits lesen (er ist in der QUADANOR) */
        SCMD_GETDUALALVETROE			= 15,		/* Statusbits lesen (DualRing Menue.) */
        /// <summary>
        /// Device list runs from address 1 upward until no hardware answers, so the result length
        /// varies with the ring.
        /// </summary>
        SCMD_GETDEVICESTATE				= 16,		/* Geraeteliste lesen (alle Geraete die an der Ringprotokolladresse angeschlossen waren, beginnend mit 1, bis keine HW mehr gefunden wurde.) */
        SCMD_GETFEATURES				= 17,		/* Features der Geraete (HW/FW Version ...) lesen */
        SCMD_LAMPENTEST					= 18,
        SCMD_WARTUNGSMODE				= 19,       /* Über oder Warnung Zustand */
        SCMD_GETDUALERRORCOUNTERS		= 20,       /* Anzahl RingTokenFehler und Restarts lesen */
        SCMD_RESETDUALERRORCOUNTERS		= 21,		/* Anzahl RingTokenFehler und Restarts löschen */
        SCMD_SET_LOGMASK				= 22,       /* LogMaske einstellen: MEM2Mem Protokoll, Alarm-/Stoerungsevents, Dualstatistik  */
        SCMD_GET_LOGMASK				= 23,       /* aktuelle Logmaske holen */
        SCMD_WELVIREL_SERVICEMODE			= 24,
        SCMD_WELVIREL_SETOUT_GETIN			= 25,
        SCMD_SIO_RECONFIG				= 26,
        SCMD_SIO_CONFIG_BY_KDF			= 27,
        SCMD_SIO_SENDDATA				= 28,
        SCMD_WELVIREL_SIMULATION				= 29,
        SCMD_CLEAR_PERSDATA				= 30,
        SCMD_SET_TIME					= 31,
        SCMD_GET_TIME					= 32,
        SCMD_LOGIN						= 33,
        SCMD_LOGOUT						= 34,
        SCMD_CHANGE_PASSWORD			= 35,
        SCMD_IS_LOGGED_IN				= 36,        
        SCMD_GET_GSM_LEVEL			    = 37,        
        SCMD_GET_EXTPROT_ERRORCODE		= 38,
        SCMD_GET_WARTUNGSMODE			= 39,
        SCMD_GET_NETWORK_VARIANT		= 40,        
        SCMD_WRITE_CFEAT                = 41,        
        SCMD_READ_CFEAT                 = 42,

        // The names the tasks and windows use for the commands above.
        EGal                            = SCMD_NONE,        /* Fuellbyte einer gerouteten Anfrage: egal */
        MeasureVoltage                  = SCMD_MEASURE_VOLTAGE,
        GetDeviceVoltage                = SCMD_MEASURE_VOLTAGE,
        SetVoltage                      = SCMD_SWITCH_VOLTAGE,
        SWITCH_VOLTAGE                  = SCMD_SWITCH_VOLTAGE,
        SetAddress                      = SCMD_SETDEVADR,
        SET_ADDRESS                     = SCMD_SETDEVADR,
        SERIALNR                        = SCMD_GETSERIAL,
        GetDualMode                     = SCMD_DUAL_SERVICEMODE,
        DualRingCommand                 = SCMD_DUAL_SEND_RINGMAN,
        C2_SendOut_DualRingMan          = SCMD_DUAL_SEND_RINGMAN,
        GetQUADANORState                = SCMD_GETBMZSTATE,
        GetDualAlveTroe                 = SCMD_GETDUALALVETROE,
        GetDeviceState                  = SCMD_GETDEVICESTATE,
        SCMD_READ_STATE                 = SCMD_GETDEVICESTATE,
        EXECUTE_READ_FEATURES           = SCMD_GETFEATURES,
        SwitchMaintenanceMode           = SCMD_WARTUNGSMODE,
        GLOBALVIEW_REPORT               = SCMD_SET_LOGMASK,

        // The dual-ring telegrams of the scan go out through the ring manager.
        PING                            = SCMD_DUAL_SEND_RINGMAN,
        TELNR_P_SET                     = SCMD_DUAL_SEND_RINGMAN,
        SendOut_DoubleSio               = SCMD_DUAL_SEND_RINGMAN,

        // Commands of the tasks and windows whose codes the list above does not hold; their
        // numbers follow on from it and are to be checked against the device firmware.
        RunGoTo                         = 43,
        Reset,
        RunBootloader,
        RunApplication,
        SetSerialNo,
        AddPointer,
        SIO_Errors,
        SIO_HardwareVersion,
        SLCMD_DIAG_TOP_SIT_LOID_FCT,
        SLCMD_DIAG_DATA_RESET,
        IMTT_MSIMU_TRIGGER,
        IMTT_EMODE,
        GSM_UPDATE_DEVLIST,
        Upload_SCMD,
        SERVICE_CHECK_RING_CABLE_LENGTH,
        RelPruefen_32,
        EXECUTE_EXCEL_EXPORT,
        CommandError,
        B3SW_B2232F,
        SCMD_GET_ETHR_INFO,
        SCMD_IBPSTARTCOMM,
        SCMD_IBPSTOPPCOMM,
        SOLRETEC_EVENT_RF_NFC_POLL_TAGS,
        SOLRETEC_EVENT_RF_NFC_TABLE,
        SOLRETEC_EVENT_RF_NFC_SET_NFC_TEXT,
        SOLRETEC_EVENT_RF_NFC_ADD_NFC_TAG,
        SOLRETEC_EVENT_RF_NFC_REMOVE_NFC_TAG,
        ReadSendIOGVTelegr_F0           = 0xF0,
    }

    /// <summary>
    /// Byte codes for the M-command set start at 1; 0 is not defined.
    /// </summary>
    public enum e_MCMD : byte
    {
        MCMD_HALLO                      = 1,
        MCMD_OLLAH                      = 2,
        MCMD_INIT                       = 3,
        MCMD_TRENNER                    = 4,
        MCMD_OK                         = 5,
        MCMD_TRENNERCHECK               = 6,
        MCMD_GETSERIAL                  = 7,
        MCMD_SETDEVADR                  = 8,
        MCMD_RESET                      = 9,
        MCMD_DEINIT                     = 10,
        MCMD_EMPTY                      = 11,
        MCMD_GETVOLTAGE                 = 12,
        MCMD_GETDEVADR                  = 13,

        // The names the scan uses for the commands above.
        CMD_SetAddress                  = MCMD_SETDEVADR,
        SetAdress                       = MCMD_SETDEVADR,
        GetSerial                       = MCMD_GETSERIAL,
        NR0                             = 0,
        CMD_SetVoltage                  = 14,       /* Code verloren: freier Wert */
    }

    /// <summary>
    /// Int-backed result; 0x80 is a separate bit value, not one more step after 0 and 1.
    /// </summary>
    public enum e_MCMD_TRENNER_ANTWORT : int
    {

        TRENNERZU_OK                    = 0,
        TRENNERZU_ERROR                 = 1,
        /// <summary>
        /// 0x80 is 128, one bit set, so it can sit alongside the 0 or 1 result.
        /// </summary>
        TRENNERZU_UB_BOTH               = 0x80,
    }

    public enum e_MCMD_TRENNER_FLAG : byte
    {
        TRFLAG_DEINIT_NEXT_DEV          = 1,
        TRFLAG_RESET_NEXT_DEV           = 2,
    }
    /// <summary>
    /// Values are character codes: 'A' is 65 and 'E' is 69, while 0 means leave the isolator
    /// unchanged.
    /// </summary>
    public enum e_MCMD_TRENNER : int
    {
        TRENNER_AUF                     = 'A',
        TRENNER_ZU                      = 'E',
        TRENNER_UNCHANGE                = 0,
    }


    public enum LinkTyp
    {
        NORMAL                          = 0,
        NORMAL_SIO2                     = 1,
        CLOSE_RING                      = 2,
        FBF                             = 3,

        // The names the scan uses: the ring over the first or second SIO, the end elements.
        Sio1                            = NORMAL,
        Sio2                            = NORMAL_SIO2,
        Fdraht                          = FBF,
    }

    public enum NoticeLastRec
    {
        DONT_NOTICE                 = 0,
        NOTICE                      = 1,
        ON                          = NOTICE
    }

    /// <summary>
    /// DUAL_SIO_NUMBER is 2, the count of interfaces, and serves as an array size or loop bound
    /// rather than as an interface id.
    /// </summary>
    public enum e_DUALSIO_ID : byte
    {
        DUAL_SIO1                   = 0,
        DUAL_SIO2                   = 1,
        DUAL_SIO_NUMBER             = 2,

        Sio1                        = DUAL_SIO1,
        S2                          = DUAL_SIO2,
        NR1                         = 1,
        NR3                         = 3,
    }

    public enum TopologieReadTyp
    {
        NONE                        = 0,
        READ_WITH_MERGE             = 1,
        READ_WITHOUT_MERGE          = 2,

        // "Geraete einlesen": a new list, not merged into the one shown.
        NewList                     = READ_WITHOUT_MERGE,
        SINGLE_DEVICE               = 3,
    }

    public enum e_ServiceMode_State : byte
    {
        OFF                         = 0,
        ON                          = 1
    };

    public enum APP_OR_BOOT
    {
        NONE                        = 0,
        APP                         = 1,
        BOOT                        = 2
    };

    /// <summary>
    /// Action codes 0 to 29; the _SIO2 variants from 23 onward repeat the earlier actions for the
    /// second interface.
    /// </summary>
    public enum e_SET_ADDRESS_ACTION
    {
        ACTION_NONE                             = 0,        /* Do Nothing Command */
        ACTION_LOAD_POINTERLISTE_START          = 1,
        ACTION_HARDWARERESET                    = 2,
        ACTION_SCMD_MEASURE_VOLTAGE             = 3,
        ACTION_SCMD_MEASURE_VOLTAGE_ALLDEVICE   = 4,
        ACTION_SCMD_DUAL_SERVICEMODE_START      = 5,
        ACTION_SCMD_DUAL_SERVICEMODE_ENDE       = 6,
        ACTION_SCMD_SWITCH_VOLTAGE_START        = 7,
        ACTION_SCMD_SWITCH_VOLTAGE              = 8,
        ACTION_SCMD_GETSERIAL                   = 9,
        ACTION_SCMD_GETDEVADR                   = 10,
        ACTION_SCMD_SETDEVADR                   = 11,
        ACTION_MCMD_GETSERIAL                   = 12,
        ACTION_MCMD_SETDEVADR                   = 13,
        ACTION_MCMD_TRENNER                     = 14,
        ACTION_MCMD_RESET                       = 15,
        ACTION_SCMD_ERASE_EMEM                  = 16,
        /// <summary>
        /// The member name uses mixed case unlike its neighbours; references must use it exactly as
        /// written.
        /// </summary>
        Action_SCMD_IS_FBF_CONNECTED            = 17,
        ACTION_SCMD_READ_DEVICE_STATE           = 18,

        ACTION_READ_ALL_POINTERLISTS            = 19,
        ACTION_READ_ALL_DEVICE_STATE            = 20,
        ACTION_READ_ALL_FEATURES                = 21,

        ACTION_POLL_LIFELIST_VALID              = 22,

        ACTION_SCMD_SWITCH_VOLTAGE_SIO2         = 23,
        ACTION_MCMD_GETSERIAL_SIO2              = 24,
        ACTION_MCMD_EMPTY                       = 25,
        ACTION_MCMD_SETDEVADR_SIO2              = 26,
        ACTION_SCMD_MEASURE_VOLTAGE_SIO2        = 27,
        ACTION_MCMD_TRENNER_SIO2                = 28,

        /// <summary>
        /// Highest action code; any new action takes a value above 29.
        /// </summary>
        ACTION_MCMD_USER_CANCEL                 = 29,

        // The names the scan uses for the actions above.
        None                                    = ACTION_NONE,
        noActionNeeded                          = ACTION_NONE,
        cancel                                  = ACTION_MCMD_USER_CANCEL,
        cancelAddressWriting                    = ACTION_MCMD_USER_CANCEL,
        MeasureVoltage                          = ACTION_SCMD_MEASURE_VOLTAGE,
        SetVoltage                              = ACTION_SCMD_SWITCH_VOLTAGE,
        getAddress                              = ACTION_SCMD_GETDEVADR,
        SetAddress                              = ACTION_MCMD_SETDEVADR,
        setAddress                              = ACTION_MCMD_SETDEVADR,
        writeSerialNumber_1                     = ACTION_MCMD_GETSERIAL,
        writeSerialNumber_2                     = ACTION_MCMD_GETSERIAL_SIO2,
        SET_OPT_AP_ADDR                         = ACTION_SCMD_SETDEVADR,
        PING_FIRST_SIDE                         = 30,
        PING_SECOND_SIDE                        = 31,
        ANSCHLUSS                               = 32,
        FIRST_SIDE                              = 33,
    }

    public enum e_SetDevAdrParam
    { 
        NOT_DUAL_AKTIV                          = 0,
        DUAL_AKTIV                              = 1
    }


    /// <summary>
    /// 0 leaves the voltage state unchanged, so a zeroed buffer requests no switch.
    /// </summary>
    public enum e_SWITCH_VOLTAGE: byte
    {
        UNVERÄNDERT                 = 0,
        EIN                         = 1,
        AUS                         = 2,
        ON                          = EIN
    }; 

    /// <summary>
    /// 0 leaves the isolator state unchanged, matching e_SWITCH_VOLTAGE.
    /// </summary>
    public enum e_SWITCH_TRENNER : byte
    {
         UNVERÄNDERT                 = 0,
         ZU                          = 1,
         OFFEN                       = 2
     };

    /// <summary>
    /// uint flags; the bits may be ORed together, e.g. PROT_QUADANOR|EVENTS gives 0x5.
    /// </summary>
    [Flags]
    public enum e_LOGMASK : uint
    {
        
        LOGMASK_PROT_QUADANOR            = 0x00000001,
        LOGMASK_PROT_EXTERN         = 0x00000002,
        LOGMASK_EVENTS              = 0x00000004,
        LOGMASK_DUAL_STATS          = 0x00000020,
        /// <summary>
        /// The two high bits select the output target and are separate from the content bits in the
        /// low byte.
        /// </summary>
        LOGMASK_TO_USB              = 0x40000000,
        /// <summary>
        /// 0x80000000 is the sign bit, which is why the enum is backed by uint.
        /// </summary>
        LOGMASK_TO_UART             = 0x80000000,
    };

   
}
