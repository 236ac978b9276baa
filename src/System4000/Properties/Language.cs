/*
 * Exposes read-only static string properties on the partial Language class, each looking up one
 * localized text at the moment it is read. Every getter follows the same path: it asks
 * Singletons.ResourceManagerProvider for a resource manager, turns a fixed integer into a key
 * through Singletons.ResourceStrings.Get, and passes both, with the class's resourceCulture field,
 * to Singletons.InstanceHolder0819.GetString, whose result it returns unchanged. The getters share
 * only that culture field and the Singletons members, so the same property can yield different
 * text after resourceCulture changes. No getter stores its result, and none needs another to be
 * read first.
 */
namespace System4000.Properties {
    public partial class Language {

        /// <summary>
        /// The key comes from ResourceStrings.Get(148583), not from the property name, so the
        /// identifier alarm_rev and the text it returns are tied only by this integer; renaming the
        /// property keeps its text, while changing the number changes which entry is fetched.
        /// </summary>
        public static string alarm_rev {
            get {
                // C# evaluates arguments left to right, so GetResourceManager runs before
                // ResourceStrings.Get, and both finish before GetString receives their results
                // along with resourceCulture.
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148583), resourceCulture);
            }
        }

        /// <summary>
        /// Alarmausgang and the four Alarmausgang_ properties that follow each pass their own
        /// integer (148602, 148627, 148674, 148721, 148772), so the shared prefix in their names
        /// plays no part in the lookup and each text can be edited on its own.
        /// </summary>
        public static string Alarmausgang {
            get {
                // Nothing here caches the string: every read repeats the provider call and the
                // index lookup, so a caller reading this property in a loop pays that cost on each
                // pass.
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148602), resourceCulture);
            }
        }

        public static string Alarmausgang_abschalten {
            get {
                // resourceCulture is read afresh on each call, so a culture change made between
                // two reads is reflected in the second; the getter itself never assigns to it.
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148627), resourceCulture);
            }
        }

        public static string Alarmausgang_aktivieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148674), resourceCulture);
            }
        }

        public static string Alarmausgang_deaktivieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148721), resourceCulture);
            }
        }

        public static string Alarmausgang_einschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148772), resourceCulture);
            }
        }

        public static string Alarmgeber_stumm {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148821), resourceCulture);
            }
        }

        public static string Alarmgruppe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148854), resourceCulture);
            }
        }

        /// <summary>
        /// Identifiers with umlauts, such as this one, are valid C# names, so callers must use
        /// exactly these characters; an ASCII spelling of the name would not compile against this
        /// property.
        /// </summary>
        public static string Alarmverzögerung_stoppen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148877), resourceCulture);
            }
        }

        /// <summary>
        /// The short Alle entry at 148926 and the longer Alle_ names after it are separate lookups;
        /// reading Alle never builds or feeds any of the longer texts.
        /// </summary>
        public static string Alle {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148926), resourceCulture);
            }
        }

        public static string Alle_Abfragen_und_Kommandos_an_Zentrale_unterdrücken {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(148935), resourceCulture);
            }
        }

        public static string Alle_Ausgänge {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149040), resourceCulture);
            }
        }

        public static string Alle_Ausgänge_zyklisch_prüfen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149067), resourceCulture);
            }
        }

        public static string Alle_Ebenen_automatisch_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149126), resourceCulture);
            }
        }

        public static string Alle_Eingänge {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149191), resourceCulture);
            }
        }

        public static string Alle_Ereignisse_in_einer_Ebene_anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149218), resourceCulture);
            }
        }

        public static string Alle_Geräte_des_Typs_updaten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149297), resourceCulture);
            }
        }

        /// <summary>
        /// alle_ins_loeschen starts in lowercase while its neighbours start with Alle_; C# names
        /// are case-sensitive, so callers must use this spelling as written.
        /// </summary>
        public static string alle_ins_loeschen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149354), resourceCulture);
            }
        }

        public static string Alle_Programmschritte_prüfen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149389), resourceCulture);
            }
        }

        public static string Alle_Verknüpfungen_löschen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149446), resourceCulture);
            }
        }

        public static string Alle_Vorgänge_abbrechen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149499), resourceCulture);
            }
        }

        /// <summary>
        /// The getter only fetches text; any action its wording refers to has to be carried out by
        /// whoever shows it, since reading the property does nothing beyond the lookup.
        /// </summary>
        public static string Alle_vorhandenen_Daten_werden_überschrieben {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149546), resourceCulture);
            }
        }

        public static string Alle_Zentralen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149633), resourceCulture);
            }
        }

        public static string Alles_markieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149662), resourceCulture);
            }
        }

        public static string Allgemein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149693), resourceCulture);
            }
        }

        public static string Allgemeines_Meldetableau {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149712), resourceCulture);
            }
        }

        public static string Analysieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149761), resourceCulture);
            }
        }

        public static string Analysieren_der_Topologie {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149784), resourceCulture);
            }
        }

        /// <summary>
        /// Analysieren, Analysieren_der_Topologie and Analysieren_Strg_Alt_A read three distinct
        /// indices, 149761, 149784 and 149835, so changing one of these texts leaves the other two
        /// untouched.
        /// </summary>
        public static string Analysieren_Strg_Alt_A {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149835), resourceCulture);
            }
        }

        /// <summary>
        /// AND is an ordinary property read through index 149880; its all-capital name does not
        /// make it a constant, and its value can still differ by culture.
        /// </summary>
        public static string AND {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149880), resourceCulture);
            }
        }

        public static string Anderer_Gerätetyp_verbunden_als_ausgewählt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149887), resourceCulture);
            }
        }

        public static string Änderungen_speichern {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(149972), resourceCulture);
            }
        }

        public static string Änderungsübersicht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150013), resourceCulture);
            }
        }

        public static string Angeschlossene_Teilnehmer {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150050), resourceCulture);
            }
        }

        public static string Anordnen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150101), resourceCulture);
            }
        }

        /// <summary>
        /// Anordnen and Anordung are two separate properties reading 150101 and 150118; the code
        /// does not link them, so a caller using one never receives the other's text.
        /// </summary>
        public static string Anordung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150118), resourceCulture);
            }
        }

        public static string Anpassen_besonderer_Merkmale {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150135), resourceCulture);
            }
        }

        public static string Anschluss {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150192), resourceCulture);
            }
        }

        public static string Ansicht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150211), resourceCulture);
            }
        }

        public static string Ansteuerbedingung {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150226), resourceCulture);
            }
        }

        public static string Ansteuerbedingung_entfernen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150261), resourceCulture);
            }
        }

        public static string Ansteuerbedingung_FBF_Funktion_schon_zugewiesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150316), resourceCulture);
            }
        }

        public static string Ansteuerbedingungeg_für_LEDs {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150411), resourceCulture);
            }
        }

        /// <summary>
        /// Ansteuerung_aus and Ansteuerung_ein differ only in their index, 150468 against 150499;
        /// swapping the two numbers would swap the texts the names return, with no other sign in
        /// the code.
        /// </summary>
        public static string Ansteuerung_aus {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150468), resourceCulture);
            }
        }

        public static string Ansteuerung_ein {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150499), resourceCulture);
            }
        }

        /// <summary>
        /// This entry and any_code_WELVIREL below use separate indices. Although the names overlap, they
        /// are independent texts and can differ per culture.
        /// </summary>
        public static string any_code {
            // Like every getter here, this one has no setter, so callers cannot override the text;
            // only the arguments handed to GetString decide what is returned.
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150530), resourceCulture);
            }
        }

        public static string any_code_WELVIREL {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150547), resourceCulture);
            }
        }

        public static string Anzahl {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150572), resourceCulture);
            }
        }

        public static string Anzahl_ÜE_Ausgänge {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150585), resourceCulture);
            }
        }

        public static string Anzeige {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150622), resourceCulture);
            }
        }

        public static string Anzeige_der_allgemeinen_Hilfe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150637), resourceCulture);
            }
        }

        public static string Anzeige_von_Versionsinformationen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150696), resourceCulture);
            }
        }

        /// <summary>
        /// Anzeigen at 150763 is distinct from Anzeige at 150622 despite the near-identical names;
        /// using the wrong one still compiles and shows up only as different text.
        /// </summary>
        public static string Anzeigen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150763), resourceCulture);
            }
        }

        public static string Anzeigen_des_Fehlerzählers {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150780), resourceCulture);
            }
        }

        public static string Applikation_konnte_nicht_gestartet_werden {
            get {
                // Because the lookup runs inside the getter, any exception from
                // GetResourceManager, ResourceStrings.Get or GetString surfaces where a caller
                // reads this property, not when the class is first used.
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150833), resourceCulture);
            }
        }

        public static string Aufzeichnen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150916), resourceCulture);
            }
        }

        public static string Aus_Symbolleiste_entfernen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150939), resourceCulture);
            }
        }

        public static string Ausblenden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(150992), resourceCulture);
            }
        }

        public static string Ausblenden_der_Ereigniscodes {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151013), resourceCulture);
            }
        }

        public static string Ausblenden_der_Gruppe_Melder_Information {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151070), resourceCulture);
            }
        }

        public static string Ausgabeschnittstelle {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151151), resourceCulture);
            }
        }

        public static string Ausgabezeichensatz {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151192), resourceCulture);
            }
        }

        public static string Ausgang {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151229), resourceCulture);
            }
        }

        /// <summary>
        /// Ausgang_1 and Ausgang_2 are not built from Ausgang plus a number; each reads its own
        /// index, 151244 and 151263, so another numbered variant needs its own property and entry.
        /// </summary>
        public static string Ausgang_1 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151244), resourceCulture);
            }
        }

        public static string Ausgang_2 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151263), resourceCulture);
            }
        }

        public static string Ausgang_als_Legende {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151282), resourceCulture);
            }
        }

        /// <summary>
        /// Ausgänge at 151321 is the last property here; the indices rise in declaration order
        /// throughout, from 148583 at alarm_rev up to this one.
        /// </summary>
        public static string Ausgänge {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(151321), resourceCulture);
            }
        }
    }
}
