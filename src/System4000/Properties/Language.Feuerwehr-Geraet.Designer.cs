namespace System4000.Properties {
    public partial class Language {
        
        public static string Feuerwehr_Sonder_Bedienfeld {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Feuerwehr Sonder Bedienfeld", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string Filter_anwenden {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Filter anwenden", resourceCulture);
            }
        }
        
        public static string Filtereinstellungen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Filtereinstellungen", resourceCulture);
            }
        }
        
        public static string Filtereinstellungen_zu_den_FBFs {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Filtereinstellungen zu den FBFs", resourceCulture);
            }
        }
        
        public static string Firmware {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware", resourceCulture);
            }
        }
        
        public static string Firmware_Datei {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware Datei", resourceCulture);
            }
        }
        
        public static string Firmware_des_Gerätes {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware des Gerätes", resourceCulture);
            }
        }
        
        public static string Firmware_in_Ordnung {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware in Ordnung", resourceCulture);
            }
        }
        
        public static string Firmware_nicht_für_dieses_Gerät {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware nicht für dieses Gerät", resourceCulture);
            }
        }
        
        public static string Firmware_oder_Bootloaderversion_für_diese_Aktion_nicht_möglich {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware oder Bootloaderversion für diese Aktion nicht möglich", resourceCulture);
            }
        }
        
        public static string Firmware_öffnen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware öffnen", resourceCulture);
            }
        }
        
        public static string Firmware_online_aktualisieren {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware online aktualisieren", resourceCulture);
            }
        }
        
        public static string Firmware_update {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmware update", resourceCulture);
            }
        }
        
        public static string Firmwaredatei_wurde_nach_gespeichert {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwaredatei wurde nach gespeichert", resourceCulture);
            }
        }
        
        public static string Firmwaredatei_zum_Gerät_übertragen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwaredatei zum Gerät übertragen", resourceCulture);
            }
        }
        
        public static string Firmwareinformation {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwareinformation", resourceCulture);
            }
        }
        
        public static string Firmwareinformationen_neu_geladen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwareinformationen neu geladen", resourceCulture);
            }
        }
        
        public static string Firmwareupdate {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwareupdate", resourceCulture);
            }
        }
        
        public static string Firmwareupdate_Strg_Alt_F {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwareupdate Strg Alt F", resourceCulture);
            }
        }
        
        public static string Firmwareupdate_vom_per_USB_verbundenden_Gerät {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwareupdate vom per USB verbundenden Gerät", resourceCulture);
            }
        }
        
        public static string Firmwareupdate_von_Gerätetyp_X_mit_Device_ID_X {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Firmwareupdate von Gerätetyp X mit Device-ID X", resourceCulture);
            }
        }
        
        public static string Fortsetzen_JA {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Fortsetzen [J]A", resourceCulture);
            }
        }
        
        public static string Fortsetzen_NEIN {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Fortsetzen [N]AAA", resourceCulture);
            }
        }
        
        public static string FR {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("FR", resourceCulture);
            }
        }
        
        public static string Freigabe {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Freigabe", resourceCulture);
            }
        }
        
        public static string freigeben {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("freigeben", resourceCulture);
            }
        }
        
        public static string from_Area {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("from_Area", resourceCulture);
            }
        }
        
        public static string from_CIE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("from_CIE", resourceCulture);
            }
        }
        
        public static string from_Detector {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("from_Detector", resourceCulture);
            }
        }
        
        public static string from_Group {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("from_Group", resourceCulture);
            }
        }
        
        public static string FSB {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("FSB", resourceCulture);
            }
        }
        
        public static string FSB4000 {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("FSB4000", resourceCulture);
            }
        }
        
        public static string FSB4000_angeschlossen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("FSB4000 angeschlossen", resourceCulture);
            }
        }
        
        public static string fünf {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("fünf", resourceCulture);
            }
        }
        
        public static string Funktion {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktion", resourceCulture);
            }
        }
        
        public static string Funktion_bearbeiten {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktion bearbeiten", resourceCulture);
            }
        }
        
        public static string Funktion_für_Tasten {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktion für Tasten", resourceCulture);
            }
        }
        
        public static string Funktion_löschen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktion löschen", resourceCulture);
            }
        }
        
        public static string Funktion_nur_mit_Schlüsselfreigabe {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktion nur mit Schlüsselfreigabe", resourceCulture);
            }
        }
        
        public static string Funktion_wird_noch_nicht_unterstützt {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktion wird noch nicht unterstützt", resourceCulture);
            }
        }
        
        public static string Funktionen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Funktionen", resourceCulture);
            }
        }
        
        public static string Für_alle_FATs_übernehmen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Für alle FATs übernehmen", resourceCulture);
            }
        }
        
        public static string Für_alle_Geräte_übernehmen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Für alle Geräte übernehmen", resourceCulture);
            }
        }
        
        public static string Für_den_Hersteller_und_der_Variante_gibt_es_keine_Firmware {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Für den Hersteller und der Variante gibt es keine Firmware", resourceCulture);
            }
        }
        
        public static string fw_ruf {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("fw_ruf", resourceCulture);
            }
        }
        
        public static string g2_abh {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("g2_abh", resourceCulture);
            }
        }
        
        public static string g2m_abh {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("g2m_abh", resourceCulture);
            }
        }
        
        public static string gas {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("gas", resourceCulture);
            }
        }
        
        public static string Gefahrenmeldetableau {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gefahrenmeldetableau", resourceCulture);
            }
        }
        
        public static string Gegenstelle_sendet_kein_ACK {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gegenstelle sendet kein [ACK]", resourceCulture);
            }
        }
        
        public static string Geheimzahl {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Geheimzahl", resourceCulture);
            }
        }
        
        public static string gehend {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("gehend", resourceCulture);
            }
        }
        
        public static string Gelb {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gelb", resourceCulture);
            }
        }
        
        public static string Gemesene_Stromstärke {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gemesene Stromstärke", resourceCulture);
            }
        }
        
        public static string Gemesener_Widerstandswert {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gemesener Widerstandswert", resourceCulture);
            }
        }
        
        public static string Gemessene_Spannung_viel_zu_niedrig_am_Gerät {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gemessene Spannung viel zu niedrig am Gerät", resourceCulture);
            }
        }
        
        public static string Gemessene_Spannung_zu_hoch_niedrig_UB1 {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gemessene Spannung zu hoch niedrig UB1", resourceCulture);
            }
        }
        
        public static string Gemessene_Spannung_zu_hoch_niedrig_UB2 {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gemessene Spannung zu hoch niedrig UB2", resourceCulture);
            }
        }
        
        public static string Gemischtes_Netzwerk {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gemischtes Netzwerk", resourceCulture);
            }
        }
        
        public static string generell {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("generell", resourceCulture);
            }
        }
        
        public static string Geöffnete_Firmware {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Geöffnete Firmware", resourceCulture);
            }
        }
        
        public static string Gerät {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gerät", resourceCulture);
            }
        }
        
        public static string Gerät_anzeigen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gerät anzeigen", resourceCulture);
            }
        }
        
        public static string Gerät_darf_als_Stand_Alone_Gerät_verwendet_werden {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gerät darf als Stand-Alone Gerät verwendet werden", resourceCulture);
            }
        }
        
        public static string Gerät_darf_mit_allen_Firmwarevarianten_laufen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gerät darf mit allen Firmwarevarianten laufen", resourceCulture);
            }
        }
        
        public static string Gerät_darf_nicht_mit_diesen_Firmwarevarianten_laufen {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("Gerät darf nicht mit diesen Firmwarevarianten laufen", resourceCulture);
            }
        }
    }
}
