namespace System4000.Properties {
    
    
    public partial class Language {

        public static string IMTPROC {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186417), resourceCulture);
            }
        }

        public static string In {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186432), resourceCulture);
            }
        }

        public static string InKey {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186437), resourceCulture);
            }
        }

        public static string In_den_Hintergrund {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186444), resourceCulture);
            }
        }

        public static string In_den_Vordergrund {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186481), resourceCulture);
            }
        }

        public static string In_der_Datei_fehlt_die_Spalte_ {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186518), resourceCulture);
            }
        }

        public static string In_Kundendaten_übernehmen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186579), resourceCulture);
            }
        }

        public static string Index {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(1583), resourceCulture);
            }
        }

        public static string Info {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(549), resourceCulture);
            }
        }

        public static string InfoOne {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186630), resourceCulture);
            }
        }

        public static string InfoTwo {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186643), resourceCulture);
            }
        }

        public static string InfoThree {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186656), resourceCulture);
            }
        }

        public static string InfoFour {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186669), resourceCulture);
            }
        }

        public static string Information {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(79836), resourceCulture);
            }
        }

        public static string Information_zum_Gerät {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186682), resourceCulture);
            }
        }

        public static string Information_zur_Verbindung {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186725), resourceCulture);
            }
        }

        public static string Informationen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186778), resourceCulture);
            }
        }

        public static string Informationen_zum_Ring {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186805), resourceCulture);
            }
        }

        public static string Inhalt_der_Datei_fehlerhaft {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186850), resourceCulture);
            }
        }

        public static string Inhalt_der_Datei_fehlerhaft_oder_nicht_für_dieses_Gerät {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(186905), resourceCulture);
            }
        }

        public static string Inhalt_löschen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187016), resourceCulture);
            }
        }

        public static string Init_WELVIREL_Firm_abgeschlossen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187045), resourceCulture);
            }
        }

        public static string inputbased {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187100), resourceCulture);
            }
        }

        public static string Inspire_Konfiguration_angeben {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187121), resourceCulture);
            }
        }

        public static string Installieren {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187180), resourceCulture);
            }
        }

        public static string IntS {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187205), resourceCulture);
            }
        }

        public static string Intelligente_Ausrichtung {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187216), resourceCulture);
            }
        }

        public static string Intelligentes_Meldetableau {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187265), resourceCulture);
            }
        }

        public static string Interface_WELVIREL {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187318), resourceCulture);
            }
        }

        public static string intern {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187345), resourceCulture);
            }
        }

        public static string Interne_Meldungen_ausblenden {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187358), resourceCulture);
            }
        }

        public static string Intervalle {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187415), resourceCulture);
            }
        }

        public static string Intervallzeit {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187436), resourceCulture);
            }
        }

        public static string Invers {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187463), resourceCulture);
            }
        }

        public static string IO {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(145815), resourceCulture);
            }
        }

        public static string IO_Input_aktiviert {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187476), resourceCulture);
            }
        }

        public static string IP_Adresse {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187513), resourceCulture);
            }
        }

        public static string IP_Adresse_automatisch_beziehen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187534), resourceCulture);
            }
        }

        public static string ISO_Modul {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187597), resourceCulture);
            }
        }

        public static string Ist_keine_Nummer {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187616), resourceCulture);
            }
        }

        public static string IT {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(132028), resourceCulture);
            }
        }

        public static string Ja {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187649), resourceCulture);
            }
        }

        public static string Jahreszahl_nicht_im_Ruhebildschirm_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187654), resourceCulture);
            }
        }

        public static string Kein_Auslesen_der_Geräteseriennummer_bei_Device_ID_X_möglich {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187741), resourceCulture);
            }
        }

        public static string Kein_Firmwareupdate_bei_diesem_Gerät_möglich {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187862), resourceCulture);
            }
        }

        public static string Kein_Firmwarupdate_bei_folgenden_Device_IDs_X {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(187951), resourceCulture);
            }
        }

        public static string Kein_Logo {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188042), resourceCulture);
            }
        }

        public static string Kein_Richtungswechsel_beim_Token {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188061), resourceCulture);
            }
        }

        public static string Kein_Summer_aus_vom_Stich {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188126), resourceCulture);
            }
        }

        public static string Kein_Summer_aus_zum_Stich {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188177), resourceCulture);
            }
        }

        public static string Keine {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188228), resourceCulture);
            }
        }

        public static string Keine_Einträge_vorhanden {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188239), resourceCulture);
            }
        }

        public static string Keine_Ereignisse_im_Wartungsmode_versenden {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188288), resourceCulture);
            }
        }

        public static string Keine_FBF_Informationen_übertragen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188373), resourceCulture);
            }
        }

        public static string Keine_Fehler {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188442), resourceCulture);
            }
        }

        public static string Keine_gültige_Eingabe {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188467), resourceCulture);
            }
        }

        public static string Keine_Informationen {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188510), resourceCulture);
            }
        }

        public static string Keine_Kundendaten_vorhanden {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188549), resourceCulture);
            }
        }

        public static string Keine_Messung_und_Überwachung_des_Ringwiderstandes {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188604), resourceCulture);
            }
        }

        public static string Keine_Rückwirkung_auf_QUADANOR {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188705), resourceCulture);
            }
        }

        public static string Keine_Verbindung_zum_Updateserver {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188756), resourceCulture);
            }
        }

        public static string Keine_Weiterleitung_von_Summer_ab {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188823), resourceCulture);
            }
        }

        public static string Keine_Zusatztexte_von_Zentrale_anfordern {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188890), resourceCulture);
            }
        }

        public static string Kennzeichen_Gehend_Ereignis {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(188971), resourceCulture);
            }
        }

        public static string Kennzeichen_Kommend_Ereignis {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(189026), resourceCulture);
            }
        }

        public static string KEY_AKUSTIKAB {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(25751), resourceCulture);
            }
        }

        public static string KEY_BFSAB {
            get {
                return Singletons.InstanceHolder0819.GetResourceString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(25732), resourceCulture);
            }
        }
    }
}
