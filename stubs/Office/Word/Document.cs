// Stand-in for Microsoft Word (a host program reached through Microsoft.Office.Interop.Word):
// an opened document. Its text (RTF is read as text) is laid out in letter-size pages, shown in
// one window with one pane.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class Document : _Document
    {
        private readonly Documents owner;
        private readonly Windows windows;

        internal Document(string path, Documents owner)
        {
            this.owner = owner;
            string content = File.ReadAllText(path, System.Text.Encoding.Default);
            if (content.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                content = RtfReader.ToText(content);
            }
            windows = new Windows(new Window(new Pane(new Pages(LayOut(content)))));
        }

        public Windows Windows
        {
            get { return windows; }
        }

        /// <summary>
        /// The body is empty here; in Word this makes the document's window the active one.
        /// </summary>
        public void Activate()
        {
        }

        /// <summary>
        /// SaveChanges, OriginalFormat and RouteDocument are all ignored and nothing is written
        /// back; Word saves or prompts as SaveChanges asks before closing.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            owner.Remove(this);
        }

        /// <summary>Wraps the text to the page width and cuts it into pages, at least one.</summary>
        private static List<Page> LayOut(string text)
        {
            List<Page> pages = new List<Page>();
            List<string> lines = new List<string>();
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(probe))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                float width = Page.Width - 2 * Page.Margin;
                int perPage = (int)((Page.Height - 2 * Page.Margin) / Page.TextFont.GetHeight(Page.Dpi));
                foreach (string paragraph in text.Replace("\r\n", "\n").Split('\n'))
                {
                    string line = "";
                    foreach (string word in paragraph.Replace("\t", "    ").Split(' '))
                    {
                        string candidate = line.Length == 0 ? word : line + " " + word;
                        if (line.Length > 0 && g.MeasureString(candidate, Page.TextFont).Width > width)
                        {
                            lines.Add(line);
                            line = word;
                        }
                        else
                        {
                            line = candidate;
                        }
                    }
                    lines.Add(line);
                }
                while (lines.Count > 0 && lines[lines.Count - 1].Trim().Length == 0)
                {
                    lines.RemoveAt(lines.Count - 1);
                }
                for (int i = 0; i < lines.Count || pages.Count == 0; i += perPage)
                {
                    pages.Add(new Page(lines.GetRange(i, Math.Min(perPage, Math.Max(0, lines.Count - i)))));
                }
            }
            return pages;
        }
    }
}
