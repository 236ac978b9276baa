using System;
using System.ComponentModel;
using System.Linq;


namespace SYLELIA.System4000
{
    /// <summary>
    /// Numeric values are fixed explicitly and the underlying type is byte. Each member's number is
    /// what gets stored, so renumbering or reordering a member changes the meaning of existing
    /// values. Members 0 to 15 are protocol numbers.
    /// </summary>
    public enum ExtProtEnum : byte
    {
        [DisplayString("EXTPROTNR_ESPA")]
        EXTPROTNR_ESPA = 0,
        [DisplayString("EXTPROTNR_DRUCKER")]
        EXTPROTNR_DRUCKER = 1,
        [DisplayString("EXTPROTNR_ICP2")]
        EXTPROTNR_ICP2 = 2,
        [DisplayString("EXTPROTNR_SMS")]
        EXTPROTNR_SMS = 3,
        [DisplayString("EXTPROTNR_WIBOND")]
        EXTPROTNR_WIBOND = 4,
        [DisplayString("EXTPROTNR_ESPA_PROF")]
        EXTPROTNR_ESPA_PROF = 5,
        [DisplayString("EXTPROTNR_ESPA_X")]
        EXTPROTNR_ESPA_X = 6,
        [DisplayString("EXTPROTNR_CSDL")]
        EXTPROTNR_CSDL = 7,
        [DisplayString("EXTPROTNR_MODEM_PRINTER")]
        EXTPROTNR_MODEM_PRINTER = 8,
        [DisplayString("EXTPROTNR_SMTP_MAIL")]
        EXTPROTNR_SMTP_MAIL = 9,
        [DisplayString("EXTPROTNR_SOS_ACCESS")]
        EXTPROTNR_SOS_ACCESS = 10,
        [DisplayString("EXTPROTNR_SEP")]
        EXTPROTNR_SEP = 11,
        [DisplayString("EXTPROTNR_FDA")]
        EXTPROTNR_FDA = 12,
        [DisplayString("EXTPROT_PRAENITEO")]
        EXTPROTNR_PRAENITEO = 13,
        [DisplayString("EXTPROTNR_ION")]
        EXTPROTNR_ION = 14,
        [DisplayString("EXTPROTNR_BAFF")]
        EXTPROTNR_BAFF = 15,
        /// <summary>
        /// This is the count of protocol numbers, one more than the highest used (15 + 1 = 16). A
        /// new protocol takes value 16, and this count then has to move to 17.
        /// </summary>
        [DisplayString("EXTPROT_ANZAHL")]
        EXTPROT_ANZAHL = 16,

        /// <summary>
        /// 255 is byte.MaxValue. It is hidden from selection lists by Browsable(false), and every
        /// real protocol number must stay below it.
        /// </summary>
        [DisplayString("ExtProtEnum_MaxValue")]
        [Browsable(false)]
        ExtProtEnum_MaxValue = 255
    }
    /// <summary>
    /// Byte-sized with values 0 to 2. Unlike most lists in this file, it has no hidden MaxValue
    /// member.
    /// </summary>
    public enum PrinterCharset : byte
    {
        [DisplayString("PRN_CHARSET_ASCII")]
        PRN_CHARSET_ASCII = 0,
        [DisplayString("PRN_CHARSET_CP437")]
        PRN_CHARSET_CP437 = 1,
        [DisplayString("PRN_CHARSET_ISO8859_1")]
        PRN_CHARSET_ISO8859_1 = 2
    }
    /// <summary>
    /// Byte-sized selection of which event the display shows. Value 0 is the first member listed.
    /// </summary>
    public enum PraeniteoMode : byte
    {
        [DisplayString("PRAENITEO_SHOWS_FIRST_FIRE_EVENT")]
        PRAENITEO_SHOWS_FIRST_FIRE_EVENT = 0,
        [DisplayString("PRAENITEO_SHOWS_LAST_HIGHEST_PRIORITY_EVENT")]
        PRAENITEO_SHOWS_LAST_HIGHEST_PRIORITY_EVENT = 1,
        [DisplayString("PRAENITEO_SWITCHES_EVENTS")]
        PRAENITEO_SWITCHES_EVENTS = 2
    }
    /// <summary>
    /// Selects the idle screen content: value 0 is blank lines and value 1 is the logo.
    /// </summary>
    public enum PraeniteoRuhe : byte
    {
        [DisplayString("PRAENITEO_RUHEBILD_IST_LEERZEILEN")]
        PRAENITEO_RUHEBILD_IST_LEERZEILEN = 0,
        [DisplayString("PRAENITEO_RUHEBILD_IST_LOGO")]
        PRAENITEO_RUHEBILD_IST_LOGO = 1
    }
    /// <summary>
    /// FBFDevice_None (0) is a selectable choice here, unlike the NONE members of the key, LED and
    /// operation lists, which are hidden.
    /// </summary>
    public enum FBFDevice_t : byte
    {
        [DisplayString("FBFDevice_None")]
        FBFDevice_None = 0,
        [DisplayString("FBFDevice_FBF")]
        FBFDevice_FBF = 1,
        [DisplayString("FBFDevice_FBA")]
        FBFDevice_FBA = 2,
        [DisplayString("FBFDevice_FBF5_1")]
        FBFDevice_FBF5_1 = 3,
        [DisplayString("FBFDevice_FBF5_2")]
        FBFDevice_FBF5_2 = 4,
        [DisplayString("FBFDevice_FBF5_3")]
        FBFDevice_FBF5_3 = 5,

        /// <summary>
        /// The byte maximum 255 is kept out of lists. Real device values must stay below it.
        /// </summary>
        [DisplayString("FBFDevice_MaxValue")]
        [Browsable(false)]
        FBFDevice_MaxValue = 255
    }
    /// <summary>
    /// NONE (0) is hidden, so a user cannot pick "no function". Only keys 1 to 5 are offered.
    /// </summary>
    public enum FbfFunctionKeyEnum : byte
    {
        [Browsable(false)]
        [DisplayString("NONE")]
        NONE = 0,
        [DisplayString("KEY_UEAB")]
        KEY_UEAB = 1,
        [DisplayString("KEY_BFSAB")]
        KEY_BFSAB = 2,
        [DisplayString("KEY_AKUSTIKAB")]
        KEY_AKUSTIKAB = 3,
        [DisplayString("KEY_RUECKSETZEN")]
        KEY_RUECKSETZEN = 4,
        [DisplayString("KEY_UEPRUEFEN")]
        KEY_UEPRUEFEN = 5,
        /// <summary>
        /// The output keys 6 and 7 keep their numbers but are not offered in selection lists.
        /// </summary>
        [Browsable(false)]
        [DisplayString("KEY_OUTPUT1")]
        KEY_OUTPUT1 = 6,
        [Browsable(false)]
        [DisplayString("KEY_OUTPUT2")]
        KEY_OUTPUT2 = 7,

        [DisplayString("FbfFunctionKeyEnum_MaxValue")]
        [Browsable(false)]
        FbfFunctionKeyEnum_MaxValue = 255
    }
    /// <summary>
    /// The hidden members carry their own reserved numbers. A new selectable LED must take 12 or
    /// higher, not reuse 7 to 11.
    /// </summary>
    public enum FbfFunctionLedEnum : byte
    {
        [DisplayString("NONE")]
        [Browsable(false)]
        NONE = 0,
        [DisplayString("LED_LOEAUSGEL")]
        LED_LOEAUSGEL = 1,
        [DisplayString("LED_UEAUSGEL")]
        LED_UEAUSGEL = 2,
        [DisplayString("LED_BFSAB")]
        LED_BFSAB = 3,
        [DisplayString("LED_UEAB")]
        LED_UEAB = 4,
        [DisplayString("LED_AKUSTIKAB")]
        LED_AKUSTIKAB = 5,
        [DisplayString("LED_FEUER")]
        LED_FEUER = 6,
        /// <summary>
        /// Test LEDs 7 to 9 keep their numbers but are hidden from selection lists.
        /// </summary>
        [Browsable(false)]
        [DisplayString("LED_TST_BFSAB")]
        LED_TST_BFSAB = 7,
        [Browsable(false)]
        [DisplayString("LED_TST_AKUSTIKAB")]
        LED_TST_AKUSTIKAB = 8,
        [Browsable(false)]
        [DisplayString("LED_TST_UEAB")]
        LED_TST_UEAB = 9,
        /// <summary>
        /// The input LEDs 10 and 11 are hidden as well.
        /// </summary>
        [Browsable(false)]
        [DisplayString("LED_INPUT1")]
        LED_INPUT1 = 10,
        [Browsable(false)]
        [DisplayString("LED_INPUT2")]
        LED_INPUT2 = 11,
        /// <summary>
        /// The light function of a fixed LED (its LED record's FbfFunctionType, by name) and the
        /// fault function chosen for an LED in the GMT4000 wizard (Page1_1_1), numbered from 12.
        /// </summary>
        [DisplayString("On_n")]
        On_n = 12,
        [DisplayString("Flickering")]
        Flickering = 13,
        [DisplayString("Flashing")]
        Flashing = 14,
        [DisplayString("FlashingAndFlickering")]
        FlashingAndFlickering = 15,
        [DisplayString("Prewarning")]
        Prewarning = 16,
        [DisplayString("PrewarningTime")]
        PrewarningTime = 17,
        [DisplayString("FAULT_FUNCTION_MODULETYPE_0")]
        FAULT_FUNCTION_MODULETYPE_0 = 18,
        [DisplayString("FAULT_FUNCTION_MODULETYPE_1")]
        FAULT_FUNCTION_MODULETYPE_1 = 19,
        [DisplayString("FAULT_FUNCTION_MODULETYPE_2")]
        FAULT_FUNCTION_MODULETYPE_2 = 20,
        [DisplayString("FAULT_FUNCTION_MODULETYPE_3")]
        FAULT_FUNCTION_MODULETYPE_3 = 21,
        [DisplayString("FAULT_FUNCTION_MODULETYPE_4")]
        FAULT_FUNCTION_MODULETYPE_4 = 22,
        [DisplayString("FAULT_FUNCTION_MODULETYPE_5")]
        FAULT_FUNCTION_MODULETYPE_5 = 23,

        /// <summary>
        /// 255 is the byte maximum. Every LED value has to stay below it.
        /// </summary>
        [Browsable(false)]
        [DisplayString("FbfFunctionLedEnum_MaxValue")]
        FbfFunctionLedEnum_MaxValue = 255
    }
    /// <summary>
    /// The same action names appear in OperationEnum_NF under different numbers. For example,
    /// Zentrale_rücksetzen is 13 here and 19 there, so values cannot be cast from one list to the
    /// other. A mapping has to go by name.
    /// </summary>
    public enum OperationEnum : byte
    {
        [Browsable(false)]
        [DisplayString("NONE")]
        NONE = 0,
        [DisplayString("Gruppe_einschalten")]
        Gruppe_einschalten = 1,
        [DisplayString("Gruppe_ausschalten")]
        Gruppe_ausschalten = 2,
        [DisplayString("Melder_einschalten")]
        Melder_einschalten = 3,
        [DisplayString("Melder_ausschalten")]
        Melder_ausschalten = 4,
        [DisplayString("Steuergruppe_einschalten")]
        Steuergruppe_einschalten = 5,
        [DisplayString("Steuergruppe_ausschalten")]
        Steuergruppe_ausschalten = 6,
        [DisplayString("Akustik_einschalten")]
        Akustik_einschalten = 7,
        [DisplayString("Akustik_ausschalten")]
        Akustik_ausschalten = 8,
        [DisplayString("ÜE_einschalten")]
        ÜE_einschalten = 9,
        [DisplayString("ÜE_ausschalten")]
        ÜE_ausschalten = 10,
        [DisplayString("Brandschutzeinrichtung_ein")]
        Brandschutzeinrichtung_ein = 11,
        [DisplayString("Brandschutzeinrichtung_aus")]
        Brandschutzeinrichtung_aus = 12,
        [DisplayString("Zentrale_rücksetzen")]
        Zentrale_rücksetzen = 13,
        [DisplayString("Summer_aus")]
        Summer_aus = 14,
        [DisplayString("Akustik_stumm")]
        Akustik_stumm = 15,
        [DisplayString("Akustik_laut")]
        Akustik_laut = 16,
        [DisplayString("Verz_aktivieren_Tagbetrieb")]
        Verz_aktivieren_Tagbetrieb = 17,
        [DisplayString("Verz_deaktivieren_Nachtbetrieb")]
        Verz_deaktivieren_Nachtbetrieb = 18,
        [DisplayString("Erkunden_starten")]
        Erkunden_starten = 19,
        [DisplayString("Revision_ein_Brandfallst_ab")]
        Revision_ein_Brandfallst_ab = 20,
        [DisplayString("Revision_aus_Brandfallst_ein")]
        Revision_aus_Brandfallst_ein = 21,
        [DisplayString("Testbetrieb_für_Gruppe_ein")]
        Testbetrieb_für_Gruppe_ein = 22,
        [DisplayString("Testbetrieb_für_Gruppe_aus")]
        Testbetrieb_für_Gruppe_aus = 23,
        [DisplayString("Evakuieren")]
        Evakuieren = 24,
        [DisplayString("Ansteuerung_ein")]
        Ansteuerung_ein = 25,
        [DisplayString("Ansteuerung_aus")]
        Ansteuerung_aus = 26,
        [DisplayString("Modul_einschalten")]
        Modul_einschalten = 27,
        [DisplayString("Modul_ausschalten")]
        Modul_ausschalten = 28,
        [DisplayString("Sensor_einschalten")]
        Sensor_einschalten = 29,
        [DisplayString("Sensor_ausschalten")]
        Sensor_ausschalten = 30,
        [DisplayString("Alarmverzögerung_stoppen")]
        Alarmverzögerung_stoppen = 31,

        /// <summary>
        /// 255 is the byte maximum and is hidden. Operations use 1 to 31, so new ones must fit in
        /// 32 to 254.
        /// </summary>
        [DisplayString("OperationEnum_MaxValue")]
        [Browsable(false)]
        OperationEnum_MaxValue = 255
    }
    /// <summary>
    /// NONE and MaxValue are declared first, but declaration order does not set the values.
    /// Enum.GetValues returns members sorted by unsigned value, so MaxValue still comes last there.
    /// </summary>
    public enum OperationEnum_NF : byte
    {
        [DisplayString("NONE")]
        [Browsable(false)]
        NONE = 0,

        [DisplayString("OperationEnum_NF_MaxValue")]
        [Browsable(false)]
        OperationEnum_NF_MaxValue = 255,

        /// <summary>
        /// Numbering is independent of OperationEnum. Here "einschalten/abschalten" pairs and
        /// "aktivieren/deaktivieren" pairs get separate values.
        /// </summary>
        [DisplayString("Gruppe_einschalten")]
        Gruppe_einschalten = 1,
        [DisplayString("Gruppe_abschalten")]
        Gruppe_abschalten = 2,
        [DisplayString("Testbetrieb_für_Gruppe_einsch")]
        Testbetrieb_für_Gruppe_einsch = 3,
        [DisplayString("Testbetrieb_für_Gruppe_absch")]
        Testbetrieb_für_Gruppe_absch = 4,
        [DisplayString("Melder_einschalten")]
        Melder_einschalten = 5,
        [DisplayString("Melder_abschalten")]
        Melder_abschalten = 6,
        [DisplayString("Alarmausgang_einschalten")]
        Alarmausgang_einschalten = 7,
        [DisplayString("Alarmausgang_abschalten")]
        Alarmausgang_abschalten = 8,
        [DisplayString("Alarmausgang_aktivieren")]
        Alarmausgang_aktivieren = 9,
        [DisplayString("Alarmausgang_deaktivieren")]
        Alarmausgang_deaktivieren = 10,
        [DisplayString("Steuereingang_einschalten")]
        Steuereingang_einschalten = 11,
        [DisplayString("Steuereingang_abschalten")]
        Steuereingang_abschalten = 12,
        [DisplayString("Steuerausgang_einschalten")]
        Steuerausgang_einschalten = 13,
        [DisplayString("Steuerausgang_abschalten")]
        Steuerausgang_abschalten = 14,
        [DisplayString("Steuerausgang_aktivieren")]
        Steuerausgang_aktivieren = 15,
        [DisplayString("Steuerausgang_deaktivieren")]
        Steuerausgang_deaktivieren = 16,
        [DisplayString("Virtuellen_Eingang_aktivieren")]
        Virtuellen_Eingang_aktivieren = 17,
        [DisplayString("Virtuellen_Eingang_daktivieren")]
        Virtuellen_Eingang_daktivieren = 18,
        [DisplayString("Zentrale_rücksetzen")]
        Zentrale_rücksetzen = 19,
        [DisplayString("Summer_aus")]
        Summer_aus = 20,
        [DisplayString("Testbetrieb_beenden")]
        Testbetrieb_beenden = 21,
        [DisplayString("Verzögerung_aktivieren_Tag")]
        Verzögerung_aktivieren_Tag = 22,
        [DisplayString("Verzögerung_deaktivieren_Nacht")]
        Verzögerung_deaktivieren_Nacht = 23,
        [DisplayString("Evakuierung_starten")]
        Evakuierung_starten = 24,
        [DisplayString("Erkunden_starten")]
        Erkunden_starten = 25,
        [DisplayString("Akustik_einschalten")]
        Akustik_einschalten = 26,
        [DisplayString("Akustik_abschalten")]
        Akustik_abschalten = 27,
        [DisplayString("Akustik_stumm")]
        Akustik_stumm = 28,
        [DisplayString("Akustik_laut")]
        Akustik_laut = 29,
        [DisplayString("Modul_einschalten")]
        Modul_einschalten = 30,
        [DisplayString("Modul_abschalten")]
        Modul_abschalten = 31,
        [DisplayString("Brandschutzeinrichtung_einsch")]
        Brandschutzeinrichtung_einsch = 32,
        [DisplayString("Brandschutzeinrichtung_absch")]
        Brandschutzeinrichtung_absch = 33,
        [DisplayString("ÜE_einschalten")]
        ÜE_einschalten = 34,
        [DisplayString("ÜE_abschalten")]
        ÜE_abschalten = 35,
        /// <summary>
        /// Highest used value, 36. A new member takes 37 and must stay below the hidden 255.
        /// </summary>
        [DisplayString("Alarmverzögerung_stoppen")]
        Alarmverzögerung_stoppen = 36,


    }

    /// <summary>
    /// Device types as used in programming
    /// </summary>
    public enum DeviceType : ushort
    {
        //src_emulator/p4000/prog4k_emu_devtypes.h
        [DisplayString("DEV_ANYTYPE")]
        DEV_ANYTYPE = 65535,       /* any device type */
        /// <summary>
        /// The values here count down from 65535. Numbers above 255 need the ushort underlying
        /// type, so this list cannot be narrowed to byte.
        /// </summary>
        [DisplayString("DEV_BMZSYSTEM")]
        DEV_BMZSYSTEM = 65534,       /* for global access */
        /// <summary>
        /// Marked as not programmable, yet it is still browsable. Hiding it from lists takes
        /// Browsable(false), as DEV_VIRT_IN uses.
        /// </summary>
        [DisplayString("DEV_INTERNAL")]
        DEV_INTERNAL = 65533,       /* device for interne use, not programmable */

        /* System Devices - neu f: Prog4000 */
        [DisplayString("DEV_FDASYS")]
        DEV_FDASYS = 276,       /* device of type FDA-9000 */
        /// <summary>
        /// System devices 273 to 276 sit above the _H block. 270 and 271 are listed out of numeric
        /// order, but the explicit values fix their numbers regardless of order.
        /// </summary>
        [DisplayString("DEV_BEDIENUNG_BIS")]
        DEV_BEDIENUNG_BIS = 275,       /* programming pushbutton combination for installation service */
        [DisplayString("DEV_BEDIENUNG")]
        DEV_BEDIENUNG = 274,       /* programming pushbutton combination */
        [DisplayString("DEV_PROGTAST")]
        DEV_PROGTAST = 273,       /* programming switch */
        [DisplayString("DEV_IRASSYS")]
        DEV_IRASSYS = 270,       /* device of type DAS-4000 */
        [DisplayString("DEV_WBSYS")]
        DEV_WBSYS = 271,       /* device of type WB4-Touch Display */


        /// <summary>
        /// Keeps value 272 but is not offered in selection lists.
        /// </summary>
        [DisplayString("DEV_VIRT_IN")]
        [Browsable(false)]
        DEV_VIRT_IN = 272,       /* virtual input */

        /* neue Eingabe Devices */
        [DisplayString("DEV_IMTINT")]
        DEV_IMTINT = 269,       /* internal input device from WELVIREL-4991-A*/
        [DisplayString("DEV_SENSOR")]
        DEV_SENSOR = 268,       /* addressable input device (sensor) */
        [DisplayString("DEV_IMTIN")]
        DEV_IMTIN = 267,       /* input device from WELVIREL-4991-A*/
        [DisplayString("DEV_GMTTAST")]
        DEV_GMTTAST = 266,       /* GMT-GW4-TAST manual part */

        /* PC Transponder Fertigungsmodul*/
        [DisplayString("DEV_FBFTAST_H")]
        DEV_FBFTAST_H = 265,       /* FBF Touch Display*/
        [DisplayString("DEV_COM_EDP_H")]
        DEV_COM_EDP_H = 264,       /* Com-EDP*/
        [DisplayString("DEV_PRLTG_H")]
        DEV_PRLTG_H = 263,       /* Printerline*/
        [DisplayString("DEV_REV_H")]
        DEV_REV_H = 262,       /* Revisionsmodul*/
        [DisplayString("DEV_QUADANOR_H")]
        DEV_QUADANOR_H = 261,       /* QUADANOR*/
        [DisplayString("DEV_AK_DBM_H")]
        DEV_AK_DBM_H = 260,       /* AKDBM */
        [DisplayString("DEV_RS232_H")]
        DEV_RS232_H = 259,       /* RS232*/
        [DisplayString("DEV_NETZ_ESSER_H")]
        DEV_NETZ_ESSER_H = 258,       /* Netzteil Esser */
        [DisplayString("DEV_UE_ESSER_H")]
        DEV_UE_ESSER_H = 257,       /* ÜE Esser */
        [DisplayString("DEV_UE_NF_H")]
        DEV_UE_NF_H = 256,       /* Übertragung Netzwerk-Feld */
        /// <summary>
        /// Value 255, the byte maximum, is an ordinary browsable device type here, because this
        /// enum is ushort.
        /// </summary>
        [DisplayString("SYS_INFO")]
        SYS_INFO = 255,       /* system message buffer */
        /// <summary>
        /// The types from 254 downward are assigned one per value. The numbers are stored as they
        /// stand, so a new type needs an unused value, not a shift of its neighbours.
        /// </summary>
        [DisplayString("DEV_UE")]
        DEV_UE = 254,       /* überwachte Übertragungseinrichtung */
        [DisplayString("DEV_AK")]
        DEV_AK = 253,       /* Ablaufkontrolle */
        [DisplayString("DEV_LOOP")]
        DEV_LOOP = 252,       /* Leitung */
        [DisplayString("DEV_EARTH")]
        DEV_EARTH = 251,       /* Erdung */
        [DisplayString("DEV_NETZ")]
        DEV_NETZ = 250,       /* Netzteil */
        [DisplayString("DEV_AKKU")]
        DEV_AKKU = 249,       /* Akkumulator */
        [DisplayString("DEV_COM")]
        DEV_COM = 248,       /* com - Baken */
        [DisplayString("DEV_SYS")]
        DEV_SYS = 247,       /* alles was nicht spezifisch ist */
        [DisplayString("DEV_UE_F")]
        DEV_UE_F = 246,       /* ÜE - Firmenalarm */
        [DisplayString("DEV_AK_F")]
        DEV_AK_F = 245,       /* ÜE - Kontrolle */
        [DisplayString("DEV_IN")]
        DEV_IN = 244,       /* beliebige Inputs */
        [DisplayString("DEV_OUT")]
        DEV_OUT = 243,       /* beliebige Outputs */
        [DisplayString("DEV_AE")]
        DEV_AE = 242,       /* IRIS Auswertung / Widerstandswertauswerter */
        [DisplayString("DEV_NETW")]
        DEV_NETW = 241,       /* Netz-Werk */
        [DisplayString("DEV_FSD")]
        DEV_FSD = 240,       /* Feuersignaldrucker */
        [DisplayString("DEV_UE_T")]
        DEV_UE_T = 239,       /* ÜE - Telefonwahl */
        [DisplayString("DEV_ERKUND")]
        DEV_ERKUND = 238,       /* Erkundung readdressable devices */
        [DisplayString("DEV_SI")]
        DEV_SI = 237,       /* Sicherung */
        [DisplayString("DEV_SERIF")]
        DEV_SERIF = 236,       /* serial interface */
        [DisplayString("DEV_PARIF")]
        DEV_PARIF = 235,       /* parallel interface */
        [DisplayString("DEV_BFST")]
        DEV_BFST = 234,       /* Brandfallsteuerung */
        [DisplayString("DEV_LOESCH")]
        DEV_LOESCH = 233,       /* Löschanlage*/
        [DisplayString("DEV_NETD")]
        DEV_NETD = 232,       /* Netzdatenleitung */
        [DisplayString("DEV_COPRO")]
        DEV_COPRO = 231,       /* coprocessor */
        [DisplayString("DEV_SYLELIA")]
        DEV_SYLELIA = 230,       /* SYLELIA modul */
        [DisplayString("DEV_FUSE")]
        DEV_FUSE = 229,       /* Sicherung */
        [DisplayString("DEV_LINE")]
        DEV_LINE = 228,       /* Leitungen allgemein */
        [DisplayString("DEV_OV")]
        DEV_OV = 227,       /* überwachter Verbraucher */
        [DisplayString("DEV_EXT")]
        DEV_EXT = 226,       /*extern Microprozessor */
        [DisplayString("DEV_ABF")]
        DEV_ABF = 225,       /* Anzeigebedienfeld */
        [DisplayString("DEV_FBF")]
        DEV_FBF = 224,       /* Feuerwehrbedienfeld */
        [DisplayString("DEV_UZ")]
        DEV_UZ = 223,       /* Übertragungseinrichtung */
        [DisplayString("DEV_FSE")]
        DEV_FSE = 222,       /* Feuersignalempfänger */
        [DisplayString("DEV_FSD_EN")]
        DEV_FSD_EN = 221,       /* Feuersignaldrucker-Endmodul */
        [DisplayString("DEV_DECKEL")]
        DEV_DECKEL = 220,       /* Geräte-Deckel */
        [DisplayString("DEV_OUT_A")]
        DEV_OUT_A = 219,       /* Virtueller Ausgang */
        [DisplayString("DEV_BLITZL")]
        DEV_BLITZL = 218,       /* Blitzleuchte / Laserdrucker Ein-/Ausgangsmodul */
        [DisplayString("DEV_SUMMER")]
        DEV_SUMMER = 217,       /* Akusiknebeneinrichtung */
        [DisplayString("DEV_CTRL")]
        DEV_CTRL = 216,       /* Leitstelle */
        [DisplayString("DEV_ALORG")]
        DEV_ALORG = 215,       /* alarm control and monitor system */
        [DisplayString("DEV_LPT")]
        DEV_LPT = 214,       /* printer */
        [DisplayString("DEV_LB")]
        DEV_LB = 213,       /* Laufzeitbegrenzung */
        [DisplayString("DEV_TUER")]
        DEV_TUER = 212,       /* Tuer */
        [DisplayString("DEV_USER")]
        DEV_USER = 211,       /* User */
        [DisplayString("DEV_MEM")]
        DEV_MEM = 210,       /* Memory */
        [DisplayString("DEV_SPRK")]
        DEV_SPRK = 209,       /* Speicherprogrammierte Krfahrzeugeinrichtung */
        [DisplayString("DEV_MODUL")]
        DEV_MODUL = 208,       /* Modul ohne einen anderen Typ */
        [DisplayString("DEV_MELD")]
        DEV_MELD = 207,       /* einzelner Melder */
        [DisplayString("DEV_GRP")]
        DEV_GRP = 206,       /* Steuergruppe */
        [DisplayString("DEV_P_IN")]
        DEV_P_IN = 205,       /* PSB  input  */
        [DisplayString("DEV_BEREICH")]
        DEV_BEREICH = 204,       /* Bereich wie Gruppe aber ohne Ansteuerung */
        /// <summary>
        /// Value 203 is not assigned between DEV_BEREICH (204) and DEV_ADR32 (202).
        /// </summary>
        [DisplayString("DEV_ADR32")]
        DEV_ADR32 = 202,       /* 32-Adress-Brandmeldelinie */
        [DisplayString("DEV_ADR16")]
        DEV_ADR16 = 201,       /* 16-Adress-Brandmeldelinie */
        [DisplayString("DEV_LOGO")]
        DEV_LOGO = 200,       /* Firmenlogo */
        [DisplayString("DEV_GRPMELD")]
        DEV_GRPMELD = 199,       /* Meldergruppe */
        [DisplayString("DEV_PROTOCOL")]
        DEV_PROTOCOL = 198,       /* Kommunikationsprotokoll */
        [DisplayString("DEV_MB_IN")]
        DEV_MB_IN = 197,       /* Koppelmodulbaustein-Eingang */
        [DisplayString("DEV_MB_OUT")]
        DEV_MB_OUT = 196,       /* Koppelmodulbaustein-Ausgang */
        [DisplayString("DEV_MB")]
        DEV_MB = 195,       /* on a MB for modul-input or -output */
        [DisplayString("DEV_LI")]
        DEV_LI = 194,       /* Leitungsinterface */
        [DisplayString("DEV_PSB")]
        DEV_PSB = 193,       /* Person Safty Box */
        [DisplayString("DEV_UEF")]
        DEV_UEF = 192,       /* Übertragungsautomat */
        [DisplayString("DEV_FM")]
        DEV_FM = 191,       /* Fertigungsmodul */
        [DisplayString("DEV_RAL")]
        DEV_RAL = 190,       /* RAL-Subdevice */
        [DisplayString("DEV_NETZAKKU")]
        DEV_NETZAKKU = 189,       /* Netzteil mit Ladestromkreisprüfung */
        [DisplayString("DEV_BSE")]
        DEV_BSE = 188,       /* Brandmelderspeiseeinrichtung  */
        [DisplayString("DEV_BPA")]
        DEV_BPA = 187,       /* Brandmelderperipherieanschluß */
        [DisplayString("DEV_SE")]
        DEV_SE = 186,       /* Speziale Einrichtung */
        [DisplayString("DEV_RS_OUT")]
        DEV_RS_OUT = 185,       /* Ausgang für Rauchschalter */
        [DisplayString("DEV_AREA")]
        DEV_AREA = 184,       /* RUKUN-Bereich */
        [DisplayString("DEV_PAGER")]
        DEV_PAGER = 183,       /* RUKUN-Meldeempfänger mit RUFANZEIGER */
        [DisplayString("DEV_RTC")]
        DEV_RTC = 182,       /* RUKUN-Teilnehmer-Einsteckkarte */
        [DisplayString("DEV_HZ")]
        DEV_HZ = 181,       /* Hilfszentrale */
        [DisplayString("DEV_ZR")]
        DEV_ZR = 180,       /* Zusatzrelais */
        [DisplayString("DEV_MONITOR")]
        DEV_MONITOR = 179,       /* Monitor */
        [DisplayString("DEV_DISPLAY")]
        DEV_DISPLAY = 178,       /* Anzeigegerät */
        [DisplayString("DEV_RAUCH")]
        DEV_RAUCH = 177,       /* Rauchzeitgeber */
        [DisplayString("DEV_FBFTAST")]
        DEV_FBFTAST = 176,       /* Feuerwehrbedienfeldtastatur */
        [DisplayString("DEV_COM_EDP")]
        DEV_COM_EDP = 175,       /* com - edp */
        [DisplayString("DEV_PRLTG")]
        DEV_PRLTG = 174,       /* Printerline */
        [DisplayString("DEV_REV")]
        DEV_REV = 173,       /* Revision */
        [DisplayString("DEV_QUADANOR")]
        DEV_QUADANOR = 172,       /* Brandmeldezentrale */
        [DisplayString("DEV_AK_DBM")]
        DEV_AK_DBM = 171,       /* Brandmelderabschluss */
        [DisplayString("DEV_RS232")]
        DEV_RS232 = 170,       /* RS232-Koppelung */
        [DisplayString("DEV_NETZ_ESSER")]
        DEV_NETZ_ESSER = 169,       /* ESSER-Netzteil */
        [DisplayString("DEV_UE_ESSER")]
        DEV_UE_ESSER = 168,       /* ESSER-Übertragungseinrichtung */
        [DisplayString("DEV_UE_NF")]
        DEV_UE_NF = 167,       /* Übertragung Netzwerk-Feld */
        [DisplayString("DEV_IBUS")]
        DEV_IBUS = 166,       /* SYLELIA-M-BUS */
        [DisplayString("DEV_MBUS")]
        DEV_MBUS = 165,       /* SYLELIA-M-BUS */
        [DisplayString("DEV_PBUS")]
        DEV_PBUS = 164,       /* SYLELIA-P-BUS (PSB) */
        [DisplayString("DEV_MELDERBEREICH")]
        DEV_MELDERBEREICH = 163,       /* Meldebereich for simulation of maintenance alarm */
        [DisplayString("DEV_SIEMENS_GRP")]
        DEV_SIEMENS_GRP = 162,       /* siemens alarm group */
        [DisplayString("DEV_SIEMENS_SYS")]
        DEV_SIEMENS_SYS = 161,       /* siemens system area for global settings */
        [DisplayString("DEV_ESPA")]
        DEV_ESPA = 160,       /* espa protocol P4xx*/
        [DisplayString("DEV_CPU")]
        DEV_CPU = 159,       /* CPU (NMI, PWRFAIL) */
        [DisplayString("DEV_DUAL")]
        DEV_DUAL = 158,       /* DUAL-PORT RAM controller */
        [DisplayString("DEV_RELAY")]
        DEV_RELAY = 157,       /* integrated relay */
        [DisplayString("DEV_HARDWARE")]
        DEV_HARDWARE = 156,       /* additional hardware pieces */
        [DisplayString("DEV_SOFTWARE")]
        DEV_SOFTWARE = 155,   /* software information */
        [DisplayString("DEV_ADC")]
        DEV_ADC = 154,   /* analog-digital-converter */
        [DisplayString("DEV_WEB")]
        DEV_WEB = 153,   /* Microserver / web server */
        [DisplayString("DEV_TEL")]
        DEV_TEL = 152,   /* Tel-Modul */
        [DisplayString("DEV_MODBUS")]
        DEV_MODBUS = 151,   /* Modbus */
        [DisplayString("DEV_SST")]
        DEV_SST = 150,   /* Sicherheitsstromversorgung */
        [DisplayString("DEV_HM")]
        DEV_HM = 149,   /* Handmelder */
        [DisplayString("DEV_VERZ")]
        DEV_VERZ = 148,   /* Alarmverzögerung */
        [DisplayString("DEV_TASTER")]
        DEV_TASTER = 147,   /* Ein-Ausgangsmodul, hier in Tasterfunktion */
        [DisplayString("DEV_REMOTE")]
        DEV_REMOTE = 146,   /* Fernbedienung */
        /// <summary>
        /// 145 is the lowest value in the list. It is hidden, so it is never offered as a choice.
        /// </summary>
        [Browsable(false)]
        [DisplayString("DEV_NULL")]
        DEV_NULL = 145,
        /// <summary>
        /// An element without device type, as the text importers create it.
        /// </summary>
        [Browsable(false)]
        None = DEV_NULL,

        /* Zielgeräte der Protokolle und Weiterleitungsregeln (UPC4000) */
        FAT4000 = 277,
        MOD4000 = 278,
        Pager = 279,
        LCBGMC = 280,
        LCBGIR = 281,
        LCBunited = 282,
        LCB2008 = 283,
        ESPA44x4_18Output = 284,
        MC6220 = 285,
        ESPA4x4_18_MFR_BIN_8 = 286,
        EspaX_12xOut = 287,
        EspaX_Signal_3Feld = 288,
        EspaX_Signal_3Feld_Extended = 289,
        EspaX_Signal_Prioliste = 290,

        /// <summary>
        /// The device type of the blank inputs the function import fills a pin gap with. Its
        /// number is lost; 291 is free and lies above DEV_NULL, the lowest type, which an undeclared
        /// value reads back as.
        /// </summary>
        [Browsable(false)]
        [DisplayString("D_50")]
        D_50 = 291
    }

    /// <summary>
    /// Alarm- und Reviosions-bedingt
    /// </summary>
    public enum Ebene : uint
    {
        /// <summary>
        /// Declared as uint, so the hidden maximum below is 0xFFFFFFFF rather than 255. Levels are
        /// numbered from 0 with no gaps.
        /// </summary>
        [DisplayString("EBENE_FEUER")]
        EBENE_FEUER = 0,	/* Feuer-Ebene */
        [DisplayString("EBENE_ALARMHIGH")]
        EBENE_ALARMHIGH = 1,
        [DisplayString("EBENE_STOE")]
        EBENE_STOE = 2,	/* Ebene für Report aller Störungen */
        [DisplayString("EBENE_TAL")]
        EBENE_TAL = 3,	/* Ebene für Report aller Täligkeiten */
        [DisplayString("EBENE_ABSCH")]
        EBENE_ABSCH = 4,	/* Ebene für Report aller Abschaltungen */
        [DisplayString("EBENE_ALARM")]
        EBENE_ALARM = 5,	/* Alarm-Ebene = Feuer + Waermealarm */
        [DisplayString("EBENE_REVFEUER")]
        EBENE_REVFEUER = 6,	/* Revisionsfeuer */
        [DisplayString("EBENE_NODISP")]
        EBENE_NODISP = 7,	/* nicht das was der Teilnehmer---angezeigt bekommt */
        /// <summary>
        /// The "going" level keeps value 8 and counts toward EBENE_ANZAHL, even though it is hidden
        /// from lists.
        /// </summary>
        [DisplayString("EBENE_GOING")]
        [Browsable(false)]
        EBENE_GOING = 8,	/* gehende Überwachung */
        /// <summary>
        /// The number of levels is 0 to 8, which gives 9. A new level takes 9, and this count then
        /// moves to 10.
        /// </summary>
        [Browsable(false)]
        [DisplayString("EBENE_ANZAHL")]
        EBENE_ANZAHL = 9,

        /// <summary>
        /// 0xFFFFFFFF is uint.MaxValue, hidden from lists.
        /// </summary>
        [DisplayString("Ebene_MaxValue")]
        [Browsable(false)]
        Ebene_MaxValue = 0xFFFFFFFF

    }

    /// <summary>
    /// The display key is the short code, such as "DE" or "EN", not the member name. MaxValue is
    /// declared first, but sorted value lists place it after LANG_HU (15).
    /// </summary>
    public enum LanguageCodeEnum : byte //p4_config.h
    {
        //src_emulator/p4000/prog4k_emu_data.c
        [DisplayString("LanguageCodeEnum_MaxValue")]
        [Browsable(false)]
        LanguageCodeEnum_MaxValue = 0xFF,
        /*german language*/
        [DisplayString("DE")]
        LANG_DE = 0,
        /*english language*/
        [DisplayString("EN")]
        LANG_EN = 1,
        /*dutch language*/
        [DisplayString("NL")]
        LANG_NL = 2,
        /*french language*/
        [DisplayString("FR")]
        LANG_FR = 3,
        /*romanian language*/
        [DisplayString("RO")]
        LANG_RO = 4,
        /*russian language*/
        [DisplayString("RU")]
        LANG_RU = 5,
        /*spanish language*/
        [DisplayString("ES")]
        LANG_ES = 6,
        /*portuguese language*/
        [DisplayString("PT")]
        LANG_PT = 7,
        /*italian language*/
        [DisplayString("IT")]
        LANG_IT = 8,
        /*danish language*/
        [DisplayString("DA")]
        LANG_DA = 9,
        /*test sprache*/
        [DisplayString("WA")]
        LANG_WA = 10,
        /*czech language*/
        [DisplayString("CS")]
        LANG_CS = 11,
        /*slovakian language*/
        [DisplayString("SK")]
        LANG_SK = 12,
        /*polish language*/
        [DisplayString("PL")]
        LANG_PL = 13,
        /*turkish language*/
        [DisplayString("TR")]
        LANG_TR = 14,
        /*ugric hungarian language*/
        [DisplayString("HU")]
        LANG_HU = 15

    }

    /// <summary>
    /// Three selectable modes, 0 to 2, on a uint base. The hidden 0xFFFFFFFF is the uint maximum.
    /// </summary>
    public enum EspaEnum : uint
    {
        [DisplayString("EspaEnum_Aus")]
        EspaEnum_Aus = 0,
        [DisplayString("EspaEnum_kommend")]
        EspaEnum_kommend = 1,
        [DisplayString("EspaEnum_kommend_gehend")]
        EspaEnum_kommend_gehend = 2,

        [DisplayString("EspaEnum_MaxValue")]
        [Browsable(false)]
        EspaEnum_MaxValue = 0xFFFFFFFF
    }

    /// <summary>
    /// Value 0 is the invalid type and is hidden, so only types 1 to 13 are offered. The ushort
    /// base puts the hidden maximum at 0xFFFF.
    /// </summary>
    public enum ModbusDeviceType : ushort
    {
     //src_emulator/p4000/prog4k_emu_modbus.c
     [Browsable(false)]
     [DisplayString("MBDEV_INVALID")]
     MBDEV_INVALID = 0,			/**< \brief Invalid modbus device type */
     [DisplayString("MBDEV_DETECTION_ZONE")]
     MBDEV_DETECTION_ZONE = 1,	/**< \brief modbus device type detection zone */
     [DisplayString("MBDEV_SMOKE_DETECTOR")]
     MBDEV_SMOKE_DETECTOR = 2,	/**< \brief modbus device type smoke detector. */
     [DisplayString("MBDEV_FLAME_DETECTOR")]
     MBDEV_FLAME_DETECTOR = 3,	/**< \brief modbus device type flame detector. */
     [DisplayString("MBDEV_MANUAL_CALLPOINT")]
     MBDEV_MANUAL_CALLPOINT = 4,/**< \brief modbus device type manual callpoint. */
     [DisplayString("MBDEV_INPUT")]
     MBDEV_INPUT = 5,			/**< \brief modbus device type input. */
     [DisplayString("MBDEV_OUTPUT")]
     MBDEV_OUTPUT = 6,			/**< \brief modbus device type output. */
     [DisplayString("MBDEV_STROBE_HORN")]
     MBDEV_STROBE_HORN = 7,		/**< \brief modbus device type strobe horn. */
     [DisplayString("MBDEV_LOOP")]
     MBDEV_LOOP = 8,			/**< \brief modbus device type loop. */
     [DisplayString("MBDEV_GROUP")]
     MBDEV_GROUP = 9,			/**< \brief modbus device type group. */
     [DisplayString("MBDEV_IO_CHANNEL")]
     MBDEV_IO_CHANNEL = 10,		/**< \brief modbus device type IO channel. */
     [DisplayString("MBDEV_RELAY")]
     MBDEV_RELAY = 11,			/**< \brief modbus device type relay. */
     [DisplayString("MBDEV_POWER_SUPPLY")]
     MBDEV_POWER_SUPPLY = 12,	/**< \brief modbus device type power supply. */
     [DisplayString("MBDEV_LOOP_DEVICE")]
     MBDEV_LOOP_DEVICE = 13,	/**< \brief modbus device type loop device. */
     /// <summary>
     /// The trailing comma after this last member is allowed in C# and has no effect.
     /// </summary>
     [DisplayString("MBDEV_MaxValue")]
     [Browsable(false)]
     MBDEV_MaxValue = 0xFFFF,	/**< \brief modbus device type max value */
    }

    /// <summary>
    /// Values 0 to 3 follow the four Modbus data tables. Coils and discrete inputs are single-bit
    /// tables and are hidden, so only input and holding registers can be chosen.
    /// </summary>
    public enum ModbusRegType : byte
    {
     [Browsable(false)]
     [DisplayString("MBREG_COIL")]
     MBREG_COIL = 0,				/**< \brief 'Coils' (read/write) in the modbus specification. */
     [Browsable(false)]
     [DisplayString("MBREG_DISCRETE_INPUT")]
     MBREG_DISCRETE_INPUT = 1,	/**< \brief 'Input status' (read only) in the modbus specification. */
     [DisplayString("MBREG_INPUT")]
     MBREG_INPUT = 2,			/**< \brief 'Input registers' (read only) in the modbus specification. */
     [DisplayString("MBREG_HOLDING")]
     MBREG_HOLDING = 3,			/**< \brief 'Holding register' (read/write) in the modbus specification. */
     /// <summary>
     /// The byte maximum 255 is hidden. The four Modbus tables use 0 to 3 only.
     /// </summary>
     [DisplayString("MBREG_MaxValue")]
     [Browsable(false)]
     MBREG_MaxValue = 0xFF, 	/**< \brief modbus register type MAX VALUE. */
    }

    /// <summary>
    /// Byte-sized layout choice. Value 0, text centred in lines 2 and 3, is the default.
    /// </summary>
    public enum PanelTextLayout : byte
    {
        [DisplayString("PanelTextInLine2and3")]
        PanelTextInLine2and3 = 0,	             /**<\brief Show textmessages centered in line 2 and 3 (default) */
        [DisplayString("PanelTextOnlyInLine2")]
        PanelTextOnlyInLine2 = 1,	              /**<\brief Show textmessages centered in line 2 only */
        [DisplayString("PanelTextOnlyInLine3")]
        PanelTextOnlyInLine3 = 2,	              /**<\brief Show textmessages centered in line 3 only */
        [DisplayString("PanelTextOnlyInLine1")]
        PanelTextOnlyInLine1 = 3,	              /**<\brief Show textmessages centered in line 1 only */
        [DisplayString("PanelTextOnlyInLine1Right")]
        PanelTextOnlyInLine1Right = 4,	     /**<\brief Show textmessages right aligned in line 1 only */
        [DisplayString("PanelTextOnlyInLineLeft")]
        PanelTextOnlyInLineLeft = 5,        	     /**<\brief Show textmessages left aligned in line 2 or 3 */
        [DisplayString("PanelTextInLine1and2")]
        PanelTextInLine1and2 = 6,         	     /**<\brief Show textmessages centered in line 1 and 2 */
        [DisplayString("PanelTextInLine1Rightand2")]
        PanelTextInLine1Rightand2 = 7,	           /**<\brief Show textmessages right aligned in line 1 left aligned in line 2*/
        /// <summary>
        /// 255 is the byte maximum and is hidden, so it is never offered as a layout. Real layouts
        /// use 0 to 7.
        /// </summary>
        [Browsable(false)]
        [DisplayString("PanelTextLayout_MaxValue")]
        PanelTextLayout_MaxValue = 0xFF           /**<\brief Show textmessages in originale order overlap.. */
    }


}
