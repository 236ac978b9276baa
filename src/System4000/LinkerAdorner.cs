using System.Windows.Documents;
using System.Windows.Input;

namespace System4000
{
    public partial class LinkerAdorner
    {
        /// <summary>
        /// Let go on a linker of another item: the two linkers are linked (a new Link on the
        /// view). The adorner leaves the view either way.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            UpdateHoverTarget(e.GetPosition(this));
            if (TargetLinker != null && TargetItem != null && TargetItem != _linker.Item)
                _globalView.Children.Add(new Link(_linker, TargetLinker, _globalView, 0, 0));
            if (IsMouseCaptured)
                ReleaseMouseCapture();
            AdornerLayer.GetAdornerLayer(_globalView)?.Remove(this);
            e.Handled = true;
        }
    }
}
