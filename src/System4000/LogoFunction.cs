/*
 * Converts logo images between WPF image sources, GDI+ bitmaps and a packed monochrome byte form
 * of 128 x 44 pixels, and stores logo images and text entries in the lists of a GlobalViewItem's
 * KDFContent. Images enter the byte form through BitmapToBytes, which scales to the logo size and
 * packs one bit per pixel with opaque black as set. BytesToBitmap reverses this onto a light grey
 * background, and the ImageSource helpers wrap both steps through BMP encoding or an HBITMAP.
 * AddLogoImage clears the image list before adding, and SetLogoText removes existing text entries
 * before adding its own. The PDF region supplies labels, version and timestamp strings.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using Color = System.Drawing.Color;
using Brush = System.Drawing.Brush;

namespace System4000
{
    /// <summary>
    /// Every member is static or constant, so the class keeps no state of its own; all logo data
    /// lives in the GlobalViewItem passed in.
    /// </summary>
    public class LogoFunction
    {
        /// <summary>
        /// With one bit per pixel the packed form takes 128 * 44 / 8 = 704 bytes, 16 bytes per row.
        /// </summary>
        public const int FAT_LOGO_WIDTH = 128;
        public const int FAT_LOGO_HEIGHT = 44;

        private const int BITMAP_BITS_PER_BYTE = 6;
        private const int WPF_BITS_PER_BYTE = 8;

        /// <summary>
        /// The source is BMP-encoded into memory, loaded as a GDI+ image and packed, so the result
        /// has 704 bytes whatever the source size; a source that is not a BitmapSource makes the
        /// cast throw.
        /// </summary>
        internal static byte[] ImageSourceToBytes(ImageSource imageSource)
        {
            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
            MemoryStream ms = new MemoryStream();
            encoder.Frames.Add(BitmapFrame.Create((BitmapSource)imageSource));
            encoder.Save(ms);
            System.Drawing.Image image = System.Drawing.Image.FromStream(ms);
            return BitmapToBytes((Bitmap)image);
        }

        internal static Bitmap BytesToBitmap(byte[] imageData)
        {
            // Any other length gives null, which LoadLogoImageSource and BytesToImageSource pass
            // on as no image.
            if (imageData.Length != FAT_LOGO_WIDTH * FAT_LOGO_HEIGHT / 8)
                return null;

            Bitmap bitmap = new Bitmap(FAT_LOGO_WIDTH, FAT_LOGO_HEIGHT);
            Graphics g = Graphics.FromImage(bitmap);
            // Only set bits are painted black afterwards, so every unset pixel keeps this grey;
            // the Graphics object serves just this clear, pixels are written straight to the
            // bitmap.
            g.Clear(Color.LightGray);
            // The index walks the data row by row; for example byte 17 holds pixels 8 to 15 of row
            // 1, since row 1 starts at byte 16.
            int index = 0;
            for (int y = 0; y < FAT_LOGO_HEIGHT; y++)
            {
                for (int x = 0; x < FAT_LOGO_WIDTH; x += 8)
                {
                    // Bit n of the current byte maps to the pixel n to the right of x, matching
                    // the lowest-bit-first order written by BitmapToBytes.
                    for (int n = 0; n < 8; n++)
                    {
                        if ((imageData[index] & (1 << n)) != 0)
                        {
                            bitmap.SetPixel(x + n, y, Color.Black);
                        }
                    }
                    index++;
                }
            }
            g.Flush();
            g.Dispose();
            return bitmap;
        }

        internal static byte[] BitmapToBytes(Bitmap bitmap)
        {
            if (bitmap == null)
                return null;

            // The source is drawn stretched into a 128 x 44 bitmap, so any size is accepted; areas
            // left transparent or blended to any colour other than exact opaque black count as
            // unset below.
            Bitmap scale = new Bitmap(FAT_LOGO_WIDTH, FAT_LOGO_HEIGHT);
            Graphics g = Graphics.FromImage(scale);
            g.DrawImage(bitmap, 0, 0, FAT_LOGO_WIDTH, FAT_LOGO_HEIGHT);
            g.Flush();
    
            // Filled in the same row-by-row, 16-bytes-per-row order that BytesToBitmap reads.
            byte[] result = new byte[FAT_LOGO_WIDTH * FAT_LOGO_HEIGHT / 8];
            int bi = 0;
            for (int y = 0; y < FAT_LOGO_HEIGHT; y++)
            {
                for (int x = 0; x < FAT_LOGO_WIDTH; x += 8)
                {
                    byte pixelBits = 0;
                    // Bit rx of the byte carries the pixel rx to the right of x, lowest bit
                    // first; the decoder tests bit n the same way, so both sides must keep this
                    // order.
                    for (int rx = 0; rx < 8; rx++)
                    {
                        Color color = scale.GetPixel(x + rx, y);
                        if (color.ToArgb() == Color.Black.ToArgb())
                        {
                            pixelBits |= (byte)(1 << rx);
                        }
                    }
                    result[bi++] = pixelBits;
                }
            }
            g.Dispose();
            return result;
        }

        /// <summary>
        /// Returns two bitmaps: index 0 has the source size and index 1 double it, both reduced to
        /// black and light grey, so a colour source becomes the two-tone look of a packed logo.
        /// </summary>
        internal static Bitmap[] BuildBitmapPair(Bitmap bitmap)
        {
            Bitmap[] scale = new Bitmap[2];
            // The clone only supplies a bitmap of the right size and format; every pixel of it is
            // overwritten in the loop.
            scale[0] = bitmap.Clone() as Bitmap;
            // The second bitmap is twice the size: each source pixel fills a 2 x 2 block of it.
            scale[1] = new Bitmap(bitmap.Width * 2, bitmap.Height * 2);
            Bitmap[] result = scale;
            Graphics g = Graphics.FromImage(result[1]);
            Brush brushBlack = new SolidBrush(Color.Black);
            Brush brushGray = new SolidBrush(Color.LightGray);
            for (int h = 0; h < bitmap.Width; h++)
            {
                for (int v = 0; v < bitmap.Height; v++)
                {
                    Color color = bitmap.GetPixel(h, v);
                    // Opaque black is a set pixel, as BitmapToBytes reads it; any other colour,
                    // such as the light grey background of BytesToBitmap, is an unset one.
                    if (color.ToArgb() == Color.Black.ToArgb())
                    {
                        color = Color.Black;
                        // For example source pixel (3, 5) fills the block from (6, 10) to (7, 11).
                        g.FillRectangle(brushBlack, h * 2, v * 2, 2, 2);
                    }
                    else
                    {
                        color = Color.LightGray;
                        g.FillRectangle(brushGray, h * 2, v * 2, 2, 2);
                    }
                    result[0].SetPixel(h, v, color);
                }
            }
            g.Flush();
            g.Dispose();
            return result;
        }


        internal static QUAVIDEXObjText GetTextlogo(GlobalViewItem _globalViewItem)
        {
            // Gives the first entry whose first object has the text type number as its string Typ,
            // or null when the list is empty or nothing matches; each entry must have an object at
            // index 0.
            return _globalViewItem.KDFContent.QUAVIDEXObjTextList.Count > 0 ? _globalViewItem.KDFContent.QUAVIDEXObjTextList.FirstOrDefault(x => x.Objekte[0].Typ == ((int)TObjektyp.Text).ToString()) : null;
        }

        internal static bool HasLogoText(GlobalViewItem _globalViewItem)
        {
            // Removes every text-type entry and reports whether there was any, so calling it both
            // tests and clears.
            if (_globalViewItem.KDFContent.QUAVIDEXObjTextList.Count > 0)
            {
                // ToList takes a copy, so the removals below change the live list without
                // disturbing the enumeration.
                IEnumerable<QUAVIDEXObjText> textLogos = _globalViewItem.KDFContent.QUAVIDEXObjTextList.Where(x => x.Objekte[0].Typ == ((int)TObjektyp.Text).ToString()).ToList();
                if (textLogos.Any())
                {
                    foreach (QUAVIDEXObjText logo in textLogos)
                    {
                        bool deleted = _globalViewItem.KDFContent.QUAVIDEXObjTextList.Remove(logo);
                    }
                    return true;
                }
            }
            return false;
        }

        internal static void SetLogoText(string col1, string col2, GlobalViewItem _globalViewItem)
        {
            // The call removes all earlier text entries, so after this method the list holds
            // exactly one text-type entry, the new one.
            bool morethenone = LogoFunction.HasLogoText(_globalViewItem);

            QUAVIDEXObjText newTextLogo = new QUAVIDEXObjText();
            TObjekt obj = newTextLogo.Objekte[0];
            // Setting Typ to the text type number is what lets GetTextlogo and HasLogoText find
            // this entry later.
            obj.Typ = ((int)TObjektyp.Text).ToString();
            newTextLogo.Col1 = col1;
            newTextLogo.Col2 = col2;
            _globalViewItem.KDFContent.QUAVIDEXObjTextList.Add(newTextLogo);

        }

        internal static void AddLogoImage(GlobalViewItem _globalViewItem, ImageSource logo)
        {
            // A null logo leaves the list untouched, including any earlier image.
            if (logo == null)
                return;

            // Clearing first leaves a single 704-byte image entry after the add.
            ClearLogoImages(_globalViewItem);
            var newimageLogo = new QUAVIDEXLogoImage();
            newimageLogo.Image = LogoFunction.ImageSourceToBytes(logo);
            _globalViewItem.KDFContent.QUAVIDEXLogoImageList.Add(newimageLogo);
        }

        internal static void AddLogoImage(GlobalViewItem _globalViewItem, Bitmap logo)
        {
            if (logo == null)
                return;

            // Same as the ImageSource overload but packs the bitmap directly, without the BMP
            // round trip.
            ClearLogoImages(_globalViewItem);
            var newimageLogo = new QUAVIDEXLogoImage();
            newimageLogo.Image = LogoFunction.BitmapToBytes(logo);
            _globalViewItem.KDFContent.QUAVIDEXLogoImageList.Add(newimageLogo);
        }

        internal static void ClearLogoImages(GlobalViewItem _globalViewItem)
        {
            _globalViewItem.KDFContent.QUAVIDEXLogoImageList.Clear();
        }

        internal static ImageSource LoadLogoImageSource(string path)
        {
            // The file must hold exactly the 704 raw packed bytes; ReadAllBytes throws if it
            // cannot be read.
            Bitmap bitmap = LogoFunction.BytesToBitmap(File.ReadAllBytes(path));
            // A file that is no logo image gives no bitmap and so no image.
            if (bitmap == null)
                return null;
            return Imaging.CreateBitmapSourceFromHBitmap(bitmap.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }

        internal static ImageSource BytesToImageSource(byte[] data)
        {
            // Same conversion as LoadLogoImageSource for bytes already in memory, such as a stored
            // logo image.
            Bitmap bitmap = LogoFunction.BytesToBitmap(data);
            if (bitmap == null)
                return null;
            return Imaging.CreateBitmapSourceFromHBitmap(bitmap.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
        }


        internal static Bitmap CreateTextBitmap(string path)
        {
            // Any image GDI+ can read from the path is drawn stretched to 128 x 44; the result
            // keeps its colours and is not yet packed.
            Bitmap bitmap = new Bitmap(FAT_LOGO_WIDTH, FAT_LOGO_HEIGHT);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.DrawImage(System.Drawing.Image.FromFile(path), 0, 0, bitmap.Width, bitmap.Height);
            }
            return bitmap;
        }

        public static BitmapImage BitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Bmp);
                memory.Position = 0;
                BitmapImage bitmapimage = new BitmapImage();
                bitmapimage.BeginInit();
                bitmapimage.StreamSource = memory;
                // OnLoad makes the BitmapImage read all pixels during EndInit, so it stays usable
                // after the stream is disposed at the end of the using block.
                bitmapimage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapimage.EndInit();

                return bitmapimage;
            }
        }

        public static System.Drawing.Image ConvertWpfImageToImage(System.Windows.Controls.Image image)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            BmpBitmapEncoder encoder = new BmpBitmapEncoder();

            MemoryStream ms = new MemoryStream();
            // The same BMP round trip as ImageSourceToBytes, but the image keeps its source size
            // and colours; a source that is not a BitmapSource makes the cast throw.
            encoder.Frames.Add(BitmapFrame.Create((BitmapSource)image.Source));
            encoder.Save(ms);
            System.Drawing.Image resultimage = System.Drawing.Image.FromStream(ms);

            return resultimage;
        }
        public static Bitmap BitmapSourceToBitmap3(BitmapSource srs)
        {
            // Any source format is first converted to 32-bit BGRA, the memory layout of
            // Format32bppArgb below.
            srs = new FormatConvertedBitmap(srs, PixelFormats.Bgra32, null, 0);
            int width = srs.PixelWidth;
            int height = srs.PixelHeight;
            // The stride is the width times whole bytes per pixel; for example a source 128
            // pixels wide gives 128 * 4 = 512 bytes.
            int stride = width * ((srs.Format.BitsPerPixel + 7) / 8);
            IntPtr intPtr = IntPtr.Zero;
            try
            {
                // For the 128 x 44 example this is 44 * 512 = 22528 bytes of unmanaged memory.
                intPtr = Marshal.AllocHGlobal(height * stride);
                srs.CopyPixels(new Int32Rect(0, 0, width, height), intPtr, height * stride, stride);
                using (var btm = new System.Drawing.Bitmap(width, height, stride, System.Drawing.Imaging.PixelFormat.Format32bppArgb, intPtr))
                {
                    // The bitmap built on the buffer only borrows that memory; copying it into a
                    // new Bitmap gives pixels of its own, so the buffer can be freed in the
                    // finally block.
                    return new Bitmap(btm);
                }
            }
            finally
            {
                if (intPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(intPtr);
            }
        }


        #region PDF
        // Labels and stamps of the logo block of the PDF export (PdfCreator.AddConfiguration_Logo).

        public static string VersionHeader => Properties.Language.Version;
        public static string Logo_und_Hinweis => Properties.Language.Logo;
        /// <summary>
        /// The version number of the running assembly, as four dot-separated parts.
        /// </summary>
        public static string Konfigurator_Version => System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        /// <summary>
        /// The last write time of the assembly file on disk, formatted as day, month, four-digit
        /// year and 24-hour time.
        /// </summary>
        public static string Konfigurator_Datum => File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location).ToString(FlexLa);
        public static string Versionblock => Properties.Language.Version;
        public static string Logoblock => Properties.Language.Text_Logo;
        public static string Zeitstempelblock => Properties.Language.Datum;
        /// <summary>
        /// A fixed literal, unlike the neighbouring labels, which come from the language resources.
        /// </summary>
        public static string AngebotsnummerBlock => "Angebot";
        public const string GrafikLogo = "GrafikLogo";
        public const string FlexLa = "dd.MM.yyyy HH:mm";
        /// <summary>
        /// Read anew on each access, so every timestamp shows the local time of its own call.
        /// </summary>
        public static DateTime Jetzt => DateTime.Now;

        public static string CreateTimeStamp()
        {
            return Jetzt.ToString(FlexLa);
        }

        /// <summary>
        /// The image enlarged by factor in both directions.
        /// </summary>
        public static Bitmap ImageResize(System.Drawing.Image image, int factor)
        {
            // The constructor stretches the image; factor 2 on a 128 x 44 logo gives 256 x 88, and
            // the factor must be at least 1 for a valid size.
            return new Bitmap(image, image.Width * factor, image.Height * factor);
        }
        #endregion
    }
}
