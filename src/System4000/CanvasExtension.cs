using System.Windows;

namespace System4000
{
    /// <summary>
    /// Keeps the size of the container that shows the global view.
    /// </summary>
    public static class CanvasExtension
    {
        /// <summary>
        /// The view notes the new size of its container (GlobalViewContainerSize).
        /// </summary>
        public static void SetCanvasActualSizeRatio(GlobalView _globalView, Size _containerSize)
        {
            _globalView.GlobalViewContainerSize = _containerSize;
        }
    }
}
