using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace PDFManage
{
    /// <summary>
    /// The TrueType fonts of this machine for the PDFs the program writes: a sans serif face
    /// (Arial, Liberation Sans or DejaVu Sans) or, for families named mono or courier, a monospace
    /// face; regular or bold. Found in the Windows fonts folder or under /usr/share/fonts.
    /// </summary>
    public class FontResolver : IFontResolver
    {
        static readonly string[] Sans = { "arial.ttf", "LiberationSans-Regular.ttf", "DejaVuSans.ttf" };
        static readonly string[] SansBold = { "arialbd.ttf", "LiberationSans-Bold.ttf", "DejaVuSans-Bold.ttf" };
        static readonly string[] Mono = { "cour.ttf", "LiberationMono-Regular.ttf", "DejaVuSansMono.ttf" };
        static readonly string[] MonoBold = { "courbd.ttf", "LiberationMono-Bold.ttf", "DejaVuSansMono-Bold.ttf" };
        static readonly object Gate = new object();

        /// <summary>Gives PDFsharp these fonts unless a resolver is set already.</summary>
        public static void Install()
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new FontResolver();
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            string family = (familyName ?? "").ToLower();
            bool mono = family.Contains("mono") || family.Contains("courier");
            return new FontResolverInfo((mono ? "Mono" : "Sans") + (bold ? "-Bold" : ""));
        }

        public byte[] GetFont(string faceName)
        {
            string[] names = faceName == "Mono-Bold" ? MonoBold : faceName == "Mono" ? Mono : faceName == "Sans-Bold" ? SansBold : Sans;
            string path = Find(names) ?? Find(faceName.StartsWith("Mono") ? Mono : Sans);
            if (path == null)
            {
                throw new FileNotFoundException("No TrueType font (" + string.Join(", ", names) + ") was found for the PDF.");
            }
            return File.ReadAllBytes(path);
        }

        static string Find(string[] names)
        {
            string[] folders =
            {
                Environment.GetFolderPath(Environment.SpecialFolder.Fonts),
                Path.Combine(Environment.GetEnvironmentVariable("WINDIR") ?? "", "Fonts"),
                "/usr/share/fonts",
                "/usr/local/share/fonts"
            };
            foreach (string name in names)
            {
                foreach (string folder in folders.Where(f => f.Length > 0 && Directory.Exists(f)))
                {
                    string found = Directory.GetFiles(folder, name, SearchOption.AllDirectories).FirstOrDefault();
                    if (found != null)
                    {
                        return found;
                    }
                }
            }
            return null;
        }
    }
}
