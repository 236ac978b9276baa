namespace System4000.Properties {
    public partial class Language {

        public static string EspaEnum_kommend {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165476), resourceCulture);
            }
        }
        
        public static string EspaEnum_kommend_gehend {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165509), resourceCulture);
            }
        }
        
        public static string Esser_Datei {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165556), resourceCulture);
            }
        }
        
        public static string eSTOP {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165579), resourceCulture);
            }
        }
        
        public static string esystemflag {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165590), resourceCulture);
            }
        }
        
        public static string ET {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165613), resourceCulture);
            }
        }
        
        public static string eUnused {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165618), resourceCulture);
            }
        }
        
        public static string Evakuieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165633), resourceCulture);
            }
        }
        
        public static string Evakuierung_starten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165654), resourceCulture);
            }
        }
        
        public static string Evaluieren_der_Geräteinformation_von_Geräteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165693), resourceCulture);
            }
        }
        
        public static string Evaluieren_der_Spannungen_von_Geräteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165794), resourceCulture);
            }
        }
        
        public static string Evaluieren_des_QUADANOR_Zustands_von_Geräteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165881), resourceCulture);
            }
        }
        
        public static string Evaluieren_des_Device_Zustands_von_Geräteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(165972), resourceCulture);
            }
        }
        
        public static string Evaluieren_des_DualRing_Zustands_von_Geräteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166069), resourceCulture);
            }
        }
        
        public static string Eventtext_statt_Elementtext_anzeigen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166170), resourceCulture);
            }
        }
        
        public static string Eventzeit_nicht_in_dritter_Zeile_anzeigen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166243), resourceCulture);
            }
        }
        
        public static string Excel_Datei {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166326), resourceCulture);
            }
        }
        
        public static string Excel_exportieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166349), resourceCulture);
            }
        }
        
        public static string Excel_importieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166384), resourceCulture);
            }
        }
        
        public static string Excel_nicht_auf_diesem_Rechner_installiert {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166419), resourceCulture);
            }
        }
        
        public static string Excel_nicht_fehlerhaft_auf_diesem_Rechner_installiert {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166504), resourceCulture);
            }
        }
        
        public static string Exception_beim_auslesen_der_Informationen_zum_Ring {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166611), resourceCulture);
            }
        }
        
        public static string Exception_beim_prüfen_der_LiveList {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166712), resourceCulture);
            }
        }
        
        public static string Exception_Logik_aktiv {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166781), resourceCulture);
            }
        }
        
        public static string Experteneinstellungen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166824), resourceCulture);
            }
        }
        
        public static string Exportieren {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166867), resourceCulture);
            }
        }
        
        public static string ext_s {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166890), resourceCulture);
            }
        }
        
        public static string ext_u {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166901), resourceCulture);
            }
        }
        
        public static string Extern {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166912), resourceCulture);
            }
        }
        
        public static string Extern_senden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166925), resourceCulture);
            }
        }
        
        public static string Externe_Schnittstelle {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166952), resourceCulture);
            }
        }
        
        public static string EXTPROT_ANZAHL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(166995), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_BAFF {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167024), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_CSDL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167053), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_DRUCKER {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167082), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_ESPA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167117), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_ESPA_PROF {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167146), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_ESPA_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167185), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_FDA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167218), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_ICP2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167245), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_ION {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167274), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_MODEM_PRINTER {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167301), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_SEP {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167348), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_SMS {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167375), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_SMTP_MAIL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167402), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_SOS_ACCESS {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167441), resourceCulture);
            }
        }
        
        public static string EXTPROTNR_WIBOND {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167482), resourceCulture);
            }
        }
        
        public static string Falsches_Passwort {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167515), resourceCulture);
            }
        }
        
        public static string FBA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(135847), resourceCulture);
            }
        }
        
        public static string FBA_angeschlossen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167550), resourceCulture);
            }
        }
        
        public static string FBA4000 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167585), resourceCulture);
            }
        }
        
        public static string FBF {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(135840), resourceCulture);
            }
        }
        
        public static string FBF_Akustik_ab {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167600), resourceCulture);
            }
        }
        
        public static string FBF_am_FAT_angeschlossen_Device_ID_X {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167629), resourceCulture);
            }
        }
        
        public static string FBF_angeschlossen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167702), resourceCulture);
            }
        }
        
        public static string FBF_Brandfallsteuerung_ab {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167737), resourceCulture);
            }
        }
        
        public static string FBF_Filter {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167788), resourceCulture);
            }
        }
        
        public static string FBF_Filter_nicht_zugeordnet_werden_können {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167809), resourceCulture);
            }
        }
        
        public static string FBF_Filterkonfiguration_Strg_Alt_S {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167892), resourceCulture);
            }
        }
        
        public static string FBF_Funktion {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167961), resourceCulture);
            }
        }
        
        public static string FBF_LED_UEAB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(17189), resourceCulture);
            }
        }
        
        public static string FBF_Reset {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(167986), resourceCulture);
            }
        }
        
        public static string FBF_Überwachung_aktiv {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(168005), resourceCulture);
            }
        }
        
        public static string FBF_ÜE_ab {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(168048), resourceCulture);
            }
        }
        
        public static string FBF_ÜE_prüfen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(168067), resourceCulture);
            }
        }
        
        public static string FBF4000 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(168094), resourceCulture);
            }
        }
        
        public static string FDA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(168109), resourceCulture);
            }
        }
    }
}
