/*
 * Panel whose children carry a RelativePosition point as an attached property; changing a child's
 * point makes its parent panel lay out again, and measuring lets every visible child size itself
 * freely.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;

namespace System4000
{
    public partial class PositionOfLinker : Panel
    {
        /// <summary>
        /// Registered under the name RelativePosition with default point (0,0), so XAML sets
        /// RelativePosition while code uses the Get and Set helpers.
        /// </summary>
        public static readonly System.Windows.DependencyProperty PositionOfLinkerProperty =
            DependencyProperty.RegisterAttached(
            "RelativePosition",
            typeof(Point),
            typeof(PositionOfLinker),
            new FrameworkPropertyMetadata(
                    new Point(0, 0),
                    OnPositionOfLinkerChanged));

        /// <summary>
        /// A child that moves makes its panel lay out its children again.
        /// </summary>
        private static void OnPositionOfLinkerChanged(DependencyObject _element, DependencyPropertyChangedEventArgs e)
        {
            // Only the visual parent is checked, so a child that is not yet inside a
            // PositionOfLinker gets no re-arrange from this change.
            PositionOfLinker panel = System.Windows.Media.VisualTreeHelper.GetParent(_element) as PositionOfLinker;
            if (panel != null)
                panel.InvalidateArrange();
        }

        public static void SetRelativePosition(UIElement _element, Point _point)
        {
            if (_element == null) { throw new ArgumentNullException(); }
            _element.SetValue(PositionOfLinkerProperty, _point);
        }

        public static Point GetRelativePosition(UIElement _element)
        {
            if (_element == null) { throw new ArgumentNullException(); }
            return (Point)_element.GetValue(PositionOfLinkerProperty);
        }

        public UIElementCollection GetRelativePositionPanel()
        {
            return this.Children;
        }

        protected override Size MeasureOverride(Size _size)
        {
            // Infinite room lets each child report its own desired size, unconstrained by the
            // panel.
            Size cellSize = new Size(double.PositiveInfinity, double.PositiveInfinity);

            foreach (UIElement element in this.Children.Cast<UIElement>().Where<UIElement>(
                delegate (UIElement uiEl)
                {
                    return uiEl.Visibility == System.Windows.Visibility.Visible;
                }))
            {
                element.Measure(cellSize);
            }

            // The panel's own desired size comes from the base implementation, not from its
            // children.
            return base.MeasureOverride(_size);
        }
    }
}
