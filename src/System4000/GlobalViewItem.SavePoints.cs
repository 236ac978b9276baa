using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace System4000
{
    public partial class GlobalViewItem
    {
        /// <summary>
        /// The item's place and size when it was last saved: its upper left corner on the canvas,
        /// then its width and height. ItemToXml writes them.
        /// </summary>
        public Point[] saveCoordinatePoints = new Point[0];

        /// <summary>
        /// The names of the item's linkers that held a link when it was last saved.
        /// </summary>
        public string[] saveLinkPoints = new string[0];

        public static void SaveGlobalViewElementCoordinates(GlobalViewItem _item)
        {
            _item.saveCoordinatePoints = new Point[] { new Point(Canvas.GetLeft(_item), Canvas.GetTop(_item)), new Point(_item.Width, _item.Height) };
        }

        public static void SaveLinkPoints(GlobalViewItem _item)
        {
            _item.saveLinkPoints = _item.LinkerList.Where(linker => linker.LinkList.Any()).Select(linker => linker.Name).ToArray();
        }
    }
}
