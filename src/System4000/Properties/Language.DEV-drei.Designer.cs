namespace System4000.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Language {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NetzESSER ähnelt.
        /// </summary>
        public static string DEV_NETZ_ESSER {
            get {
                return ResourceManager.GetString("DEV_NETZ_ESSER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NetzAkku ähnelt.
        /// </summary>
        public static string DEV_NETZAKKU {
            get {
                return ResourceManager.GetString("DEV_NETZAKKU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgang ähnelt.
        /// </summary>
        public static string DEV_OUT {
            get {
                return ResourceManager.GetString("DEV_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgang_Adr ähnelt.
        /// </summary>
        public static string DEV_OUT_A {
            get {
                return ResourceManager.GetString("DEV_OUT_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OutVerzög ähnelt.
        /// </summary>
        public static string DEV_OV {
            get {
                return ResourceManager.GetString("DEV_OV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PIn ähnelt.
        /// </summary>
        public static string DEV_P_IN {
            get {
                return ResourceManager.GetString("DEV_P_IN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Personensuche ähnelt.
        /// </summary>
        public static string DEV_PAGER {
            get {
                return ResourceManager.GetString("DEV_PAGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ParIfDIntegral ähnelt.
        /// </summary>
        public static string DEV_PARIF {
            get {
                return ResourceManager.GetString("DEV_PARIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PBus ähnelt.
        /// </summary>
        public static string DEV_PBUS {
            get {
                return ResourceManager.GetString("DEV_PBUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ParallelLatch ähnelt.
        /// </summary>
        public static string DEV_PRLTG {
            get {
                return ResourceManager.GetString("DEV_PRLTG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ProgTaste ähnelt.
        /// </summary>
        public static string DEV_PROGTAST {
            get {
                return ResourceManager.GetString("DEV_PROGTAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokolldrucker ähnelt.
        /// </summary>
        public static string DEV_PROTOCOL {
            get {
                return ResourceManager.GetString("DEV_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PBusSystem ähnelt.
        /// </summary>
        public static string DEV_PSB {
            get {
                return ResourceManager.GetString("DEV_PSB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DalckArchiv ähnelt.
        /// </summary>
        public static string DEV_RAL {
            get {
                return ResourceManager.GetString("DEV_RAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rauchmelder ähnelt.
        /// </summary>
        public static string DEV_RAUCH {
            get {
                return ResourceManager.GetString("DEV_RAUCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Relaiskarte ähnelt.
        /// </summary>
        public static string DEV_RELAY {
            get {
                return ResourceManager.GetString("DEV_RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revision ähnelt.
        /// </summary>
        public static string DEV_REV {
            get {
                return ResourceManager.GetString("DEV_REV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RS485OUT ähnelt.
        /// </summary>
        public static string DEV_RS_OUT {
            get {
                return ResourceManager.GetString("DEV_RS_OUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RS232 ähnelt.
        /// </summary>
        public static string DEV_RS232 {
            get {
                return ResourceManager.GetString("DEV_RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Echtzeituhr ähnelt.
        /// </summary>
        public static string DEV_RTC {
            get {
                return ResourceManager.GetString("DEV_RTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BMA-SE ähnelt.
        /// </summary>
        public static string DEV_SE {
            get {
                return ResourceManager.GetString("DEV_SE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sensorlinie ähnelt.
        /// </summary>
        public static string DEV_SENSOR {
            get {
                return ResourceManager.GetString("DEV_SENSOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Serielles Interface ähnelt.
        /// </summary>
        public static string DEV_SERIF {
            get {
                return ResourceManager.GetString("DEV_SERIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service-Interface ähnelt.
        /// </summary>
        public static string DEV_SI {
            get {
                return ResourceManager.GetString("DEV_SI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kommunikationsmodul ähnelt.
        /// </summary>
        public static string DEV_SIEMENS_GRP {
            get {
                return ResourceManager.GetString("DEV_SIEMENS_GRP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die verbundene Siemens-Bedienteile ähnelt.
        /// </summary>
        public static string DEV_SIEMENS_SYS {
            get {
                return ResourceManager.GetString("DEV_SIEMENS_SYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die IDes-Sprachmodul ähnelt.
        /// </summary>
        public static string DEV_SPRK {
            get {
                return ResourceManager.GetString("DEV_SPRK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sommerzeitmodul ähnelt.
        /// </summary>
        public static string DEV_SUMMER {
            get {
                return ResourceManager.GetString("DEV_SUMMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Systemtaste ähnelt.
        /// </summary>
        public static string DEV_SYS {
            get {
                return ResourceManager.GetString("DEV_SYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tuerkontakt ähnelt.
        /// </summary>
        public static string DEV_TUER {
            get {
                return ResourceManager.GetString("DEV_TUER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übertragungseinrichtung ähnelt.
        /// </summary>
        public static string DEV_UE {
            get {
                return ResourceManager.GetString("DEV_UE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ÜEinrichtung ähnelt.
        /// </summary>
        public static string DEV_UE_ESSER {
            get {
                return ResourceManager.GetString("DEV_UE_ESSER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ÜEinrichtung_F ähnelt.
        /// </summary>
        public static string DEV_UE_F {
            get {
                return ResourceManager.GetString("DEV_UE_F", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ÜEinrichtung_NF ähnelt.
        /// </summary>
        public static string DEV_UE_NF {
            get {
                return ResourceManager.GetString("DEV_UE_NF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ÜEinrichtung_T ähnelt.
        /// </summary>
        public static string DEV_UE_T {
            get {
                return ResourceManager.GetString("DEV_UE_T", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die UEF ähnelt.
        /// </summary>
        public static string DEV_UEF {
            get {
                return ResourceManager.GetString("DEV_UEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BedienerText ähnelt.
        /// </summary>
        public static string DEV_USER {
            get {
                return ResourceManager.GetString("DEV_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Übertragungszeit ähnelt.
        /// </summary>
        public static string DEV_UZ {
            get {
                return ResourceManager.GetString("DEV_UZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die WÜDuPs-System ähnelt.
        /// </summary>
        public static string DEV_WBSYS {
            get {
                return ResourceManager.GetString("DEV_WBSYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zentralenruf ähnelt.
        /// </summary>
        public static string DEV_ZR {
            get {
                return ResourceManager.GetString("DEV_ZR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät-ID ähnelt.
        /// </summary>
        public static string Device_ID {
            get {
                return ResourceManager.GetString("Device_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät-ID ändern ähnelt.
        /// </summary>
        public static string Device_ID_ändern {
            get {
                return ResourceManager.GetString("Device_ID_ändern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät-ID übernehmen ähnelt.
        /// </summary>
        public static string Device_ID_übernehmen {
            get {
                return ResourceManager.GetString("Device_ID_übernehmen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät-ID (X) ähnelt.
        /// </summary>
        public static string Device_ID_X {
            get {
                return ResourceManager.GetString("Device_ID_X", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät-ID (X) ist im angezeigtem Ring nicht vorhanden ähnelt.
        /// </summary>
        public static string Device_ID_X_ist_im_angezeigtem_Ring_nicht_vorhanden {
            get {
                return ResourceManager.GetString("Device_ID_X_ist_im_angezeigtem_Ring_nicht_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerät-ID (X) mit Typ (Y) ist im angezeigtem Ring nicht vorhanden ähnelt.
        /// </summary>
        public static string Device_ID_X_mit_Typ_Y_ist_im_angezeigtem_Ring_nicht_vorhanden {
            get {
                return ResourceManager.GetString("Device_ID_X_mit_Typ_Y_ist_im_angezeigtem_Ring_nicht_vorhanden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Gerätezustand von Gerät-ID (X) einlesen ähnelt.
        /// </summary>
        public static string Device_Zustand_von_Device_ID_X_einlesen {
            get {
                return ResourceManager.GetString("Device_Zustand_von_Device_ID_X_einlesen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnosedaten ähnelt.
        /// </summary>
        public static string Diagnosedaten {
            get {
                return ResourceManager.GetString("Diagnosedaten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnosedaten wurden erfolgreich gesendet ähnelt.
        /// </summary>
        public static string Diagnosedaten_wurden_erfolgreich_gesendet {
            get {
                return ResourceManager.GetString("Diagnosedaten_wurden_erfolgreich_gesendet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diagnosedaten wurden erfolgreich kopiert und archiviert ähnelt.
        /// </summary>
        public static string Diagnosedaten_wurden_erfolgreich_kopiert_und_archiviert {
            get {
                return ResourceManager.GetString("Diagnosedaten_wurden_erfolgreich_kopiert_und_archiviert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die angegebene Zentralennummer nicht enthalten ähnelt.
        /// </summary>
        public static string Die_angegebene_Zentralennummer_nicht_enthalten {
            get {
                return ResourceManager.GetString("Die_angegebene_Zentralennummer_nicht_enthalten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Auswahl kopieren ähnelt.
        /// </summary>
        public static string Die_Auswahl_kopieren {
            get {
                return ResourceManager.GetString("Die_Auswahl_kopieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die Gerätemerkmale sind ungültig ähnelt.
        /// </summary>
        public static string Die_Gerätemerkmale_sind_ungültig {
            get {
                return ResourceManager.GetString("Die_Gerätemerkmale_sind_ungültig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die per USB verbundene Topologie wird gescannt und angezeigt ähnelt.
        /// </summary>
        public static string Die_per_USB_verbundene_Topologie_wird_gescannt_und_angezeigt {
            get {
                return ResourceManager.GetString("Die_per_USB_verbundene_Topologie_wird_gescannt_und_angezeigt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Die programmierte Firmwarevariante darf nicht laufen ähnelt.
        /// </summary>
        public static string Die_programmierte_Firmwarevariante_darf_nicht_laufen {
            get {
                return ResourceManager.GetString("Die_programmierte_Firmwarevariante_darf_nicht_laufen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieses Fenster schließt sich nach ## Sekunden automatisch ähnelt.
        /// </summary>
        public static string Dieses_Fenster_schließt_sich_nach_Sekunden_automatisch {
            get {
                return ResourceManager.GetString("Dieses_Fenster_schließt_sich_nach_Sekunden_automatisch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dieses Fenster wird im Anschluss geschlossen ähnelt.
        /// </summary>
        public static string Dieses_Fenster_wird_im_Anschluss_geschlossen_ {
            get {
                return ResourceManager.GetString("Dieses_Fenster_wird_im_Anschluss_geschlossen_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Direction_WELVIREL ähnelt.
        /// </summary>
        public static string Direction_WELVIREL {
            get {
                return ResourceManager.GetString("Direction_WELVIREL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dokumente ähnelt.
        /// </summary>
        public static string Dokumente {
            get {
                return ResourceManager.GetString("Dokumente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Dokumente für das System4000 ähnelt.
        /// </summary>
        public static string Dokumente_für_das_System4000 {
            get {
                return ResourceManager.GetString("Dokumente_für_das_System4000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Download ähnelt.
        /// </summary>
        public static string Download {
            get {
                return ResourceManager.GetString("Download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Download vom Gerät ähnelt.
        /// </summary>
        public static string Download_vom_Gerät {
            get {
                return ResourceManager.GetString("Download_vom_Gerät", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DP6000 ähnelt.
        /// </summary>
        public static string DP6000 {
            get {
                return ResourceManager.GetString("DP6000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DP6000 mit Gruppentableaufunktion ähnelt.
        /// </summary>
        public static string DP6000MitGrp {
            get {
                return ResourceManager.GetString("DP6000MitGrp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drahtbruch ähnelt.
        /// </summary>
        public static string drahtbruch {
            get {
                return ResourceManager.GetString("drahtbruch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drahtbruch/Kurzschluss in Zeile 1 ähnelt.
        /// </summary>
        public static string Drahtbruch_Kurzschluss_in_Zeile_1 {
            get {
                return ResourceManager.GetString("Drahtbruch_Kurzschluss_in_Zeile_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drei ähnelt.
        /// </summary>
        public static string drei {
            get {
                return ResourceManager.GetString("drei", resourceCulture);
            }
        }
    }
}
