using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// The items and links of the view whose IsSelect is set.
        /// </summary>
        public class ViewSelection
        {
            private readonly GlobalView globalView;

            public ViewSelection(GlobalView _globalView)
            {
                globalView = _globalView;
            }

            public IEnumerable<ISelect> SelectedItems
            {
                get { return globalView.Children.OfType<ISelect>().Where(item => item.IsSelect).ToList(); }
            }

            public void ClearSelection()
            {
                foreach (ISelect item in SelectedItems)
                    item.IsSelect = false;
            }
        }

        private ViewSelection selection;

        public ViewSelection Selection
        {
            get
            {
                if (selection == null)
                    selection = new ViewSelection(this);
                return selection;
            }
        }

        /// <summary>
        /// With it set, a selection of links only cannot be deleted.
        /// </summary>
        public bool RestrictToItems { get; set; }

        /// <summary>
        /// The items on the view, in a new collection on each read.
        /// </summary>
        public ObservableCollection<GlobalViewItem> GlobalViewItems
        {
            get { return new ObservableCollection<GlobalViewItem>(Children.OfType<GlobalViewItem>()); }
        }

        /// <summary>
        /// The items on the view; with _onlyVisible only those shown.
        /// </summary>
        public static List<GlobalViewItem> GetGlobalViewItems(GlobalView _globalView, bool _onlyVisible)
        {
            return _globalView.Children.OfType<GlobalViewItem>().Where(item => _onlyVisible == false || item.Visibility == Visibility.Visible).ToList();
        }

        /// <summary>
        /// The selected items on the view; with _onlyVisible only those shown.
        /// </summary>
        public static List<GlobalViewItem> GetSelectedItems(GlobalView _globalView, bool _onlyVisible)
        {
            return GetGlobalViewItems(_globalView, _onlyVisible).Where(item => item.IsSelect).ToList();
        }

        private void Delete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            RemoveGlobalViewItem(Selection.SelectedItems.Cast<object>().ToList(), true);
        }

        public void ElementSelect_Add(ISelect _item)
        {
            _item.IsSelect = true;
        }

        public void ElementSelect_Remove(ISelect _item)
        {
            _item.IsSelect = false;
        }
    }
}
