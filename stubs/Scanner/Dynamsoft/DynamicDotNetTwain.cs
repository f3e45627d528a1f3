// Stand-in for the Dynamsoft .NET TWAIN library (a scanner driver library): the TWAIN control.
// This machine has no TWAIN source, so the control offers one flatbed scanner of its own, which
// hands a blank white letter-size page at the resolution asked for.
using System.Collections.Generic;
using System.Drawing;
using Dynamsoft.DotNet.TWAIN.Delegate;

namespace Dynamsoft.DotNet.TWAIN
{
    public class DynamicDotNetTwain
    {
        /// <summary>The sources this stand-in offers: one scanner.</summary>
        private static readonly string[] Sources = { "Flatbed Scanner" };

        private readonly List<Bitmap> buffer = new List<Bitmap>();
        private bool managerOpen;
        private int selected = -1;

        public event OnPostTransferHandler OnPostTransfer;

        /// <summary>Dots per inch of the next page.</summary>
        public float Resolution { get; set; } = 100f;

        public string ErrorString { get; private set; } = "";

        public short SourceCount
        {
            get { return (short)Sources.Length; }
        }

        public string SourceNameItems(short sIndex)
        {
            return sIndex >= 0 && sIndex < Sources.Length ? Sources[sIndex] : "";
        }

        public bool OpenSourceManager()
        {
            managerOpen = true;
            return true;
        }

        public bool SelectSourceByIndex(short sIndex)
        {
            if (!managerOpen || sIndex < 0 || sIndex >= Sources.Length)
            {
                ErrorString = "Invalid source index.";
                return false;
            }
            selected = sIndex;
            return true;
        }

        public bool RemoveAllImages()
        {
            foreach (Bitmap image in buffer)
            {
                image.Dispose();
            }
            buffer.Clear();
            return true;
        }

        /// <summary>Scans one page from the selected source into the buffer and raises
        /// OnPostTransfer.</summary>
        public bool AcquireImage()
        {
            if (selected < 0)
            {
                ErrorString = "No source selected.";
                return false;
            }
            int width = (int)(8.5f * Resolution);
            int height = (int)(11f * Resolution);
            Bitmap page = new Bitmap(width, height);
            page.SetResolution(Resolution, Resolution);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
            }
            buffer.Add(page);
            ErrorString = "";
            if (OnPostTransfer != null)
            {
                OnPostTransfer();
            }
            return true;
        }

        /// <summary>A copy of the page at sImageIndex of the buffer; the caller may dispose it.</summary>
        public Image GetImage(short sImageIndex)
        {
            if (sImageIndex < 0 || sImageIndex >= buffer.Count)
            {
                ErrorString = "Invalid image index.";
                return null;
            }
            Bitmap copy = new Bitmap(buffer[sImageIndex]);
            copy.SetResolution(buffer[sImageIndex].HorizontalResolution, buffer[sImageIndex].VerticalResolution);
            return copy;
        }

        public bool CloseSource()
        {
            selected = -1;
            return true;
        }

        public bool CloseSourceManager()
        {
            selected = -1;
            managerOpen = false;
            return true;
        }
    }
}
