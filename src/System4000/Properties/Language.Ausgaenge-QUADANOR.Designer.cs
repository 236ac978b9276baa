namespace System4000.Properties {
    using System;
    using Singletons;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um der Klasse Member hinzuzufügen oder sie zu entfernen, bearbeiten Sie die .ResX-Datei
    // und führen Sie dann ResGen mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class Language {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgänge können mit Pfeiltaste ... ähnelt.
        /// </summary>
        public static string Ausgänge_können_mit_Pfeiltaste {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151338), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgangsoption ähnelt.
        /// </summary>
        public static string Ausgangsoption {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151399), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ausgel reV ähnelt.
        /// </summary>
        public static string ausgel_rev {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151428), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ausgelöst ähnelt.
        /// </summary>
        public static string ausgeloest {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151449), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ausgewählte Dateien herunterladen ähnelt.
        /// </summary>
        public static string Ausgewählte_Dateien_herunterladen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151470), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auslesen ähnelt.
        /// </summary>
        public static string Auslesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151537), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auslesen: Strg + Alt + P ähnelt.
        /// </summary>
        public static string Auslesen_Strg_Alt_P {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151554), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswerten der LiveList: ähnelt.
        /// </summary>
        public static string Auswerten_der_LiveList {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151593), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswerten und Anzeigen der Fehlerbilder ähnelt.
        /// </summary>
        public static string Auswerten_und_Anzeigen_der_Fehlerbilder {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151638), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Auswertung Unterbrechung Kurzschluss ähnelt.
        /// </summary>
        public static string Auswertung_Unterbrechung_Kurzschluss {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151717), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automatisch ähnelt.
        /// </summary>
        public static string Automatisch {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151790), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Autrosafe 4: ähnelt.
        /// </summary>
        public static string Autrosafe_4 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151813), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Basis Linienadresse ähnelt.
        /// </summary>
        public static string Basis_Linienadresse {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151836), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Baudrate ähnelt.
        /// </summary>
        public static string Baudrate {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151875), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BCP-Datei ähnelt.
        /// </summary>
        public static string BCP_Datei {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151892), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bearbeiten ähnelt.
        /// </summary>
        public static string Bearbeiten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151911), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bearbeiten der Dual-Konfiguration ähnelt.
        /// </summary>
        public static string Bearbeiten_der_Dual_Konfiguration {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151932), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bearbeiten gerätespezifischer Attribute ähnelt.
        /// </summary>
        public static string Bearbeiten_gerätespezifischer_Attribute {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(151999), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bed.Freigabe ADPF_BF: Input 1 aktiv ähnelt.
        /// </summary>
        public static string BedFreigabe_ADPFBF_Input_1_aktiv {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152078), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bed.Freigabe ADPF_BF: Input 2 aktiv ähnelt.
        /// </summary>
        public static string BedFreigabe_ADPFBF_Input_2_aktiv {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152143), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bed.Freigabe: keine ähnelt.
        /// </summary>
        public static string BedFreigabe_Keine {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152208), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bed. und Anzeigeprotokoll für FAT und FBF ähnelt.
        /// </summary>
        public static string Bedien_und_Anzeigeprotokoll_für_FAT_und_FBF {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152243), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bedienung ähnelt.
        /// </summary>
        public static string Bedienung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152330), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bedienung entfernen ähnelt.
        /// </summary>
        public static string Bedienung_entfernen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152349), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bedienung Erkunden starten nur bei Feuer weiterleiten ähnelt.
        /// </summary>
        public static string Bedienung_Erkunden_starten_nur_bei_Feuer_weiterleiten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152388), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bedienung: FBF Funktion schon zugewiesen ähnelt.
        /// </summary>
        public static string Bedienung_FBF_Funktion_schon_zugewiesen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152495), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden ähnelt.
        /// </summary>
        public static string Beenden {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152574), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beenden und Fenster schließen ähnelt.
        /// </summary>
        public static string Beenden_und_Fenster_schließen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152589), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beendet ähnelt.
        /// </summary>
        public static string Beendet {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152648), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beendet die Anwendung.
        /// </summary>
        public static string Beendet_die_Anwendung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152663), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BeepCode kommend gehend ähnelt.
        /// </summary>
        public static string BeepCodeKommendGehend {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152706), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BEF_ALARMVERZOEGERUNG_STOP ähnelt.
        /// </summary>
        public static string BEF_ALARMVERZOEGERUNG_STOP {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152749), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der Verwendung von Excel ähnelt.
        /// </summary>
        public static string Bei_der_Verwendung_von_Excel {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152802), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei der Verwendung von Excel  ähnelt.
        /// </summary>
        public static string Bei_der_Verwendung_von_Excel_2 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152859), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bei dieser Konfiguration läuft das Gerät nicht im dualem Ring ähnelt.
        /// </summary>
        public static string Bei_dieser_Konfiguration_läuft_das_Gerät_nicht_im_dualem_Ring {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(152920), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Ändern des Protokolls werden vorhandene Daten überschrieben ähnelt.
        /// </summary>
        public static string Beim_ändern_des_Protokolls_werden_vorhandene_Daten_überschrieben {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153043), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die beim Gerät &quot;Device-ID&quot; X nicht freigeschaltet ähnelt.
        /// </summary>
        public static string beim_Gerät_Device_ID_X_nicht_freigeschaltet {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153173), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Benutzername ähnelt.
        /// </summary>
        public static string Benutzername {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153260), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Berechnung über ähnelt.
        /// </summary>
        public static string Berechnung_über {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153285), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Berechnung über UB1 ähnelt.
        /// </summary>
        public static string Berechnung_über_UB1 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153316), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Berechnung über UB2 ähnelt.
        /// </summary>
        public static string Berechnung_über_UB2 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153355), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bereich ähnelt.
        /// </summary>
        public static string Bereich {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(26946), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BERIGN ähnelt.
        /// </summary>
        public static string BERIGN {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153394), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BERVB ähnelt.
        /// </summary>
        public static string BERVB {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153407), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beschriftung ähnelt.
        /// </summary>
        public static string Beschriftung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153418), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bestehende Texte löschen ähnelt.
        /// </summary>
        public static string Bestehende_Texte_löschen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153443), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die betätigen ähnelt.
        /// </summary>
        public static string betätigen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153492), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Betriebsspannung ähnelt.
        /// </summary>
        public static string Betriebsspannung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153511), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bewertung ähnelt.
        /// </summary>
        public static string Bewertung {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153544), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die BFST ab aktiviert Wartungsmode ähnelt.
        /// </summary>
        public static string BFST_ab_aktiviert_Wartungsmode {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153563), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;bis ...&quot; ähnelt.
        /// </summary>
        public static string bis {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153624), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die bis... ähnelt.
        /// </summary>
        public static string bis_ {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153631), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte Auswahl treffen ähnelt.
        /// </summary>
        public static string Bitte_Auswahl_treffen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153640), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte OEM-Gerät auswählen ähnelt.
        /// </summary>
        public static string Bitte_OEM_Gerät_auswählen {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153683), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte warten ähnelt.
        /// </summary>
        public static string Bitte_warten {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153734), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bitte warten... ähnelt.
        /// </summary>
        public static string Bitte_warten_ {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153759), resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Blau ähnelt.
        /// </summary>
        public static string Blau {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153786), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR ähnelt.
        /// </summary>
        public static string QUADANOR {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153795), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Code ähnelt.
        /// </summary>
        public static string QUADANOR_Code {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153802), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Code doppelt vergeben ähnelt.
        /// </summary>
        public static string QUADANOR_Code_doppelt_vergeben {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153819), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Code zu groß (Max = 65535) ähnelt.
        /// </summary>
        public static string QUADANOR_Code_zu_groß_Max_65535 {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153870), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Nr. ähnelt.
        /// </summary>
        public static string QUADANOR_Nr {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153923), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Nr. bei Abschaltung ÜE und Akustik ignorieren ähnelt.
        /// </summary>
        public static string QUADANOR_Nr_bei_Abschaltung_ÜE_und_Akustik_ignorieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(153936), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Nr. ignorieren ähnelt.
        /// </summary>
        public static string QUADANOR_Nr_ignorieren {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(154033), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &quot;QUADANOR-Nr. ist in den ersten 2 Stellen der Gruppennummer kodiert.
        ///eventuell abweichende QUADANOR-Nr.
        ///QUADANOR-Modul hat evtl. nicht alle Adressen&quot;
        ///.
        /// </summary>
        public static string QUADANOR_Nr_ist_in_den_ersten_2_Stellen_der_Gruppennummer_kodiert {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(154068), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die QUADANOR-Nr. original ähnelt.
        /// </summary>
        public static string QUADANOR_Nr_original {
            get {
                return InstanceHolder0819.GetString(ResourceManagerProvider.GetResourceManager(), ResourceStrings.Get(154189), resourceCulture);
            }
        }
    }
}
