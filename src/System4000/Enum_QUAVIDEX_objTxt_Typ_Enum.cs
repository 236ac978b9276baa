using SYLELIA.System4000;
namespace System4000
{
    #region Enums

    /// <summary>
    /// Object text type codes; listed out of numeric order.
    /// </summary>
    public enum QUAVIDEXObjText_TypEnum
    {

        [DisplayString("DEV_GRPMELD")]  DEV_GRPMELD     = 199,
        /// <summary>
        /// Logo is DEV_GRPMELD + 1, which is 200, and it is hidden from selection lists.
        /// </summary>
        [DisplayString("Logo"), System.ComponentModel.Browsable(false)] Logo = DEV_GRPMELD + 1,
        [DisplayString("DEV_AE")]       DEV_AE          = 242,  //AgenturIntern
        [DisplayString("DEV_AKKU")]     DEV_AKKU        = 249,
        [DisplayString("DEV_NETZ")]     DEV_NETZ        = 250,
        [DisplayString("DEV_EXT")]      DEV_EXT         = 226,
        [DisplayString("DEV_ABF")]      DEV_ABF         = 225,
        [DisplayString("DEV_FBF")]      DEV_FBF         = 224,
        [DisplayString("DEV_OUT")]      DEV_OUT         = 243,  //AgenturExtern_IOs
        [DisplayString("DEV_IN")]       DEV_IN          = 244,  //AgenturExtern_IOs
        [DisplayString("DEV_LOOP")]     DEV_LOOP        = 252,  //Busisolator vor Ausgang
        [DisplayString("DEV_UZ")]       DEV_UZ          = 223,  //Spannungszelle

        [DisplayString("DEV_LINE")]     DEV_LINE        = 228,  //AgenturENBus_Drahtbruchelement
        [DisplayString("DEV_LOESCH")]   DEV_LOESCH      = 233,  //AgenturENBus_Löschmelder

        [DisplayString("DEV_PRLTG")]    DEV_PRLTG       = 174,  //ProtokollierungsModul
        [DisplayString("DEV_NETZ_ESSER")] DEV_NETZ_ESSER = 169,

        [DisplayString("DEV_QUADANOR")]      DEV_QUADANOR         = 172,
        [DisplayString("DEV_SYS")]      DEV_SYS         = 247,
        [DisplayString("DEV_LB")]       DEV_LB          = 213,
        [DisplayString("DEV_CTRL")]     DEV_CTRL        = 216,
        [DisplayString("DEV_RELAY")]    DEV_RELAY       = 157,

        [DisplayString("DEV_BFST")]     DEV_BFST        = 234,  //Feuerwehr-Schlüsseldepot
        [DisplayString("DEV_AK")]       DEV_AK          = 253,  //AgenturKomponenten

        /// <summary>
        /// 271 and 276 exceed 255, so these values do not fit in a byte.
        /// </summary>
        [DisplayString("DEV_WBSYS")]    DEV_WBSYS       = 271,  //Screen Funktionen, Service etc.
        [DisplayString("DEV_FDASYS")]   DEV_FDASYS      = 276,  //Informationen vom FeuerwehrAnzeigePanel 

        /// <summary>
        /// No type chosen yet (a new filter row); 0 is the enum's default and no type code.
        /// </summary>
        [DisplayString("QUAVIDEXObjText_Typ_UNKNOWN"), System.ComponentModel.Browsable(false)] QUAVIDEXObjText_Typ_UNKNOWN = 0,

        /// <summary>
        /// The type an unreadable text type is repaired to (AdapterTDE). Its number is lost: 1 is
        /// no other type's, so the type written reads back.
        /// </summary>
        [DisplayString("Text_Locale"), System.ComponentModel.Browsable(false)] Text_Locale = 1,
    }

    /// <summary>
    /// Miderel type codes with gaps: 4, 8 to 10, 13, 14, 16, 18 and 19 are unused.
    /// </summary>
    public enum QUAVIDEXObjText_TypEnum_Miderel
    {

        [DisplayString("Meldergruppe_HEK")] Meldergruppe = 0,

        //IOs, Sammelinputs
        [DisplayString("Eingang_HEK")] Eingang = 1,

        //Lochkartenrelais, Outputs 
        [DisplayString("Steuerung_HEK")] Steuerung = 2,

        //EEM (Externer Enteilnehmer), RS485 (S200-Ersatz), HOMS, miniTAB   
        [DisplayString("Extern_HEK")] Extern = 3,

        //Reiheninterface
        [DisplayString("Bedienfeld_HEK")] Bedienfeld = 5,

        //Ladung extern
        [DisplayString("Batterie_HEK")] Batterie = 6,

        //Netz auf der Ubsp.1-Karte
        [DisplayString("Netz_HEK")] Netz = 7,

        [DisplayString("Feuerwehr_Anzeigetableau_HEK")] Feuerwehr_Anzeigetableau = 11,

        //Teilnehmer
        [DisplayString("Teilzentrale_HEK")] Teilzentrale = 12,

        //Sammelinput vom Netzteil oder ExtKom
        [DisplayString("Verbindung_HEK")] Verbindung = 15,

        //FBF
        [DisplayString("Ring_HEK")] Ring = 17,

        //Löschmelder
        [DisplayString("Löschbereich_HEK")] Löschbereich = 20,

        //Zentrale
        [DisplayString("Hauptzentrale_HEK")] Hauptzentrale = 21,
    }

    /// <summary>
    /// 0 is the second module; 1 and 2 are the two variants of the first module.
    /// </summary>
    public enum QUAVIDEXSio_ModulEnum_VDS
    {
        [DisplayString("Modul2_VDS")]           SIO_MOD     = 0,
        [DisplayString("Modul1_Schnitt_VDS")]   SIO_QUADANOR1    = 1,
        [DisplayString("Modul1_RS485_VDS")]     SIO_QUADANOR2    = 2,

        // The port choices of AdapterQUAVIDEXSio, numbered as QUAVIDEXSio.QUAVIDEXSio_SioIdEnum
        // numbers the ports (Link1 on a subnet after them).
        [DisplayString("Rs485_A")]              Rs485_A          = 0,
        [DisplayString("Rs485_B")]              Rs485_B          = 1,
        [DisplayString("LINK1")]                LINK1            = 2,
        [DisplayString("LINK1SN")]              LINK1SN          = 3,

    }
    #endregion
}
