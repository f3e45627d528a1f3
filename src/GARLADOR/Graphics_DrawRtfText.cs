using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>Draws rich text (Rtf, as a rich text box holds it) into a rectangle of a page.</summary>
    public static class Graphics_DrawRtfText
    {
        /// <summary>The text of the Rtf in its first font and colour, wrapped inside rect; what does not fit is cut off.</summary>
        public static void DrawRtfText(Graphics graphics, string rtf, Rectangle rect)
        {
            using (RichTextBox box = new RichTextBox())
            {
                box.Rtf = rtf;
                box.SelectionStart = 0;
                box.SelectionLength = 0;
                Font font = box.SelectionFont ?? box.Font;
                using (Brush brush = new SolidBrush(box.SelectionColor.IsEmpty ? Color.Black : box.SelectionColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
                {
                    graphics.DrawString(box.Text, font, brush, rect, format);
                }
            }
        }
    }
}
