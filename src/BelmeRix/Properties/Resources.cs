/*
 * Supplies the program's pictures as static properties: each Bitmap property returns a new
 * Size-by-Size image cleared to the system Control colour through Blank, and logo writes a
 * one-image ICO file into memory and loads an Icon from it. Nothing is cached, so every read
 * builds a new object that the caller owns.
 */
using System.Drawing;
using System.IO;

namespace BelmeRix.Properties
{
    /// <summary>
    /// The program's pictures. The original artwork is not part of the sources: each picture is a
    /// blank placeholder of a plain size, made when it is asked for.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Width and height in pixels of every picture; logo casts it to a byte for the ICO
        /// directory entry, so only values from 1 to 255 fit there.
        /// </summary>
        const int Size = 32;

        static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(Size, Size);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(SystemColors.Control);
            }
            return bitmap;
        }

        /// <summary>The window icon: a blank 32x32 icon (ICO with one 32-bit image).</summary>
        public static Icon logo
        {
            get
            {
                // The stream follows the ICO layout: a 6-byte header (reserved 0, type 1, one
                // image), a 16-byte directory entry, a 40-byte BITMAPINFOHEADER, then the colour
                // pixels and the AND mask.
                MemoryStream ico = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ico);
                // With Size 32 the colour data is 32 * 32 pixels * 4 bytes = 4096, and the mask,
                // one bit per pixel in rows padded to 4 bytes, is 32 rows * 4 = 128.
                int pixels = Size * Size * 4;
                int mask = Size * 4;
                w.Write((short)0); w.Write((short)1); w.Write((short)1);
                w.Write((byte)Size); w.Write((byte)Size); w.Write((byte)0); w.Write((byte)0);
                // The entry records 40 + 4096 + 128 = 4264 bytes of image, starting at offset 22,
                // just past the 6-byte header and the 16-byte entry.
                w.Write((short)1); w.Write((short)32); w.Write(40 + pixels + mask); w.Write(22);
                // Height is written as Size * 2 = 64 because an ICO bitmap counts the colour rows
                // and the mask rows together; compression 0, the image size and four zero fields
                // follow.
                w.Write(40); w.Write(Size); w.Write(Size * 2); w.Write((short)1); w.Write((short)32);
                w.Write(0); w.Write(pixels + mask); w.Write(0); w.Write(0); w.Write(0); w.Write(0);
                Color c = SystemColors.Control;
                for (int i = 0; i < Size * Size; i++)
                {
                    // Pixels go in blue, green, red, alpha 255 order, so the whole icon is the
                    // opaque Control colour.
                    w.Write(c.B); w.Write(c.G); w.Write(c.R); w.Write((byte)255);
                }
                w.Write(new byte[mask]);
                w.Flush();
                ico.Position = 0;
                return new Icon(ico);
            }
        }

        /// <summary>
        /// This property and every one below return a fresh Blank() on each read, so two reads
        /// never share a Bitmap.
        /// </summary>
        public static Bitmap advanced_rx_logo
        {
            get { return Blank(); }
        }

        public static Bitmap ajax_loader
        {
            get { return Blank(); }
        }

        public static Bitmap exitt
        {
            get { return Blank(); }
        }

        public static Bitmap big_icon_doctor
        {
            get { return Blank(); }
        }

        public static Bitmap big_icon_drugs
        {
            get { return Blank(); }
        }

        public static Bitmap big_icon_insurance
        {
            get { return Blank(); }
        }

        public static Bitmap big_icon_paitent
        {
            get { return Blank(); }
        }

        public static Bitmap big_icon_refill
        {
            get { return Blank(); }
        }

        public static Bitmap body_link_background
        {
            get { return Blank(); }
        }

        public static Bitmap grp_fourth
        {
            get { return Blank(); }
        }

        public static Bitmap logo1
        {
            get { return Blank(); }
        }

        public static Bitmap main_bg
        {
            get { return Blank(); }
        }

        public static Bitmap noImage
        {
            get { return Blank(); }
        }

        public static Bitmap noRxImage
        {
            get { return Blank(); }
        }

        public static Bitmap noSign
        {
            get { return Blank(); }
        }

        public static Bitmap silver_button
        {
            get { return Blank(); }
        }

        public static Bitmap silver_grey_box
        {
            get { return Blank(); }
        }

        public static Bitmap silver_left_nav_active
        {
            get { return Blank(); }
        }

        public static Bitmap silver_leftarrow
        {
            get { return Blank(); }
        }

        public static Bitmap silver_menubg
        {
            get { return Blank(); }
        }

        public static Bitmap silver_rightarrow
        {
            get { return Blank(); }
        }

        public static Bitmap silver_searchicon
        {
            get { return Blank(); }
        }

        public static Bitmap silver_small_button
        {
            get { return Blank(); }
        }

        public static Bitmap transmit_head_bar
        {
            get { return Blank(); }
        }
    }
}
