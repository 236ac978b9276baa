namespace System4000.Properties {
    public partial class Language {
        
        public static string Zuordnung_entfernen {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220279), resourceCulture);
            }
        }
        
        public static string Zuordnung_hinzufügen {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220318), resourceCulture);
            }
        }
        
        public static string Zuordnung_InBased {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220359), resourceCulture);
            }
        }
        
        public static string Zuordnung_OutBased_FillSep {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220394), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Bereich {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220447), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_QUADANOR {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220490), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Code {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220525), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Equal {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220562), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Equal_Inv {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220601), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Gruppe {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220648), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Inkrement {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220689), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Melder {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220736), resourceCulture);
            }
        }
        
        public static string Zuordnung_Sep_Typ {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220777), resourceCulture);
            }
        }
        
        public static string Zuordung_zu_den_FBAs {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220812), resourceCulture);
            }
        }
        
        public static string Zuordungen_der_Register_zu_System4000_Objekten {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220853), resourceCulture);
            }
        }
        
        public static string Zur_Symbolleiste_hinzufügen {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(220946), resourceCulture);
            }
        }
        
        public static string Zurodnung_All_One_Out {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221001), resourceCulture);
            }
        }
        
        public static string Zurück {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221044), resourceCulture);
            }
        }
        
        public static string Zurücksetzen {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221057), resourceCulture);
            }
        }
        
        public static string Zusatzinformation {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221082), resourceCulture);
            }
        }
        
        public static string Zustand_invertieren {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221117), resourceCulture);
            }
        }
        
        public static string Zuweisen {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221156), resourceCulture);
            }
        }
        
        public static string zwei {
            get {
                return global::Singletons.InstanceHolder0819.ccbe6c0b6b3ad96a9f5a30d2c58368207(global::Singletons.ResourceManagerProvider.c9dc57f1eada42d8ddc24cb384e491d28(), Singletons.ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(221173), resourceCulture);
            }
        }
    }
}
