namespace System4000.Properties {
    public partial class Language {
        
        public static string Mehr_Geräte_angelegt_als_im_analysierten_Ring_vorhanden {
            get {
                return ResourceManager.GetString("Mehr_Geräte_angelegt_als_im_analysierten_Ring_vorhanden", resourceCulture);
            }
        }
        
        public static string meld {
            get {
                return ResourceManager.GetString("meld", resourceCulture);
            }
        }
        
        public static string MELDCODIGN {
            get {
                return ResourceManager.GetString("MELDCODIGN", resourceCulture);
            }
        }
        
        public static string Melder_abschalten {
            get {
                return ResourceManager.GetString("Melder_abschalten", resourceCulture);
            }
        }
        
        public static string Melder_ausschalten {
            get {
                return ResourceManager.GetString("Melder_ausschalten", resourceCulture);
            }
        }
        
        public static string Melder_bis {
            get {
                return ResourceManager.GetString("Melder_bis", resourceCulture);
            }
        }
        
        public static string Melder_einschalten {
            get {
                return ResourceManager.GetString("Melder_einschalten", resourceCulture);
            }
        }
        
        public static string Melder_Nr_ignorieren {
            get {
                return ResourceManager.GetString("Melder_Nr_ignorieren", resourceCulture);
            }
        }
        
        public static string Melder_plus_1 {
            get {
                return ResourceManager.GetString("Melder_plus_1", resourceCulture);
            }
        }
        
        public static string Melder_von {
            get {
                return ResourceManager.GetString("Melder_von", resourceCulture);
            }
        }
        
        public static string Melder_zuweisen {
            get {
                return ResourceManager.GetString("Melder_zuweisen", resourceCulture);
            }
        }
        
        public static string Meldergruppe {
            get {
                return ResourceManager.GetString("Meldergruppe", resourceCulture);
            }
        }
        
        public static string Meldergruppenoffset {
            get {
                return ResourceManager.GetString("Meldergruppenoffset", resourceCulture);
            }
        }
        
        public static string Meldertyp_am_Anfang_von_Textzeile2_einblenden {
            get {
                return ResourceManager.GetString("Meldertyp_am_Anfang_von_Textzeile2_einblenden", resourceCulture);
            }
        }
        
        public static string Meldertyp_Hand_Melder_autom_Melder_in_Zeile_1 {
            get {
                return ResourceManager.GetString("Meldertyp_Hand_Melder_autom_Melder_in_Zeile_1", resourceCulture);
            }
        }
        
        public static string Meldertyp_HFM_AM_in_Zeile_1 {
            get {
                return ResourceManager.GetString("Meldertyp_HFM_AM_in_Zeile_1", resourceCulture);
            }
        }
        
        public static string MELDIGN {
            get {
                return ResourceManager.GetString("MELDIGN", resourceCulture);
            }
        }
        
        public static string Meldung {
            get {
                return ResourceManager.GetString("Meldung", resourceCulture);
            }
        }
        
        public static string Meldungen_zyklisch_erneut_ausgeben {
            get {
                return ResourceManager.GetString("Meldungen_zyklisch_erneut_ausgeben", resourceCulture);
            }
        }
        
        public static string Meldungsfilter {
            get {
                return ResourceManager.GetString("Meldungsfilter", resourceCulture);
            }
        }
        
        public static string Meldungsverzögerung {
            get {
                return ResourceManager.GetString("Meldungsverzögerung", resourceCulture);
            }
        }
        
        public static string MELDVB {
            get {
                return ResourceManager.GetString("MELDVB", resourceCulture);
            }
        }
        
        public static string Menüband_maximieren {
            get {
                return ResourceManager.GetString("Menüband_maximieren", resourceCulture);
            }
        }
        
        public static string Menüband_minimieren {
            get {
                return ResourceManager.GetString("Menüband_minimieren", resourceCulture);
            }
        }
        
        public static string Millisekunden {
            get {
                return ResourceManager.GetString("Millisekunden", resourceCulture);
            }
        }
        
        public static string Min_Betriebsspannung {
            get {
                return ResourceManager.GetString("Min_Betriebsspannung", resourceCulture);
            }
        }
        
        public static string Min_Betriebsspannung_in_V {
            get {
                return ResourceManager.GetString("Min_Betriebsspannung_in_V", resourceCulture);
            }
        }
        
        public static string Mindestens_zwei_ausgewählte_Objekte_verknüpfen {
            get {
                return ResourceManager.GetString("Mindestens_zwei_ausgewählte_Objekte_verknüpfen", resourceCulture);
            }
        }
        
        public static string Mindestzeitabstand_zwischen_zwei_Meldungen {
            get {
                return ResourceManager.GetString("Mindestzeitabstand_zwischen_zwei_Meldungen", resourceCulture);
            }
        }
        
        public static string Mit_Summer_ab_auch_Akustik_stumm_zur_QUADANOR_senden {
            get {
                return ResourceManager.GetString("Mit_Summer_ab_auch_Akustik_stumm_zur_QUADANOR_senden", resourceCulture);
            }
        }
        
        public static string Möchten_Sie_die_Daten_zusätzlich_an_SYLELIA_senden {
            get {
                return ResourceManager.GetString("Möchten_Sie_die_Daten_zusätzlich_an_SYLELIA_senden", resourceCulture);
            }
        }
        
        public static string Möchten_Sie_die_vorgenommenen_Änderungen_speichern {
            get {
                return ResourceManager.GetString("Möchten_Sie_die_vorgenommenen_Änderungen_speichern", resourceCulture);
            }
        }
        
        public static string Modbus {
            get {
                return ResourceManager.GetString("Modbus", resourceCulture);
            }
        }
        
        public static string modul {
            get {
                return ResourceManager.GetString("modul", resourceCulture);
            }
        }
        
        public static string Modul_abschalten {
            get {
                return ResourceManager.GetString("Modul_abschalten", resourceCulture);
            }
        }
        
        public static string Modul_ausschalten {
            get {
                return ResourceManager.GetString("Modul_ausschalten", resourceCulture);
            }
        }
        
        public static string Modul_einschalten {
            get {
                return ResourceManager.GetString("Modul_einschalten", resourceCulture);
            }
        }
        
        public static string Modul1_RS485 {
            get {
                return ResourceManager.GetString("Modul1_RS485", resourceCulture);
            }
        }
        
        public static string Modul1_RS485_VDS {
            get {
                return ResourceManager.GetString("Modul1_RS485_VDS", resourceCulture);
            }
        }
        
        public static string Modul1_Schnitt_VDS {
            get {
                return ResourceManager.GetString("Modul1_Schnitt_VDS", resourceCulture);
            }
        }
        
        public static string Modul2 {
            get {
                return ResourceManager.GetString("Modul2", resourceCulture);
            }
        }
        
        public static string Modul2_VDS {
            get {
                return ResourceManager.GetString("Modul2_VDS", resourceCulture);
            }
        }
        
        public static string Moduladresse {
            get {
                return ResourceManager.GetString("Moduladresse", resourceCulture);
            }
        }
        
        public static string Modus {
            get {
                return ResourceManager.GetString("Modus", resourceCulture);
            }
        }
        
        public static string MPP_Datei {
            get {
                return ResourceManager.GetString("MPP_Datei", resourceCulture);
            }
        }
        
        public static string MSB_LSB {
            get {
                return ResourceManager.GetString("MSB_LSB", resourceCulture);
            }
        }
        
        public static string MTNCE {
            get {
                return ResourceManager.GetString("MTNCE", resourceCulture);
            }
        }
        
        public static string Nach_Code_filtern {
            get {
                return ResourceManager.GetString("Nach_Code_filtern", resourceCulture);
            }
        }
        
        public static string Nach_der_Ringerkennung_Ringwiderstand {
            get {
                return ResourceManager.GetString("Nach_der_Ringerkennung_Ringwiderstand", resourceCulture);
            }
        }
        
        public static string Nach_Typ_filtern {
            get {
                return ResourceManager.GetString("Nach_Typ_filtern", resourceCulture);
            }
        }
        
        public static string Nachricht {
            get {
                return ResourceManager.GetString("Nachricht", resourceCulture);
            }
        }
        
        public static string nacht {
            get {
                return ResourceManager.GetString("nacht", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string Name_schon_vergeben {
            get {
                return ResourceManager.GetString("Name_schon_vergeben", resourceCulture);
            }
        }
        
        public static string Nein {
            get {
                return ResourceManager.GetString("Nein", resourceCulture);
            }
        }
        
        public static string Netzstörung {
            get {
                return ResourceManager.GetString("Netzstörung", resourceCulture);
            }
        }
        
        public static string Netzstörung_Esser {
            get {
                return ResourceManager.GetString("Netzstörung_Esser", resourceCulture);
            }
        }
        
        public static string Neu {
            get {
                return ResourceManager.GetString("Neu", resourceCulture);
            }
        }
        
        public static string Neu_Strg_N {
            get {
                return ResourceManager.GetString("Neu_Strg_N", resourceCulture);
            }
        }
        
        public static string Neue_Ansteuerbedingung_anlegen {
            get {
                return ResourceManager.GetString("Neue_Ansteuerbedingung_anlegen", resourceCulture);
            }
        }
        
        public static string Neue_Device_ID {
            get {
                return ResourceManager.GetString("Neue_Device_ID", resourceCulture);
            }
        }
        
        public static string Neue_Funktion {
            get {
                return ResourceManager.GetString("Neue_Funktion", resourceCulture);
            }
        }
        
        public static string Neue_Funktion_anlegen {
            get {
                return ResourceManager.GetString("Neue_Funktion_anlegen", resourceCulture);
            }
        }
        
        public static string Neue_Version_installieren {
            get {
                return ResourceManager.GetString("Neue_Version_installieren", resourceCulture);
            }
        }
        
        public static string Neues_Intervall_anlegen {
            get {
                return ResourceManager.GetString("Neues_Intervall_anlegen", resourceCulture);
            }
        }
        
        public static string Neues_Passwort_gesetzt {
            get {
                return ResourceManager.GetString("Neues_Passwort_gesetzt", resourceCulture);
            }
        }
        
        public static string Neues_Passwort_stimmt_nicht_mit_der_Passwortwiederholung_überein {
            get {
                return ResourceManager.GetString("Neues_Passwort_stimmt_nicht_mit_der_Passwortwiederholung_überein", resourceCulture);
            }
        }
    }
}
