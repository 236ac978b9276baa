using System.Drawing;

namespace System4000
{
    /// <summary>
    /// Brings a logo down to the two colours of the device display.
    /// </summary>
    internal static class ColorReductionHelper
    {
        /// <summary>
        /// The image scaled to size, each pixel black where it is darker than middle grey and
        /// white elsewhere.
        /// </summary>
        internal static Bitmap ReduceColorDepth(Bitmap image, Size size)
        {
            Bitmap result = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.DrawImage(image, 0, 0, size.Width, size.Height);
            }
            for (int y = 0; y < result.Height; y++)
            {
                for (int x = 0; x < result.Width; x++)
                {
                    Color c = result.GetPixel(x, y);
                    int gray = (c.R * 299 + c.G * 587 + c.B * 114) / 1000;
                    result.SetPixel(x, y, gray < 128 ? Color.Black : Color.White);
                }
            }
            return result;
        }
    }
}
