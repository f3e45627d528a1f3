using System.Drawing;
using ZXing.OneD;

namespace GARLADOR
{
    /// <summary>Bar code pictures of the labels (Code 39, as the program's other labels print them).</summary>
    public static class ClsauBarcode
    {
        /// <summary>The text as a Code 39 bar code barHeight pixels high, with the text under it in a picture height pixels high.</summary>
        public static Image getbarcodeImage8sc(string text, int barHeight, int height)
        {
            text = (text ?? "").ToUpperInvariant();
            bool[] modules = new Code39Writer().encode(text);
            Bitmap image = new Bitmap(modules.Length * 2 + 20, System.Math.Max(height, barHeight + 14));
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericMonospace, 8))
            {
                g.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i])
                    {
                        g.FillRectangle(Brushes.Black, 10 + i * 2, 2, 2, barHeight);
                    }
                }
                SizeF size = g.MeasureString(text, font);
                g.DrawString(text, font, Brushes.Black, (image.Width - size.Width) / 2, barHeight + 2);
            }
            return image;
        }
    }
}
