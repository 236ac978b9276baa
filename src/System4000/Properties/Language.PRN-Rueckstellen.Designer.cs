namespace System4000.Properties {
    public partial class Language {

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die #If PRN_CHARSET = CP437 Then ähnelt.
        /// </summary>
        public static string PRN_CHARSET_CP437 {
            get {
                return ResourceManager.GetString("PRN_CHARSET_CP437", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die #If PRN_CHARSET = ISO8859_1 Then ähnelt.
        /// </summary>
        public static string PRN_CHARSET_ISO8859_1 {
            get {
                return ResourceManager.GetString("PRN_CHARSET_ISO8859-1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hilfe (Strg+Alt+H) ähnelt.
        /// </summary>
        public static string Prog400_Hilfe_Strg_Alt_H {
            get {
                return ResourceManager.GetString("Prog400_Hilfe_Strg_Alt_H", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Informationen (Strg+Alt+I) ähnelt.
        /// </summary>
        public static string Prog400_Informationen_Strg_Alt_I {
            get {
                return ResourceManager.GetString("Prog400_Informationen_Strg_Alt_I", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prog4000 ähnelt.
        /// </summary>
        public static string Prog4000 {
            get {
                return ResourceManager.GetString("Prog4000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prog4000 läuft bereits. ähnelt.
        /// </summary>
        public static string Prog4000_läuft_bereits {
            get {
                return ResourceManager.GetString("Prog4000_läuft_bereits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prog4000 - &amp;Online Update aktivieren ähnelt.
        /// </summary>
        public static string Prog4000_Online_Update_aktivieren {
            get {
                return ResourceManager.GetString("Prog4000_Online_Update_aktivieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Programm wird geschlossen und in der Sprache {0} neu geöffnet ähnelt.
        /// </summary>
        public static string Programm_wird_geschlossen_und_in_der_Sprache_0_neu_geöffnet {
            get {
                return ResourceManager.GetString("Programm_wird_geschlossen_und_in_der_Sprache_0_neu_geöffnet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmieren des Gerätes nicht möglich ähnelt.
        /// </summary>
        public static string Programmieren_des_Gerätes_nicht_möglich {
            get {
                return ResourceManager.GetString("Programmieren_des_Gerätes_nicht_möglich", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &amp;Programmschritt ähnelt.
        /// </summary>
        public static string Programmschritt {
            get {
                return ResourceManager.GetString("Programmschritt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmschritt &amp;entfernen ähnelt.
        /// </summary>
        public static string Programmschritt_entfernen {
            get {
                return ResourceManager.GetString("Programmschritt_entfernen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmschritt oberhalb einfügen ähnelt.
        /// </summary>
        public static string Programmschritt_oberhalb {
            get {
                return ResourceManager.GetString("Programmschritt_oberhalb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programmschritt &amp;unterhalb einfügen ähnelt.
        /// </summary>
        public static string Programmschritt_unterhalb {
            get {
                return ResourceManager.GetString("Programmschritt_unterhalb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Projekt ähnelt.
        /// </summary>
        public static string Projekt {
            get {
                return ResourceManager.GetString("Projekt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokoll ähnelt.
        /// </summary>
        public static string Protokoll {
            get {
                return ResourceManager.GetString("Protokoll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokollieren ähnelt.
        /// </summary>
        public static string Protokollieren {
            get {
                return ResourceManager.GetString("Protokollieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Protokollierung ähnelt.
        /// </summary>
        public static string Protokollierung {
            get {
                return ResourceManager.GetString("Protokollierung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prozedurschritt (F10) ähnelt.
        /// </summary>
        public static string Prozedurschritt_F10 {
            get {
                return ResourceManager.GetString("Prozedurschritt_F10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prozent ähnelt.
        /// </summary>
        public static string Prozent {
            get {
                return ResourceManager.GetString("Prozent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüfbetrieb ähnelt.
        /// </summary>
        public static string pruefbetrieb {
            get {
                return ResourceManager.GetString("pruefbetrieb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüfen des Ringwiderstandes ähnelt.
        /// </summary>
        public static string Prüfen_des_Ringwiderstandes {
            get {
                return ResourceManager.GetString("Prüfen_des_Ringwiderstandes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prüft auf zu lange Texte ähnelt.
        /// </summary>
        public static string Prüft_auf_zu_lange_Texte {
            get {
                return ResourceManager.GetString("Prüft_auf_zu_lange_Texte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &amp;PT- ähnelt.
        /// </summary>
        public static string PT {
            get {
                return ResourceManager.GetString("PT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Puffer zu klein ähnelt.
        /// </summary>
        public static string Puffer_zu_klein {
            get {
                return ResourceManager.GetString("Puffer_zu_klein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pulsierend ähnelt.
        /// </summary>
        public static string Pulsierend {
            get {
                return ResourceManager.GetString("Pulsierend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &amp;pulsierend Ein ähnelt.
        /// </summary>
        public static string pulsierend_Ein {
            get {
                return ResourceManager.GetString("pulsierend_Ein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Regel ähnelt.
        /// </summary>
        public static string Regel {
            get {
                return ResourceManager.GetString("Regel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Regel bearbeiten ähnelt.
        /// </summary>
        public static string Regel_bearbeiten {
            get {
                return ResourceManager.GetString("Regel_bearbeiten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Regel &amp;neu ähnelt.
        /// </summary>
        public static string Regel_neu {
            get {
                return ResourceManager.GetString("Regel_neu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Regelname ähnelt.
        /// </summary>
        public static string Regelname {
            get {
                return ResourceManager.GetString("Regelname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registernummer ähnelt.
        /// </summary>
        public static string Registernummer {
            get {
                return ResourceManager.GetString("Registernummer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registertyp ähnelt.
        /// </summary>
        public static string Registertyp {
            get {
                return ResourceManager.GetString("Registertyp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reihenfolge ähnelt.
        /// </summary>
        public static string Reihenfolge {
            get {
                return ResourceManager.GetString("Reihenfolge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &amp;Relais ähnelt.
        /// </summary>
        public static string Relais {
            get {
                return ResourceManager.GetString("Relais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Relais konfigurieren ähnelt.
        /// </summary>
        public static string Relais_konfigurieren {
            get {
                return ResourceManager.GetString("Relais_konfigurieren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Remote Server ähnelt.
        /// </summary>
        public static string Remote_Server {
            get {
                return ResourceManager.GetString("Remote Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die res ähnelt.
        /// </summary>
        public static string res {
            get {
                return ResourceManager.GetString("res", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die reserviert 0 ähnelt.
        /// </summary>
        public static string reserviert_0 {
            get {
                return ResourceManager.GetString("reserviert=0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Restriktor ähnelt.
        /// </summary>
        public static string Restriktor {
            get {
                return ResourceManager.GetString("Restriktor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rev-aktiv Absch./Brandfallstr. ähnelt.
        /// </summary>
        public static string Rev_aktiv_Absch_Brandfallstr {
            get {
                return ResourceManager.GetString("Rev-aktiv Absch./Brandfallstr.", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reverse ähnelt.
        /// </summary>
        public static string Reverse {
            get {
                return ResourceManager.GetString("Reverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revision ähnelt.
        /// </summary>
        public static string revision {
            get {
                return ResourceManager.GetString("revision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revision aus Brandfallst. &amp;ein ähnelt.
        /// </summary>
        public static string Revision_aus_Brandfallst_ein {
            get {
                return ResourceManager.GetString("Revision aus Brandfallst. ein", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revision ein Brandfallst.-&amp;ab ähnelt.
        /// </summary>
        public static string Revision_ein_Brandfallst_ab {
            get {
                return ResourceManager.GetString("Revision ein Brandfallst.-ab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Revisionsfeuer &amp;Gruppe oder Melder ähnelt.
        /// </summary>
        public static string Revisionsfeuer_Gruppe_oder_Melder {
            get {
                return ResourceManager.GetString("Revisionsfeuer Gruppe oder Melder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring ähnelt.
        /// </summary>
        public static string Ring {
            get {
                return ResourceManager.GetString("Ring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring einlesen ähnelt.
        /// </summary>
        public static string Ring_einlesen {
            get {
                return ResourceManager.GetString("Ring einlesen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring entsprechend der Masterinformationen aufgebaut ähnelt.
        /// </summary>
        public static string Ring_entsprechend_der_Masterinformationen_aufgebaut {
            get {
                return ResourceManager.GetString("Ring entsprechend der Masterinformationen aufgebaut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring fertig aufgebaut ähnelt.
        /// </summary>
        public static string Ring_fertig_aufgebaut {
            get {
                return ResourceManager.GetString("Ring fertig aufgebaut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring im Aufbau, bitte warten ähnelt.
        /// </summary>
        public static string Ring_im_Aufbau_bitte_warten {
            get {
                return ResourceManager.GetString("Ring im Aufbau, bitte warten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring ist offen zwischen Device ID W.X und DeviceID Y.Z ähnelt.
        /// </summary>
        public static string Ring_ist_offen_zwischen_Device_ID_W_X_und_DeviceID_Y_Z {
            get {
                return ResourceManager.GetString("Ring ist offen zwischen Device-ID W.X und DeviceID Y.Z", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ring wird versucht weiter über UB2 aufzubauen ähnelt.
        /// </summary>
        public static string Ring_wird_versucht_weiter_über_UB2_aufzubauen {
            get {
                return ResourceManager.GetString("Ring wird versucht weiter über UB2 aufzubauen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringansicht &amp;drucken ähnelt.
        /// </summary>
        public static string Ringansicht_drucken {
            get {
                return ResourceManager.GetString("Ringansicht drucken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringerkennung ähnelt.
        /// </summary>
        public static string Ringerkennung {
            get {
                return ResourceManager.GetString("Ringerkennung", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringneustart ähnelt.
        /// </summary>
        public static string Ringneustart {
            get {
                return ResourceManager.GetString("Ringneustart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringneustart FBF ähnelt.
        /// </summary>
        public static string Ringneustart_FBF {
            get {
                return ResourceManager.GetString("Ringneustart_FBF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringstörung Systeme_4000 ähnelt.
        /// </summary>
        public static string Ringstörung_System4000 {
            get {
                return ResourceManager.GetString("Ringstörung Systeme*4000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringstromstärke in mA ähnelt.
        /// </summary>
        public static string Ringstromstärke_in_mA {
            get {
                return ResourceManager.GetString("Ringstromstärke in mA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringverhalten ähnelt.
        /// </summary>
        public static string Ringverhalten {
            get {
                return ResourceManager.GetString("Ringverhalten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringwiderstand in Ohm ähnelt.
        /// </summary>
        public static string Ringwiderstand_in_Ohm {
            get {
                return ResourceManager.GetString("Ringwiderstand in Ohm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ringwiderstand (Str-Alt+W) ähnelt.
        /// </summary>
        public static string Ringwiderstand_Str_Alt_W {
            get {
                return ResourceManager.GetString("Ringwiderstand (Str+Alt+W)", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RO ähnelt.
        /// </summary>
        public static string RO {
            get {
                return ResourceManager.GetString("RO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rot ähnelt.
        /// </summary>
        public static string Rot {
            get {
                return ResourceManager.GetString("Rot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RU ähnelt.
        /// </summary>
        public static string RU {
            get {
                return ResourceManager.GetString("RU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rückmeldung &amp;&quot;Taste Akustik Ab&quot; verwenden ähnelt.
        /// </summary>
        public static string Rückmeldung_Taste_Akustik_Ab_verwenden {
            get {
                return ResourceManager.GetString("Rückmeldung \"Taste Akustik Ab\" verwenden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rücksetzen &amp;freigeben ähnelt.
        /// </summary>
        public static string Rücksetzen_freigeben {
            get {
                return ResourceManager.GetString("Rücksetzen freigeben", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Rückstellen Brandalarm ähnelt.
        /// </summary>
        public static string Rückstellen_Brandalarm {
            get {
                return ResourceManager.GetString("Rückstellen Brandalarm", resourceCulture);
            }
        }
    }
}
