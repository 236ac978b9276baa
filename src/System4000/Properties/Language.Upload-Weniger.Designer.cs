namespace System4000.Properties {
    public partial class Language {

        /// <summary>
        /// Every property here follows one pattern: the resource key is not written inline but
        /// fetched by number from Singletons.ResourceStrings, then looked up through
        /// Singletons.InstanceHolder0819 in the resource manager for resourceCulture. The numbers
        /// are keys into that table, so two properties that pass the same number show the same
        /// text.
        /// </summary>
        public static string Upload_zum_Gerät {
            get {
                // The culture argument is read on each get, so a change to resourceCulture takes
                // effect on the next read of any property without a restart. Callers that cache
                // the returned string keep the old language.
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(212999), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// Nothing is cached in this class: each get repeats the key fetch and the resource lookup,
        /// so reading a property in a tight loop costs one lookup per read.
        /// </summary>
        public static string USB {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213032), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string USB_Verbindung_getrennt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213039), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Used_As_Test {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213086), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string UZ_Nummer_der_lokalen_Zentrale {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213111), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Variante {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213172), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Variante_des_verbundenen_Gerätes_ist_nicht_bekannt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213189), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Variante_des_verbundenen_Gerätes_konnte_nicht_verifiziert_werden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213290), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// The X in this name marks a placeholder that the caller fills in, presumably through
        /// string formatting; the returned text is still unformatted.
        /// </summary>
        public static string Variante_X_unbekannt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213420), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// This key number lies well below its alphabetical neighbours, as do those of Version, WA
        /// and Warnung, so the numbers do not follow the order of the property names. A new entry
        /// cannot have its key guessed from its position in the list.
        /// </summary>
        public static string Verbindung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(135121), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// X and Y are placeholders for the two ends of the connection. The caller must supply both
        /// values when formatting, or the format call fails at run time.
        /// </summary>
        public static string Verbindung_zwischen_X_und_Y_gefunden_und_angelegt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213461), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verbundene_Topologie_wird_vom_Master_ausgelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213560), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verbundenes_Gerät_ist_nicht_für_den_dualen_Ring_konfiguriert {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213655), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verbundenes_Gerät_über_den_Ring_versorgt_Einlesen_fortsetzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213776), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verdrahtung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213897), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verfügbare_Dokumente {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213920), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vergrößert_die_Ansicht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(213961), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verknüpfung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214006), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verknüpfungen_löschen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214029), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vernetztes_System_erlaubt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214072), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vernetztes_System_nicht_erlaubt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214123), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vernetzung_DC3500 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214186), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vernetzung_Erweitert {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214221), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vernetzung_Keine {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214262), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vernetzungsvariante {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214295), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// Version uses a key from the lower range, like Verbindung. Keep the number unchanged when
        /// moving or renaming the property, because the text is found by the number, not by the
        /// name.
        /// </summary>
        public static string Version {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(131596), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Versionsänderungen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214334), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verwendete_Sonderversion {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214371), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verwendung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214420), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// Names that differ only in case or a trailing underscore, such as verworfen, von and
        /// von_, are separate members with their own keys. Merging or renaming them changes which
        /// text the callers get.
        /// </summary>
        public static string verworfen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214441), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verz_aktivieren_Tagbetrieb {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214460), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verz_deaktivieren_Nachtbetrieb {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214513), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// verz_laeuft and Verzögerung_läuft have different key numbers, so they can hold different
        /// texts even though the names are close. Neither can stand in for the other.
        /// </summary>
        public static string verz_laeuft {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214574), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verzögert_Zeit {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214597), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verzögerung_aktivieren_Tag {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214626), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verzögerung_deaktivieren_Nacht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214679), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verzögerung_der_Meldung_bis_Zusatztext {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214740), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Verzögerung_läuft {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214817), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string vier {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214852), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Virtual_input {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214861), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Virtuellen_Eingang_aktivieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214888), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// The misspelling in this property name is part of the public member name that callers
        /// compile against. Renaming it breaks every caller, although the lookup itself depends
        /// only on the key number.
        /// </summary>
        public static string Virtuellen_Eingang_daktivieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(214947), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vollständige_Historie_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215008), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// von and von_ pass different numbers, so the two can differ in spacing or form even
        /// though the names look alike.
        /// </summary>
        public static string von {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215069), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// The trailing underscore keeps this member name distinct from von; the text it returns
        /// comes from its own key.
        /// </summary>
        public static string von_ {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215076), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Voralarm_Gruppe_oder_Melder {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215085), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vordergrund_Strg_Alt_BildHoch {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215140), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Voreinstellungen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215199), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vornullen_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215232), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Vorschau_für_Gerät {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215269), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// A property whose name has only two letters still goes through the same culture lookup as
        /// the longer ones.
        /// </summary>
        public static string WA {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(132074), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wählen_Sie_den_Zielordner_aus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215306), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// Warnung uses a much lower key than its neighbours. As for Verbindung, the number is the
        /// only link to the stored text.
        /// </summary>
        public static string Warnung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(68619), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// X is filled in by the caller with the state being waited on. The returned string is a
        /// format pattern, not finished text.
        /// </summary>
        public static string Warten_auf_konsistenten_Zustand_X {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215365), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Warten_auf_Zusatztext_maximal {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215432), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Warten_bis_Ring_intern_aufgebaut_ist {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215491), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wartezeit_zwischen_versandten_Meldungen_mindestens {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215564), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wartung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215665), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wartungsbox {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215680), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wartungsmode {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215703), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wartungsmode_aktivieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215728), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Wartungsmode_deaktivieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215775), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Weiter {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215826), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// X here is a count supplied by the caller when formatting.
        /// </summary>
        public static string Weitere_X_Geräte_im_Updateprozess {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215839), global::System4000.Properties.Language.resourceCulture);
            }
        }

        public static string Welche_Eigenschaft_soll_inkrementiert_werden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215906), global::System4000.Properties.Language.resourceCulture);
            }
        }

        /// <summary>
        /// A change to any key number here must match the table behind Singletons.ResourceStrings.
        /// If the numbers do not match, the property returns some other text or fails in the
        /// lookup, and the compiler reports neither case.
        /// </summary>
        public static string Weniger_Geräte_angelegt_als_im_analysierten_Ring_vorhanden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(215995), global::System4000.Properties.Language.resourceCulture);
            }
        }
    }
}
