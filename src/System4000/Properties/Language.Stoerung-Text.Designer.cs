namespace System4000.Properties {
    public partial class Language {

        public static string Störung_Brandschutzeinrichtung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207430), resourceCulture);
            }
        }
        
        public static string Störung_CPU_Nr {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207491), resourceCulture);
            }
        }
        
        public static string Störung_Gruppe_oder_Melder {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207520), resourceCulture);
            }
        }
        
        public static string Störung_Spannungsversorung_UB1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207573), resourceCulture);
            }
        }
        
        public static string Störung_Spannungsversorung_UB2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207634), resourceCulture);
            }
        }
        
        public static string Störung_Steuergruppe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207695), resourceCulture);
            }
        }
        
        public static string Störung_ÜE {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207736), resourceCulture);
            }
        }
        
        public static string Störung_Zentrale {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207757), resourceCulture);
            }
        }
        
        public static string Störungsschwelle {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207790), resourceCulture);
            }
        }
        
        public static string Stromaufnahme_des_dualen_Rings_zu_groß {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207823), resourceCulture);
            }
        }
        
        public static string stumm {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207900), resourceCulture);
            }
        }
        
        public static string su_ab {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207911), resourceCulture);
            }
        }
        
        public static string su_an {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207922), resourceCulture);
            }
        }
        
        public static string su_aus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207933), resourceCulture);
            }
        }
        
        public static string Subnet {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207946), resourceCulture);
            }
        }
        
        public static string Subnetzmaske {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207959), resourceCulture);
            }
        }
        
        public static string Summer_aus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(207984), resourceCulture);
            }
        }
        
        public static string Summer_Aus_von_QUADANOR_übernehmen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208005), resourceCulture);
            }
        }
        
        public static string Summer_nur_bei_Betätigung_Taste_Summer_ab_abschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208064), resourceCulture);
            }
        }
        
        public static string Summeranst {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208169), resourceCulture);
            }
        }
        
        public static string Summeransteuerung_bei_bereits_vorhandenem_Ereignis_mit_gleicher_Gruppennummer_und_gleichem_Code_unterdrücken {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208190), resourceCulture);
            }
        }
        
        public static string SummerEnum_Aus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208408), resourceCulture);
            }
        }
        
        public static string SummerEnum_pulsierend_Ein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208437), resourceCulture);
            }
        }
        
        public static string SummerEnum_statisch_Ein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208488), resourceCulture);
            }
        }
        
        public static string Symbolleiste_über_dem_Menüband_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208535), resourceCulture);
            }
        }
        
        public static string Symbolleiste_unter_dem_Menüband_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208614), resourceCulture);
            }
        }
        
        public static string SYS_INFO {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208695), resourceCulture);
            }
        }
        
        public static string System_Erweiterungs_Protokoll {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208712), resourceCulture);
            }
        }
        
        public static string System4000_Projektdatei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208771), resourceCulture);
            }
        }
        
        public static string System4000_Störungen_zur_QUADANOR {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208818), resourceCulture);
            }
        }
        
        public static string Systemstörung_auch_per_Protokoll_zurücksetzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208875), resourceCulture);
            }
        }
        
        public static string Systemstörung_nicht_per_Protokoll_zur_QUADANOR_übertragen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(208966), resourceCulture);
            }
        }
        
        public static string Systemtextsprache {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209071), resourceCulture);
            }
        }
        
        public static string Systemzeit {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209106), resourceCulture);
            }
        }
        
        public static string Systemzeit_im_System4000_setzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209127), resourceCulture);
            }
        }
        
        public static string Systemzeit_vom_System4000_lesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209190), resourceCulture);
            }
        }
        
        public static string Tabelle_löschen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209253), resourceCulture);
            }
        }
        
        public static string Tabelle_zurücksetzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209284), resourceCulture);
            }
        }
        
        public static string Tabelleninhalt_zwischenspeichern {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209325), resourceCulture);
            }
        }
        
        public static string Tabelleninhalt_zwischenspeichern_um_bei_Fehleingabe_vor_Verlust_der_Daten_zu_schützen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209390), resourceCulture);
            }
        }
        
        public static string tag {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209562), resourceCulture);
            }
        }
        
        public static string Tag_Nacht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209569), resourceCulture);
            }
        }
        
        public static string Tagbetrieb {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209588), resourceCulture);
            }
        }
        
        public static string Tagbetrieb_aktiv {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209609), resourceCulture);
            }
        }
        
        public static string TAL_Gruppe_oder_Melder {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209642), resourceCulture);
            }
        }
        
        public static string Tastaturfreigabe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209687), resourceCulture);
            }
        }
        
        public static string Taste {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209720), resourceCulture);
            }
        }
        
        public static string Taste_Akustik_ab_als_Öffner {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209731), resourceCulture);
            }
        }
        
        public static string Taste_QUADANOR_rückstellen_als_Öffner {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209786), resourceCulture);
            }
        }
        
        public static string Taste_Brandfallsteuerung_ab_als_Öffner {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209851), resourceCulture);
            }
        }
        
        public static string Taste_mit_FBF_Funktion {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209928), resourceCulture);
            }
        }
        
        public static string Taste_ÜE_ab_als_Öffner {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(209973), resourceCulture);
            }
        }
        
        public static string Taste_ÜE_prüfen_als_Öffner {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210018), resourceCulture);
            }
        }
        
        public static string Tasten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210071), resourceCulture);
            }
        }
        
        public static string Taster {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210084), resourceCulture);
            }
        }
        
        public static string tech_al {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210097), resourceCulture);
            }
        }
        
        public static string tech_al_rev {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210112), resourceCulture);
            }
        }
        
        public static string Test {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210135), resourceCulture);
            }
        }
        
        public static string Testbetrieb_beenden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210144), resourceCulture);
            }
        }
        
        public static string Testbetrieb_für_Gruppe_absch {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210183), resourceCulture);
            }
        }
        
        public static string Testbetrieb_für_Gruppe_aus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210240), resourceCulture);
            }
        }
        
        public static string Testbetrieb_für_Gruppe_ein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210293), resourceCulture);
            }
        }
        
        public static string Testbetrieb_für_Gruppe_einsch {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210346), resourceCulture);
            }
        }
        
        public static string TestMode_Gruppe_oder_Melder {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210405), resourceCulture);
            }
        }
        
        public static string Text_1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210460), resourceCulture);
            }
        }
        
        public static string Text_2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(210473), resourceCulture);
            }
        }
    }
}
