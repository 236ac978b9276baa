using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace System4000.VisualHelpers
{
    /// <summary>
    /// Finds linkers and link anchors of the global view that lie inside an item's information
    /// handle (the part of its template a link end can be moved within).
    /// </summary>
    public static class HitTestHelper
    {
        /// <summary>
        /// The linkers of the view whose position lies inside the handle; none without a handle.
        /// </summary>
        public static void GetLinkersInInformationHandle(GlobalView _globalView, Control _informationHandle, out List<Linker> _linkers)
        {
            _linkers = new List<Linker>();
            if (_informationHandle == null)
                return;
            Rect bounds = GetBounds(_globalView, _informationHandle);
            _linkers.AddRange(GetLinkers(_globalView).Where(linker => bounds.Contains(linker.Position)));
        }

        /// <summary>
        /// The anchor points of both lists (first _points, then _otherPoints) that lie inside the
        /// handle.
        /// </summary>
        public static List<Point> GetLinkAnchorPositionsIfPointIsInInformationHandle(List<Point> _points, List<Point> _otherPoints, GlobalView _globalView, Control _informationHandle)
        {
            if (_informationHandle == null)
                return new List<Point>();
            Rect bounds = GetBounds(_globalView, _informationHandle);
            return _points.Concat(_otherPoints).Where(point => bounds.Contains(point)).ToList();
        }

        /// <summary>
        /// The handle's area in coordinates of the view.
        /// </summary>
        private static Rect GetBounds(GlobalView _globalView, Control _informationHandle)
        {
            return _informationHandle.TransformToAncestor(_globalView).TransformBounds(new Rect(_informationHandle.RenderSize));
        }

        private static IEnumerable<Linker> GetLinkers(DependencyObject _parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(_parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(_parent, i);
                if (child is Linker linker)
                    yield return linker;
                foreach (Linker inner in GetLinkers(child))
                    yield return inner;
            }
        }
    }
}
