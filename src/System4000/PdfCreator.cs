/*
 * Builds MigraDoc documents and renders them to PDF through PdfSharpCore. CreatePDF_Settings gives
 * each item its own section, renders the whole document, then asks for a save path and opens the
 * saved file. CreatePDF_EventMemory builds a single landscape section and returns the rendered
 * renderer for the caller to use. Both set the Normal style to black Arial 10 with an 8 mm top
 * margin and then add a header, a logo block, the content and a footer. The header and footer
 * helpers write into document.LastSection, so each must be called after the section it belongs to
 * has been added.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;
using System.Globalization;
using PdfSharpCore.Pdf;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel.MigraDoc.DocumentObjectModel.Shapes;
using System.Diagnostics;
using System.Drawing;
using SYLELIA.System4000;

namespace System4000
{
    public partial class PdfCreator
    {
        public PdfCreator()
        {

        }


        /// <summary>
        /// Each list item fills the current section, and a new section is opened only between
        /// items, so no empty section trails the last one. With three items, a section is added
        /// after i = 0 and after i = 1, which gives three sections. An empty list still renders a
        /// document containing only the header section, and the save dialog is still shown.
        /// </summary>
        public static void CreatePDF_Settings(List<GlobalViewItem> _gviList)
        {
            // With UseCmykColor set, colours are written to the PDF as CMYK values.
            Document document = new Document { UseCmykColor = true };
            Style style = document.Styles[StyleNames.Normal];
            style.Font = new MigraDocCore.DocumentObjectModel.Font("Arial", 10) { Color = Colors.Black };
            Section section = document.AddSection();
            section.PageSetup.TopMargin = Unit.FromMillimeter(8);
            // This header goes into the first section only, because LastSection is still the
            // section created just above.
            AddHeaderInfo(document);

            for (int i = 0; i < _gviList.Count; i += 1)
            {
                GlobalViewItem gvi = _gviList[i];

                AddConfiguration_Logo(document, gvi);
                AddShadedErgebnisse(document, gvi);
                AddShadedBefestigung(document, gvi);
                AddShadedEinheiten(document, gvi);
                AddShadedProduktdaten(document, gvi);
                AddStructuralAnalysisNeu(document, gvi);
                AddEmptySpace(document, gvi);
                // The footer goes into the section this item has just filled, before the next
                // section is opened.
                AddFooterInfo(document);

                // When i is the last index, no section is added.
                if (_gviList.Count > 1 && i < _gviList.Count - 1)
                {
                    document.AddSection();
                }
            }

            // Unicode text; PdfSharpCore embeds the fonts it uses, so the saved file shows the same
            // glyphs on machines without Arial.
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true) { Document = document };
            // Layout and rendering finish before the dialog opens, so this work is done even if
            // the user cancels.
            pdfRenderer.RenderDocument();

            var sfd = new System.Windows.Forms.SaveFileDialog { FileName = "Konfigurator_Parameter.pdf" };

            if(sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A SaveFileDialog returns one path, so FileNames[0] is the chosen file.
                pdfRenderer.PdfDocument.Save(sfd.FileNames[0]);

                // UseShellExecute opens the PDF in the system's default viewer. On .NET Core it
                // defaults to false, and a document path cannot be started without it.
                System.Diagnostics.Process.Start(new ProcessStartInfo(sfd.FileNames[0]) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// Unlike CreatePDF_Settings, this method only renders and leaves saving or streaming to
        /// the caller.
        /// </summary>
        public static PdfDocumentRenderer CreatePDF_EventMemory(GlobalViewItem _gvi)
        {
            Document document = new Document { UseCmykColor = true };
            Style style = document.Styles[StyleNames.Normal];
            style.Font = new MigraDocCore.DocumentObjectModel.Font("Arial", 10) { Color = Colors.Black };
            Section section = document.AddSection();
            section.PageSetup.Orientation = Orientation.Landscape;
            section.PageSetup.TopMargin = Unit.FromMillimeter(8);
            AddHeaderInfo(document);

            AddConfiguration_Logo(document, _gvi);
            AddErgebnisse(document, _gvi);
            AddFooterInfo(document);

            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer(true) { Document = document };

            pdfRenderer.RenderDocument();

            return pdfRenderer;
        }

        public static void AddHeaderInfo(Document document)
        {
            Paragraph paragraph1 = new Paragraph();

            // ISOWeek numbers weeks by the ISO 8601 rule, which uses the week that contains
            // Thursday. The value is formatted with the invariant culture.
            paragraph1.AddFormattedText(string.Format(CultureInfo.InvariantCulture, "KW: {0}", ISOWeek.GetWeekOfYear(DateTime.Now)), TextFormat.Bold);
            paragraph1.AddLineBreak();

            document.LastSection.Headers.Primary.Add(paragraph1);
            // A paragraph already attached to the Primary header cannot be added a second time, so
            // the even-page header gets a clone.
            document.LastSection.Headers.EvenPage.Add(paragraph1.Clone());
        }

        public static void AddConfiguration_Logo(Document document, GlobalViewItem _gvi)
        {
            // This condition covers exactly the three cases handled below; any other Logo value
            // adds nothing to the section.
            if (_gvi.Logo == LogoModeEnum.KEINLOGO || _gvi.Logo == LogoModeEnum.GRAFIKLOGO || _gvi.Logo == LogoModeEnum.TEXTLOGO)
            {
                Paragraph paragraph0 = document.LastSection.AddParagraph();
                paragraph0.AddLineBreak();
                FormattedText ftTitle = paragraph0.AddFormattedText("Bitte Freigabe durch Evbelor erhalten.", TextFormat.NotBold);
                ftTitle.Underline = Underline.Single;
                paragraph0.AddLineBreak();

                switch (_gvi.Logo)
                {
                    case LogoModeEnum.KEINLOGO:

                        paragraph0.AddText(LogoFunction.VersionHeader + "    " + LogoFunction.Logo_und_Hinweis + "    " + LogoFunction.Konfigurator_Version + " " + LogoFunction.Konfigurator_Datum);
                        break;

                    case LogoModeEnum.GRAFIKLOGO:

                        try
                        {
                            Text tgrafiklogo1 = paragraph0.AddText(LogoFunction.VersionHeader + "    " + LogoFunction.Logo_und_Hinweis + "    " + LogoFunction.Konfigurator_Version + " " + LogoFunction.Konfigurator_Datum);
                            paragraph0.AddLineBreak();

                            // The image is read from a file, so the bitmap is written to a temp file
                            // with a fixed name. Each call overwrites it, and the file must still
                            // exist when the document is rendered.
                            string imgfile0 = LogoFunction.GrafikLogo + ".png";

                            // The mode image is passed to ImageResize with 2, converted to PNG
                            // bytes by ImageConverter, then turned back into a Bitmap.
                            Bitmap img0 = LogoFunction.BytesToBitmap((byte[])new ImageConverter().ConvertTo(LogoFunction.ImageResize(GlobalView.ConvertGrafiklogoMode(_gvi.Grafiklogo), 2), typeof(byte[])));
                            // The target size is twice the bitmap's size, so a 100×40 image is
                            // requested at 200×80.
                            Bitmap img1 = ColorReductionHelper.ReduceColorDepth(img0, new System.Drawing.Size((img0.Width * 2), (img0.Height * 2)));

                            string destPath = Path.Combine(Path.GetTempPath(), imgfile0);
                            using (MemoryStream MyMemoryStream = new MemoryStream())
                            {
                                // FileMode.Create truncates any existing file, so a shorter PNG
                                // leaves no stale bytes behind.
                                using (FileStream fs = new FileStream(destPath, FileMode.Create, FileAccess.Write, FileShare.None))
                                {
                                    img1.Save(MyMemoryStream, System.Drawing.Imaging.ImageFormat.Png);
                                    var imageInBytes = MyMemoryStream.ToArray();
                                    fs.Write(imageInBytes, 0, imageInBytes.Length);
                                }
                            }

                            // Both bitmaps are freed here; the PDF now depends only on the file at
                            // destPath.
                            img0.Dispose();
                            img1.Dispose();

                            // ImageSourceImpl is a process-wide static. It is set on first use so
                            // that ImageSource.FromFile can decode the PNG through ImageSharp.
                            if (ImageSource.ImageSourceImpl == null)
                                ImageSource.ImageSourceImpl = new PdfSharpCore.Utils.ImageSharpImageSource<SixLabors.ImageSharp.PixelFormats.Rgba32>();
                            MigraDocCore.DocumentObjectModel.Shapes.Image img2 = paragraph0.AddImage(ImageSource.FromFile(destPath));
                        }
                        catch (Exception)
                        {
                        }

                        break;
                    case LogoModeEnum.TEXTLOGO:

                        // The text logo is needed only for its offer number on the third line.
                        QUAVIDEXObjText textlogo = LogoFunction.GetTextlogo(_gvi);

                        paragraph0.AddText(LogoFunction.VersionHeader + "    " + LogoFunction.Logo_und_Hinweis + "    " + LogoFunction.Konfigurator_Version + " " + LogoFunction.Konfigurator_Datum);
                        paragraph0.AddLineBreak();
                        paragraph0.AddText(LogoFunction.Versionblock + "    " + LogoFunction.Logoblock + "    " + LogoFunction.Zeitstempelblock + " " + LogoFunction.CreateTimeStamp());
                        paragraph0.AddLineBreak();
                        paragraph0.AddText(LogoFunction.AngebotsnummerBlock + " " + textlogo.TextlogoAngebot);
                        break;

                    default:
                        throw new ArgumentOutOfRangeException(nameof(_gvi));

                }
            }
        }

        public static void AddFooterInfo(Document document)
        {
            Paragraph paragraph = new Paragraph();
            paragraph.AddText("Seite ");
            // These fields are filled in at render time, giving text such as "Seite 2 / 5".
            paragraph.AddPageField();
            paragraph.AddText(" / ");
            paragraph.AddNumPagesField();
            paragraph.AddLineBreak();

            DateTime desttag = LogoFunction.Jetzt;
            // ToLocalTime leaves a Local value unchanged and treats an Unspecified value as UTC.
            desttag = desttag.ToLocalTime();
            paragraph.AddText(desttag.ToString(LogoFunction.FlexLa));

            document.LastSection.Footers.Primary.Add(paragraph);
            // The paragraph is cloned for the same reason as in the header, since it already
            // belongs to Primary.
            document.LastSection.Footers.EvenPage.Add(paragraph.Clone());
        }
    }
}
