/*
 * While the left button is held, the adorner captures the mouse and finds the linker and item
 * under the pointer. It then rebuilds a routed polyline from the source linker's anchor to the
 * pointer and redraws it. Any move without the left button pressed releases capture.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace System4000 {
    public partial class LinkerAdorner : Adorner {
        private PathGeometry _linkGeometry;
        private readonly GlobalView _globalView;
        private readonly Linker _linker;
        private readonly Pen _linkPen;
        private Linker _targetLinker;
        private GlobalViewItem _targetItem;
        private readonly SolidColorBrush _highlightBrush = new SolidColorBrush(Colors.Blue);
        private readonly SolidColorBrush _normalBrush = new SolidColorBrush(Colors.Black);

        public LinkerAdorner(GlobalView globalView, Linker linker) : base(globalView) {
            _globalView = globalView;
            _linker = linker;
            _linkPen = new Pen(new SolidColorBrush(Colors.Blue), 2.0);
            Cursor = Cursors.Cross;
        }

        private Linker TargetLinker { get { return _targetLinker; } }
        private GlobalViewItem TargetItem { get { return _targetItem; } }
        protected override void OnMouseMove(MouseEventArgs e) {
            if (e.LeftButton == MouseButtonState.Pressed) {
                if (IsMouseCaptured == false) {
                    // Capture keeps move events arriving even when the pointer leaves the adorner
                    // during a drag.
                    CaptureMouse();
                }
                UpdateHoverTarget(e.GetPosition(this));
                _linkGeometry = BuildLinkGeometry(e.GetPosition(this));
                InvalidateVisual();
            }
            else if (IsMouseCaptured)
                ReleaseMouseCapture();
        }
        protected override void OnRender(DrawingContext drawingContext) {
            base.OnRender(drawingContext);
            drawingContext.DrawGeometry(null, _linkPen, _linkGeometry);
            // The transparent fill over the whole render size makes every point of the adorner
            // hit-testable, so empty areas still receive mouse moves.
            drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(RenderSize));
        }

        /// <summary>
        /// Finds the linker and the item under the pointer; both stay null over empty canvas.
        /// </summary>
        private void UpdateHoverTarget(Point position) {
            _targetLinker = null;
            _targetItem = null;
            // Hit-testing runs against the adorned view and starts from the deepest element under
            // the point.
            DependencyObject element = _globalView.InputHitTest(position) as DependencyObject;
            while (element != null) {
                // Only the nearest Linker ancestor is kept. The walk stops at the first
                // GlobalViewItem, so a Linker above that item is never found.
                if (_targetLinker == null && element is Linker linker)
                    _targetLinker = linker;
                if (element is GlobalViewItem item) {
                    _targetItem = item;
                    break;
                }
                // VisualTreeHelper accepts only visuals, so non-visual elements are walked through
                // their logical parent instead.
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
        }

        private PathGeometry BuildLinkGeometry(Point endPoint) {
            var geometry = new PathGeometry();
            // With no linker under the pointer, the route defaults to vertical orientation.
            var orientation = TargetLinker != null ? TargetLinker.GetOrientation() : Linker.LinkerOrientationEnum.Vertical;
            var points = _linker.GetAnchor().GetRoutePoints(endPoint, orientation);
            // An empty route yields an empty geometry, so nothing is drawn.
            if (points.Count > 0) {
                var pathFigure = new PathFigure();
                pathFigure.StartPoint = points[0];
                var figure = pathFigure;
                // For a route [A,B,C], A becomes the start point and is removed from the list,
                // leaving the polyline segment B,C.
                points.Remove(points[0]);
                figure.Segments.Add(new PolyLineSegment(points, true));
                geometry.Figures.Add(figure);
            }
            return geometry;
        }
    }
}
