/*
 * Drags out a selection rectangle over a GlobalView as an adorner. The drag starts at the given
 * point and the end point follows the mouse while the left button is held. UpdateSelection runs on
 * every fifth move and again on release, after which the adorner removes itself from the view's
 * adorner layer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Singletons
{
    partial class SelectionAdorner : Adorner
    {
        private readonly Pen dashPen;
        private Point? startPoint;
        /// <summary>
        /// Stays null until the first move with the left button pressed.
        /// </summary>
        private Point? endPoint;
        private readonly System4000.GlobalView view;
        public int MoveCount = 0;

        public SelectionAdorner(System4000.GlobalView view, Point? startPoint) : base(view)
        {
            this.view = view;
            this.startPoint = startPoint;
            var pen = new Pen(Brushes.DarkBlue, 2);
            // Both variables refer to the same Pen, so the dash style set here is carried by
            // dashPen.
            var dashedPen = pen;
            dashedPen.DashStyle = new DashStyle(new double[] { 3 }, 1);
            dashPen = pen;
        }

        public static event EventHandler Moved;

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                endPoint = new Point?(e.GetPosition(this));
                MoveCount = MoveCount + 1;
                // Moves one to four only redraw; the fifth updates the selection and resets the
                // count to zero.
                if (MoveCount % 5 == 0)
                {
                    MoveCount = 0;
                    UpdateSelection();
                }
                InvalidateVisual();
            }
            else
            {
                // The button is already up but capture is still held, so it is released here.
                if (this.IsMouseCaptured == true)
                    this.ReleaseMouseCapture();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Letting go selects the items the whole rectangle meets, gives up the capture and takes
        /// the adorner off the view's adorner layer.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            UpdateSelection();
            if (this.IsMouseCaptured == true)
                this.ReleaseMouseCapture();
            // If the view has no adorner layer, nothing is removed.
            AdornerLayer.GetAdornerLayer(view)?.Remove(this);
            e.Handled = true;
        }
    }
}
