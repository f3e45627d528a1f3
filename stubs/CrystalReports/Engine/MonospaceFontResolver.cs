// Stands in for the Crystal Reports runtime: gives PDFsharp the monospace TrueType font in which
// the stand-in writes its PDF exports (PDFsharp finds no fonts of its own outside Windows).
using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>Resolves every face to DejaVu Sans Mono (Debian's fonts-dejavu-core), Liberation
    /// Mono or Courier New, whichever is found first, regular or bold.</summary>
    internal class MonospaceFontResolver : IFontResolver
    {
        internal const string Family = "Report Mono";

        private static readonly string[] RegularFiles = { "DejaVuSansMono.ttf", "LiberationMono-Regular.ttf", "cour.ttf" };
        private static readonly string[] BoldFiles = { "DejaVuSansMono-Bold.ttf", "LiberationMono-Bold.ttf", "courbd.ttf" };

        private static readonly object Gate = new object();

        /// <summary>Sets this resolver for PDFsharp unless the program has set one.</summary>
        internal static void Install()
        {
            lock (Gate)
            {
                if (GlobalFontSettings.FontResolver == null)
                {
                    GlobalFontSettings.FontResolver = new MonospaceFontResolver();
                }
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold && FindFont(BoldFiles) != null ? "Mono-Bold" : "Mono-Regular");
        }

        public byte[] GetFont(string faceName)
        {
            string path = faceName == "Mono-Bold" ? FindFont(BoldFiles) : FindFont(RegularFiles);
            if (path == null)
            {
                throw new FileNotFoundException("No monospace TrueType font (DejaVu Sans Mono, Liberation Mono or Courier New) was found for the PDF; on Debian install fonts-dejavu-core.");
            }
            return File.ReadAllBytes(path);
        }

        private static string FindFont(string[] names)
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
