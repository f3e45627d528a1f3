// Stands in for the Crystal Reports runtime: prints the plain report through
// System.Drawing.Printing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Prints the report's lines in a monospace font, shrunk (down to MinSize points) to
    /// fit the widest line, then wrapped; startPage..endPage only when both are above 0.</summary>
    internal static class PlainReportPrinter
    {
        private const float MaxSize = 9f;
        private const float MinSize = 6f;

        /// <summary>
        /// Unlike Crystal Reports, which prints the report's designed layout, this prints only the
        /// plain report's text lines in the generic monospace font, sized between 6 and 9 points so
        /// the widest line fits the margins, and wraps any line still too wide.
        /// </summary>
        internal static void Print(PlainReport report, string printerName, int copies, bool collated, int startPage, int endPage)
        {
            List<string> unwrapped = report.Lines(0);
            List<string> lines = null;
            Font font = null;
            Font bold = null;
            int next = 0;
            int page = 1;
            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = report.Title;
                document.PrintController = new StandardPrintController();
                if (!string.IsNullOrEmpty(printerName))
                {
                    document.PrinterSettings.PrinterName = printerName;
                }
                document.PrinterSettings.Copies = (short)Math.Max(1, copies);
                document.PrinterSettings.Collate = collated;
                document.PrintPage += (sender, e) =>
                {
                    RectangleF area = e.MarginBounds;
                    if (lines == null)
                    {
                        int widest = 1;
                        foreach (string line in unwrapped)
                        {
                            widest = Math.Max(widest, line.Length);
                        }
                        using (Font probe = new Font(FontFamily.GenericMonospace, 10f))
                        {
                            float charWidth = e.Graphics.MeasureString(new string('M', 10), probe, PointF.Empty, StringFormat.GenericTypographic).Width / 10f;
                            float size = Math.Max(MinSize, Math.Min(MaxSize, 10f * area.Width / (charWidth * widest)));
                            font = new Font(FontFamily.GenericMonospace, size);
                            bold = new Font(FontFamily.GenericMonospace, size, FontStyle.Bold);
                            lines = report.Lines((int)(area.Width / (charWidth * size / 10f)));
                        }
                    }
                    float lineHeight = font.GetHeight(e.Graphics);
                    int perPage = Math.Max(1, (int)(area.Height / lineHeight));
                    bool ranged = startPage > 0 && endPage >= startPage;
                    while (ranged && page < startPage && next < lines.Count)
                    {
                        next += perPage;
                        page++;
                    }
                    for (int row = 0; row < perPage && next < lines.Count; row++, next++)
                    {
                        e.Graphics.DrawString(lines[next], next == 0 ? bold : font, Brushes.Black, area.Left, area.Top + row * lineHeight, StringFormat.GenericTypographic);
                    }
                    page++;
                    e.HasMorePages = next < lines.Count && !(ranged && page > endPage);
                };
                try
                {
                    document.Print();
                }
                finally
                {
                    if (font != null)
                    {
                        font.Dispose();
                        bold.Dispose();
                    }
                }
            }
        }
    }
}
