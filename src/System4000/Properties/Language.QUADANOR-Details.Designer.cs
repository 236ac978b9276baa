namespace System4000.Properties {
    public partial class Language {
        
        public static string QUADANOR_Nr_System4000 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154220), resourceCulture);
            }
        }
        
        public static string QUADANOR_Protokoll_über_IP_PRIRORIO_DigiMe_erlaubt {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154255), resourceCulture);
            }
        }
        
        public static string QUADANOR_Redundant {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154336), resourceCulture);
            }
        }
        
        public static string QUADANOR_rückstellen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154363), resourceCulture);
            }
        }
        
        public static string QUADANOR_Schnittstelle {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154394), resourceCulture);
            }
        }
        
        public static string QUADANOR_Schnittstelle_darf_nicht_über_PRIRORIO_DigiMe_angebunden_sein {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154429), resourceCulture);
            }
        }
        
        public static string QUADANOR_Zuordnung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154550), resourceCulture);
            }
        }
        
        public static string QUADANOR_Zuordnung_Strg_Alt_B {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154577), resourceCulture);
            }
        }
        
        public static string QUADANOR_Zuordnungstabelle {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154626), resourceCulture);
            }
        }
        
        public static string QUADANOR_Zustand_von_Device_ID_X_einlesen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154669), resourceCulture);
            }
        }
        
        public static string BMZVB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154742), resourceCulture);
            }
        }
        
        public static string Bootloader {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154753), resourceCulture);
            }
        }
        
        public static string Bootloaderversion {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154774), resourceCulture);
            }
        }
        
        public static string Brandalarm {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154809), resourceCulture);
            }
        }
        
        public static string Brandherdverfolgung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(101880), resourceCulture);
            }
        }
        
        public static string Brandschutzein_ausgelößt {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154830), resourceCulture);
            }
        }
        
        public static string Brandschutzeinrichtung_absch {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154879), resourceCulture);
            }
        }
        
        public static string Brandschutzeinrichtung_aus {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154936), resourceCulture);
            }
        }
        
        public static string Brandschutzeinrichtung_ein {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(154989), resourceCulture);
            }
        }
        
        public static string Brandschutzeinrichtung_einsch {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155042), resourceCulture);
            }
        }
        
        public static string Calc_Result {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155101), resourceCulture);
            }
        }
        
        public static string CFG_Datei {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155124), resourceCulture);
            }
        }
        
        public static string Channel {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(31012), resourceCulture);
            }
        }
        
        public static string CHAR_ENC_ASCII_7BIT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155143), resourceCulture);
            }
        }
        
        public static string CHAR_ENC_CP437 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155182), resourceCulture);
            }
        }
        
        public static string CHAR_ENC_ISO8859_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155211), resourceCulture);
            }
        }
        
        public static string Checksummenfehler {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155248), resourceCulture);
            }
        }
        
        public static string choose_WELVIREL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155283), resourceCulture);
            }
        }
        
        public static string Client {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155304), resourceCulture);
            }
        }
        
        public static string Code {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(3087), resourceCulture);
            }
        }
        
        public static string Code_doppelt_vergeben {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155317), resourceCulture);
            }
        }
        
        public static string Code_für_WELVIREL4000_generieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155360), resourceCulture);
            }
        }
        
        public static string Code_Tabellen_Editor {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155415), resourceCulture);
            }
        }
        
        public static string Codetabelle_durch_Abgleich_mit_anderen_Geräten_geändert {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155456), resourceCulture);
            }
        }
        
        public static string Codetext {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155567), resourceCulture);
            }
        }
        
        public static string CPU_IN {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155584), resourceCulture);
            }
        }
        
        public static string CPU_OUT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155597), resourceCulture);
            }
        }
        
        public static string CS {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(132102), resourceCulture);
            }
        }
        
        public static string CSV_Datei {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155612), resourceCulture);
            }
        }
        
        public static string DA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(132048), resourceCulture);
            }
        }
        
        public static string Das_ausgewählte_Objekt_hinter_alle_anderen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155631), resourceCulture);
            }
        }
        
        public static string Das_ausgewählte_Objekt_vor_alle_anderen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155716), resourceCulture);
            }
        }
        
        public static string Das_Betätigen_einer_Taste_am_FBF_soll_Schließen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155795), resourceCulture);
            }
        }
        
        public static string Das_programmierte_externe_Protokoll_darf_nicht_laufen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155890), resourceCulture);
            }
        }
        
        public static string Das_Relais_wird_standardmässig_bei_Störung_im_System4000 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(155997), resourceCulture);
            }
        }
        
        public static string Datei {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156110), resourceCulture);
            }
        }
        
        public static string Datei_öffnen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156121), resourceCulture);
            }
        }
        
        public static string Datei_passt_nicht_zum_Hersteller {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156146), resourceCulture);
            }
        }
        
        public static string Datei_X_nicht_vorhanden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156211), resourceCulture);
            }
        }
        
        public static string Datei_X_wird_bereits_verwendet {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156258), resourceCulture);
            }
        }
        
        public static string Dateitransfer {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156319), resourceCulture);
            }
        }
        
        public static string Daten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156346), resourceCulture);
            }
        }
        
        public static string Datenbits {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156357), resourceCulture);
            }
        }
        
        public static string Datensatz_entfernen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156376), resourceCulture);
            }
        }
        
        public static string Datensatz_hinzufügen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156415), resourceCulture);
            }
        }
        
        public static string Datenverwaltung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156456), resourceCulture);
            }
        }
        
        public static string Datum {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156487), resourceCulture);
            }
        }
        
        public static string Datum_und_Uhrzeit_nicht_im_Ruhebildschirm_anzeigen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156498), resourceCulture);
            }
        }
        
        public static string DE {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(131838), resourceCulture);
            }
        }
        
        public static string del_Input_Connected {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156599), resourceCulture);
            }
        }
        
        public static string Den_Inhalt_der_Zwischenablage_einfügen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156638), resourceCulture);
            }
        }
        
        public static string Der_Interrupt_ist_bereits_verknüpft {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156715), resourceCulture);
            }
        }
        
        public static string Der_Zugriff_auf_den_Ordner_ist_nicht_erlaubt {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156786), resourceCulture);
            }
        }
        
        public static string Detail_Übersicht {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156875), resourceCulture);
            }
        }
        
        public static string Detailansicht_drucken {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156908), resourceCulture);
            }
        }
        
        public static string Detailkonfiguration {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156951), resourceCulture);
            }
        }
        
        public static string Details {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(156990), resourceCulture);
            }
        }
    }
}
