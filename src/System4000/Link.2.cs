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
        /// Shows, hides or collapses the link's information highlight.
        /// </summary>
        public void HighlightConnection(Visibility _visibility)
        {
            LinkInfoVisibility = _visibility;
        }

        public void ChangeConnectionColors(Brush _color)
        {
            ColorOfLink = _color;
        }

        /// <summary>
        /// Stops following the two linkers the constructor subscribed to.
        /// </summary>
        public void Detach()
        {
            Begin.PropertyChanged -= OnLinkerPositionChanged;
            End.PropertyChanged -= OnLinkerPositionChanged;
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
