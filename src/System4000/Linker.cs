using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace System4000
{
    /// <summary>
    /// Anschlusspunkt eines GlobalViewItems: eine Verbindung (Link) beginnt und endet an einem Linker.
    /// Der Linker steht im Template seines Elements (GlobalView.GetLinker sucht ihn dort per Name) und
    /// meldet über PropertyChanged, wenn sich seine Position in der GlobalView ändert.
    /// </summary>
    public partial class Linker : Control, INotifyPropertyChanged
    {
        public enum LinkerOrientationEnum { Horizontal, Vertical }

        public event PropertyChangedEventHandler PropertyChanged;

        public Linker()
        {
            this.LayoutUpdated += (sender, e) => UpdatePosition();
            // While it stands in the view the linker is in its item's LinkerList, which the
            // cable walk, the delete and the checks go through.
            this.Loaded += (sender, e) =>
            {
                GlobalViewItem item = Item;
                if (item != null && !item.LinkerList.Contains(this))
                    item.LinkerList.Add(this);
            };
            this.Unloaded += (sender, e) => Item?.LinkerList.Remove(this);
        }

        /// <summary>
        /// A press on the linker starts a link: the LinkerAdorner draws it to the pointer and
        /// links the two linkers where it is let go on a linker of another item.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            GlobalView globalView = GetGlobalView();
            AdornerLayer adornerLayer = globalView == null ? null : AdornerLayer.GetAdornerLayer(globalView);
            if (adornerLayer == null)
                return;
            adornerLayer.Add(new LinkerAdorner(globalView, this));
            e.Handled = true;
        }

        /// <summary>
        /// Art des Anschlusses (UB 1, UB 2, FBF, ...)
        /// </summary>
        public LinkerTypEnum LinkerTyp { get; set; }

        /// <summary>
        /// Richtung, in der eine Verbindung den Linker verlässt
        /// </summary>
        public LinkerOrientationEnum Orientation { get; set; } = LinkerOrientationEnum.Vertical;

        /// <summary>
        /// Hardware, an der der Linker sitzt
        /// </summary>
        public LinkerHardware Hardware { get; } = new LinkerHardware();

        private Point position;
        /// <summary>
        /// Mittelpunkt des Linkers in Koordinaten der GlobalView
        /// </summary>
        public Point Position
        {
            get { return position; }
            private set
            {
                if (position == value) return;
                position = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Position)));
            }
        }

        private Visibility linkVisibility = Visibility.Hidden;
        /// <summary>
        /// Sichtbarkeit der Markierung, dass am Linker eine Verbindung hängt
        /// </summary>
        public Visibility LinkVisibility
        {
            get { return linkVisibility; }
            set
            {
                if (linkVisibility == value) return;
                linkVisibility = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(LinkVisibility)));
            }
        }

        /// <summary>
        /// Alle Verbindungen der GlobalView, die an diesem Linker beginnen oder enden
        /// </summary>
        public List<Link> LinkList
        {
            get { return GetAllLinks().ToList(); }
        }

        public LinkerTypEnum GetLinkerTyp()
        {
            return LinkerTyp;
        }

        public LinkerOrientationEnum GetOrientation()
        {
            return Orientation;
        }

        public IEnumerable<Link> GetAllLinks()
        {
            GlobalView globalView = GetGlobalView();
            if (globalView == null)
                return Enumerable.Empty<Link>();
            return globalView.Children.OfType<Link>().Where(link => link.Begin == this || link.End == this).ToList();
        }

        /// <summary>
        /// Ankerpunkte aller Verbindungen an diesem Linker, je Verbindung das Ende, das hier liegt
        /// </summary>
        public List<Point> GetAllLinkAnchorPositions()
        {
            return GetAllLinks().Select(link => link.Begin == this ? link.MyAnchorPositionBegin : link.MyAnchorPositionEnd).ToList();
        }

        public LinkerAnchor GetAnchor()
        {
            return new LinkerAnchor(Position, Orientation);
        }

        private GlobalView GetGlobalView()
        {
            DependencyObject element = this;
            while (element != null && !(element is GlobalView))
                element = VisualTreeHelper.GetParent(element);
            return element as GlobalView;
        }

        /// <summary>
        /// Das Element der GlobalView, an dem der Linker sitzt
        /// </summary>
        public GlobalViewItem Item
        {
            get
            {
                DependencyObject element = this;
                while (element != null && !(element is GlobalViewItem))
                    element = VisualTreeHelper.GetParent(element);
                return element as GlobalViewItem;
            }
        }

        private void UpdatePosition()
        {
            GlobalView globalView = GetGlobalView();
            if (globalView == null)
                return;
            Position = this.TransformToAncestor(globalView).Transform(new Point(this.ActualWidth / 2, this.ActualHeight / 2));
        }
    }

    /// <summary>
    /// Startpunkt einer Verbindung mit der Richtung, in der sie den Linker verlässt
    /// </summary>
    public class LinkerAnchor
    {
        public Point Point { get; }

        public Linker.LinkerOrientationEnum Orientation { get; }

        public LinkerAnchor(Point _point, Linker.LinkerOrientationEnum _orientation)
        {
            Point = _point;
            Orientation = _orientation;
        }

        /// <summary>
        /// Rechtwinkliger Weg vom Anker zum Endpunkt: erst in Richtung des Ankers, am Ende in Richtung
        /// des Ziels. Gleiche Richtungen knicken auf halbem Weg zweimal ab.
        /// </summary>
        public List<Point> GetRoutePoints(Point _endPoint, Linker.LinkerOrientationEnum _endOrientation)
        {
            List<Point> points = new List<Point> { Point };
            if (Orientation == _endOrientation)
            {
                if (Orientation == Linker.LinkerOrientationEnum.Vertical)
                {
                    double middleY = (Point.Y + _endPoint.Y) / 2;
                    points.Add(new Point(Point.X, middleY));
                    points.Add(new Point(_endPoint.X, middleY));
                }
                else
                {
                    double middleX = (Point.X + _endPoint.X) / 2;
                    points.Add(new Point(middleX, Point.Y));
                    points.Add(new Point(middleX, _endPoint.Y));
                }
            }
            else if (Orientation == Linker.LinkerOrientationEnum.Vertical)
            {
                points.Add(new Point(Point.X, _endPoint.Y));
            }
            else
            {
                points.Add(new Point(_endPoint.X, Point.Y));
            }
            points.Add(_endPoint);
            return points;
        }
    }

    public enum TypOfHardware { NONE = 0, HUB, SWITCH }

    /// <summary>
    /// Hardware, an der ein Linker sitzt
    /// </summary>
    public class LinkerHardware
    {
        public TypOfHardware TypeOfHardware { get; set; }
    }
}
