// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// one laid-out page. Word hands a page's picture as an enhanced metafile; this stand-in hands
// the page drawn as a PNG picture (8.5 x 11 inches at 96 dpi), which Image.FromStream reads alike.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Page
    {
        internal const float Dpi = 96f;
        internal const int Width = 816;
        internal const int Height = 1056;
        internal const float Margin = 72f;
        internal static readonly Font TextFont = new Font(FontFamily.GenericSansSerif, 10f);

        private readonly List<string> lines;

        internal Page(List<string> lines)
        {
            this.lines = lines;
        }

        public object EnhMetaFileBits
        {
            get
            {
                using (Bitmap bitmap = new Bitmap(Width, Height))
                using (MemoryStream stream = new MemoryStream())
                {
                    bitmap.SetResolution(Dpi, Dpi);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.PageUnit = GraphicsUnit.Pixel;
                        g.Clear(Color.White);
                        float y = Margin;
                        float lineHeight = TextFont.GetHeight(Dpi);
                        foreach (string line in lines)
                        {
                            g.DrawString(line, TextFont, Brushes.Black, Margin, y);
                            y += lineHeight;
                        }
                    }
                    bitmap.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
