using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GARLADORCustomControl
{
    /// <summary>
    /// The rich text box that holds a drug's education text (Rtf) and prints it page by page.
    /// </summary>
    public class GARLADORRichTextBox : RichTextBox
    {
        #region Methods

        /// <summary>
        /// Prints the text from charFrom up to charTo inside the margins of the page and returns
        /// the index of the first character that did not fit (charTo when all of it went in).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            string text = Text;
            charTo = Math.Min(charTo, text.Length);
            if (charFrom >= charTo)
                return charTo;

            string part = text.Substring(charFrom, charTo - charFrom);
            RectangleF bounds = e.MarginBounds;
            int fitted;
            int lines;
            using (StringFormat format = new StringFormat(StringFormatFlags.LineLimit))
            {
                e.Graphics.MeasureString(part, Font, bounds.Size, format, out fitted, out lines);
                if (fitted <= 0)
                    return charTo;
                using (Brush brush = new SolidBrush(ForeColor))
                {
                    e.Graphics.DrawString(part.Substring(0, fitted), Font, brush, bounds, format);
                }
            }
            return charFrom + fitted;
        }

        #endregion
    }
}
