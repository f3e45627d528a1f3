/*
 * Keeps its place in the grid between calls, so each page picks up at the first row not yet
 * printed. The returned flag fits PrintPageEventArgs.HasMorePages. After the last row it resets
 * its state, so the same instance can print again.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Prints a grid's visible columns and rows page by page: a title and subtitle on the first
    /// page, the column headers on each page. DrawDataGridView draws one page and tells whether
    /// more pages follow.
    /// </summary>
    public class DataGridViewPrinter
    {
        readonly DataGridView dgv;
        readonly PrintDocument document;
        readonly string title;
        readonly string subTitle;
        /// <summary>
        /// The index of the first row not yet printed, carried over from one page call to the next.
        /// </summary>
        int nextRow;
        bool firstPage = true;
        /// <summary>
        /// Set only by the overload that shortens a column, and it stays in force for later calls
        /// to the other overloads.
        /// </summary>
        string shortColumn;
        int shortLength;

        public DataGridViewPrinter(DataGridView dgv, PrintDocument document, string title, string subTitle)
        {
            this.dgv = dgv;
            this.document = document;
            this.title = title;
            this.subTitle = subTitle;
        }

        /// <summary>Draws a page on the given background colour.</summary>
        public bool DrawDataGridView(Graphics g, Color background)
        {
            using (Brush brush = new SolidBrush(background))
            {
                g.FillRectangle(brush, document.DefaultPageSettings.Bounds);
            }
            return DrawDataGridView(g);
        }

        /// <summary>Draws a page with the text of one column cut to the given number of characters.</summary>
        public bool DrawDataGridView(Graphics g, string column, int length)
        {
            shortColumn = column;
            shortLength = length;
            return DrawDataGridView(g);
        }

        public bool DrawDataGridView(Graphics g)
        {
            Rectangle bounds = document.DefaultPageSettings.Bounds;
            Margins margins = document.DefaultPageSettings.Margins;
            float left = margins.Left;
            float top = margins.Top;
            float width = bounds.Width - margins.Left - margins.Right;
            float bottom = bounds.Height - margins.Bottom;

            using (Font titleFont = new Font(dgv.Font.FontFamily, 12, FontStyle.Bold))
            using (Font headFont = new Font(dgv.Font, FontStyle.Bold))
            {
                if (firstPage)
                {
                    g.DrawString(title, titleFont, Brushes.Black, left, top);
                    // The title and subtitle take space only on the first page, so later pages
                    // start the header row at the top margin.
                    top += titleFont.GetHeight(g) + 2;
                    if (!string.IsNullOrEmpty(subTitle))
                    {
                        g.DrawString(subTitle, dgv.Font, Brushes.Black, left, top);
                        top += dgv.Font.GetHeight(g) + 2;
                    }
                    top += 6;
                }

                float total = 0;
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    if (column.Visible) total += column.Width;
                }
                // For example, visible columns of 300, 400 and 300 on a 750-wide area give a total
                // of 1000 and a scale of 0.75. Columns that already fit keep a scale of 1 and are
                // never widened.
                float scale = total > width ? width / total : 1;
                float lineHeight = dgv.Font.GetHeight(g) + 6;

                // A null row draws the header texts in bold, and this happens on every page.
                DrawRow(g, headFont, left, top, scale, lineHeight, null);
                top += lineHeight;

                while (nextRow < dgv.Rows.Count)
                {
                    // A row that would cross the bottom margin ends the page without advancing
                    // nextRow, so that row starts the next page.
                    if (top + lineHeight > bottom)
                    {
                        firstPage = false;
                        return true;
                    }
                    if (!dgv.Rows[nextRow].IsNewRow)
                    {
                        DrawRow(g, dgv.Font, left, top, scale, lineHeight, dgv.Rows[nextRow]);
                        top += lineHeight;
                    }
                    nextRow++;
                }
            }
            // This is reached only after every row is drawn, so the next job starts again with the
            // first row and the title.
            nextRow = 0;
            firstPage = true;
            return false;
        }

        void DrawRow(Graphics g, Font font, float left, float top, float scale, float height, DataGridViewRow row)
        {
            float x = left;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (!column.Visible) continue;
                RectangleF cell = new RectangleF(x, top, column.Width * scale, height);
                // Convert.ToString turns a null formatted value into an empty string.
                string text = row == null ? column.HeaderText : Convert.ToString(row.Cells[column.Index].FormattedValue);
                // Cutting applies only to data rows, and only to the column whose Name equals
                // shortColumn.
                if (row != null && column.Name == shortColumn && text.Length > shortLength)
                {
                    text = text.Substring(0, shortLength);
                }
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                // Text that still overflows the cell is trimmed with an ellipsis and centred
                // vertically.
                g.DrawString(text, font, Brushes.Black, cell, new StringFormat { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center });
                x += cell.Width;
            }
        }
    }
}
