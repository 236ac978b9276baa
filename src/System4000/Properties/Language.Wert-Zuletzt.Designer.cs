namespace System4000.Properties {
    
    
    public partial class Language {

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_1_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216112), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_128_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216213), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_18446744073709551615_guelt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216318), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_19_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216454), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_2_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216557), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_255_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216658), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_31_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216763), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_32_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216866), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_3600_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(216969), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_4294967295_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217076), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_65535_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217195), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_8_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217304), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_9223372036854775807_guelti {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217405), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_0_und_9999_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217541), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_1_und_100_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217648), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_1_und_254_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217753), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_1_und_255_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217858), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_1_und_9_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(217963), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_115200_und_4294967295_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218064), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_128_und_127_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218194), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_2147483648_und_2147483647_guelt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218303), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_30_und_255_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218437), resourceCulture);
            }
        }

        public static string Wert_0_is_ungueltig__Wert_zwischen_48_und_57_gueltig {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218544), resourceCulture);
            }
        }

        public static string Wert_darf_höchstens_sein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218649), resourceCulture);
            }
        }

        public static string Wert_muss_mindestens_sein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218698), resourceCulture);
            }
        }

        public static string Widerstand {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218749), resourceCulture);
            }
        }

        public static string Widerstand_nicht_messbar {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218770), resourceCulture);
            }
        }

        public static string WinkelLichtruf {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218819), resourceCulture);
            }
        }

        public static string wirkt_auf {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218848), resourceCulture);
            }
        }

        public static string wirkt_nicht_auf {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218867), resourceCulture);
            }
        }

        public static string wirkt_partiell_auf {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218898), resourceCulture);
            }
        }

        public static string x_Elemente_importiert {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218935), resourceCulture);
            }
        }

        public static string x_unbekannte_type_code_Einträge_gefunden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(218978), resourceCulture);
            }
        }

        public static string XML_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219059), resourceCulture);
            }
        }

        public static string Zeichen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219078), resourceCulture);
            }
        }

        public static string Zeichen_außerhalb_von_Telegrammen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219093), resourceCulture);
            }
        }

        public static string Zeichensatz {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219160), resourceCulture);
            }
        }

        public static string Zeile_1_als_Text_senden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219183), resourceCulture);
            }
        }

        public static string Zeilen_in_inverser_Reihenfolge_ausgeben {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219230), resourceCulture);
            }
        }

        public static string Zeilenlänge {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219309), resourceCulture);
            }
        }

        public static string Zeit {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219332), resourceCulture);
            }
        }

        public static string Zeit_Datum_gesetzt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219341), resourceCulture);
            }
        }

        public static string Zeit_gelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219378), resourceCulture);
            }
        }

        public static string Zeit_übernommen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219403), resourceCulture);
            }
        }

        public static string Zeitüberschreitung_Durchlauf_X_von_Y {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219434), resourceCulture);
            }
        }

        public static string Zentrale {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(2968), resourceCulture);
            }
        }

        public static string Zentrale_bis {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219507), resourceCulture);
            }
        }

        public static string Zentrale_rücksetzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219532), resourceCulture);
            }
        }

        public static string Zentrale_von {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219571), resourceCulture);
            }
        }

        public static string Zentralen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219596), resourceCulture);
            }
        }

        public static string Zentralennetzwerk_vorhanden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219615), resourceCulture);
            }
        }

        public static string Zentralentexte_in {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219670), resourceCulture);
            }
        }

        public static string Zentralentexte_nicht_übernehmen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219705), resourceCulture);
            }
        }

        public static string Zentralenummer_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219768), resourceCulture);
            }
        }

        public static string Zoom {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219815), resourceCulture);
            }
        }

        public static string Zoom_100 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219824), resourceCulture);
            }
        }

        public static string Zoom_minus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219841), resourceCulture);
            }
        }

        public static string Zoom_plus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219862), resourceCulture);
            }
        }

        public static string Zoom_Strg_minus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219881), resourceCulture);
            }
        }

        public static string Zoom_Strg_plus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219912), resourceCulture);
            }
        }

        public static string Zu_programmierende_Kundendaten_mit_Texte_zu_groß_X_byte_Max_X_byte {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(219941), resourceCulture);
            }
        }

        public static string Zu_programmierende_Kundendaten_ohne_Texte_zu_groß_X_byte_Max_X_byte {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(220075), resourceCulture);
            }
        }

        public static string Zubehör {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(220211), resourceCulture);
            }
        }

        public static string Zuletzt_geöffnete_Projekte {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(220226), resourceCulture);
            }
        }
    }
}
