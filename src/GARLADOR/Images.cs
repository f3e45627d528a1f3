/*
 * Renders one picture per PDF page. DrawPage re-encodes the image as PNG in memory and hands it to
 * PdfSharp, optionally writes a caption line, then scales the picture to fit the space that is
 * left.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>Pictures (scanned prescriptions, monographs) as pages of a PDF.</summary>
    public class Images
    {
        #region PDF

        /// <summary>
        /// Draws the active frame of the picture on the page, scaled to fit below the text line
        /// (Rx# and patient) and centred; the page takes the picture's orientation.
        /// </summary>
        public void DrawPage(PdfPage page, System.Drawing.Image image, string appendText)
        {
            try
            {
                // Only ever switches to landscape; a square or tall picture leaves the page's
                // current orientation alone.
                if (image.Width > image.Height)
                {
                    page.Orientation = PdfSharp.PageOrientation.Landscape;
                }
                using (MemoryStream png = new MemoryStream())
                {
                    image.Save(png, ImageFormat.Png);
                    // Rewinds the stream, which Save left at its end, so XImage reads from the
                    // first byte.
                    png.Position = 0;
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    using (XImage picture = XImage.FromStream(png))
                    {
                        double margin = 20;
                        double top = margin;
                        if (!string.IsNullOrEmpty(appendText) && appendText.Trim() != "")
                        {
                            // The font resolver is installed before the first XFont is built.
                            PDFManage.FontResolver.Install();
                            XFont font = new XFont("Arial", 10);
                            gfx.DrawString(appendText.Trim(), font, XBrushes.Black, new XRect(margin, margin, page.Width.Point - 2 * margin, 14), XStringFormats.TopLeft);
                            top += 20;
                        }
                        double width = page.Width.Point - 2 * margin;
                        double height = page.Height.Point - top - margin;
                        // The smaller ratio wins so both sides fit, and small pictures are
                        // enlarged. On a 612×792-point page with no caption the box is 572×752, so
                        // a 1000×2000-pixel picture gets min(0.572, 0.376) = 0.376. It is drawn at
                        // 376×752 and starts at x = 20 + (572−376)/2 = 118.
                        double scale = Math.Min(width / picture.PixelWidth, height / picture.PixelHeight);
                        double w = picture.PixelWidth * scale;
                        double h = picture.PixelHeight * scale;
                        gfx.DrawImage(picture, margin + (width - w) / 2, top, w, h);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Images", "DrawPage", ex.Message, ex);
                // Logs the failure, then rethrows with the original stack trace so the caller
                // still sees it.
                throw;
            }
        }

        #endregion
    }
}
