namespace Singletons {
    using SYLELIA.System4000;
    using System4000;
    
    
    internal sealed class AccountHolder3 {
        
        internal static void Call(ConfigurationWindow window, KonfigData_ICP2 settings) { window.Icp2Config = settings; }
    }
}
