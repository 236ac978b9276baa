using System.ComponentModel;
using System.Linq;
using System.Windows;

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
        /// Stops following the two linkers the constructor subscribed to.
        /// </summary>
        public void Detach()
        {
            Begin.PropertyChanged -= OnLinkerPositionChanged;
            End.PropertyChanged -= OnLinkerPositionChanged;
        }
    }
}
