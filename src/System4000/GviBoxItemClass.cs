/*
 * Keeps one shared list of GviBoxItem controls behind a lazily created single instance; each
 * GviBoxItem adds itself when built or loaded and removes itself when unloaded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Xml.XPath;

namespace System4000
{
    public class GviBoxItemClass
    {
        private static GviBoxItemClass _DragHandlerClass = null;

        public List<GviBoxItem> gviBoxItemList = new List<GviBoxItem>();

        private GviBoxItemClass()
        {
        }

        public static GviBoxItemClass getInstance()
        {
            if (_DragHandlerClass == null)
                _DragHandlerClass = new GviBoxItemClass();
            return _DragHandlerClass;
        }
        public List<GviBoxItem> GetGviBoxItemList()
        {
            return gviBoxItemList;
        }

        public GviBoxItem GetGviBoxItem(List<GviBoxItem> _gviBoxItemList, int item)
        {
            // ElementAt throws when item is outside the given list, which need not be the shared
            // one.
            return _gviBoxItemList.ElementAt(item);
        }
    }
}
