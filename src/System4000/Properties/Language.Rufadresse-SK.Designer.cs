#pragma warning disable 1591

namespace System4000.Properties {
    
    public partial class Language {
        
        public static string Rufadresse {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201668), resourceCulture);
            }
        }
        
        public static string Rufnummern_nur_von_generellen_Einträgen_übernehmen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201689), resourceCulture);
            }
        }
        
        public static string Ruhe_mA {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201790), resourceCulture);
            }
        }
        
        public static string Ruhe_V {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201805), resourceCulture);
            }
        }
        
        public static string Ruhebildschirm {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201818), resourceCulture);
            }
        }
        
        public static string S1_S2_beim_Gerät_nicht_für_Anschluss_QUADANOR {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201847), resourceCulture);
            }
        }
        
        public static string sabotage {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201928), resourceCulture);
            }
        }
        
        public static string sabotage_rev {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201945), resourceCulture);
            }
        }
        
        public static string Sammelmeldung_generieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(201970), resourceCulture);
            }
        }
        
        public static string Sammelzustände_im_Ring {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202019), resourceCulture);
            }
        }
        
        public static string Schalter {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202064), resourceCulture);
            }
        }
        
        public static string Schalterfunktion {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202081), resourceCulture);
            }
        }
        
        public static string Schaltet_die_Anzeige {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202114), resourceCulture);
            }
        }
        
        public static string scharf_moegl {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202155), resourceCulture);
            }
        }
        
        public static string Schlüsselfreigabe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202180), resourceCulture);
            }
        }
        
        public static string Schnellüberprüfung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202215), resourceCulture);
            }
        }
        
        public static string Schwarz {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202252), resourceCulture);
            }
        }
        
        public static string Schwellwert_sehr_hoch {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202267), resourceCulture);
            }
        }
        
        public static string Schwellwerte {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202310), resourceCulture);
            }
        }
        
        public static string search_WELVIREL {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202335), resourceCulture);
            }
        }
        
        public static string sechs {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202356), resourceCulture);
            }
        }
        
        public static string Valdavia {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202367), resourceCulture);
            }
        }
        
        public static string Valdavia1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202386), resourceCulture);
            }
        }
        
        public static string ValdaviaItalien {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202407), resourceCulture);
            }
        }
        
        public static string ValdaviaItalien1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202440), resourceCulture);
            }
        }
        
        public static string Sekundäre_DNS {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202475), resourceCulture);
            }
        }
        
        public static string Sekunden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202502), resourceCulture);
            }
        }
        
        public static string Selbstversorgt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202519), resourceCulture);
            }
        }
        
        public static string Selektivmodus_aktiv {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202548), resourceCulture);
            }
        }
        
        public static string Senden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202587), resourceCulture);
            }
        }
        
        public static string Senden_der_Firmware_an_alle_Geräte_des_selben_Typs_abgeschlossen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202600), resourceCulture);
            }
        }
        
        public static string Senden_der_Firmware_an_Device_ID_X_abgeschlossen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202730), resourceCulture);
            }
        }
        
        public static string Sendet_ein_Feedback_an_die_Entwickler_von_Prog4000 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202827), resourceCulture);
            }
        }
        
        public static string Sensor_ausschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202928), resourceCulture);
            }
        }
        
        public static string Sensor_einschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(202965), resourceCulture);
            }
        }
        
        public static string SEP {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(67294), resourceCulture);
            }
        }
        
        public static string SEP_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203002), resourceCulture);
            }
        }
        
        public static string Seriennummer {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203019), resourceCulture);
            }
        }
        
        public static string Seriennummer_von_Device_ID_X_einlesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203044), resourceCulture);
            }
        }
        
        public static string Seriennummer_von_Device_ID_X_konnte_nicht_ausgelesen_werden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203119), resourceCulture);
            }
        }
        
        public static string Seriennummer_von_Device_ID_X_konnte_nicht_ausgewertet_werden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203238), resourceCulture);
            }
        }
        
        public static string Seriennummer_wurde_gesendet {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203359), resourceCulture);
            }
        }
        
        public static string Server_Adresse {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203414), resourceCulture);
            }
        }
        
        public static string Server_Port {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203443), resourceCulture);
            }
        }
        
        public static string Servicemode_aktiv {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203466), resourceCulture);
            }
        }
        
        public static string Setzen_des_Wartungsmodes {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203501), resourceCulture);
            }
        }
        
        public static string sieben {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203550), resourceCulture);
            }
        }
        
        public static string SIM_Karte_PIN {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203563), resourceCulture);
            }
        }
        
        public static string Simulation {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203590), resourceCulture);
            }
        }
        
        public static string Sind_Sie_sicher_dass_Sie_diese_Funktion_loeschen_wollen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203611), resourceCulture);
            }
        }
        
        public static string SIO_1_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203722), resourceCulture);
            }
        }
        
        public static string SIO_2_von_Device_ID_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203765), resourceCulture);
            }
        }
        
        public static string SIO_QUADANOR {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203808), resourceCulture);
            }
        }
        
        public static string SIO_D1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203823), resourceCulture);
            }
        }
        
        public static string SIO_D2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203836), resourceCulture);
            }
        }
        
        public static string SIO_Fehler_auch_ab_bestimmter_Fehlerrate_generieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203849), resourceCulture);
            }
        }
        
        public static string SIO_MOD {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203952), resourceCulture);
            }
        }
        
        public static string SIO_Trenner_des_Gerätes_ist_geschlossen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(203967), resourceCulture);
            }
        }
        
        public static string SIO1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204046), resourceCulture);
            }
        }
        
        public static string SIO2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204055), resourceCulture);
            }
        }
        
        public static string SIOPARITY_0 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204064), resourceCulture);
            }
        }
        
        public static string SIOPARITY_1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204087), resourceCulture);
            }
        }
        
        public static string SIOPARITY_EVEN {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204110), resourceCulture);
            }
        }
        
        public static string SIOPARITY_NONE {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204139), resourceCulture);
            }
        }
        
        public static string SIOPARITY_ODD {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204168), resourceCulture);
            }
        }
        
        public static string SIOs_für_den_Anschluss_an_eine_QUADANOR_vorbereitet {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(204195), resourceCulture);
            }
        }
        
        public static string SK {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(132128), resourceCulture);
            }
        }
    }
}
