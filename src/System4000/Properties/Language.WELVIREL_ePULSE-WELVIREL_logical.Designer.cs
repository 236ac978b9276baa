namespace System4000.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // この Class は StronglyTypedResourceBuilder という Class が、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class Language {
        
        /// <summary>
        /// Each getter below repeats the same three-step lookup on every access: it fetches the
        /// resource manager, turns the integer argument into a key through ResourceStrings.Get,
        /// then reads the text for the culture in resourceCulture. This class stores no result, so
        /// a change to resourceCulture takes effect on the next read.
        /// </summary>
        public static string WELVIREL_ePULSE_2 {
            get {
                // The integer passed to ResourceStrings.Get is the only thing tying this property
                // to its text. Changing it or copying it to another property makes that property
                // return a different entry, and the compiler cannot catch that.
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182659), resourceCulture);
            }
        }
        
        public static string WELVIREL_ePULSE_3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182684), resourceCulture);
            }
        }
        
        public static string WELVIREL_ePULSE_4 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182709), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three WELVIREL_eReadArrayEntry texts are separate entries with distinct arguments.
        /// Callers pick one by name, so renumbering the suffixes changes which message appears at
        /// each call site.
        /// </summary>
        public static string WELVIREL_eReadArrayEntry_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182734), resourceCulture);
            }
        }
        
        public static string WELVIREL_eReadArrayEntry_2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182777), resourceCulture);
            }
        }
        
        public static string WELVIREL_eReadArrayEntry_3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182820), resourceCulture);
            }
        }
        
        /// <summary>
        /// WELVIREL_error, WELVIREL_Error_1 and WELVIREL_error1 differ only in case or suffix, yet
        /// each passes its own argument and reads its own entry. They are not aliases, and merging
        /// them changes the texts callers receive.
        /// </summary>
        public static string WELVIREL_error {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182863), resourceCulture);
            }
        }
        
        public static string WELVIREL_Error_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182882), resourceCulture);
            }
        }
        
        public static string WELVIREL_error1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182905), resourceCulture);
            }
        }
        
        /// <summary>
        /// The eRunL texts run from 1 to 8, each with its own argument. Adding a ninth means adding
        /// both a new entry and a new property with a new argument.
        /// </summary>
        public static string WELVIREL_eRunL_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182926), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182949), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182972), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_4 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 182995), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_5 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183018), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_6 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183041), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_7 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183064), resourceCulture);
            }
        }
        
        public static string WELVIREL_eRunL_8 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183087), resourceCulture);
            }
        }
        
        /// <summary>
        /// The six eSearchAMem properties follow the same scheme. The suffix is part of the
        /// property name only and does not feed into the lookup.
        /// </summary>
        public static string WELVIREL_eSearchAMem_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183110), resourceCulture);
            }
        }
        
        public static string WELVIREL_eSearchAMem_2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183145), resourceCulture);
            }
        }
        
        public static string WELVIREL_eSearchAMem_3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183180), resourceCulture);
            }
        }
        
        public static string WELVIREL_eSearchAMem_4 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183215), resourceCulture);
            }
        }
        
        public static string WELVIREL_eSearchAMem_5 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183250), resourceCulture);
            }
        }
        
        public static string WELVIREL_eSearchAMem_6 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183285), resourceCulture);
            }
        }
        
        public static string WELVIREL_eShowEscapeRoutes_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183320), resourceCulture);
            }
        }
        
        public static string WELVIREL_eShowEscapeRoutes_2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183367), resourceCulture);
            }
        }
        
        public static string WELVIREL_eShowEscapeRoutes_3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183414), resourceCulture);
            }
        }
        
        public static string WELVIREL_eShowEscapeRoutes_4 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183461), resourceCulture);
            }
        }
        
        public static string WELVIREL_eShowEscapeRoutes_5 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183508), resourceCulture);
            }
        }
        
        public static string WELVIREL_eSounderoff_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183555), resourceCulture);
            }
        }
        
        /// <summary>
        /// Short names such as WELVIREL_f and WELVIREL_l still go through the full lookup. Nothing
        /// here returns a fixed literal, so their text can vary with resourceCulture like any
        /// other.
        /// </summary>
        public static string WELVIREL_f {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183590), resourceCulture);
            }
        }
        
        public static string WELVIREL_Fieldnum {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183601), resourceCulture);
            }
        }
        
        public static string WELVIREL_flag {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183626), resourceCulture);
            }
        }
        
        public static string WELVIREL_fontweight {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183643), resourceCulture);
            }
        }
        
        public static string WELVIREL_frequency_inval {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183672), resourceCulture);
            }
        }
        
        public static string WELVIREL_function {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183711), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_callList {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183736), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_JumpEntrys {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183769), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_JumpList {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183806), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_Legends {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183839), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_locstruct {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183870), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_Text {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183905), resourceCulture);
            }
        }
        
        public static string WELVIREL_gen_wrkFunc {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183930), resourceCulture);
            }
        }
        
        public static string WELVIREL_Geraeteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183961), resourceCulture);
            }
        }
        
        /// <summary>
        /// WELVIREL_in and WELVIREL_in1 to WELVIREL_in8 are nine independent entries. WELVIREL_in
        /// is not the first of the numbered series, and each one has its own argument.
        /// </summary>
        public static string WELVIREL_in {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 183998), resourceCulture);
            }
        }
        
        /// <summary>
        /// WELVIREL_In_not_given is a separate entry from WELVIREL_in despite the shared prefix.
        /// </summary>
        public static string WELVIREL_In_not_given {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184011), resourceCulture);
            }
        }
        
        public static string WELVIREL_in1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184044), resourceCulture);
            }
        }
        
        public static string WELVIREL_in2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184059), resourceCulture);
            }
        }
        
        public static string WELVIREL_in3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184074), resourceCulture);
            }
        }
        
        public static string WELVIREL_in4 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184089), resourceCulture);
            }
        }
        
        public static string WELVIREL_in5 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184104), resourceCulture);
            }
        }
        
        public static string WELVIREL_in6 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184119), resourceCulture);
            }
        }
        
        public static string WELVIREL_in7 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184134), resourceCulture);
            }
        }
        
        public static string WELVIREL_in8 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184149), resourceCulture);
            }
        }
        
        public static string WELVIREL_init_invalid {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184164), resourceCulture);
            }
        }
        
        public static string WELVIREL_input {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184197), resourceCulture);
            }
        }
        
        public static string WELVIREL_instruction {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184216), resourceCulture);
            }
        }
        
        public static string WELVIREL_int {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184247), resourceCulture);
            }
        }
        
        public static string WELVIREL_isselectbreakpoint {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184262), resourceCulture);
            }
        }
        
        public static string WELVIREL_isselectrow {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184307), resourceCulture);
            }
        }
        
        public static string WELVIREL_Jump_invalid {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184338), resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every property here, the returned string is used as it comes back. Any
        /// placeholders in the text are not filled in by this class, so callers must format it
        /// themselves if needed.
        /// </summary>
        public static string WELVIREL_jumpdeep_too_high {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184371), resourceCulture);
            }
        }
        
        public static string WELVIREL_l {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184414), resourceCulture);
            }
        }
        
        public static string WELVIREL_legend {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184425), resourceCulture);
            }
        }
        
        /// <summary>
        /// The logical_and and logical_or properties come in two forms each, _parameters and
        /// _w_param or _w_Param, and each form reads its own entry. The mixed casing of the suffix
        /// belongs to the property names, so renaming one breaks callers.
        /// </summary>
        public static string WELVIREL_logical_and_parameters {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184446), resourceCulture);
            }
        }
        
        public static string WELVIREL_logical_and_w_param {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184499), resourceCulture);
            }
        }
        
        public static string WELVIREL_logical_or_parameters {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184546), resourceCulture);
            }
        }
        
        public static string WELVIREL_logical_or_w_Param {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get( 184597), resourceCulture);
            }
        }
    }
}
