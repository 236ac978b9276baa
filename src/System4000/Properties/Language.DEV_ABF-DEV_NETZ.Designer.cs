namespace System4000.Properties {
    public partial class Language {
        
        public static string DEV_ABF {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ABF", resourceCulture);
            }
        }
        
        public static string DEV_ADR16 {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ADR16", resourceCulture);
            }
        }
        
        public static string DEV_ADR32 {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ADR32", resourceCulture);
            }
        }
        
        public static string DEV_AE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_AE", resourceCulture);
            }
        }
        
        public static string DEV_AK {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_AK", resourceCulture);
            }
        }
        
        public static string DEV_AK_DBM {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_AK_DBM", resourceCulture);
            }
        }
        
        public static string DEV_AK_F {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_AK_F", resourceCulture);
            }
        }
        
        public static string DEV_AKKU {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_AKKU", resourceCulture);
            }
        }
        
        public static string DEV_ALORG {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ALORG", resourceCulture);
            }
        }
        
        public static string DEV_ANYTYPE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ANYTYPE", resourceCulture);
            }
        }
        
        public static string DEV_AREA {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_AREA", resourceCulture);
            }
        }
        
        public static string DEV_BEDIENUNG {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BEDIENUNG", resourceCulture);
            }
        }
        
        public static string DEV_BEDIENUNG_BIS {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BEDIENUNG_BIS", resourceCulture);
            }
        }
        
        public static string DEV_BEREICH {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BEREICH", resourceCulture);
            }
        }
        
        public static string DEV_BFST {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BFST", resourceCulture);
            }
        }
        
        public static string DEV_BLITZL {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BLITZL", resourceCulture);
            }
        }
        
        public static string DEV_QUADANOR {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_QUADANOR", resourceCulture);
            }
        }
        
        public static string DEV_BMZSYSTEM {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BMZSYSTEM", resourceCulture);
            }
        }
        
        public static string DEV_BPA {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BPA", resourceCulture);
            }
        }
        
        public static string DEV_BSE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_BSE", resourceCulture);
            }
        }
        
        public static string DEV_COM {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_COM", resourceCulture);
            }
        }
        
        public static string DEV_COM_EDP {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_COM_EDP", resourceCulture);
            }
        }
        
        public static string DEV_COPRO {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_COPRO", resourceCulture);
            }
        }
        
        public static string DEV_CPU {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_CPU", resourceCulture);
            }
        }
        
        public static string DEV_CTRL {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_CTRL", resourceCulture);
            }
        }
        
        public static string DEV_DECKEL {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_DECKEL", resourceCulture);
            }
        }
        
        public static string DEV_DISPLAY {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_DISPLAY", resourceCulture);
            }
        }
        
        public static string DEV_DUAL {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_DUAL", resourceCulture);
            }
        }
        
        public static string DEV_EARTH {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_EARTH", resourceCulture);
            }
        }
        
        public static string DEV_ERKUND {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ERKUND", resourceCulture);
            }
        }
        
        public static string DEV_ESPA {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_ESPA", resourceCulture);
            }
        }
        
        public static string DEV_EXT {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_EXT", resourceCulture);
            }
        }
        
        public static string DEV_FBF {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FBF", resourceCulture);
            }
        }
        
        public static string DEV_FBFTAST {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FBFTAST", resourceCulture);
            }
        }
        
        public static string DEV_FDASYS {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FDASYS", resourceCulture);
            }
        }
        
        public static string DEV_FM {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FM", resourceCulture);
            }
        }
        
        public static string DEV_FSD {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FSD", resourceCulture);
            }
        }
        
        public static string DEV_FSD_EN {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FSD_EN", resourceCulture);
            }
        }
        
        public static string DEV_FSE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FSE", resourceCulture);
            }
        }
        
        public static string DEV_FUSE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_FUSE", resourceCulture);
            }
        }
        
        public static string DEV_GRP {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_GRP", resourceCulture);
            }
        }
        
        public static string DEV_GRPMELD {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_GRPMELD", resourceCulture);
            }
        }
        
        public static string DEV_HZ {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_HZ", resourceCulture);
            }
        }
        
        public static string DEV_IBUS {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_IBUS", resourceCulture);
            }
        }
        
        public static string DEV_SYLELIA {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_SYLELIA", resourceCulture);
            }
        }
        
        public static string DEV_IMTIN {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_IMTIN", resourceCulture);
            }
        }
        
        public static string DEV_IMTINT {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_IMTINT", resourceCulture);
            }
        }
        
        public static string DEV_IN {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_IN", resourceCulture);
            }
        }
        
        public static string DEV_INTERNAL {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_INTERNAL", resourceCulture);
            }
        }
        
        public static string DEV_LB {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LB", resourceCulture);
            }
        }
        
        public static string DEV_LI {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LI", resourceCulture);
            }
        }
        
        public static string DEV_LINE {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LINE", resourceCulture);
            }
        }
        
        public static string DEV_LOESCH {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LOESCH", resourceCulture);
            }
        }
        
        public static string DEV_LOGO {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LOGO", resourceCulture);
            }
        }
        
        public static string DEV_LOOP {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LOOP", resourceCulture);
            }
        }
        
        public static string DEV_LPT {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_LPT", resourceCulture);
            }
        }
        
        public static string DEV_MB {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MB", resourceCulture);
            }
        }
        
        public static string DEV_MB_IN {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MB_IN", resourceCulture);
            }
        }
        
        public static string DEV_MB_OUT {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MB_OUT", resourceCulture);
            }
        }
        
        public static string DEV_MBUS {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MBUS", resourceCulture);
            }
        }
        
        public static string DEV_MELD {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MELD", resourceCulture);
            }
        }
        
        public static string DEV_MELDERBEREICH {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MELDERBEREICH", resourceCulture);
            }
        }
        
        public static string DEV_MEM {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MEM", resourceCulture);
            }
        }
        
        public static string DEV_MODUL {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MODUL", resourceCulture);
            }
        }
        
        public static string DEV_MONITOR {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_MONITOR", resourceCulture);
            }
        }
        
        public static string DEV_NETD {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_NETD", resourceCulture);
            }
        }
        
        public static string DEV_NETW {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_NETW", resourceCulture);
            }
        }
        
        public static string DEV_NETZ {
            get {
                return global::System4000.Properties.Language.ResourceManager.GetString("DEV_NETZ", resourceCulture);
            }
        }
    }
}
