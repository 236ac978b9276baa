namespace System4000.Properties {
    public partial class Language {

        public static string Lampentest {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(56745), resourceCulture);
            }
        }
        
        public static string Lang {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192649), resourceCulture);
            }
        }
        
        public static string Lange_Bezeichner_verwenden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192658), resourceCulture);
            }
        }
        
        public static string Latest_firmware {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192711), resourceCulture);
            }
        }
        
        public static string LED {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(57484), resourceCulture);
            }
        }
        
        public static string LED_AKUSTIKAB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25435), resourceCulture);
            }
        }
        
        public static string LED_BFSAB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25399), resourceCulture);
            }
        }
        
        public static string LED_FEUER {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25462), resourceCulture);
            }
        }
        
        public static string LED_LOEAUSGEL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25347), resourceCulture);
            }
        }
        
        public static string LED_mit_FBF_Funktion {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192742), resourceCulture);
            }
        }
        
        public static string LED_Nr {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192783), resourceCulture);
            }
        }
        
        public static string LED_TST_AKUSTIKAB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25508), resourceCulture);
            }
        }
        
        public static string LED_UEAB {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25418), resourceCulture);
            }
        }
        
        public static string LED_UEAUSGEL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(25374), resourceCulture);
            }
        }
        
        public static string LEDs {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192796), resourceCulture);
            }
        }
        
        public static string Legende {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(33163), resourceCulture);
            }
        }
        
        public static string Legenden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192805), resourceCulture);
            }
        }
        
        public static string Leitungslängenprüfung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192822), resourceCulture);
            }
        }
        
        public static string Leitungslängenprüfung_beenden {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192865), resourceCulture);
            }
        }
        
        public static string Leitungswiderstand_des_dualen_Rings_zu_groß {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(192924), resourceCulture);
            }
        }
        
        public static string Lese_DualRing_Status {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193011), resourceCulture);
            }
        }
        
        public static string Level4_Freigabe {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193052), resourceCulture);
            }
        }
        
        public static string Level4_Freigabe_deaktiviert {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193083), resourceCulture);
            }
        }
        
        public static string Loeschen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193138), resourceCulture);
            }
        }
        
        public static string Logik {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(17779), resourceCulture);
            }
        }
        
        public static string Logik_hat_Ausgänge_ges {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193155), resourceCulture);
            }
        }
        
        public static string Logo {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193200), resourceCulture);
            }
        }
        
        public static string Logo_des_ausgewählten_FATs {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193209), resourceCulture);
            }
        }
        
        public static string Logo_manipulierbar_Mausklick {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193262), resourceCulture);
            }
        }
        
        public static string Lokales_Geräteverhalten {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193319), resourceCulture);
            }
        }
        
        public static string Loop {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(30988), resourceCulture);
            }
        }
        
        public static string Löschen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193366), resourceCulture);
            }
        }
        
        public static string Löschen_des_Ereignisspeichers_vom_ausgewähltem_Gerät {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193381), resourceCulture);
            }
        }
        
        public static string LineTest {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193486), resourceCulture);
            }
        }
        
        public static string LineVoltage {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193491), resourceCulture);
            }
        }
        
        public static string MeasureSlotOne {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193496), resourceCulture);
            }
        }
        
        public static string MeasureSlotTwo {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(135857), resourceCulture);
            }
        }
        
        public static string MeasureSlotTwoAbbr {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193501), resourceCulture);
            }
        }
        
        public static string Macro_Param {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193514), resourceCulture);
            }
        }
        
        public static string Makro {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193537), resourceCulture);
            }
        }
        
        public static string Managed_Area_Nr_ {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193548), resourceCulture);
            }
        }
        
        public static string Manuell_hinzugefügter_Code {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193581), resourceCulture);
            }
        }
        
        public static string Markierung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193634), resourceCulture);
            }
        }
        
        public static string MasterPin {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193655), resourceCulture);
            }
        }
        
        public static string Max_Errorcount_SIO_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193674), resourceCulture);
            }
        }
        
        public static string Max_Errorcount_SIO_2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193715), resourceCulture);
            }
        }
        
        public static string max_Fehlerrate {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193756), resourceCulture);
            }
        }
        
        public static string max_last_mA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193785), resourceCulture);
            }
        }
        
        public static string max_last_V {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193808), resourceCulture);
            }
        }
        
        public static string Max_Leitungswiderstand_in_Ohm {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193829), resourceCulture);
            }
        }
        
        public static string Max_Stromaufnahme_in_mA {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193888), resourceCulture);
            }
        }
        
        public static string MBDEV_DETECTION_ZONE {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193935), resourceCulture);
            }
        }
        
        public static string MBDEV_FLAME_DETECTOR {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(193976), resourceCulture);
            }
        }
        
        public static string MBDEV_GROUP {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194017), resourceCulture);
            }
        }
        
        public static string MBDEV_INPUT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194040), resourceCulture);
            }
        }
        
        public static string MBDEV_INVALID {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194063), resourceCulture);
            }
        }
        
        public static string MBDEV_IO_CHANNEL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194090), resourceCulture);
            }
        }
        
        public static string MBDEV_LOOP {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194123), resourceCulture);
            }
        }
        
        public static string MBDEV_LOOP_DEVICE {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194144), resourceCulture);
            }
        }
        
        public static string MBDEV_MANUAL_CALLPOINT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194179), resourceCulture);
            }
        }
        
        public static string MBDEV_OUTPUT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194224), resourceCulture);
            }
        }
        
        public static string MBDEV_POWER_SUPPLY {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194249), resourceCulture);
            }
        }
        
        public static string MBDEV_RELAY {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194286), resourceCulture);
            }
        }
        
        public static string MBDEV_SMOKE_DETECTOR {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194309), resourceCulture);
            }
        }
        
        public static string MBDEV_STROBE_HORN {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194350), resourceCulture);
            }
        }
        
        public static string MBREG_HOLDING {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194385), resourceCulture);
            }
        }
        
        public static string MBREG_INPUT {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194412), resourceCulture);
            }
        }
        
        public static string MDB_Datei {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(194435), resourceCulture);
            }
        }
    }
}
