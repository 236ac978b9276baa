namespace Singletons {
    using System4000;


    internal sealed class StaticHolder1372 {

        /// <summary>
        /// Zooms the global view to the given scale.
        /// </summary>
        internal static void SetScale(GlobalView globalView, double scale) { globalView.GlobalViewScale = scale; }
    }
}
