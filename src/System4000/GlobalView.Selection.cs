using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Singletons;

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

        /// <summary>
        /// The item the last press in the view fell on, null on the empty view. An item's context
        /// menu opens on the item pressed, so a command from that menu works on it.
        /// </summary>
        private GlobalViewItem pressedItem;

        /// <summary>
        /// A press on an item, left or right, selects that item alone (with Ctrl it is added to
        /// the selection); a left press on the empty view clears the selection and puts a rubber
        /// band (SelectionAdorner) at the press point, which selects the items it meets until the
        /// button is let go.
        /// </summary>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);
            pressedItem = Children.OfType<GlobalViewItem>().FirstOrDefault(item => e.OriginalSource is Visual source && item.IsAncestorOf(source));
            if (pressedItem != null)
            {
                if ((Keyboard.Modifiers & ModifierKeys.Control) == 0)
                    Selection.ClearSelection();
                ElementSelect_Add(pressedItem);
            }
            else if (e.ChangedButton == MouseButton.Left && e.OriginalSource == this)
            {
                Selection.ClearSelection();
                AdornerLayer adornerLayer = AdornerLayer.GetAdornerLayer(this);
                if (adornerLayer == null)
                    return;
                selectionBandStartPoint = e.GetPosition(this);
                SelectionAdorner selectionAdorner = new SelectionAdorner(this, selectionBandStartPoint.Value);
                adornerLayer.Add(selectionAdorner);
                // The rubber band takes the mouse until the button is let go, also outside the view.
                selectionAdorner.CaptureMouse();
            }
        }
    }
}
