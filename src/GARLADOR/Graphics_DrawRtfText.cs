using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Draws formatted (RTF) text, such as a drug education message, into a rectangle of a printed
    /// page.
    /// </summary>
    public static class Graphics_DrawRtfText
    {
        /// <summary>
        /// Draws the text of the RTF in the font it begins with, wrapped to the rectangle and cut
        /// at its bottom.
        /// </summary>
        public static void DrawRtfText(Graphics graphics, string rtf, Rectangle layoutArea)
        {
            using (RichTextBox box = new RichTextBox())
            {
                box.Rtf = rtf;
                box.Select(0, 0);
                Font font = box.SelectionFont ?? box.Font;
                graphics.DrawString(box.Text, font, Brushes.Black, layoutArea);
            }
        }
    }
}
