namespace System4000.Properties {
    public partial class Language {
        
        public static string Drucken {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160566), resourceCulture);
            }
        }
        
        public static string Drucken_des_Ereignisspeichers {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160581), resourceCulture);
            }
        }
        
        public static string Drucken_Detailansicht {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160640), resourceCulture);
            }
        }
        
        public static string Drucken_Kundendaten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160683), resourceCulture);
            }
        }
        
        public static string Drucken_Ringansicht {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160722), resourceCulture);
            }
        }
        
        public static string Drucker {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160761), resourceCulture);
            }
        }
        
        public static string DRUCKERSTOERUNG {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(17214), resourceCulture);
            }
        }
        
        public static string Druckt_die_Detailansicht {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160776), resourceCulture);
            }
        }
        
        public static string Druckt_die_Ringansicht {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160825), resourceCulture);
            }
        }
        
        public static string Dual {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160870), resourceCulture);
            }
        }
        
        public static string Dual_Konfiguration {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160879), resourceCulture);
            }
        }
        
        public static string Dual_Konfiguration_Strg_Alt_Z {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160916), resourceCulture);
            }
        }
        
        public static string Dual_Statistik {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(160975), resourceCulture);
            }
        }

        public static string Durch_Abgleich_hinzugefügter_Code {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161004), resourceCulture);
            }
        }

        public static string Durch_Abhängigkeiten_werden_weitere_Geräte_aktualisiert {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161071), resourceCulture);
            }
        }

        public static string E_Mail_Telefonnummer_oder_Name {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161182), resourceCulture);
            }
        }

        public static string eAND {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161243), resourceCulture);
            }
        }
        
        public static string Ebene {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(16302), resourceCulture);
            }
        }
        
        public static string EBENE_ABSCH {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161252), resourceCulture);
            }
        }
        
        public static string EBENE_ALARM {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161275), resourceCulture);
            }
        }
        
        public static string EBENE_ALARMHIGH {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161298), resourceCulture);
            }
        }
        
        public static string EBENE_FEUER {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161329), resourceCulture);
            }
        }
        
        public static string EBENE_NODISP {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161352), resourceCulture);
            }
        }
        
        public static string EBENE_REVFEUER {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161377), resourceCulture);
            }
        }
        
        public static string EBENE_STOE {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161406), resourceCulture);
            }
        }
        
        public static string EBENE_TAL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161427), resourceCulture);
            }
        }
        
        public static string eCALL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161446), resourceCulture);
            }
        }
        
        public static string eClrInterr {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161457), resourceCulture);
            }
        }
        
        public static string eComment {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161478), resourceCulture);
            }
        }
        
        public static string eDIROUT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161495), resourceCulture);
            }
        }
        
        public static string eERROR {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161510), resourceCulture);
            }
        }
        
        public static string eFOR {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161523), resourceCulture);
            }
        }
        
        public static string eIF {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161532), resourceCulture);
            }
        }
        
        public static string Eigene_Adresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161539), resourceCulture);
            }
        }
        
        public static string Eigene_Stromversorgung_zur_Ringeinspeisung_verwenden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161568), resourceCulture);
            }
        }
        
        public static string eIN {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161673), resourceCulture);
            }
        }
        
        public static string ein_ {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161680), resourceCulture);
            }
        }
        
        public static string Ein_gespeichertes_Projekt_öffnen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161689), resourceCulture);
            }
        }
        
        public static string einbruch {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161754), resourceCulture);
            }
        }
        
        public static string einbruch_rev {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161771), resourceCulture);
            }
        }
        
        public static string Eine_neues_Projekt_erstellen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161796), resourceCulture);
            }
        }
        
        public static string Einfügen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161853), resourceCulture);
            }
        }
        
        public static string Einfügen_Strg_V {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161870), resourceCulture);
            }
        }
        
        public static string eing {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161901), resourceCulture);
            }
        }
        
        public static string Eingabe_der_Wertebereiche {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161910), resourceCulture);
            }
        }
        
        public static string Eingabe_Empängerziel_erforderlich {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(161961), resourceCulture);
            }
        }
        
        public static string Eingabe_Empfängername_erforderlich {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162028), resourceCulture);
            }
        }
        
        public static string Eingabe_Gruppenname_erforderlich {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162097), resourceCulture);
            }
        }
        
        public static string Eingabe_Regelname_erforderlich {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162162), resourceCulture);
            }
        }
        
        public static string Eingang {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162223), resourceCulture);
            }
        }
        
        public static string Eingang_Nummer {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162238), resourceCulture);
            }
        }
        
        public static string Eingang_RMS_In_wird_verwendet {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162267), resourceCulture);
            }
        }
        
        public static string Eingänge {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162326), resourceCulture);
            }
        }
        
        public static string Einlesen_der_Topologie_abgebrochen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162343), resourceCulture);
            }
        }
        
        public static string Einlesen_der_Topologie_beendet {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162412), resourceCulture);
            }
        }
        
        public static string Einlesen_der_Topologie_gestartet {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162473), resourceCulture);
            }
        }
        
        public static string Einlesen_des_Ereignisspeichers_vom_ausgewähltem_Gerät {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162538), resourceCulture);
            }
        }
        
        public static string Einlesen_des_Fehlerzählers_von_SIO1_vom_Gerät_DevAdr_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162645), resourceCulture);
            }
        }
        
        public static string Einlesen_des_Fehlerzählers_von_SIO2_vom_Gerät_DevAdr_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162754), resourceCulture);
            }
        }
        
        public static string Einlesen_Ereignisspeichers {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162863), resourceCulture);
            }
        }
        
        public static string eins {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162916), resourceCulture);
            }
        }
        
        public static string Einstellungen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162925), resourceCulture);
            }
        }
        
        public static string Einzelschritt_F11 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162952), resourceCulture);
            }
        }
        
        public static string eJUMPTO {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(162987), resourceCulture);
            }
        }
        
        public static string elegend {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(163002), resourceCulture);
            }
        }
        
        public static string Element_nicht_im_aktuellen_Projekt_gefunden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(163017), resourceCulture);
            }
        }
        
        public static string Element_Typ {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(163104), resourceCulture);
            }
        }
    }
}
