using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ZXing.OneD;

namespace GARLADOR
{
    /// <summary>
    /// Draws BarCode as a Code 39 bar code, with HeaderText above it (ShowHeader) and the code in
    /// plain figures below it (ShowFooter), and saves that picture for the Rx labels (SaveImage).
    /// </summary>
    public class BarCodeCtrl : Control
    {
        #region Fields

        /// <summary>Width in pixels of one module (a narrow bar or space).</summary>
        private const int ModuleWidth = 2;

        private string _BarCode = string.Empty;
        private string _HeaderText = string.Empty;
        private int _LeftMargin = 10;
        private int _TopMargin = 10;
        private bool _ShowHeader = true;
        private bool _ShowFooter = true;

        #endregion

        #region Constructor

        public BarCodeCtrl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            ForeColor = Color.Black;
            Size = new Size(300, 62);
        }

        #endregion

        #region Properties

        public string BarCode
        {
            get { return _BarCode; }
            set { _BarCode = value ?? string.Empty; Invalidate(); }
        }

        public string HeaderText
        {
            get { return _HeaderText; }
            set { _HeaderText = value ?? string.Empty; Invalidate(); }
        }

        public int LeftMargin
        {
            get { return _LeftMargin; }
            set { _LeftMargin = value; Invalidate(); }
        }

        public int TopMargin
        {
            get { return _TopMargin; }
            set { _TopMargin = value; Invalidate(); }
        }

        public bool ShowHeader
        {
            get { return _ShowHeader; }
            set { _ShowHeader = value; Invalidate(); }
        }

        public bool ShowFooter
        {
            get { return _ShowFooter; }
            set { _ShowFooter = value; Invalidate(); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves the bar code picture to fileName (JPEG for .jpg, else PNG).
        /// </summary>
        public void SaveImage(string fileName)
        {
            bool[] bars = Encode();
            int width = Math.Max(Width, _LeftMargin * 2 + bars.Length * ModuleWidth);
            using (Bitmap bitmap = new Bitmap(width, Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Draw(g, bars, width);
                }
                string extension = Path.GetExtension(fileName).ToLowerInvariant();
                bool jpeg = extension == ".jpg" || extension == ".jpeg";
                bitmap.Save(fileName, jpeg ? ImageFormat.Jpeg : ImageFormat.Png);
            }
        }

        /// <summary>
        /// Saves the bar code picture as fileName in the folder path.
        /// </summary>
        public void SaveImage(string fileName, string path)
        {
            SaveImage(string.IsNullOrEmpty(path) ? fileName : Path.Combine(path, fileName));
        }

        /// <summary>
        /// The modules of the code, start and stop characters included (true for a bar).
        /// </summary>
        private bool[] Encode()
        {
            if (_BarCode.Trim().Length == 0)
                return new bool[0];
            return new Code39Writer().encode(_BarCode.Trim().ToUpperInvariant());
        }

        private void Draw(Graphics g, bool[] bars, int width)
        {
            g.Clear(BackColor);
            int top = _TopMargin;
            int bottom = Height;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                if (_ShowHeader)
                {
                    SizeF header = g.MeasureString(_HeaderText, Font);
                    g.DrawString(_HeaderText, Font, brush, (width - header.Width) / 2, top);
                    top += (int)Math.Ceiling(header.Height);
                }
                if (_ShowFooter)
                {
                    SizeF footer = g.MeasureString(_BarCode, Font);
                    bottom -= (int)Math.Ceiling(footer.Height);
                    g.DrawString(_BarCode, Font, brush, (width - footer.Width) / 2, bottom);
                }
                int barHeight = Math.Max(1, bottom - top);
                for (int i = 0; i < bars.Length; i++)
                {
                    if (bars[i])
                        g.FillRectangle(brush, _LeftMargin + i * ModuleWidth, top, ModuleWidth, barHeight);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                Draw(e.Graphics, Encode(), Width);
            }
            catch (ArgumentException)
            {
                // A code with characters Code 39 has not leaves the control blank.
                e.Graphics.Clear(BackColor);
            }
        }

        #endregion
    }
}
