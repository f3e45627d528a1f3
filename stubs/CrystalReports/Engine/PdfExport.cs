// Stands in for the Crystal Reports runtime: writes the plain report as a PDF through PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using CrystalDecisions.Shared;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Letter pages, portrait, or landscape when the widest line would need a font below
    /// MinSize points; lines still too wide are wrapped. The title is bold.</summary>
    internal static class PdfExport
    {
        private const double Margin = 36;
        private const double MaxSize = 9;
        private const double MinSize = 6;
        private const double CharWidth = 0.61;

        /// <summary>
        /// Unlike Crystal Reports, which exports the report's designed layout, this writes only the
        /// plain report's text lines in one monospace font on Letter pages, with the report's first
        /// line in bold and a "Page n of m" footer on each page.
        /// </summary>
        internal static void Write(PlainReport report, Stream stream, PdfRtfWordFormatOptions pageRange)
        {
            MonospaceFontResolver.Install();
            int widest = 1;
            foreach (string line in report.Lines(0))
            {
                widest = Math.Max(widest, line.Length);
            }
            bool landscape = (PageSizeConverter.ToSize(PageSize.Letter).Width - 2 * Margin) / (CharWidth * widest) < MinSize;
            PdfDocument pdf = new PdfDocument();
            pdf.Info.Title = report.Title;
            PdfPage page = pdf.AddPage();
            page.Size = PageSize.Letter;
            page.Orientation = landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
            double width = page.Width.Point - 2 * Margin;
            double height = page.Height.Point - 2 * Margin;
            double size = Math.Max(MinSize, Math.Min(MaxSize, width / (CharWidth * widest)));
            double lineHeight = size * 1.25;
            List<string> lines = report.Lines((int)(width / (CharWidth * size)));
            int perPage = Math.Max(1, (int)(height / lineHeight));
            int pages = (lines.Count + perPage - 1) / perPage;
            int first = 1;
            int last = pages;
            if (pageRange != null && pageRange.UsePageRange)
            {
                first = Math.Max(1, pageRange.FirstPageNumber);
                last = Math.Min(pages, pageRange.LastPageNumber);
            }
            XFont regular = new XFont(MonospaceFontResolver.Family, size, XFontStyleEx.Regular);
            XFont bold = new XFont(MonospaceFontResolver.Family, size, XFontStyleEx.Bold);
            bool firstPage = true;
            for (int p = first; p <= last; p++)
            {
                if (!firstPage)
                {
                    page = pdf.AddPage();
                    page.Size = PageSize.Letter;
                    page.Orientation = landscape ? PageOrientation.Landscape : PageOrientation.Portrait;
                }
                firstPage = false;
                using (XGraphics gfx = XGraphics.FromPdfPage(page))
                {
                    for (int i = (p - 1) * perPage, row = 0; i < lines.Count && row < perPage; i++, row++)
                    {
                        gfx.DrawString(lines[i], i == 0 ? bold : regular, XBrushes.Black, Margin, Margin + (row + 1) * lineHeight - size * 0.25);
                    }
                    gfx.DrawString("Page " + p + " of " + pages, regular, XBrushes.Black, Margin, page.Height.Point - Margin / 2);
                }
            }
            pdf.Save(stream, false);
        }
    }
}
