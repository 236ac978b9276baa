using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Das Element, in dessen Vorlage der Linker steht; null, wenn er in keinem Element der GlobalView steht.
        /// </summary>
        public GlobalViewItem GetGlobalViewItemFormLinker(Linker _linker)
        {
            DependencyObject element = _linker;
            while (element != null && !(element is GlobalViewItem))
                element = VisualTreeHelper.GetParent(element);
            return element as GlobalViewItem;
        }

        /// <summary>
        /// Draws every link of the view anew from the present positions of its linkers.
        /// </summary>
        public void Redraw_LinkPositions()
        {
            foreach (Link link in Children.OfType<Link>().ToList())
            {
                link.DrawPath();
                link.UpdatePosition();
            }
        }
    }
}
