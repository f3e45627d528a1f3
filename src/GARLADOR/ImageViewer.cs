using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using GARLADOR;
using GARLADOR.BLL;


namespace GARLADOR
{
    partial class ImageViewer : Form
    {
        private Control [] Allctrls;
        #region -- Variables --

        public string ImagePath = "";
        public string rxid = "";
        public string batch = "";
        public string prescriber = "";
        public string Multiple ="0" ;
        public string ImageName = "";
        public bool isStartScan = false;
        public string recordidfromRx = "";
        string TPath = "";
        bool FromLoad = false;

        
        int angle = 0;
        public string FaxRecodID = "";

        int i = 0;
        int zoom = 1;

        int pageCount;            // How many pages in the image
        int curPage;              // Which page are we currently viewing?
        int imageCount;
        int curImage = 0;
        int Width, Height;
        Image tifImg = null;

        public bool IsFromRxImage = false;
        private string RxScannedImages = "";
        private List<Image> arrScanedImages= new List<Image>();
        #endregion
        //
        #region  -- Constructor --
        public ImageViewer()
        {
            Tag = true;
    
                InitializeComponent();
           
        }

        #endregion

        #region -- ImageViewer_Load --

        /// <summary>
        /// In Rx image mode the Set As Primary button is shown and the prescription's images are
        /// loaded for browsing. When isStartScan is set, the file at ImagePath is not opened.
        /// </summary>
        private void ImageViewer_Load(object sender, System.EventArgs e)
        {
            try
            {
                if (IsFromRxImage)
                {
                    btnSetasPrimary.Visible = true;
                    BindAllImage();
                }
                else
                {
                    btnSetasPrimary.Visible = false;
                }
                

                // setting Previouse and Next Page Button disable as we just load the page
                this.btnPreviousPage.Enabled = false;
                this.btnNextPage.Enabled = false;

                FromLoad = true;
                if (!isStartScan)
                {
               
                    if (File.Exists(ImagePath)) // Check that the file exists.
                    {
                        // Load the file and find out the page count
                        Image image = Image.FromFile(ImagePath); // Load the image.

                        // A single-page image reports a frame count of 1, which leaves the Next
                        // Page button disabled.
                        pageCount = image.GetFrameCount(FrameDimension.Page); // get the page count

                        curPage = 0;  // Set the current page to 0

                        // set the active frame to curPage
                        image.SelectActiveFrame(FrameDimension.Page, curPage);

                        // Assign the image to the picBox Image.
                        this.PictureBox.Image = image;


                        // Show the current page number
                        this.lblPageMsg.Text = "Page " + Convert.ToString(curPage + 1) + " of " + Convert.ToString(pageCount);

                        // manage the Enable disable of the Page buttons based on the page count.
                        if (pageCount > 1)
                            this.btnNextPage.Enabled = true;
                        else
                            this.btnNextPage.Enabled = false;

                    }
                    // This is the path of the thumbnail that belongs to the current image.
                    TPath = GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + ImageName;
                }

                this.toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
               
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
            finally
            {
                btnPrint.Focus(); btnPrint.Select();
            }
        }
        #endregion

        #region --Close Click() --
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region -- OnRotateClick() --
        /// <summary>
        /// Single-page images are turned and saved to disk right away. Multi-page images are only
        /// turned on screen, and the turn is counted in angle so it can be written later in
        /// imageSave.
        /// </summary>
        private void btnRotate_Click(object sender, System.EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (pageCount <= 1)
                {
                    Image img = PictureBox.Image;
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    PictureBox.Image= img;
                    SaveRotatedImage();
                }
                else
                {   // setting the angle as per the rotation occured.
                    // angle counts quarter turns clockwise and cycles 0 → 1 → 2 → 3 → 0. Every
                    // multi-page path relies on it staying in the range 0 to 3.
                    if (this.angle == 1)
                    {
                        this.angle = 2;
                    }
                    else if (this.angle == 2)
                    {
                        this.angle = 3;
                    }
                    else if (this.angle == 3)
                    {
                        this.angle = 0;
                    }
                    else if ((this.angle == 0))
                    {
                        this.angle = 1;
                    }

                    // Rotating the image.
                    PictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    PictureBox.Refresh();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                              "btnRotate_Click",
                                              ex.Message,
                                              ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region -- Two overload method as per the need to Get TIFF Encoding Parameter. --
        /// <summary>
        /// Builds the parameters for saving a frame: the save flag plus a compression setting that
        /// matches the source image.
        /// </summary>
        private static EncoderParameters GetEncoderParameters(Image image, EncoderValue encoderValue)
        {
            EncoderParameters ep = new EncoderParameters(2);
            ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)(int)encoderValue);
            ep.Param[1] = GetCompressionEncoder(image);
            return ep;
        }
        #endregion

        /// <summary>
        /// Builds the parameters for a save flag alone, such as the final Flush, where there is no
        /// frame to read compression from.
        /// </summary>
        private static EncoderParameters GetEncoderParameters(EncoderValue encoderValue)
        {
            EncoderParameters ep = new EncoderParameters(1);
            ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.SaveFlag, (long)(int)encoderValue);
            return ep;
        }
        /// <summary>
        /// Reads TIFF tag 259, which holds the compression scheme, so that appended pages keep the
        /// source encoding. A value of 4 maps to CCITT Group 4 and 5 maps to LZW; any other value
        /// throws. The image must carry this tag, because a missing tag makes IndexOf return -1 and
        /// the array lookup throw.
        /// </summary>
        private static EncoderParameter GetCompressionEncoder(Image image)
        {
            // 259 is the TIFF compression tag
            short compressionValue =
                BitConverter.ToInt16(
                    image.PropertyItems[
                        Array.IndexOf(image.PropertyIdList,
                                      259)].Value, 0);

            if (compressionValue == 4)
            {
                return new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, (long)EncoderValue.CompressionCCITT4);
            }
            else if (compressionValue == 5)
            {
                return new EncoderParameter(System.Drawing.Imaging.Encoder.Compression, (long)EncoderValue.CompressionLZW);
            }
            else
                throw new ArgumentException("Only CCIT4 and LZW compressed images are allowed.");
        }

        /// <summary>
        /// Scans every installed encoder and keeps the last one whose MIME type is image/tiff. It
        /// throws if none is found, so callers never receive null.
        /// </summary>
        private static ImageCodecInfo GetTiffEncoder()
        {
            ImageCodecInfo ret = null;
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            for (int i = 0; i < encoders.Length; i++)
            {
                if (encoders[i].MimeType == "image/tiff")
                {
                    ret = encoders[i];
                }
                    
            }
            if (ret == null)
            {
                throw new NotSupportedException("Unable to find a tiff encoder.");
            }
            return ret;
        }

        /// <summary>
        /// Reduces an id to digits before it is placed in SQL text. For example, " 42 " becomes
        /// "42", while "abc", an empty string or null becomes "0".
        /// </summary>
        private static string ToSqlId(string id)
        {
            long value;
            return long.TryParse((id ?? "").Trim(), out value) ? value.ToString() : "0";
        }

        /// <summary>
        /// The highlight is applied to the first control anywhere in the form that has the sender's
        /// name.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if(Allctrls.Length > 0)
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #region -- Bottom Button Enter, Leave, MouseEnter, MouseHover --
        private void btnSave_Leave(object sender, EventArgs e)
        {
            this.btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            this.btnSave_MouseEnter(sender, e);
        }
        #endregion


        #region -- Print --
        /// <summary>
        /// The pending rotation is saved first so that the printed file matches the screen. Before
        /// printing, the user is warned if the fax already has a print date or a printer recorded.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            bool reloadImage = angle > 0 && pageCount > 1;
            bool printed = false;
            imageSave();
            try
            {
                // imageSave disposed the displayed image, so the current page is loaded again
                // from disk here.
                if (reloadImage && ImagePath.Trim() != "")
                {
                    if (tifImg != null)
                        tifImg.Dispose();
                    if (PictureBox.Image != null)
                        PictureBox.Image.Dispose();

                    tifImg = Image.FromFile(ImagePath);
                    tifImg.SelectActiveFrame(FrameDimension.Page, curPage);
                    PictureBox.Image = tifImg;
                    PictureBox.Refresh();
                }
                if (FaxRecodID.Trim() != "")
                {
                    System.Data.DataTable dtReceivedFaxPrint = GARLADOR.BLL.DB.GetData("select isnull(PrintOn,'') as 'PrintOn',isnull(u.Username,'') as 'User'  from Rx_FaxReceived left join rx_user u on u.recordid=isnull(Rx_FaxReceived.PrintBy,'0') where Rx_FaxReceived.recordid=" + ToSqlId(FaxRecodID));
                    if ((dtReceivedFaxPrint.Rows.Count) > 0)
                    {
                        string PrintedDate = dtReceivedFaxPrint.Rows[0]["PrintOn"].ToString().Trim();
                        string PrintedBy = dtReceivedFaxPrint.Rows[0]["User"].ToString().Trim();
                        string Mess = "";
                        if (PrintedDate != "")
                            Mess += "Fax already printed on " + PrintedDate + " ..!!";
                        if (PrintedBy != "")
                            Mess += "\r\n\r\nprint by " + PrintedBy + " ..!!";
                        if (Mess != "")
                        {
                            if (Validation.v.MsgBoxWarningYesNo(Mess + "\r\n\r\n Do you want to continue?") == 
                            System.Windows.Forms.DialogResult.No)
                                return;
                        }
                    }
                }
                PrintDialog pt = new PrintDialog();
                
                if (pt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    PrintDocument pd = new PrintDocument();
                    pd.PrintPage += new PrintPageEventHandler(PrintImage);
                    pd.PrinterSettings.PrinterName = pt.PrinterSettings.PrinterName;
                    pd.Print();
                   
                    // i is the page cursor shared by the PrintPage callbacks, so it must start at
                    // 0 before the next print job.
                    i = 0;

                    printed = true;
                        
                }


                if (printed && FaxRecodID.Trim() != "")
                {
                    // Stamps the current date and the logged-in user as the last print of this fax
                    // record.
                    GARLADOR.BLL.DB.GetData("update Rx_FaxReceived set PrintOn='" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', PrintBy='" + GlobalData.GlobalVariables.UserRID + "' where recordid=" + ToSqlId(FaxRecodID)); 
                }

            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnPrint_Click",
                                            x.Message,
                                            x);
            }

            this.angle = 0;
        }

        /// <summary>
        /// Called once per printed page. i selects the frame and then advances, and HasMorePages
        /// stays true until i reaches pageCount.
        /// </summary>
        private void PrintImage(object o, PrintPageEventArgs e)
        {
            try
            {
                Image i1 = (ImagePath.Trim() == "") ? PictureBox.Image : Image.FromFile(ImagePath);
                i1.SelectActiveFrame(FrameDimension.Page, i);
                i++;

                // Each dimension is capped separately at 830 × 1070 print units from a 10,10
                // offset; for example, a 1700 × 2200 page prints at 830 × 1070, and a 600 × 2000
                // page prints at 600 × 1070.
                if (i1.Width <= 830 && i1.Height <= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, i1.Width, i1.Height);
                else if (i1.Width >= 830 && i1.Height >= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, 830, 1070);
                else if (i1.Width <= 830 && i1.Height >= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, i1.Width, 1070);
                else if (i1.Width >= 830 && i1.Height <= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, 830, i1.Height);
                else
                    e.Graphics.DrawImage(i1, 10, 10);

                if (ImagePath.Trim() != "")
                    i1.Dispose();
                e.HasMorePages = i < pageCount;
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        #endregion

        #region -- SaveRotatedImage --

        /// <summary>
        /// Rotates the file on disk by 90° in its own format. The cached image list is dropped
        /// first and rebuilt afterwards by BindAllImage, so that browsing shows the new
        /// orientation.
        /// </summary>
        private void SaveRotatedImage()
        {
            try
            {
                // The shown image and the cached images keep their files open, so they are
                // released before the file is written.
                Image shown = PictureBox.Image;
                PictureBox.Image = new Bitmap(shown);
                shown.Dispose();
                if (arrScanedImages!=null)
                {
                    foreach (Image scanned in arrScanedImages)
                        scanned.Dispose();
                    arrScanedImages = null;
                    MemoryManagement.FlushMemory();
                }
                string orgimg = "";
                // An empty or missing path leaves the file untouched, but the image list is still
                // rebuilt below.
                if (ImagePath == "")
                    return;
                if (!File.Exists(this.ImagePath))
                {
                    return;
                }

                orgimg = ImagePath;

                Image sourceBitmap = Image.FromStream(new MemoryStream(File.ReadAllBytes(orgimg)));

                System.Drawing.Imaging.ImageFormat imageFormat = sourceBitmap.RawFormat;

                sourceBitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
                sourceBitmap.Save(orgimg, imageFormat); 
                sourceBitmap.Dispose();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ImageViewer",
                                  "SaveRotatedImage",
                                  ex.Message,
                                  ex);
            }
            BindAllImage();
        }
        #endregion

        /// <summary>
        /// Zoom Property.
        /// Gets or sets the zoom level for the PictureBox.
        /// </summary>
        public int Zoom
        {
            get
            {
                return this.zoom;
            }

            // Each zoom step adds 100 pixels to both sides of the 550 × 575 base; for example,
            // zoom 3 gives 850 × 875. The track bar runs from 0 to 5, and 0 or any value outside 1
            // to 5 gives the base size.
            set
            {
                this.zoom = value;

                if (zoom == 1)
                {
                    this.PictureBox.Width = 550;
                    this.PictureBox.Height = 575;
                    this.PictureBox.Width += 100;
                    this.PictureBox.Height += 100;
                }
                else if (zoom == 2)
                {
                    this.PictureBox.Width = 550;
                    this.PictureBox.Height = 575;
                    this.PictureBox.Width += 200;
                    this.PictureBox.Height += 200;
                }
                else if (zoom == 3)
                {
                    this.PictureBox.Width = 550;
                    this.PictureBox.Height = 575;
                    this.PictureBox.Width += 300;
                    this.PictureBox.Height += 300;
                }
                else if (zoom == 4)
                {
                    this.PictureBox.Width = 550;
                    this.PictureBox.Height = 575;
                    this.PictureBox.Width += 400;
                    this.PictureBox.Height += 400;
                }
                else if (zoom == 5)
                {
                    this.PictureBox.Width = 550;
                    this.PictureBox.Height = 575;
                    this.PictureBox.Width += 500;
                    this.PictureBox.Height += 500;
                }
                else
                {
                    this.PictureBox.Width = 550;
                    this.PictureBox.Height = 575;
                }

            }
        }

        /// <summary>
        /// Image Property. You may use this to set the viewer's image.
        /// </summary>
        public Image Image
        {
            get
            {
                return this.PictureBox.Image;
            }
            set
            {
                // The picture box is resized to the image's own size before the image is assigned.
                this.PictureBox.Size = value.Size;
                this.PictureBox.Image = value;
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            try
            {
                this.Zoom = trackBar1.Value;
            }
            catch { }
        }

        private void ImageViewer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the viewer.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        private void btnPreviousPage_Click(object sender, EventArgs e)
        {
            try
            {
                // curPage is zero-based, and the label shows curPage + 1. The Previous button is
                // disabled once page 0 is reached, which keeps the index from going negative.
                this.curPage--;
                this.btnNextPage.Enabled = true;
                if(this.curPage == 0)
                this.btnPreviousPage.Enabled = false;
                if (tifImg != null)
                    tifImg.Dispose();
                this.PictureBox.Image.Dispose();
                
                tifImg = Image.FromFile(this.ImagePath);
                    
                    // set the active frame to curPage
                    tifImg.SelectActiveFrame(FrameDimension.Page, curPage);

                    // Assign the image to the picBox Image.
                    this.PictureBox.Image = tifImg;

                    // The page is reloaded unrotated from disk, so the accumulated quarter turns
                    // are applied again here to keep every page in the same orientation.
                    if (this.angle == 1)
                    {
                        PictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    }
                    else if (this.angle == 2)
                    {
                        PictureBox.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    }
                    else if (this.angle == 3)
                    {
                        PictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    }
                    
                    // Show the current page number
                    this.lblPageMsg.Text = "Page " + Convert.ToString(curPage +1) + " of " + Convert.ToString(pageCount);
                
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        private void btnNextPage_Click(object sender, EventArgs e)
        {

            try
            {
                // The Next button is disabled on the last page (curPage + 1 == pageCount), which
                // keeps curPage below pageCount.
                this.curPage++;
                this.btnPreviousPage.Enabled = true;
                if(this.curPage+1 == pageCount)
                this.btnNextPage.Enabled = false;
                if (tifImg != null)
                    tifImg.Dispose();
                this.PictureBox.Image.Dispose();

                tifImg = Image.FromFile(this.ImagePath);
                
                // set the active frame to curPage
                tifImg.SelectActiveFrame(FrameDimension.Page, curPage);

                // Assign the image to the picBox Image.
                this.PictureBox.Image = tifImg;

                // The page is reloaded unrotated from disk, so the accumulated quarter turns are
                // applied again here to keep every page in the same orientation.
                if (this.angle == 1)
                {
                    PictureBox.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                }
                else if (this.angle == 2)
                {
                    PictureBox.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
                }
                else if (this.angle == 3)
                {
                    PictureBox.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                }

                // Show the current page number
                this.lblPageMsg.Text = "Page " + Convert.ToString(curPage + 1) + " of " + Convert.ToString(pageCount);
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        /// <summary>
        /// Opens the forward screen only after the password check sets resp. A 100 × 120 thumbnail
        /// of the file, or of the shown image when there is no path, is passed along with the Rx
        /// details.
        /// </summary>
        private void btnForward_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential()) // Verify Modules
                {
                    f.resp = false;
                    ClsGeneral.FormSetting(f);
                    f.txtPassword.Focus();
                    f.txtPassword.Select();

                    ((Label)(f.Controls.Find("lblVerify", true))[0]).Text = "Verify password";
                    ((Label)(f.Controls.Find("lblVerify", true))[0]).ForeColor = Color.Blue;
                    ClsGeneral.BackGroundPopup(f);


                    if (f.resp)
                    {
                        using (BelmeRix.E_Fax.ForwardEmailFax f1 = new BelmeRix.E_Fax.ForwardEmailFax())
                        {
                            Image i1 = (ImagePath.Trim() == "") ? PictureBox.Image : Image.FromFile(ImagePath);
                            f1.strImagePath = ImagePath;
                            f1.batch = batch; f1.rxid = rxid; f1.prescriber = prescriber; f1.IsMultiple = Multiple;
                            f1.pictureBox1.Image = i1.GetThumbnailImage(100, 120, null, IntPtr.Zero);
                            if (ImagePath.Trim() != "")
                                i1.Dispose();
                            ClsGeneral.MDIFormSetting(f1);
                            f1.FormBorderStyle = FormBorderStyle.None;
                            ClsGeneral.BackGroundPopup(f1);

                            f.resp = false;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        /// <summary>
        /// After the password check, the user picks any image file, and that file is sent as a new
        /// fax.
        /// </summary>
        private void btnSendNewFax_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "Images |*.tif;*.tiff;*.gif;*.jpg;*.jpeg;*.png;*.bmp;";
                using (GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential()) // Verify Modules
                {
                    f.resp = false;
                    ClsGeneral.FormSetting(f);
                    f.txtPassword.Focus();
                    f.txtPassword.Select();

                    ((Label)(f.Controls.Find("lblVerify", true))[0]).Text = "Verify password";
                    ((Label)(f.Controls.Find("lblVerify", true))[0]).ForeColor = Color.Blue;
                    ClsGeneral.BackGroundPopup(f);


                    if (f.resp)
                    {
                        DialogResult dr = openFileDialog1.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            using (BelmeRix.E_Fax.ForwardEmailFax f1 = new BelmeRix.E_Fax.ForwardEmailFax())
                            {
                                Image i1 = Image.FromFile(openFileDialog1.FileName);
                                f1.strImagePath = openFileDialog1.FileName;
                                f1.pictureBox1.Image = i1.GetThumbnailImage(100, 120, null, IntPtr.Zero);
                                ClsGeneral.MDIFormSetting(f1);
                                f1.FormBorderStyle = FormBorderStyle.None;
                                ClsGeneral.BackGroundPopup(f1);
                            }
                        }
                        f.resp = false;
                    }
                }
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        /// <summary>
        /// Closing the form saves any pending multi-page rotation.
        /// </summary>
        private void ImageViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                imageSave();
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        /// <summary>
        /// Writes the pending multi-page rotation back to the file. Every page is rotated by the
        /// same angle and written to a sibling file, which then replaces the original; for example
        /// "fax.tif" is written as "fax_1.tif" and then moved back to "fax.tif". Only multi-page
        /// files take this path, because single-page rotations are saved at once in
        /// SaveRotatedImage.
        /// </summary>
        private void imageSave()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (angle > 0 && pageCount > 1)
                {
                    string tfpath = "";
                    bool saved = false;
                    using (Image img = Image.FromFile(ImagePath))
                    {
                        int framecount = img.GetFrameCount(FrameDimension.Page);
                        tfpath = ImagePath.Replace(System.IO.Path.GetExtension(ImagePath).ToString(), "_1" + System.IO.Path.GetExtension(ImagePath).ToString());


                        try
                        {

                            EncoderParameters ep = GetEncoderParameters(img, EncoderValue.MultiFrame);

                            ///* ImageCodecInfo.GetImageEncoders() method to get the array of ImageCodecInfo objects and then search 
                            //for the one with a MimeTypevalue equal to "image/tiff":*/
                            ImageCodecInfo ici = GetTiffEncoder();

                            if (this.angle == 1)
                            {
                                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                            }
                            else if (this.angle == 2)
                            {
                                img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                            }
                            else if (this.angle == 3)
                            {
                                img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                            }

                            // The first page is saved with the MultiFrame flag, which opens the
                            // TIFF. Each later page is appended with FrameDimensionPage, and the
                            // Flush at the end closes the file. Changing this order or these flags
                            // would produce a broken or single-page file.
                            Image firstImg = (Image)img.Clone();
                            firstImg.Save(tfpath, ici, ep);

                            for (int ncounter = 1; ncounter <
                                         framecount; ncounter++)
                            {
                                // Each page is read again from the untouched original, so every
                                // page gets exactly one rotation by the stored angle.
                                Image img1 = Image.FromFile(ImagePath);
                                img1.SelectActiveFrame(FrameDimension.Page, ncounter);

                                if (this.angle == 1)
                                {
                                    img1.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                }
                                else if (this.angle == 2)
                                {
                                    img1.RotateFlip(RotateFlipType.Rotate180FlipNone);
                                }
                                else if (this.angle == 3)
                                {
                                    img1.RotateFlip(RotateFlipType.Rotate270FlipNone);
                                }

                                ep = GetEncoderParameters(img1, EncoderValue.FrameDimensionPage);
                                firstImg.SaveAdd(img1, ep);
                                img1.Dispose();
                            }

                            firstImg.SaveAdd(GetEncoderParameters(EncoderValue.Flush));
                            firstImg.Dispose();
                            saved = true;
                        }
                        catch (Exception x)
                        {
                            Validation.v.MsgBox(x.Message);
                            GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                                        "ImageViewer_FormClosing",
                                                        x.Message,
                                                        x);
                        }
                    }
                    // The angle is cleared even if the write failed, so a second call has nothing
                    // to save. This matters because printing and closing both call this method.
                    angle = 0;
                    try
                    {
                        // Image.FromFile keeps the source file locked until the image is disposed.
                        // Both the viewer's image and the page image must therefore be released
                        // before the original can be deleted and replaced.
                        if (tifImg != null)
                            tifImg.Dispose();
                        PictureBox.Image.Dispose();
                        if (saved)
                        {
                            System.IO.File.Delete(ImagePath);
                            System.IO.File.Move(tfpath, ImagePath);
                        }
                    }
                    catch 
                    {}

                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception x)
            {
                Validation.v.MsgBox(x.Message);
                GARLADOR.BLL.Errorlog.WriteError("ImageViewer",
                                            "btnRotate_Click",
                                            x.Message,
                                            x);
            }
        }

        #region -- Thumb Nail ANd ReSize Images. --
        /// <summary>
        /// Saves a thumbnail whose shorter side equals width while keeping the aspect ratio. For
        /// example, with width 100, a 1000 × 2000 image gives 100 × 200 and a 2000 × 1000 image
        /// gives 200 × 100. The image is disposed only when isDispose is true. Errors are logged
        /// and then rethrown.
        /// </summary>
        public void GenerateThumbNail(Image image, string destinationfile, int width, bool isDispose)
        {
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch { }

            Image thumbnail = null;
            try
            {
                int octualwidth = image.Width;
                int octualHeight = image.Height;
                int dwidth = width;
                int dheight = 0; ;


                if (octualHeight > octualwidth)
                {
                    dheight = octualHeight * dwidth / octualwidth;
                }
                else
                {
                    dheight = dwidth;
                    dwidth = octualwidth * dheight / octualHeight;
                }
                System.Drawing.Image.GetThumbnailImageAbort ep = new System.Drawing.Image.GetThumbnailImageAbort(() => { return false; });
                using (thumbnail = image.GetThumbnailImage(Convert.ToInt32(dwidth), Convert.ToInt32(@dheight), ep, IntPtr.Zero))
                {
                    thumbnail.Save(ClsGeneral.LocalPath(destinationfile));
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx",
                                        "GenerateThumbNail",
                                        ex.Message,
                                        ex);
                throw ex;
            }
            finally
            {
                if (isDispose)
                {
                    if (image != null)
                        image.Dispose();
                }
                if (thumbnail != null)
                    thumbnail.Dispose();
            }
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Copies the current image under a new name made of the Rx record id plus the first 8
        /// digits of a generated id. It writes a thumbnail for the copy and puts that thumbnail
        /// first in the record's ScanRx list.
        /// </summary>
        private void btnSetasPrimary_Click(object sender, EventArgs e)
        {
            if (File.Exists(this.ImagePath)) // Check that the file exists.
            {
                // Load the file and find out the page count
                Image image = Image.FromFile(ImagePath); // Load the image.
                image.SelectActiveFrame(FrameDimension.Page, curPage);
                PictureBox.Image = image;
                
                string newImageName=recordidfromRx +ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0,8)+ ".jpg";
                try
                {
                    try
                    {
                        File.Copy(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + ImageName, GlobalData.GlobalVariables.SaveScanRxPath + "\\" + newImageName);
                        GenerateThumbNail(PictureBox.Image, GlobalData.GlobalVariables.SaveScanRxPath + "\\thumb_" + newImageName, 100, false);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        return;
                    }

                    string scanImages = "";
                    System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select scanrx from rx_process where recordid = " + ToSqlId(recordidfromRx));
                    if (dt.Rows.Count > 0)
                    {
                        string strimgnames = dt.Rows[0]["ScanRx"].ToString();
                        string[] images = strimgnames.Split(',');

                        // The new thumbnail leads the list only when the thumbnail of the entry
                        // being replaced exists on disk.
                        foreach (string im in images)
                        {
                            if (im != "" && File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//thumb_" + im.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                            {
                                if (im.ToLower().Replace("thumb_", "") == ImageName.ToLower())
                                    scanImages = "thumb_" + newImageName;
                            }
                        }

                        // Every other entry is kept in its original order, in lower case. For
                        // example, with ImageName "b.jpg", the list "a.jpg,thumb_b.jpg" becomes
                        // "thumb_<new>.jpg,a.jpg".
                        foreach (string im in images)
                        {
                            if (im.ToLower().Replace("thumb_", "") != ImageName.ToLower())
                                scanImages = scanImages + "," + im.ToLower();
                        }

                        scanImages = scanImages.TrimStart(',');
                        try
                        {
                            // Single quotes are doubled so the list stays one SQL string literal.
                            GARLADOR.BLL.DB.GetData("Update Rx_process set scanrx = '" + scanImages.Replace("'", "''") + "' where recordid = " + ToSqlId(recordidfromRx));
                            Validation.v.MsgBox("Updated Successfully..!!");
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                        }
                    }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Finds the shown image by comparing normalised Tags and moves one step forward, stopping
        /// at the last image. With no Tag, or no match, it shows the last image.
        /// </summary>
        private void btnNextImage_Click(object sender, EventArgs e)
        {
            if (arrScanedImages == null || arrScanedImages.Count <= 0)
            {
                return;
            }
            if (PictureBox.Tag == null || PictureBox.Tag.ToString() == "")
            {

                PictureBox.Image = arrScanedImages[arrScanedImages.Count - 1];
                PictureBox.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                return;
            }
            int intimg = -1;
            bool result = false;

            foreach (Image iopim in arrScanedImages)
            {
                intimg = intimg + 1;
                if (iopim != null && iopim.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == (PictureBox.Tag.ToString().Trim()).ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                {
                    result = true;
                    break;
                }
            }
            if (result)
            {
                intimg = intimg + 1;
                if (intimg <= 0)
                    intimg = 0;
                if (intimg >= arrScanedImages.Count)
                    intimg = arrScanedImages.Count - 1;

                if (intimg + 1 == arrScanedImages.Count)
                {
                    btnNextImage.Enabled = false;
                }
                if (intimg > 0)
                {
                    btnPreviousImage.Enabled = true;
                }

                PictureBox.Image = arrScanedImages[intimg];
                PictureBox.Tag = arrScanedImages[intimg].Tag;
            }
            else
            {
                PictureBox.Image = arrScanedImages[arrScanedImages.Count - 1];
                PictureBox.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
            }
        }

        /// <summary>
        /// Loads every file named in the record's comma-separated ScanRx column. A "thumb_" prefix
        /// is removed so the full image is used. The Tag is set to "//" plus the lower-case name,
        /// and navigation matches on that Tag. An empty id or "0" loads nothing.
        /// </summary>
        private void BindAllImage()
        {
            try
            {
                if (recordidfromRx == "" || recordidfromRx == "0")
                {
                    return;
                }
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select scanrx from rx_process where recordid = " + ToSqlId(recordidfromRx));
                if (dt.Rows.Count > 0)
                {
                    string strimgnames = dt.Rows[0]["ScanRx"].ToString();
                    string[] images = strimgnames.Split(',');



                    if (arrScanedImages == null)
                    {
                        arrScanedImages = new List<Image>();
                    }
                    foreach (string im in images)
                    {
                        if (im != "" && File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "//" + im.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")) == true)
                        {
                            Image image = Image.FromFile(GlobalData.GlobalVariables.SaveScanRxPath + "//" + im.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                            image.Tag = "//" + im.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                            arrScanedImages.Add(image);
                            this.btnPreviousImage.Enabled = true;
                            this.btnNextImage.Enabled = true;
                            if (image != null)
                            {
                                image = null;
                            }
                            
                        }
                    }



                    
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                
            }
        }

        /// <summary>
        /// Finds the shown image by comparing normalised Tags and moves one step back, stopping at
        /// index 0. With no Tag, or no match, it shows the first image.
        /// </summary>
        private void btnPreviousImage_Click(object sender, EventArgs e)
        {
            if (arrScanedImages == null || arrScanedImages.Count <= 0)
            {
                return;
            }
            if (PictureBox.Tag == null || PictureBox.Tag.ToString() == "")
            {
                
                PictureBox.Image = arrScanedImages[0];
                PictureBox.Tag = arrScanedImages[0].Tag;
                return;
            }

            int intimg = -1;
            bool result = false;

            foreach (Image iopim in arrScanedImages)
            {
                intimg = intimg + 1;
                if (iopim != null && iopim.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == (PictureBox.Tag.ToString().Trim()).ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                {
                    result = true;
                    break;
                }
            }
            if (result)
            {
                intimg = intimg - 1;
                if (intimg <= 0)
                    intimg = 0;
                if (intimg >= arrScanedImages.Count)
                    intimg = arrScanedImages.Count - 1;
                PictureBox.Image = arrScanedImages[intimg];
                PictureBox.Tag = arrScanedImages[intimg].Tag;

                if (intimg <= 0)
                {
                    btnPreviousImage.Enabled = false;
                }
                if (intimg < arrScanedImages.Count)
                {
                    btnNextImage.Enabled = true;
                }
                
            }
            else
            {
                PictureBox.Image = arrScanedImages[0];
                PictureBox.Tag = arrScanedImages[0].Tag;
            }
        }
    }
}
