using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml.XPath;


namespace System4000
{
    [Serializable()]
    public class GviBoxItem : ContentControl
    {
        //Variable to store start location of item for dragging.
        Point? startOfDrag;

        //gibt den Typ des GlobalAnsichtElmentes an.
        public GlobalViewItem.ElementType m_typ;

        //Constructor
        public GviBoxItem()
        {
            //Registers each item instance in the shared item list.
            GviBoxItemClass.getInstance().gviBoxItemList.Add(this);
            Loaded += (s, e) =>
            {
                if (!GviBoxItemClass.getInstance().gviBoxItemList.Contains(this))
                    GviBoxItemClass.getInstance().gviBoxItemList.Add(this);
            };
            Unloaded += (s, e) => GviBoxItemClass.getInstance().gviBoxItemList.Remove(this);
        }
        public GlobalViewItem.ElementType GetGlobalViewItemTyp()
        {
            return m_typ;
        }

        /// <summary>
        /// Element type together with its enabled state.
        /// </summary>
        public class Display
        {
            /// <summary>
            /// Plain value holder; both values stay settable after construction.
            /// </summary>
            public Display(GlobalViewItem.ElementType _Typ, bool _IsEnabled)
            {
                this.Typ = _Typ;
                this.IsEnabled = _IsEnabled;
            }

            public GlobalViewItem.ElementType Typ
            {
                get;
                set;
            }
            public bool IsEnabled
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Size and XAML of a dragged item.
        /// </summary>
        public class DragItem
        {
            public Size? Size { get; set; }
            public String Xaml { get; set; }
        }

        //remembers the start position of a drag on mouse down.
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);
            // Position is relative to this item; it is overwritten on every mouse down, including
            // right and middle clicks.
            startOfDrag = e.GetPosition(this);
        }

        //starts dragging the item's element type to the global view once the mouse has moved far enough with the left button held.
        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (e.LeftButton != MouseButtonState.Pressed)
                startOfDrag = null;

            if (startOfDrag.HasValue)
            {
                Vector moved = e.GetPosition(this) - startOfDrag.Value;
                if (Math.Abs(moved.X) > SystemParameters.MinimumHorizontalDragDistance || Math.Abs(moved.Y) > SystemParameters.MinimumVerticalDragDistance)
                {
                    startOfDrag = null;
                    DragDrop.DoDragDrop(this, new DataObject(typeof(GviBoxItem), this), DragDropEffects.Copy);
                    e.Handled = true;
                }
            }
        }
    }

}
