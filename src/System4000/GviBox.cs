using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    public class GviBox : ItemsControl
    {
        public GviBox()
        {
        }

        /// <summary>
        /// Default size of 26.5 x 26.5 device-independent units; the setter takes any value without
        /// checking it.
        /// </summary>
        Size _itemSize = new Size(26.5, 26.5);
        public Size ItemSize
        {
            get { return _itemSize; }
            set { _itemSize = value; }
        }

        /// <summary>
        /// Wraps every item in a GviBoxItem, which adds that container to the shared list.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GviBoxItem();
        }

        /// <summary>
        /// An item of the box is the element type its GviBoxItem stands for (and shows as its
        /// content), which a drop on the global view creates.
        /// </summary>
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((GviBoxItem)element).m_typ = (GlobalViewItem.ElementType)item;
        }
    }
}
