using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    public partial class GlobalView
    {
        /// <summary>
        /// An element dragged from the toolbox becomes a new item of its type where it is dropped.
        /// </summary>
        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);
            GviBoxItem boxItem = e.Data.GetData(typeof(GviBoxItem)) as GviBoxItem;
            if (boxItem == null)
                return;

            GlobalViewItem item = new GlobalViewItem();
            item.TypeIDExtern = boxItem.GetGlobalViewItemTyp();
            item.SetGlobalViewItemLocation(e.GetPosition(this));
            Children.Add(item);
            e.Handled = true;
        }
    }
}
