using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace System4000
{
    /// <summary>
    /// Puts pasted items back into their groups and finds the linkers pasted links end at.
    /// </summary>
    public static class GlobalViewEdit
    {
        /// <summary>
        /// The group items of the view by their ID.
        /// </summary>
        private static Dictionary<Guid, GlobalViewItem> parents = new Dictionary<Guid, GlobalViewItem>();

        /// <summary>
        /// Notes the group items now on the view, so that SetParent finds an item's group.
        /// </summary>
        public static void CreateParentHash()
        {
            parents = GlobalView.GetInstance().Children.OfType<GlobalViewItem>().Where(item => item.IsGroup)
                .GroupBy(item => item.ID).ToDictionary(group => group.Key, group => group.First());
        }

        /// <summary>
        /// An item whose group is on the view becomes a child of that group.
        /// </summary>
        public static void SetParent(Control _element)
        {
            if (_element is GlobalViewItem item && parents.ContainsKey(item.GroupID))
                item.GroupElementTyp = GlobalViewItem.ElementGroupType.Child;
        }

        /// <summary>
        /// The linker of the given name on the item with the given ID.
        /// </summary>
        public static Linker FindByGUID(GlobalView _globalView, Guid _itemID, string _linkerName)
        {
            return _globalView.GetLinker(_itemID, _linkerName);
        }
    }
}
