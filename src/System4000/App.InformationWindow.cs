using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace System4000
{
    public partial class App
    {
        /// <summary>
        /// Whether the groups and levels of the information window open expanded.
        /// </summary>
        public static bool DisplayAllItems { get; set; }

        /// <summary>
        /// The backgrounds of the three levels of the information window: null (no background)
        /// until set.
        /// </summary>
        public static Brush TvBrush_Wildcard { get; set; }

        public static Brush TvBrush_Result { get; set; }

        public static Brush TvBrush_MatchingStartValue { get; set; }

        /// <summary>
        /// The templates of a level node and of an entry of the information window (App.xaml).
        /// </summary>
        public static ControlTemplate TVItemTemplate_Type
        {
            get { return (ControlTemplate)Current.FindResource("TVItemTemplate_Type"); }
        }

        public static ControlTemplate TVItemTemplate_CRSPPID
        {
            get { return (ControlTemplate)Current.FindResource("TVItemTemplate_CRSPPID"); }
        }
    }
}
