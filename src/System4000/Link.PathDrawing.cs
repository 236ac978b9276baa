using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace System4000
{
    public partial class Link
    {
        /// <summary>
        /// Before the link leaves the view: each of the two linkers shows its link marker only
        /// while another link still uses it.
        /// </summary>
        public void Remove_Link(Linker _begin, Linker _end)
        {
            foreach (Linker linker in new[] { _begin, _end })
            {
                linker.LinkVisibility = linker.GetAllLinks().Any(link => link != this) ? Visibility.Visible : Visibility.Hidden;
            }
        }

        /// <summary>
        /// Draws the right-angled way from the begin linker to the end linker.
        /// </summary>
        internal void DrawPath()
        {
            List<Point> points = Begin.GetAnchor().GetRoutePoints(End.Position, End.GetOrientation());
            PathFigure figure = new PathFigure();
            figure.StartPoint = points[0];
            figure.Segments.Add(new PolyLineSegment(points.Skip(1), true));
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            PathGeometry = geometry;
        }

        /// <summary>
        /// Both ends take the direction in which the new path leaves them, in degrees.
        /// </summary>
        private void OnPathGeometryChanged()
        {
            InvalidateVisual();
            if (pathGeometry == null)
                return;

            Point point, tangent;
            pathGeometry.GetPointAtFractionLength(0, out point, out tangent);
            MyAnchorAngleBegin = Math.Atan2(tangent.Y, tangent.X) * 180 / Math.PI;
            pathGeometry.GetPointAtFractionLength(1, out point, out tangent);
            MyAnchorAngleEnd = Math.Atan2(tangent.Y, tangent.X) * 180 / Math.PI;
        }

        /// <summary>
        /// Shows, hides or collapses the link's information highlight.
        /// </summary>
        public void HighlightConnection(Visibility _visibility)
        {
            LinkInfoVisibility = _visibility;
        }

        public void ChangeConnectionColors(Brush _color)
        {
            ColorOfLink = _color;
            InvalidateVisual();
        }

        /// <summary>
        /// The link has no template: it draws its path itself, in its colour, thickness and dash
        /// pattern.
        /// </summary>
        protected override void OnRender(DrawingContext _drawingContext)
        {
            base.OnRender(_drawingContext);
            if (PathGeometry != null)
                _drawingContext.DrawGeometry(null, new Pen(ColorOfLink, StrokeThicknessAct) { DashStyle = new DashStyle(StrokeDashAct, 0) }, PathGeometry);
        }

        /// <summary>
        /// Stops following the two linkers the constructor subscribed to.
        /// </summary>
        public void Detach()
        {
            Begin.PropertyChanged -= OnLinkerPositionChanged;
            End.PropertyChanged -= OnLinkerPositionChanged;
        }

        /// <summary>
        /// Entries added to or taken from the information list refresh what is bound to it.
        /// </summary>
        private void InformationItemList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            Upd("InformationItemList");
        }
    }

    /// <summary>
    /// The colours the connection colour commands give a link.
    /// </summary>
    public static class ConnectionColor
    {
        public static Brush Black()
        {
            return Brushes.Black;
        }

        public static Brush Yellow()
        {
            return Brushes.Yellow;
        }

        public static Brush Red()
        {
            return Brushes.Red;
        }

        public static Brush Blue()
        {
            return Brushes.Blue;
        }
    }
}
