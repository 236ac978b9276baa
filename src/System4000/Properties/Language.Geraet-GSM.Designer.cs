namespace System4000.Properties {
    public partial class Language {
        
        /// <summary>
        /// Every getter in this class repeats one pattern. It fetches the resource manager,
        /// resolves the key through ResourceStrings.Get with a fixed number, and asks for the text
        /// in resourceCulture. Nothing is cached here, so a change to resourceCulture shows up on
        /// the next read.
        /// </summary>
        public static string Gerät_Device_ID_X_darf_nicht_als_Stand_Alone_Gerät_verwendet_werden {
            get {
                // The property name is never used as the lookup key. Only the number passed to
                // ResourceStrings.Get decides which text comes back, so renaming the property
                // leaves the lookup unchanged.
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175019), resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbers passed to ResourceStrings.Get rise with the order of the properties in this
        /// file, for example 175019, 175155, 175228. Inserting an entry does not shift the numbers
        /// of the others.
        /// </summary>
        public static string Gerät_enhält_fehlerhafte_Kundendaten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175155), resourceCulture);
            }
        }
        
        public static string Gerät_im_Bootlader {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175228), resourceCulture);
            }
        }
        
        public static string Gerät_ist_im_Wartungsmode {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175265), resourceCulture);
            }
        }
        
        public static string Gerät_muss_sich_bei_der_QUADANOR_authentifizieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175316), resourceCulture);
            }
        }
        
        public static string Gerät_nicht_für_die_Variante_X_zugelassen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175405), resourceCulture);
            }
        }
        
        public static string Gerät_nicht_im_Aufbau_vorhanden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175488), resourceCulture);
            }
        }
        
        public static string Gerät_per_USB_verbunden {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175551), resourceCulture);
            }
        }
        
        public static string Gerät_physisch_nicht_im_Ring {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175598), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned exactly as GetString yields it. Any value for the X in the name has
        /// to be filled in by the caller.
        /// </summary>
        public static string Gerät_X_gefunden_und_angelegt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175655), resourceCulture);
            }
        }
        
        /// <summary>
        /// This name has both an X and a Y, so callers fill in two values rather than one.
        /// </summary>
        public static string Gerät_X_mit_der_Device_ID_Y_nicht_im_Projekt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175714), resourceCulture);
            }
        }
        
        /// <summary>
        /// This name uses X twice, unlike the X/Y pair in the previous entry. Any filling-in
        /// happens outside this getter.
        /// </summary>
        public static string Gerät_X_mit_Device_ID_X_gefunden_und_angelegt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175803), resourceCulture);
            }
        }
        
        public static string Geräteadresse {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175894), resourceCulture);
            }
        }

        public static string Geräteinformation {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175921), resourceCulture);
            }
        }

        public static string Geräteinformation_vom_Master_eingelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(175956), resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next differ only in eingelesen versus einlesen. Their keys, 176035
        /// and 176124, are separate, so the two texts can be changed independently.
        /// </summary>
        public static string Geräteinformation_von_Device_ID_X_eingelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176035), resourceCulture);
            }
        }

        public static string Geräteinformation_von_Device_ID_X_einlesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176124), resourceCulture);
            }
        }

        public static string Geräteliste {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176209), resourceCulture);
            }
        }

        /// <summary>
        /// This entry has its own key, 176232, separate from Geräteliste at 176209. The _eng text
        /// is therefore looked up for resourceCulture like any other entry, not taken from a fixed
        /// language.
        /// </summary>
        public static string Geräteliste_eng {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176232), resourceCulture);
            }
        }

        public static string Gerätemerkmale {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176263), resourceCulture);
            }
        }
        
        public static string Gerätemerkmale_an_das_per_USB_verbunde_Device_übertragen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176292), resourceCulture);
            }
        }
        
        public static string Gerätemerkmale_Datei {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176405), resourceCulture);
            }
        }
        
        public static string Gerätemerkmale_des_per_USB_verbundenen_Device_auslesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176446), resourceCulture);
            }
        }
        /// <summary>
        /// This entry has its own key, 176555, apart from Gerätemerkmale at 176263. The two texts
        /// can differ, so use the one whose name matches the wanted text.
        /// </summary>
        public static string Gerätemerkmale_doppelpunkt {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176555), resourceCulture);
            }
        }
        
        public static string Gerätemerkmale_von_Device_ID_X_eingelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176608), resourceCulture);
            }
        }
        
        public static string Gerätemerkmale_zum_Gerät_übertragen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176691), resourceCulture);
            }
        }

        public static string Gerätename {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176762), resourceCulture);
            }
        }

        public static string Geräteneustart {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176783), resourceCulture);
            }
        }
        
        public static string Gerätestatus_vom_Master_eingelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176812), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and the next differ only in ausgewertet versus eingelesen. Their separate
        /// keys are 176881 and 176962.
        /// </summary>
        public static string Gerätestatus_von_Device_ID_X_ausgewertet {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176881), resourceCulture);
            }
        }
        
        public static string Gerätestatus_von_Device_ID_X_eingelesen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(176962), resourceCulture);
            }
        }
        
        public static string Gerätetyp {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177041), resourceCulture);
            }
        }

        public static string Gesamte_Protokollierung_wird_gelöscht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177060), resourceCulture);
            }
        }

        public static string Gleiche_Firmware_Version_Trotzdem_update_vornehmen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177135), resourceCulture);
            }
        }
        
        public static string Glob_Var {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177236), resourceCulture);
            }
        }

        public static string Globale_QUADANOR_Zuordnungstabelle {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177253), resourceCulture);
            }
        }

        public static string Globale_Einstellungen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177312), resourceCulture);
            }
        }

        public static string Globale_Übersicht {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177355), resourceCulture);
            }
        }

        public static string Globales_Geräteverhalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177390), resourceCulture);
            }
        }

        public static string GMT {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177439), resourceCulture);
            }
        }

        public static string GMT_IN {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177446), resourceCulture);
            }
        }

        public static string GMT_OUT {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177459), resourceCulture);
            }
        }

        public static string GMT_Taste_aktiviert {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177474), resourceCulture);
            }
        }

        /// <summary>
        /// The key 61343 lies far outside the 177xxx range of its neighbours. Code that checks or
        /// renumbers keys must not assume they run in sequence.
        /// </summary>
        public static string GMT4000 {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(61343), resourceCulture);
            }
        }

        public static string Grafik_Display_Logo {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177513), resourceCulture);
            }
        }
        
        public static string Grafik_Logo {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177552), resourceCulture);
            }
        }

        /// <summary>
        /// This entry and the next, GRPVB, have names that differ from the others only in case or
        /// length. They still use separate keys, 177575 and 177582.
        /// </summary>
        public static string grp {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177575), resourceCulture);
            }
        }

        public static string GRPVB {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177582), resourceCulture);
            }
        }
        
        /// <summary>
        /// The key 2927 lies far below the range of its neighbours, like the entry for GMT4000.
        /// </summary>
        public static string Gruppe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(2927), resourceCulture);
            }
        }
        
        /// <summary>
        /// Gruppe_abschalten and Gruppe_ausschalten use different keys, 177593 and 177628. Changing
        /// the text of one leaves the other as it is.
        /// </summary>
        public static string Gruppe_abschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177593), resourceCulture);
            }
        }
        
        public static string Gruppe_ausschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177628), resourceCulture);
            }
        }
        
        /// <summary>
        /// Gruppe_bis and Gruppe_von, at 177665 and 177770, are looked up separately. Their order
        /// on screen is decided by the caller, not here.
        /// </summary>
        public static string Gruppe_bis {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177665), resourceCulture);
            }
        }
        
        public static string Gruppe_einschalten {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177686), resourceCulture);
            }
        }
        
        public static string Gruppe_Melder_aktiviert {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177723), resourceCulture);
            }
        }
        
        public static string Gruppe_von {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177770), resourceCulture);
            }
        }
        
        public static string Gruppenmeldung_keine_Auswirkung_Meldermeldungen_Gruppe {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177791), resourceCulture);
            }
        }

        /// <summary>
        /// The key 105347 lies outside the 177xxx range of the entries around it.
        /// </summary>
        public static string Gruppenname {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(105347), resourceCulture);
            }
        }

        public static string Gruppennummer {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177900), resourceCulture);
            }
        }
        
        public static string Gruppennummern_auf_begrenzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177927), resourceCulture);
            }
        }
        
        public static string Gruppieren {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(177984), resourceCulture);
            }
        }

        /// <summary>
        /// The Strg+Alt+G in this name sits inside the stored text, as part of the name. No
        /// shortcut key is registered in this getter.
        /// </summary>
        public static string Gruppieren_Strg_Alt_G {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(178005), resourceCulture);
            }
        }
        
        public static string Gruppierte_Objekte {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(178048), resourceCulture);
            }
        }
        
        public static string Gruppierung_aufheben {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(178085), resourceCulture);
            }
        }
        
        /// <summary>
        /// The Strg+Alt+U in this name is text only, as with Gruppieren_Strg_Alt_G. This entry and
        /// Gruppierung_aufheben use separate keys, 178126 and 178085.
        /// </summary>
        public static string Gruppierung_aufheben_Strg_Alt_U {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(178126), resourceCulture);
            }
        }
        
        public static string Gruppierung_setzen {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(178189), resourceCulture);
            }
        }

        public static string GSM {
            get {
                return Singletons.InstanceHolder0819.GetString(Singletons.ResourceManagerProvider.GetResourceManager(), Singletons.ResourceStrings.Get(178226), resourceCulture);
            }
        }
    }
}
