namespace System4000.Properties {
    public partial class Language {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die neun ähnelt.
        /// </summary>
        public static string Nine {
            get {
                return ResourceManager.GetString("neun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die neustart ähnelt.
        /// </summary>
        public static string neustart {
            get {
                return ResourceManager.GetString("neustart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neustart des Gerätes ähnelt.
        /// </summary>
        public static string Neustart_des_Gerätes {
            get {
                return ResourceManager.GetString("Neustart_des_Gerätes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NFC ähnelt.
        /// </summary>
        public static string NFC {
            get {
                return ResourceManager.GetString("NFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nicht konfiguriert ähnelt.
        /// </summary>
        public static string Nicht_konfiguriert {
            get {
                return ResourceManager.GetString("Nicht_konfiguriert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die nicht zur Historie ähnelt.
        /// </summary>
        public static string nicht_zur_Historie {
            get {
                return ResourceManager.GetString("nicht_zur_Historie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NL ähnelt.
        /// </summary>
        public static string DutchLanguage {
            get {
                return ResourceManager.GetString("NL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die no code ähnelt.
        /// </summary>
        public static string no_code {
            get {
                return ResourceManager.GetString("no_code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Node ähnelt.
        /// </summary>
        public static string Node {
            get {
                return ResourceManager.GetString("Node", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die NONE ähnelt.
        /// </summary>
        public static string NONE {
            get {
                return ResourceManager.GetString("NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Not_Reverse ähnelt.
        /// </summary>
        public static string Not_Reverse {
            get {
                return ResourceManager.GetString("Not_Reverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nr. ähnelt.
        /// </summary>
        public static string NumberPrefix {
            get {
                return ResourceManager.GetString("Nr_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ntstoe ähnelt.
        /// </summary>
        public static string ntstoe {
            get {
                return ResourceManager.GetString("ntstoe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nummer ähnelt.
        /// </summary>
        public static string Nummer {
            get {
                return ResourceManager.GetString("Nummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nur für die Erstinbetriebnahme ähnelt.
        /// </summary>
        public static string Nur_für_die_Erstinbetriebnahme {
            get {
                return ResourceManager.GetString("Nur_für_die_Erstinbetriebnahme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffnen ähnelt.
        /// </summary>
        public static string Öffnen {
            get {
                return ResourceManager.GetString("Öffnen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffnen einer Ereignisspeicherdatei ähnelt.
        /// </summary>
        public static string Öffnen_einer_Ereignisspeicherdatei {
            get {
                return ResourceManager.GetString("Öffnen_einer_Ereignisspeicherdatei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffnen einer Firmwaredatei ähnelt.
        /// </summary>
        public static string Öffnen_einer_Firmwaredatei {
            get {
                return ResourceManager.GetString("Öffnen_einer_Firmwaredatei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Öffnen (Strg-O) ähnelt.
        /// </summary>
        public static string Öffnen_Strg_O {
            get {
                return ResourceManager.GetString("Öffnen_Strg_O", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Offsettabelle ähnelt.
        /// </summary>
        public static string Offsettabelle {
            get {
                return ResourceManager.GetString("Offsettabelle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ok ähnelt.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Online-Dokumentation für dieses Produkt ähnelt.
        /// </summary>
        public static string Online_Dokumentation_für_dieses_Produkt {
            get {
                return ResourceManager.GetString("Online_Dokumentation_für_dieses_Produkt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Online-Update ähnelt.
        /// </summary>
        public static string Online_Update {
            get {
                return ResourceManager.GetString("Online_Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Onlinedokumente ähnelt.
        /// </summary>
        public static string Onlinedocumente {
            get {
                return ResourceManager.GetString("Onlinedocumente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operand ähnelt.
        /// </summary>
        public static string Operand {
            get {
                return ResourceManager.GetString("Operand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operator ähnelt.
        /// </summary>
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operator/WELVIREL ähnelt.
        /// </summary>
        public static string Operator_WELVIREL {
            get {
                return ResourceManager.GetString("Operator_WELVIREL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Option: BER  ähnelt.
        /// </summary>
        public static string Option_BER {
            get {
                return ResourceManager.GetString("Option_BER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Option: SecoNET  ähnelt.
        /// </summary>
        public static string Option_SecoNET {
            get {
                return ResourceManager.GetString("Option_SecoNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ordnet alle Elemente im Ring ähnelt.
        /// </summary>
        public static string Ordnet_alle_Elemente_im_Ring {
            get {
                return ResourceManager.GetString("Ordnet_alle_Elemente_im_Ring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ort ähnelt.
        /// </summary>
        public static string Place {
            get {
                return ResourceManager.GetString("ort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Out ähnelt.
        /// </summary>
        public static string Out {
            get {
                return ResourceManager.GetString("Out", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die outputbased ähnelt.
        /// </summary>
        public static string outputbased {
            get {
                return ResourceManager.GetString("outputbased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pager-Piepton ähnelt.
        /// </summary>
        public static string Pager_Piepton {
            get {
                return ResourceManager.GetString("Pager_Piepton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text in Line1 and Line2 ähnelt.
        /// </summary>
        public static string PanelTextInLine1and2 {
            get {
                return ResourceManager.GetString("PanelTextInLine1and2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text in Line1 Right and Line2 ähnelt.
        /// </summary>
        public static string PanelTextInLine1Rightand2 {
            get {
                return ResourceManager.GetString("PanelTextInLine1Rightand2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text in Line2 and Line3 ähnelt.
        /// </summary>
        public static string PanelTextInLine2and3 {
            get {
                return ResourceManager.GetString("PanelTextInLine2and3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text only in Line1 ähnelt.
        /// </summary>
        public static string PanelTextOnlyInLine1 {
            get {
                return ResourceManager.GetString("PanelTextOnlyInLine1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text only in Line1 Right ähnelt.
        /// </summary>
        public static string PanelTextOnlyInLine1Right {
            get {
                return ResourceManager.GetString("PanelTextOnlyInLine1Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text only in Line2 ähnelt.
        /// </summary>
        public static string PanelTextOnlyInLine2 {
            get {
                return ResourceManager.GetString("PanelTextOnlyInLine2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text only in Line3 ähnelt.
        /// </summary>
        public static string PanelTextOnlyInLine3 {
            get {
                return ResourceManager.GetString("PanelTextOnlyInLine3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Panel: Text only in LineLeft ähnelt.
        /// </summary>
        public static string PanelTextOnlyInLineLeft {
            get {
                return ResourceManager.GetString("PanelTextOnlyInLineLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parameter ähnelt.
        /// </summary>
        public static string Parameter {
            get {
                return ResourceManager.GetString("Parameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Parität ähnelt.
        /// </summary>
        public static string Parität {
            get {
                return ResourceManager.GetString("Parität", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ähnelt.
        /// </summary>
        public static string Passwort {
            get {
                return ResourceManager.GetString("Passwort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort alt ähnelt.
        /// </summary>
        public static string Passwort_alt {
            get {
                return ResourceManager.GetString("Passwort_alt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort ändern ähnelt.
        /// </summary>
        public static string Passwort_ändern {
            get {
                return ResourceManager.GetString("Passwort_ändern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort für PRIRORIO4000FU ähnelt.
        /// </summary>
        public static string Passwort_für_PRIRORIO4000FU {
            get {
                return ResourceManager.GetString("Passwort_für_PRIRORIO4000FU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort muss mind. 6 Zeichen enthalten ähnelt.
        /// </summary>
        public static string Passwort_muss_mind_6_Zeichen_enthalten {
            get {
                return ResourceManager.GetString("Passwort_muss_mind_6_Zeichen_enthalten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort neu ähnelt.
        /// </summary>
        public static string Passwort_neu {
            get {
                return ResourceManager.GetString("Passwort_neu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Passwort neu wiederholen ähnelt.
        /// </summary>
        public static string Passwort_neu_wiederholen {
            get {
                return ResourceManager.GetString("Passwort_neu_wiederholen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pause ähnelt.
        /// </summary>
        public static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PIN oder NFC ähnelt.
        /// </summary>
        public static string PIN_oder_NFC {
            get {
                return ResourceManager.GetString("PIN_oder_NFC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PL ähnelt.
        /// </summary>
        public static string PolishLanguage {
            get {
                return ResourceManager.GetString("PL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Plannummer statt Gruppe/Melder ausgeben (wenn Plan exisitiert) ähnelt.
        /// </summary>
        public static string Plannummer_statt_Gruppe_Melder_ausgeben {
            get {
                return ResourceManager.GetString("Plannummer_statt_Gruppe_Melder_ausgeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port ähnelt.
        /// </summary>
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Praeniteo_Großdisplay ähnelt.
        /// </summary>
        public static string Praeniteo_Großdisplay {
            get {
                return ResourceManager.GetString("Praeniteo_Großdisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PRAENITEO_RUHEBILD_IST_LEERZEILEN ähnelt.
        /// </summary>
        public static string PRAENITEO_RUHEBILD_IST_LEERZEILEN {
            get {
                return ResourceManager.GetString("PRAENITEO_RUHEBILD_IST_LEERZEILEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PRAENITEO_RUHEBILD_IST_LOGO ähnelt.
        /// </summary>
        public static string PRAENITEO_RUHEBILD_IST_LOGO {
            get {
                return ResourceManager.GetString("PRAENITEO_RUHEBILD_IST_LOGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PRAENITEO_SHOWS_FIRST_FIRE_EVENT ähnelt.
        /// </summary>
        public static string PRAENITEO_SHOWS_FIRST_FIRE_EVENT {
            get {
                return ResourceManager.GetString("PRAENITEO_SHOWS_FIRST_FIRE_EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PRAENITEO_SHOWS_LAST_HIGHEST_PRIORITY_EVENT ähnelt.
        /// </summary>
        public static string PRAENITEO_SHOWS_LAST_HIGHEST_PRIORITY_EVENT {
            get {
                return ResourceManager.GetString("PRAENITEO_SHOWS_LAST_HIGHEST_PRIORITY_EVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PRAENITEO_SWITCHES_EVENTS ähnelt.
        /// </summary>
        public static string PRAENITEO_SWITCHES_EVENTS {
            get {
                return ResourceManager.GetString("PRAENITEO_SWITCHES_EVENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PRC-Datei ähnelt.
        /// </summary>
        public static string PRC_Datei {
            get {
                return ResourceManager.GetString("PRC_Datei", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Previdia ähnelt.
        /// </summary>
        public static string Previdia {
            get {
                return ResourceManager.GetString("Previdia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Primäre DNS ähnelt.
        /// </summary>
        public static string Primäre_DNS {
            get {
                return ResourceManager.GetString("Primäre_DNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die priority ähnelt.
        /// </summary>
        public static string priority {
            get {
                return ResourceManager.GetString("priority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PriorityKommendGehend ähnelt.
        /// </summary>
        public static string PriorityKommendGehend {
            get {
                return ResourceManager.GetString("PriorityKommendGehend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drucken in ASCII ähnelt.
        /// </summary>
        public static string PRN_CHARSET_ASCII {
            get {
                return ResourceManager.GetString("PRN_CHARSET_ASCII", resourceCulture);
            }
        }
    }
}
