// The small proxies the start of the topology scan (DeviceCommunication.Start, UpdateItemPosition,
// SendNextItem) works through: the view and main window are locked while the scan runs
// (DeviceCommunication.EndScan unlocks them), the selection is dropped, the view's size reaches
// the scan, new devices are placed in the view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System4000;

namespace Singletons
{
    internal static class SingletonHolder0119 { internal static void Invoke(GlobalView _view, bool _enabled) { _view.IsEnabled = _enabled; } }
    internal static class SingletonHolder0938 { internal static GlobalView.ViewSelection Invoke(GlobalView _view) { return _view.Selection; } }
    internal static class SharedHolder47 { internal static IEnumerable<ISelect> Invoke(GlobalView.ViewSelection _selection) { return _selection.SelectedItems; } }
    internal static class InstanceHolder0321 { internal static void Invoke(IEnumerable<ISelect> _items) { foreach (ISelect item in _items.ToList()) item.IsSelect = false; } }
    internal static class InstanceHolder05712 { internal static void Call(EventHandler _handler) { GlobalView.GetInstance().SizeChanged += (sender, e) => _handler(e.NewSize, EventArgs.Empty); } }
    internal static class InstanceHolder0362 { internal static string Call() { return DateTime.Now.ToString(); } }
    internal static class StyleHolder2 { internal static void Invoke(UIElementCollection _children) { foreach (GlobalViewItem item in _children.OfType<GlobalViewItem>()) item.ClearErrors(); } }
    internal static class InstanceHolder114 { internal static string Call(GlobalViewItem.ElementType _type) { return GlobalViewItem.GetGlobalViewItemStringTyp(_type); } }

    internal static class InstanceHolder054
    {
        /// <summary>
        /// A new item of the type at the position in the global view.
        /// </summary>
        internal static bool Call(GlobalViewItem.ElementType _type, Point _position, out GlobalViewItem _item)
        {
            _item = null;
            GlobalView view = GlobalView.GetInstance();
            if (view == null)
                return false;
            _item = new GlobalViewItem { TypeIDExtern = _type };
            view.Children.Add(_item);
            _item.SetGlobalViewItemLocation(_position);
            return true;
        }
    }
}
