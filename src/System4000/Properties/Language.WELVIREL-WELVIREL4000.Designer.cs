#pragma warning disable 1591

namespace System4000.Properties {
    
    public partial class Language {
        
        public static string WELVIREL_macro_inside_macro {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184642), resourceCulture);
            }
        }
        
        public static string WELVIREL_macro_w_Input {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184687), resourceCulture);
            }
        }
        
        public static string WELVIREL_macro_w_Outpu {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184722), resourceCulture);
            }
        }
        
        public static string WELVIREL_n {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184757), resourceCulture);
            }
        }
        
        public static string WELVIREL_nb {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184768), resourceCulture);
            }
        }
        
        public static string WELVIREL_newline {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184781), resourceCulture);
            }
        }
        
        public static string WELVIREL_no {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184804), resourceCulture);
            }
        }
        
        public static string WELVIREL_no_I_decla {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184817), resourceCulture);
            }
        }
        
        public static string WELVIREL_no_O_decla {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184846), resourceCulture);
            }
        }
        
        public static string WELVIREL_note {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184875), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184892), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184913), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_3 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184934), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_4 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184955), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_5 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184976), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_6 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(184997), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_7 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185018), resourceCulture);
            }
        }
        
        public static string WELVIREL_Oper_8 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185039), resourceCulture);
            }
        }
        
        public static string WELVIREL_Option {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185060), resourceCulture);
            }
        }
        
        public static string WELVIREL_out {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185081), resourceCulture);
            }
        }
        
        public static string WELVIREL_Out_not_given {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185096), resourceCulture);
            }
        }
        
        public static string WELVIREL_output {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185131), resourceCulture);
            }
        }
        
        public static string WELVIREL_Outval_not_given {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185152), resourceCulture);
            }
        }
        
        public static string WELVIREL_parameter {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185193), resourceCulture);
            }
        }
        
        public static string WELVIREL_pass_inval {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185220), resourceCulture);
            }
        }
        
        public static string WELVIREL_programstep {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185249), resourceCulture);
            }
        }
        
        public static string WELVIREL_restrictor_inval {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185280), resourceCulture);
            }
        }
        
        public static string WELVIREL_result {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185321), resourceCulture);
            }
        }
        
        public static string WELVIREL_result1 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185342), resourceCulture);
            }
        }
        
        public static string WELVIREL_result2 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185365), resourceCulture);
            }
        }
        
        public static string WELVIREL_row {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185388), resourceCulture);
            }
        }
        
        public static string WELVIREL_Schnittstelle {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185403), resourceCulture);
            }
        }
        
        public static string WELVIREL_self_reference {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185438), resourceCulture);
            }
        }
        
        public static string WELVIREL_sep {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185475), resourceCulture);
            }
        }
        
        public static string WELVIREL_SOGC {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185490), resourceCulture);
            }
        }
        
        public static string WELVIREL_SOGRL {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185507), resourceCulture);
            }
        }
        
        public static string WELVIREL_sort_in {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185526), resourceCulture);
            }
        }
        
        public static string WELVIREL_Sprung {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185549), resourceCulture);
            }
        }
        
        public static string WELVIREL_start_prggen {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185570), resourceCulture);
            }
        }
        
        public static string WELVIREL_Start_Simu {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185603), resourceCulture);
            }
        }
        
        public static string WELVIREL_start_with_call {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185632), resourceCulture);
            }
        }
        
        public static string WELVIREL_step {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185671), resourceCulture);
            }
        }
        
        public static string WELVIREL_stop_compile {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185688), resourceCulture);
            }
        }
        
        public static string WELVIREL_suc_genprg {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185721), resourceCulture);
            }
        }
        
        public static string WELVIREL_sucCheck_Refer {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185750), resourceCulture);
            }
        }
        
        public static string WELVIREL_SucCop_Data {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185787), resourceCulture);
            }
        }
        
        public static string WELVIREL_SucGen_callList {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185818), resourceCulture);
            }
        }
        
        public static string WELVIREL_SucGen_Text {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185857), resourceCulture);
            }
        }
        
        public static string WELVIREL_t {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185888), resourceCulture);
            }
        }
        
        public static string WELVIREL_target {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185899), resourceCulture);
            }
        }
        
        public static string WELVIREL_time {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185920), resourceCulture);
            }
        }
        
        public static string WELVIREL_too_f_param {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185937), resourceCulture);
            }
        }
        
        public static string WELVIREL_uf {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185968), resourceCulture);
            }
        }
        
        public static string WELVIREL_um {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185981), resourceCulture);
            }
        }
        
        public static string WELVIREL_unknown_Func {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(185994), resourceCulture);
            }
        }
        
        public static string WELVIREL_unreacheable_code {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186027), resourceCulture);
            }
        }
        
        public static string WELVIREL_variable {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186070), resourceCulture);
            }
        }
        
        public static string WELVIREL_wait_prg {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186095), resourceCulture);
            }
        }
        
        public static string WELVIREL_warning {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186120), resourceCulture);
            }
        }
        
        public static string WELVIREL_Warning_mz {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186143), resourceCulture);
            }
        }
        
        public static string WELVIREL_Warning_sing {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186172), resourceCulture);
            }
        }
        
        public static string WELVIREL_Zusatzinfo {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186205), resourceCulture);
            }
        }
        
        public static string WELVIREL4000 {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(61375), resourceCulture);
            }
        }
        
        public static string WELVIREL4000_Eingang {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186234), resourceCulture);
            }
        }
        
        public static string WELVIREL4000_Geräteadresse {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186265), resourceCulture);
            }
        }
        
        public static string WELVIREL4000_Input {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186308), resourceCulture);
            }
        }
        
        public static string WELVIREL4000_Logik {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186335), resourceCulture);
            }
        }
        
        public static string WELVIREL4000_Verknüpfungsausgabe {
            get {
                return global::Singletons.InstanceHolder0819.GetString(global::Singletons.ResourceManagerProvider.GetResourceManager(), global::Singletons.ResourceStrings.Get(186362), resourceCulture);
            }
        }
    }
}
