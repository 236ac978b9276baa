namespace System4000.Properties {
    public partial class Language {
        
        public static string Slave_ID {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204288), resourceCulture);
            }
        }
        
        public static string SMS_Servicezentrale {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204305), resourceCulture);
            }
        }
        
        public static string Softwareversion {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204344), resourceCulture);
            }
        }
        
        public static string Soll_das_Gerät_im_dualen_Ring_oder_stand_alone_arbeiten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204375), resourceCulture);
            }
        }
        
        public static string Soll_der_gewählte_Eingang_für_Lampentest_verwendet_werden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204486), resourceCulture);
            }
        }
        
        public static string Sollen_die_gewählten_Eingänge_nach_Merkmalen_durchsucht_werden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204601), resourceCulture);
            }
        }
        
        public static string Sonstiges {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204726), resourceCulture);
            }
        }
        
        public static string Spannung_an_UB1_zu_klein {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204745), resourceCulture);
            }
        }
        
        public static string Spannung_an_UB2_zu_klein {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204794), resourceCulture);
            }
        }
        
        public static string Spannung_größer_X_aber_kleiner_Y {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204843), resourceCulture);
            }
        }
        
        public static string Spannung_kleiner_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204908), resourceCulture);
            }
        }
        
        public static string Spannung_S1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204945), resourceCulture);
            }
        }
        
        public static string Spannung_S2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204968), resourceCulture);
            }
        }
        
        public static string Spannung_UB1_kleiner_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(204991), resourceCulture);
            }
        }
        
        public static string Spannung_UB1_zugeschaltet {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205036), resourceCulture);
            }
        }
        
        public static string Spannung_UB2_kleiner_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205087), resourceCulture);
            }
        }
        
        public static string Spannung_UB2_zugeschaltet {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205132), resourceCulture);
            }
        }
        
        public static string Spannung_X_am_Gerät_Y_DeviceID_Z_vorhanden_UB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205183), resourceCulture);
            }
        }
        
        public static string Spannung_X_am_Gerät_Y_DeviceID_Z_vorhanden_UB1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205274), resourceCulture);
            }
        }
        
        public static string Spannung_X_am_Gerät_Y_DeviceID_Z_vorhanden_UB2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205367), resourceCulture);
            }
        }
        
        public static string Spannungsrepeater {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205460), resourceCulture);
            }
        }
        
        public static string Speichern {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205495), resourceCulture);
            }
        }
        
        public static string Speichern_des_Ereignisspeichers {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205514), resourceCulture);
            }
        }
        
        public static string Speichern_Strg_S {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205577), resourceCulture);
            }
        }
        
        public static string Speichern_unter {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205610), resourceCulture);
            }
        }
        
        public static string SpeichernFragezeichen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205641), resourceCulture);
            }
        }
        
        public static string Speichert_das_aktuelle_Projekt {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205684), resourceCulture);
            }
        }
        
        public static string Speichert_das_aktuelle_Projekt_unter_dem_ausgewählten_Speicherort {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205745), resourceCulture);
            }
        }
        
        public static string Speichert_die_erfassten_Diagnosedaten_des_Prog4000_Systems {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205877), resourceCulture);
            }
        }
        
        public static string Spezielle_Ansteuerbedingung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(205994), resourceCulture);
            }
        }
        
        public static string Sprache {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206049), resourceCulture);
            }
        }
        
        public static string Stand_Alone_Gerät_ensprechend_der_Masterinformationen_angezeigt {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206064), resourceCulture);
            }
        }
        
        public static string Standard_Grafik_Formate {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206191), resourceCulture);
            }
        }
        
        public static string Standardanzeige {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206238), resourceCulture);
            }
        }
        
        public static string Standardgateway {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206269), resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(1845), resourceCulture);
            }
        }
        
        public static string Start_der_TopologieAnalyse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206300), resourceCulture);
            }
        }
        
        public static string Start_Einlesen_der_Fehlerzähler_aller_ausgewählter_Geräte {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206353), resourceCulture);
            }
        }
        
        public static string Start_Löschen_der_Fehlerzähler_aller_ausgewählter_Geräte {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206468), resourceCulture);
            }
        }
        
        public static string Start_Reload_der_Fehlerzähler_aller_ausgewählter_Geräte {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206581), resourceCulture);
            }
        }
        
        public static string Statisch {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206692), resourceCulture);
            }
        }
        
        public static string statisch_Ein {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206709), resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206734), resourceCulture);
            }
        }
        
        public static string Stellen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206747), resourceCulture);
            }
        }
        
        public static string Sterne {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206762), resourceCulture);
            }
        }
        
        public static string Steuerausgang {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206775), resourceCulture);
            }
        }
        
        public static string Steuerausgang_abschalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206802), resourceCulture);
            }
        }
        
        public static string Steuerausgang_aktivieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206851), resourceCulture);
            }
        }
        
        public static string Steuerausgang_deaktivieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206900), resourceCulture);
            }
        }
        
        public static string Steuerausgang_einschalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(206953), resourceCulture);
            }
        }
        
        public static string Steuereingang {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207004), resourceCulture);
            }
        }
        
        public static string Steuereingang_abschalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207031), resourceCulture);
            }
        }
        
        public static string Steuereingang_einschalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207080), resourceCulture);
            }
        }
        
        public static string Steuergruppe {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207131), resourceCulture);
            }
        }
        
        public static string Steuergruppe_ausschalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207156), resourceCulture);
            }
        }
        
        public static string Steuergruppe_einschalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207205), resourceCulture);
            }
        }
        
        public static string stoe {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207254), resourceCulture);
            }
        }
        
        public static string stoe_akust {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207263), resourceCulture);
            }
        }
        
        public static string stoe_bus {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207284), resourceCulture);
            }
        }
        
        public static string stoe_loesch {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207301), resourceCulture);
            }
        }
        
        public static string stoe_rev {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207324), resourceCulture);
            }
        }
        
        public static string stoe_sys {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207341), resourceCulture);
            }
        }
        
        public static string stoe_ue {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207358), resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207373), resourceCulture);
            }
        }
        
        public static string Stopbits {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207382), resourceCulture);
            }
        }
        
        public static string Störung_Akustik {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(207399), resourceCulture);
            }
        }
    }
}
