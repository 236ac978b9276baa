namespace System4000.Properties {
    using Singletons;
    
    
    public partial class Language {
        
        public static string KEY_Nr {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189083), resourceCulture);
            }
        }
        
        public static string KEY_RUECKSETZEN {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(25778), resourceCulture);
            }
        }
        
        public static string KEY_UEAB {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(25715), resourceCulture);
            }
        }
        
        public static string KEY_UEPRUEFEN {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(25809), resourceCulture);
            }
        }
        
        public static string kommend {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189096), resourceCulture);
            }
        }
        
        public static string Kommentar {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189111), resourceCulture);
            }
        }
        
        public static string Kommunikation_zum_externen_Protokoll_gestört {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189130), resourceCulture);
            }
        }
        
        public static string Kommunikation_zum_Gerät_gestört {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189219), resourceCulture);
            }
        }
        
        public static string Kommunikation_zur_QUADANOR_gestört {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189282), resourceCulture);
            }
        }
        
        public static string Kommunikation_zyklisch_unterbrechen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189341), resourceCulture);
            }
        }
        
        public static string Kommunikationsbeginn_verzögern_nach_Kaltstart {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189412), resourceCulture);
            }
        }
        
        public static string Kommunikationsstörung_an_SIO1 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189503), resourceCulture);
            }
        }
        
        public static string Kommunikationsstörung_an_SIO2 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189562), resourceCulture);
            }
        }
        
        public static string Kommunikationsstörung_System4000 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189621), resourceCulture);
            }
        }
        
        public static string Kommunikationsstörung_zum_DigiMe_Modul {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189686), resourceCulture);
            }
        }
        
        public static string Kompilieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189763), resourceCulture);
            }
        }
        
        public static string Kompilieren_WELVIREL4000 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189786), resourceCulture);
            }
        }
        
        public static string Konfiguration {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189825), resourceCulture);
            }
        }
        
        public static string Konfiguration_Alt_Zentrale_NF3000 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189852), resourceCulture);
            }
        }
        
        public static string Konfiguration_der_Alt_Zentrale_angeben {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189919), resourceCulture);
            }
        }
        
        public static string Konfiguration_exportieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(189996), resourceCulture);
            }
        }
        
        public static string Konfiguration_Strg_Alt_C {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190047), resourceCulture);
            }
        }
        
        public static string Konfiguration_übernehmen_von {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190096), resourceCulture);
            }
        }
        
        public static string Konfiguration_wird_geladen_bitte_warten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190153), resourceCulture);
            }
        }
        
        public static string Konfigurationsdaten_werden_auf_dem_Datenträger_gespeichert {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190232), resourceCulture);
            }
        }
        
        public static string Konfigurationsdaten_werden_in_das_Gerät_geschrieben {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190349), resourceCulture);
            }
        }
        
        public static string Konfigurationsdaten_werden_vom_Datenträger_geladen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190452), resourceCulture);
            }
        }
        
        public static string Konfigurationsdaten_werden_vom_Gerät_gelesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190553), resourceCulture);
            }
        }
        
        public static string Konfigurationsfehler_fehlerhaftes_KDF {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190642), resourceCulture);
            }
        }
        
        public static string Konfiguriertes_externes_Protokoll {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190717), resourceCulture);
            }
        }
        
        public static string Kontakt {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190784), resourceCulture);
            }
        }
        
        public static string Kontrollanzeige {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190799), resourceCulture);
            }
        }
        
        public static string Konvertiert_die_Strukturen_bitte_warten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190830), resourceCulture);
            }
        }
        
        public static string Kopieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190909), resourceCulture);
            }
        }
        
        public static string Kopieren_Strg_C {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190926), resourceCulture);
            }
        }
        
        public static string Kundendaten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190957), resourceCulture);
            }
        }
        
        public static string Kundendaten_aller_Geräte_gelesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(190980), resourceCulture);
            }
        }
        
        public static string Kundendaten_aller_Geräte_geschrieben {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191045), resourceCulture);
            }
        }
        
        public static string Kundendaten_Datei {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191118), resourceCulture);
            }
        }
        
        public static string Kundendaten_die_gleichen_wie_in_Ansicht {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191153), resourceCulture);
            }
        }
        
        public static string Kundendaten_drucken {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191232), resourceCulture);
            }
        }
        
        public static string Kundendaten_drucken_beta {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191271), resourceCulture);
            }
        }
        
        public static string Kundendaten_eines_SEP_Gerätes_nicht_aktuell {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191320), resourceCulture);
            }
        }
        
        public static string Kundendaten_eines_SEP_Gerätes_nicht_aktuell_Device_ID_0 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191407), resourceCulture);
            }
        }
        
        public static string Kundendaten_einlesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191518), resourceCulture);
            }
        }
        
        public static string Kundendaten_konnten_nicht_importiert_werden {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191559), resourceCulture);
            }
        }
        
        public static string Kundendaten_nicht_aktuell {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191646), resourceCulture);
            }
        }
        
        public static string Kundendaten_nicht_aktuell_Device_ID_0 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191697), resourceCulture);
            }
        }
        
        public static string Kundendaten_öffnen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191772), resourceCulture);
            }
        }
        
        public static string Kundendaten_speichern {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191809), resourceCulture);
            }
        }
        
        public static string Kundendaten_update {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191852), resourceCulture);
            }
        }
        
        public static string Kundendaten_von_allen_Geräten_analysieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191889), resourceCulture);
            }
        }
        
        public static string Kundendaten_von_allen_Geräten_die_per_SEP_verbunden_sind_auslesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(191972), resourceCulture);
            }
        }
        
        public static string Kundendaten_von_allen_Geräten_einlesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192104), resourceCulture);
            }
        }
        
        public static string Kundendatendownload_Strg_Alt_D {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192181), resourceCulture);
            }
        }
        
        public static string Kundendatenupdate {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192242), resourceCulture);
            }
        }
        
        public static string Kundendatenupdate_Strg_Alt_K {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192277), resourceCulture);
            }
        }
        
        public static string Kundendatenupdate_USB {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192334), resourceCulture);
            }
        }
        
        public static string Kundendatenupload_Strg_Alt_U {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192377), resourceCulture);
            }
        }
        
        public static string Kundenspez_Gerätemerkmale {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192434), resourceCulture);
            }
        }
        
        public static string Kurz {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192485), resourceCulture);
            }
        }
        
        public static string Kurze_Wartezeit {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192494), resourceCulture);
            }
        }
        
        public static string kurzschluss {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192525), resourceCulture);
            }
        }
        
        public static string Kurzschluss_an_UB_Leitung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192548), resourceCulture);
            }
        }
        
        public static string Kurzschluss_UB {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192599), resourceCulture);
            }
        }
        
        public static string Lade_Daten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(192628), resourceCulture);
            }
        }
    }
}
