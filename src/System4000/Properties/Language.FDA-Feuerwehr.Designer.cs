namespace System4000.Properties {
    public partial class Language {
        
        public static string FDA_Zuordnung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168116), resourceCulture);
            }
        }
        
        public static string FDA4000 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(61607), resourceCulture);
            }
        }
        
        public static string Feedback_gesendet {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168143), resourceCulture);
            }
        }
        
        public static string Feedback_senden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168178), resourceCulture);
            }
        }
        
        public static string Feedback_wurden_erfolgreich_gesendet {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168209), resourceCulture);
            }
        }
        
        public static string Fehle_nach_mehrmaligem_prüfen_der_Kundendaten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168282), resourceCulture);
            }
        }
        
        public static string Fehler {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(79319), resourceCulture);
            }
        }
        
        public static string Fehler_bei_der_Ausführung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168373), resourceCulture);
            }
        }
        
        public static string Fehler_bei_Vendorprüfung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168424), resourceCulture);
            }
        }
        
        public static string Fehler_beim_Anzeigen_des_Logos {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168473), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auslesen_der_Geräteinformation_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168534), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auslesen_der_Gerätemerkmale {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168651), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auslesen_der_Gerätemerkmale_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168730), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auslesen_des_Gerätestatus_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168841), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auswerten_der_Geräteinformation_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(168948), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auswerten_des_Fehlerzählers_von_SIO1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169067), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auswerten_des_Fehlerzählers_von_SIO2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169164), resourceCulture);
            }
        }
        
        public static string Fehler_beim_auswerten_des_Gerätestatus_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169261), resourceCulture);
            }
        }
        
        public static string Fehler_beim_bestimmen_der_Länge_der_Kundendaten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169370), resourceCulture);
            }
        }
        
        public static string Fehler_beim_einlesen_des_Fehlerzählers_von_SIO1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169465), resourceCulture);
            }
        }
        
        public static string Fehler_beim_einlesen_des_Fehlerzählers_von_SIO2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169560), resourceCulture);
            }
        }
        
        public static string Fehler_beim_erstellen_der_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169655), resourceCulture);
            }
        }
        
        public static string Fehler_beim_Erstellen_der_LogZipDatei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169718), resourceCulture);
            }
        }
        
        public static string Fehler_beim_importieren_der_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169793), resourceCulture);
            }
        }
        
        public static string Fehler_beim_löschen_des_Fehlerzählers {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169860), resourceCulture);
            }
        }
        
        public static string Fehler_beim_öffnen_der_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169935), resourceCulture);
            }
        }
        
        public static string Fehler_beim_öffnen_der_Firmware {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(169992), resourceCulture);
            }
        }
        
        public static string Fehler_beim_öffnen_der_System4000_Projektdatei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170055), resourceCulture);
            }
        }
        
        public static string Fehler_beim_prüfen_der_Kundendaten_Vorgang_wird_wiederholt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170148), resourceCulture);
            }
        }
        
        public static string Fehler_beim_senden_der_Diagnosedaten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170265), resourceCulture);
            }
        }
        
        public static string Fehler_beim_senden_des_Feedbacks {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170338), resourceCulture);
            }
        }
        
        public static string Fehler_beim_speichern_der_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170403), resourceCulture);
            }
        }
        
        public static string Fehler_beim_Start_zum_erkennen_des_Ringes {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170466), resourceCulture);
            }
        }
        
        public static string Fehler_beim_starten_der_Ringerkennung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170549), resourceCulture);
            }
        }
        
        public static string Fehler_beim_Starten_des_ServiceMode {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170624), resourceCulture);
            }
        }
        
        public static string Fehler_beim_upload_der_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170695), resourceCulture);
            }
        }
        
        public static string Fehler_beim_Versuch_den_Ring_über_UB1_aufzubauen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170752), resourceCulture);
            }
        }
        
        public static string Fehler_beim_Versuch_den_Ring_über_UB2_aufzubauen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170849), resourceCulture);
            }
        }
        
        public static string Fehler_in_Spannungsversorgung_direkte_Anschaltung_FAT {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(170946), resourceCulture);
            }
        }
        
        public static string Fehler_Keine_Schreibrechte_in_den_Ordner {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171053), resourceCulture);
            }
        }
        
        public static string Fehleran_der_Verbindung_zum_FBA {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171134), resourceCulture);
            }
        }
        
        public static string Fehleran_der_Verbindung_zum_FBF {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171197), resourceCulture);
            }
        }
        
        public static string Fehleran_der_Verbindung_zum_WELVIREL4PROC {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171260), resourceCulture);
            }
        }
        
        public static string Fehlercode {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171333), resourceCulture);
            }
        }
        
        public static string Fehlerzähler {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171354), resourceCulture);
            }
        }
        
        public static string Fehlerzähler_des_dualen_Rings {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171379), resourceCulture);
            }
        }
        
        public static string Fehlerzähler_des_dualen_Rings_neu_einlesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171438), resourceCulture);
            }
        }
        
        public static string Fehlerzähler_des_dualen_Rings_neu_einlesen_timer {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171523), resourceCulture);
            }
        }
        
        public static string Fehlerzähler_des_dualen_Rings_zurücksetzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171620), resourceCulture);
            }
        }
        
        public static string Fernalarm {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171705), resourceCulture);
            }
        }
        
        public static string fernzugriff_gesperrt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171724), resourceCulture);
            }
        }
        
        public static string Fernzugriff_zur_QUADANOR_erlauben {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171765), resourceCulture);
            }
        }
        
        public static string Fertig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171822), resourceCulture);
            }
        }
        
        public static string Feste_IP_Adresse_verwenden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171835), resourceCulture);
            }
        }
        
        public static string feuer {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171888), resourceCulture);
            }
        }
        
        public static string Feuer_Gruppe_oder_Melder {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171899), resourceCulture);
            }
        }
        
        public static string Feuer_mA {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171948), resourceCulture);
            }
        }
        
        public static string feuer_rev {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171965), resourceCulture);
            }
        }
        
        public static string Feuer_V {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171984), resourceCulture);
            }
        }
        
        public static string Feuer2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(171999), resourceCulture);
            }
        }
        
        public static string Feuerwehr_Anzeigetableau {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(172012), resourceCulture);
            }
        }
        
        public static string Feuerwehr_Bedienfeld {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(172061), resourceCulture);
            }
        }
        
        public static string Feuerwehr_BedienUndAnzeigefeld {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(172102), resourceCulture);
            }
        }
        
        public static string Feuerwehr_Drucksystem {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(172163), resourceCulture);
            }
        }
    }
}
