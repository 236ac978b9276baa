namespace Singletons {


    internal sealed class InstanceHolder1397 {

        /// <summary>
        /// True when the zoom stands at the given bound.
        /// </summary>
        internal static bool Compare(double scale, double bound) { return scale == bound; }
    }
}
