using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GARLADOR.Controls
{
    /// <summary>
    /// Shows the HTML reports the response screens write (tables of labels and values) where the
    /// web browser control has no browser engine to draw them, as under Mono: each table row
    /// becomes a line, cells are set apart by spaces, tags are dropped. The screens use it as
    /// they used the browser: Document.Write(html), Print().
    /// </summary>
    public class HtmlView : UserControl
    {
        #region Variables

        private readonly RichTextBox text;
        private string html = "";

        public bool AllowNavigation { get; set; }
        public bool AllowWebBrowserDrop { get; set; }
        public bool IsWebBrowserContextMenuEnabled { get; set; }
        public Uri Url { get; set; }

        /// <summary>The shown report, written through Document.Write.</summary>
        public HtmlViewDocument Document { get; private set; }

        #endregion

        #region Constructor

        public HtmlView()
        {
            text = new RichTextBox();
            text.Dock = DockStyle.Fill;
            text.ReadOnly = true;
            text.BorderStyle = BorderStyle.None;
            text.BackColor = Color.WhiteSmoke;
            text.Font = new Font(FontFamily.GenericMonospace, 9f);
            text.WordWrap = false;
            Controls.Add(text);
            Document = new HtmlViewDocument(this);
        }

        #endregion

        #region Content

        /// <summary>The report's HTML; setting it shows it.</summary>
        public string DocumentText
        {
            get { return html; }
            set
            {
                html = value ?? "";
                text.Text = ToText(html);
            }
        }

        /// <summary>The report as text: one line per table row or line break, tags left out.</summary>
        public static string ToText(string html)
        {
            string s = Regex.Replace(html ?? "", @"[\r\n]+", " ");
            s = Regex.Replace(s, @"<br\s*/?>|</tr>|</table>|</p>|</div>|</h\d>", "\n", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"</td>|</th>", "   ", RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<[^>]*>", "");
            s = Regex.Replace(s, @"&nbsp(?!;)", " ", RegexOptions.IgnoreCase);
            s = WebUtility.HtmlDecode(s).Replace('\u00A0', ' ');
            string[] lines = s.Split('\n');
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool blank = false;
            foreach (string line in lines)
            {
                string l = Regex.Replace(line, @" {4,}", "   ").Trim();
                if (l == "")
                {
                    if (!blank && sb.Length > 0)
                    {
                        sb.Append("\r\n");
                    }
                    blank = true;
                    continue;
                }
                sb.Append(l).Append("\r\n");
                blank = false;
            }
            return sb.ToString();
        }

        /// <summary>Prints the shown report on the default printer.</summary>
        public void Print()
        {
            string[] lines = text.Text.Replace("\r", "").Split('\n');
            int next = 0;
            using (PrintDocument document = new PrintDocument())
            {
                document.PrintPage += (sender, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float height = text.Font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next++], text.Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                document.Print();
            }
        }

        #endregion
    }
}
