using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace Singletons
{
    partial class SelectionAdorner
    {
        /// <summary>
        /// Selects every item of the view whose area meets the rectangle between start and end
        /// point and deselects the others, then tells the Moved listeners.
        /// </summary>
        private void UpdateSelection()
        {
            if (!startPoint.HasValue || !endPoint.HasValue)
                return;
            Rect selection = new Rect(startPoint.Value, endPoint.Value);
            foreach (System4000.GlobalViewItem item in view.Children.OfType<System4000.GlobalViewItem>())
            {
                Rect itemRect = new Rect(item.Location, new Size(item.ActualWidth, item.ActualHeight));
                item.IsSelect = selection.IntersectsWith(itemRect);
            }
            Moved?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the dashed selection rectangle while the mouse is dragged.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            // A transparent fill makes the whole rectangle take mouse input.
            drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(RenderSize));
            if (startPoint.HasValue && endPoint.HasValue)
                drawingContext.DrawRectangle(Brushes.Transparent, dashPen, new Rect(startPoint.Value, endPoint.Value));
        }
    }
}
