using System.Collections.Generic;
using System.Linq;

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
