namespace Singletons {
    using System4000;


    internal sealed class RegistryHolder {

        /// <summary>
        /// Runs the loop resistance check of the view: shown and/or written into the KDF.
        /// </summary>
        internal static void Apply(GlobalView view, bool isShowLoopResistance, bool loopResistanceToKDF) { view.CheckLoopResistance(isShowLoopResistance, loopResistanceToKDF); }
    }
}
