/*
 * Thumb that resizes every selected GlobalViewItem of the shared GlobalView together while it is
 * dragged. On each DragDelta it collects the selection, finds the smallest left and top and the
 * smallest room any item has above its minimum size, and clamps the drag by those limits. The
 * clamped delta becomes a per-item scale factor, handed to the helper for the edge named by the
 * thumb's alignments.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;

namespace System4000
{
    /// <summary>
    /// ResizeThumb
    /// </summary>
    public partial class ResizeThumb : Thumb
    {

        public ResizeThumb()
        {
            DragDelta += new DragDeltaEventHandler(ResizeThumb_DragDelta);
        }

        /// <summary>
        /// Resizes every selected item of the global view by the drag of this thumb; the thumb's
        /// alignment tells which edge moves. No item shrinks below its minimum size or past the
        /// canvas origin.
        /// </summary>
        private void ResizeThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            GlobalViewItem globalViewItem = DataContext as GlobalViewItem;
            GlobalView globalView = GlobalView.GetInstance();
            // The thumb works only for a selected item; otherwise the event is left unhandled.
            if (globalViewItem == null || globalView == null || globalViewItem.IsSelect == false)
                return;

            List<GlobalViewItem> selectedItems = globalView.Children.OfType<GlobalViewItem>().Where(item => item.IsSelect).ToList();
            double minLeft, minTop, minDeltaHorizontal, minDeltaVertical;
            getDesignerItemsSize(selectedItems, out minLeft, out minTop, out minDeltaHorizontal, out minDeltaVertical);

            foreach (GlobalViewItem item in selectedItems)
            {
                double delta;
                switch (VerticalAlignment)
                {
                    case VerticalAlignment.Top:
                        // Top edge: the delta is kept between -minTop and minDeltaVertical. With
                        // height 100 and top 50, dragging up 10 gives delta -10 and factor 1.1, so
                        // the item becomes 110 high at top 40.
                        delta = Math.Min(Math.Max(-minTop, e.VerticalChange), minDeltaVertical);
                        SizeLeftDown((item.ActualHeight - delta) / item.ActualHeight, item);
                        break;
                    case VerticalAlignment.Bottom:
                        // Bottom edge: the top stays put, so only shrinking is limited; dragging
                        // down gives a negative delta and a factor above 1.
                        delta = Math.Min(-e.VerticalChange, minDeltaVertical);
                        SizeRightUp((item.ActualHeight - delta) / item.ActualHeight, item);
                        break;
                }

                switch (HorizontalAlignment)
                {
                    case HorizontalAlignment.Left:
                        delta = Math.Min(Math.Max(-minLeft, e.HorizontalChange), minDeltaHorizontal);
                        SizeLeft((item.ActualWidth - delta) / item.ActualWidth, item);
                        break;
                    case HorizontalAlignment.Right:
                        delta = Math.Min(-e.HorizontalChange, minDeltaHorizontal);
                        SizeRight((item.ActualWidth - delta) / item.ActualWidth, item);
                        break;
                }
            }

            e.Handled = true;
        }

        private static void getDesignerItemsSize(IEnumerable<GlobalViewItem> _ggItems,
          out double _minLeft, out double _minTop,
          out double _minDeltaHorizontal, out double _minDeltaVertical)
        {
            // Starting at int.MaxValue lets the first item set each limit.
            _minLeft = int.MaxValue;
            _minTop = int.MaxValue;
            _minDeltaHorizontal = int.MaxValue;
            _minDeltaVertical = int.MaxValue;

            // For each diagram designer item, determine it's position, and min height/width
            foreach (GlobalViewItem item in _ggItems)
            {
                double x = Canvas.GetLeft(item);
                double y = Canvas.GetTop(item);

                // An unset (NaN) position counts as 0, which blocks growing leftward or upward for
                // the whole selection.
                _minLeft = Double.IsNaN(x) ? 0 : Math.Min(x, _minLeft);
                _minTop = Double.IsNaN(y) ? 0 : Math.Min(y, _minTop);

                // Room to shrink is the smallest gap between actual and minimum size, so no item
                // drops below its minimum.
                _minDeltaVertical = Math.Min(_minDeltaVertical, item.ActualHeight - item.MinHeight);
                _minDeltaHorizontal = Math.Min(_minDeltaHorizontal, item.ActualWidth - item.MinWidth);
            }
        }

        private static void SizeLeft(double change, GlobalViewItem item)
        {
            double wOriginal = Canvas.GetLeft(item) + item.Width;
            double wNew = Canvas.GetLeft(item);
            // The shift equals the growth of the width: with Width equal to ActualWidth 100 and
            // factor 1.1, left moves back 10 while the right edge stays.
            double sizeFactor = (wOriginal - wNew) * (change - 1);


            Canvas.SetLeft(item, wNew - sizeFactor);
            item.Width = item.ActualWidth * change;
        }

        private static void SizeLeftDown(double change, GlobalViewItem item)
        {
            double wOriginal = Canvas.GetTop(item) + item.Height;
            double wNew = Canvas.GetTop(item);
            double sizeFactor = (wOriginal - wNew) * (change - 1);

            Canvas.SetTop(item, wNew - sizeFactor);
            item.Height = item.ActualHeight * change;
        }
        private static void SizeRight(double change, GlobalViewItem item)
        {
            double wOriginal = Canvas.GetLeft(item);
            double wNew = Canvas.GetLeft(item);
            // Both reads give the same left, so the shift is zero and only the width changes,
            // keeping the left edge in place.
            double sizeFactor = (wNew - wOriginal) * (change - 1);

            Canvas.SetLeft(item, wNew + sizeFactor);
            item.Width = item.ActualWidth * change;
        }

        private static void SizeRightUp(double change, GlobalViewItem item)
        {
            double wOriginal = Canvas.GetTop(item);
            double wNew = Canvas.GetTop(item);
            // As in SizeRight, the shift is zero, so only the height changes and the top edge
            // stays fixed.
            double sizeFactor = (wNew - wOriginal) * (change - 1);

            Canvas.SetTop(item, wNew + sizeFactor);
            item.Height = item.ActualHeight * change;
        }
    }
}
