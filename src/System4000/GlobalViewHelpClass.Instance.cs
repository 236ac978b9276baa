using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        private static GlobalViewHelpClass instance;

        /// <summary>
        /// Raises CheckIfDeviceConnectEvent for the device behind _routingInfo.
        /// </summary>
        public static void ReleaseCheckIfDeviceConnectEvent(RoutingInfo _routingInfo)
        {
            CheckIfDeviceConnectEvent?.Invoke(_routingInfo, EventArgs.Empty);
        }

        public static GlobalViewHelpClass GetInstance()
        {
            if (instance == null)
                instance = new GlobalViewHelpClass();
            return instance;
        }

        /// <summary>
        /// Takes the project's items and links off the canvas.
        /// </summary>
        public static void ClearQuavidexObjects(UIElementCollection _children)
        {
            foreach (UIElement element in _children.OfType<GlobalViewItem>().Cast<UIElement>().Concat(_children.OfType<Link>()).ToList())
                _children.Remove(element);
        }
    }
}
