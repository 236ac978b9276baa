namespace System4000.Properties {
    using Singletons;


    public partial class Language {
        
        public static string Elemente {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163127), resourceCulture);
            }
        }
        
        public static string Elemente_ausgewählt {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163144), resourceCulture);
            }
        }
        
        public static string Elementtext_in_Zeile_2 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163183), resourceCulture);
            }
        }
        
        public static string ELSOLichtruf {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163228), resourceCulture);
            }
        }
        
        public static string eMACRO {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163253), resourceCulture);
            }
        }
        
        public static string Empänger_verwendet {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163266), resourceCulture);
            }
        }
        
        public static string Empfangene_NAKs {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163303), resourceCulture);
            }
        }
        
        public static string Empfänger {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(105228), resourceCulture);
            }
        }
        
        public static string Empfänger_bearbeiten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163334), resourceCulture);
            }
        }
        
        public static string Empfänger_in_Gruppe {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163375), resourceCulture);
            }
        }
        
        public static string Empfänger_neu {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163414), resourceCulture);
            }
        }
        
        public static string Empfänger_verfügbar {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163441), resourceCulture);
            }
        }
        
        public static string Empfänger_zu_Empfängergruppe {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163480), resourceCulture);
            }
        }
        
        public static string Empfängergruppe {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163537), resourceCulture);
            }
        }
        
        public static string EmpfängerGruppe_bearbeiten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163568), resourceCulture);
            }
        }
        
        public static string EmpfängerGruppe_neu {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163621), resourceCulture);
            }
        }
        
        public static string Empfängername {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(105293), resourceCulture);
            }
        }
        
        public static string Empfängerziel {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(105320), resourceCulture);
            }
        }
        
        public static string Empfängerziel_Rufnummer {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163660), resourceCulture);
            }
        }
        
        public static string Empfangspegel_letzter_gemessener_Wert {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163707), resourceCulture);
            }
        }
        
        public static string EN {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(97691), resourceCulture);
            }
        }

        public static string ende {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163782), resourceCulture);
            }
        }
        
        public static string Ende_der_TopologieAnalyse {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163791), resourceCulture);
            }
        }
        
        public static string Englisch {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(123489), resourceCulture);
            }
        }
        
        public static string eNOT {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163842), resourceCulture);
            }
        }
        
        public static string Entfernen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163851), resourceCulture);
            }
        }
        
        public static string Entfernen_Entf {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163870), resourceCulture);
            }
        }
        
        public static string Entfernt_das_ausgewählte_Objekt {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163899), resourceCulture);
            }
        }
        
        public static string eOR {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163962), resourceCulture);
            }
        }
        
        public static string eOUT {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163969), resourceCulture);
            }
        }
        
        public static string eOutTest {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163978), resourceCulture);
            }
        }
        
        public static string ePULSE {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(163995), resourceCulture);
            }
        }
        
        public static string erase_existing_detectors {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164008), resourceCulture);
            }
        }
        
        public static string erdschl {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164057), resourceCulture);
            }
        }
        
        public static string Erdschluss {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164072), resourceCulture);
            }
        }
        
        public static string Erdschluss_auf_dualem_Ring {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164093), resourceCulture);
            }
        }
        
        public static string eRecalc {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164146), resourceCulture);
            }
        }
        
        public static string Ereignis {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164161), resourceCulture);
            }
        }
        
        public static string Ereignis_generieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164178), resourceCulture);
            }
        }
        
        public static string Ereigniscode {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164217), resourceCulture);
            }
        }
        
        public static string Ereignisse {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164242), resourceCulture);
            }
        }
        
        public static string Ereignisse_auch_im_Wartungsmodus_drucken {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164263), resourceCulture);
            }
        }
        
        public static string Ereignisse_auch_im_Wartungsmodus_versenden {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164344), resourceCulture);
            }
        }
        
        public static string Ereignisse_die_mit_den_Filterdatensätzen_übereinstimmen_werden {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164429), resourceCulture);
            }
        }
        
        public static string Ereignisspeicher {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164554), resourceCulture);
            }
        }
        
        public static string Ereignisspeicher_Datei {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164587), resourceCulture);
            }
        }
        
        public static string Ereignisspeicher_Strg_Alt_M {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164632), resourceCulture);
            }
        }
        
        public static string Ergebnis {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164687), resourceCulture);
            }
        }
        
        public static string Erkennung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164704), resourceCulture);
            }
        }
        
        public static string Erkennung_fortsetzen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164723), resourceCulture);
            }
        }
        
        public static string Erkennung_ohne_Adressvergabe {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164764), resourceCulture);
            }
        }
        
        public static string Erkennung_Strg_Alt_E {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164821), resourceCulture);
            }
        }
        
        public static string erkund {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164862), resourceCulture);
            }
        }
        
        public static string Erkunden_starten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164875), resourceCulture);
            }
        }
        
        public static string Erkunden_Zeit {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164908), resourceCulture);
            }
        }
        
        public static string Erkundung_läuft {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164935), resourceCulture);
            }
        }
        
        public static string Erlaubte_externe_Protokolle {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(164966), resourceCulture);
            }
        }
        
        public static string erregt {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165021), resourceCulture);
            }
        }
        
        public static string ErrorStateWord {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165034), resourceCulture);
            }
        }
        
        public static string Erste_Zeile_zuerst {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165063), resourceCulture);
            }
        }
        
        public static string ES {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(131968), resourceCulture);
            }
        }
        
        public static string Es_konnten_Zeile_Zeilen_nicht_importiert_werden {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165100), resourceCulture);
            }
        }

        public static string Es_stehen_aktuell_keine_Ereignisse_an {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165195), resourceCulture);
            }
        }
        
        public static string Es_werden_nur_Ereignisse_vom_Typ {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165270), resourceCulture);
            }
        }
        
        public static string Es_wurden_keinie_gemeinsamen_Merkmale_gefunden {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165335), resourceCulture);
            }
        }
        
        public static string ESPA_Regeln {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165428), resourceCulture);
            }
        }

        public static string EspaEnum_Aus {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(165451), resourceCulture);
            }
        }
    }
}
