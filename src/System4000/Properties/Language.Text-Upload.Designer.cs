namespace System4000.Properties {
    
    
    public partial class Language {
        
        public static string Text_3 {
            get {
                return ResourceManager.GetString("Text_3", resourceCulture);
            }
        }
        
        public static string Text_Dialog_Editor {
            get {
                return ResourceManager.GetString("Text_Dialog_Editor", resourceCulture);
            }
        }
        
        public static string Text_Logo {
            get {
                return ResourceManager.GetString("Text_Logo", resourceCulture);
            }
        }
        
        public static string Text_Regel_beliebiger_Text_plus_Platzhalter {
            get {
                return ResourceManager.GetString("Text_Regel_beliebiger_Text_plus_Platzhalter", resourceCulture);
            }
        }
        
        public static string Text_Zeile_1 {
            get {
                return ResourceManager.GetString("Text_Zeile_1", resourceCulture);
            }
        }
        
        public static string Text_Zeile_2 {
            get {
                return ResourceManager.GetString("Text_Zeile_2", resourceCulture);
            }
        }
        
        public static string Text_Zeile_3 {
            get {
                return ResourceManager.GetString("Text_Zeile_3", resourceCulture);
            }
        }
        
        public static string Text1 {
            get {
                return ResourceManager.GetString("Text1", resourceCulture);
            }
        }
        
        public static string Text1_links {
            get {
                return ResourceManager.GetString("Text1_links", resourceCulture);
            }
        }
        
        public static string Text1_rechts {
            get {
                return ResourceManager.GetString("Text1_rechts", resourceCulture);
            }
        }
        
        public static string Text2 {
            get {
                return ResourceManager.GetString("Text2", resourceCulture);
            }
        }
        
        public static string Text3 {
            get {
                return ResourceManager.GetString("Text3", resourceCulture);
            }
        }
        
        public static string Textdatei_öffnen {
            get {
                return ResourceManager.GetString("Textdatei_öffnen", resourceCulture);
            }
        }
        
        public static string Texte_aus_dem_Code_Tabellen_Editor_die_abgeschnitten_werden {
            get {
                return ResourceManager.GetString("Texte_aus_dem_Code_Tabellen_Editor_die_abgeschnitten_werden", resourceCulture);
            }
        }
        
        public static string Texte_laden {
            get {
                return ResourceManager.GetString("Texte_laden", resourceCulture);
            }
        }
        
        public static string Texte_prüfen {
            get {
                return ResourceManager.GetString("Texte_prüfen", resourceCulture);
            }
        }
        
        public static string Texte_wurden_importiert {
            get {
                return ResourceManager.GetString("Texte_wurden_importiert", resourceCulture);
            }
        }
        
        public static string Textfilter {
            get {
                return ResourceManager.GetString("Textfilter", resourceCulture);
            }
        }
        
        public static string Textübernahme_Option_FFM_aktivieren {
            get {
                return ResourceManager.GetString("Textübernahme_Option_FFM_aktivieren", resourceCulture);
            }
        }
        
        public static string Ticketnummer {
            get {
                return ResourceManager.GetString("Ticketnummer", resourceCulture);
            }
        }
        
        public static string TimeInformation {
            get {
                return ResourceManager.GetString("TimeInformation", resourceCulture);
            }
        }
        
        public static string Timeout_für_Kommunikationsüberwachung {
            get {
                return ResourceManager.GetString("Timeout_für_Kommunikationsüberwachung", resourceCulture);
            }
        }
        
        public static string Timeouts {
            get {
                return ResourceManager.GetString("Timeouts", resourceCulture);
            }
        }
        
        public static string TR {
            get {
                return ResourceManager.GetString("TR", resourceCulture);
            }
        }
        
        public static string Treffen_Sie_eine_Auswahl {
            get {
                return ResourceManager.GetString("Treffen_Sie_eine_Auswahl", resourceCulture);
            }
        }
        
        public static string Trotzdem_in_Kundendaten_übernehmen {
            get {
                return ResourceManager.GetString("Trotzdem_in_Kundendaten_übernehmen", resourceCulture);
            }
        }
        
        public static string Typ {
            get {
                return ResourceManager.GetString("Typ", resourceCulture);
            }
        }
        
        public static string Typ_SYLELIA {
            get {
                return ResourceManager.GetString("Typ_SYLELIA", resourceCulture);
            }
        }
        
        public static string Typ_MODBUS {
            get {
                return ResourceManager.GetString("Typ_MODBUS", resourceCulture);
            }
        }
        
        public static string UART_Stiftleiste {
            get {
                return ResourceManager.GetString("UART_Stiftleiste", resourceCulture);
            }
        }
        
        public static string UB_Trenner_des_Gerätes_ist_geschlossen {
            get {
                return ResourceManager.GetString("UB_Trenner_des_Gerätes_ist_geschlossen", resourceCulture);
            }
        }
        
        public static string UB1 {
            get {
                return ResourceManager.GetString("UB1", resourceCulture);
            }
        }
        
        public static string UB2 {
            get {
                return ResourceManager.GetString("UB2", resourceCulture);
            }
        }
        
        public static string Übernehmen {
            get {
                return ResourceManager.GetString("Übernehmen", resourceCulture);
            }
        }
        
        public static string Überprüfung {
            get {
                return ResourceManager.GetString("Überprüfung", resourceCulture);
            }
        }
        
        public static string Überwachung_der_Teilnehmer_deaktivieren {
            get {
                return ResourceManager.GetString("Überwachung_der_Teilnehmer_deaktivieren", resourceCulture);
            }
        }
        
        public static string Überwachung_einschalten {
            get {
                return ResourceManager.GetString("Überwachung_einschalten", resourceCulture);
            }
        }
        
        public static string ue_ab {
            get {
                return ResourceManager.GetString("ue_ab", resourceCulture);
            }
        }
        
        public static string ÜE_abschalten {
            get {
                return ResourceManager.GetString("ÜE_abschalten", resourceCulture);
            }
        }
        
        public static string ue_an {
            get {
                return ResourceManager.GetString("ue_an", resourceCulture);
            }
        }
        
        public static string ÜE_ausgelöst {
            get {
                return ResourceManager.GetString("ÜE_ausgelöst", resourceCulture);
            }
        }
        
        public static string ÜE_ausschalten {
            get {
                return ResourceManager.GetString("ÜE_ausschalten", resourceCulture);
            }
        }
        
        public static string ÜE_einschalten {
            get {
                return ResourceManager.GetString("ÜE_einschalten", resourceCulture);
            }
        }
        
        public static string ÜE_Prüfen_Tasterverhalten_aktivieren {
            get {
                return ResourceManager.GetString("ÜE_Prüfen_Tasterverhalten_aktivieren", resourceCulture);
            }
        }
        
        public static string ÜE_prüfen_unterdrücken_bei_abgeschalteter_ÜE {
            get {
                return ResourceManager.GetString("ÜE_prüfen_unterdrücken_bei_abgeschalteter_ÜE", resourceCulture);
            }
        }
        
        public static string ueberfall {
            get {
                return ResourceManager.GetString("ueberfall", resourceCulture);
            }
        }
        
        public static string ueberfall_rev {
            get {
                return ResourceManager.GetString("ueberfall_rev", resourceCulture);
            }
        }
        
        public static string Uhrzeit {
            get {
                return ResourceManager.GetString("Uhrzeit", resourceCulture);
            }
        }
        
        public static string Uhrzeit_aus_Eventzeit_übernehmen {
            get {
                return ResourceManager.GetString("Uhrzeit_aus_Eventzeit_übernehmen", resourceCulture);
            }
        }
        
        public static string Um_Projektgleichheit_zu_erreichen_müssen_die_Adressen_neu_vergeben_werden {
            get {
                return ResourceManager.GetString("Um_Projektgleichheit_zu_erreichen_müssen_die_Adressen_neu_vergeben_werden", resourceCulture);
            }
        }
        
        public static string Umschaltzeit {
            get {
                return ResourceManager.GetString("Umschaltzeit", resourceCulture);
            }
        }
        
        public static string Unbekannt {
            get {
                return ResourceManager.GetString("Unbekannt", resourceCulture);
            }
        }
        
        public static string Unbekannte_Gerät_per_USB_verbunden_Aktuelle_Version_installieren {
            get {
                return ResourceManager.GetString("Unbekannte_Gerät_per_USB_verbunden_Aktuelle_Version_installieren", resourceCulture);
            }
        }
        
        public static string Unbekannter_Zustand {
            get {
                return ResourceManager.GetString("Unbekannter_Zustand", resourceCulture);
            }
        }
        
        public static string Unbekanntes_Gerät_gefunden {
            get {
                return ResourceManager.GetString("Unbekanntes_Gerät_gefunden", resourceCulture);
            }
        }
        
        public static string Ungültige_Zeichen {
            get {
                return ResourceManager.GetString("Ungültige_Zeichen", resourceCulture);
            }
        }
        
        public static string Uninitialisiertes_Gerät_im_Ring {
            get {
                return ResourceManager.GetString("Uninitialisiertes_Gerät_im_Ring", resourceCulture);
            }
        }
        
        public static string Unterbrechung_an_UB_Leitung {
            get {
                return ResourceManager.GetString("Unterbrechung_an_UB_Leitung", resourceCulture);
            }
        }
        
        public static string Unterbrechung_Kurzschluss_an_SIO_Leitung {
            get {
                return ResourceManager.GetString("Unterbrechung_Kurzschluss_an_SIO_Leitung", resourceCulture);
            }
        }
        
        public static string Unterbrechung_Kurzschluss_SIO {
            get {
                return ResourceManager.GetString("Unterbrechung_Kurzschluss_SIO", resourceCulture);
            }
        }
        
        public static string Unterbrechung_UB {
            get {
                return ResourceManager.GetString("Unterbrechung_UB", resourceCulture);
            }
        }
        
        public static string Unterbrechung_UB2 {
            get {
                return ResourceManager.GetString("Unterbrechung_UB2", resourceCulture);
            }
        }
        
        public static string Unterbrechungszeit {
            get {
                return ResourceManager.GetString("Unterbrechungszeit", resourceCulture);
            }
        }
        
        public static string unused_WELVIREL {
            get {
                return ResourceManager.GetString("unused_WELVIREL", resourceCulture);
            }
        }
        
        public static string Unvollständige_Telegramme {
            get {
                return ResourceManager.GetString("Unvollständige_Telegramme", resourceCulture);
            }
        }
        
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        public static string Upload {
            get {
                return ResourceManager.GetString("Upload", resourceCulture);
            }
        }
    }
}
