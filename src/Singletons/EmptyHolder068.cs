namespace Singletons {
    using System.Windows;


    internal sealed class EmptyHolder068 {

        /// <summary>
        /// Brings the window that is already open to the front.
        /// </summary>
        internal static void Apply(Window window) { window.Activate(); }
    }
}
