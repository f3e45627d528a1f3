/*
 * Lets a user fax a page, either scanned through a shared TWAIN scanner object or picked from an
 * existing image file, after a password check. Send Fax with no image yet starts an acquisition:
 * StartDocScanRx validates scanner settings and hooks the post-transfer callback. The callback
 * saves the first scanned image as a compressed JPEG under SendNewFaxPath and calls SendFax, which
 * opens the ForwardEmailFax dialog. picBoxScanRx.Tag holds the saved file's name and is the state
 * linking scan and send. Load must set SendNewFaxPath first, and Dispose unhooks the callback.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Scanner;
using System.Drawing.Imaging;

namespace BelmeRix.E_Fax
{
    public class SendNewFaxManually : Form
    {
        #region -----DESIGNER-----
        /// <summary>
        /// Designer container; disposed in Dispose only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnSendFax;
        private Button btnBrowseExisting;
        private Button btnCancel;

        /// <summary>
        /// Besides designer cleanup, detaches this form's handler from the shared TWAIN object so a
        /// later transfer cannot call back into a disposed form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Removing with a new delegate works because delegates compare equal by target and
                // method.
                DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwain_OnPostTransfer);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picBoxScanRx = new PictureBox();
            this.btnSendFax = new Button();
            this.btnBrowseExisting = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScanRx)).BeginInit();
            this.SuspendLayout();
            // 
            // picBoxScanRx
            // 
            this.picBoxScanRx.BackColor = Color.White;
            this.picBoxScanRx.BorderStyle = BorderStyle.FixedSingle;
            this.picBoxScanRx.Cursor = Cursors.Hand;
            this.picBoxScanRx.Location = new Point(11, 7);
            this.picBoxScanRx.Name = "picBoxScanRx";
            this.picBoxScanRx.Size = new Size(1083, 566);
            this.picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picBoxScanRx.TabIndex = 534;
            this.picBoxScanRx.TabStop = false;
            // 
            // btnSendFax
            // 
            this.btnSendFax.Location = new Point(519, 579);
            this.btnSendFax.Name = "btnSendFax";
            this.btnSendFax.Size = new Size(148, 26);
            this.btnSendFax.TabIndex = 564277;
            this.btnSendFax.Text = "Scan && Send &Fax";
            this.btnSendFax.UseVisualStyleBackColor = true;
            this.btnSendFax.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnSendFax.Click += new EventHandler(this.btnSendFax_Click);
            this.btnSendFax.Leave += new EventHandler(this.btnSave_Leave);
            this.btnSendFax.Enter += new EventHandler(this.btnSave_Enter);
            this.btnSendFax.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // btnBrowseExisting
            // 
            this.btnBrowseExisting.Location = new Point(282, 579);
            this.btnBrowseExisting.Name = "btnBrowseExisting";
            this.btnBrowseExisting.Size = new Size(207, 26);
            this.btnBrowseExisting.TabIndex = 564276;
            this.btnBrowseExisting.Text = "Browse && Send &Existing Image";
            this.btnBrowseExisting.UseVisualStyleBackColor = true;
            this.btnBrowseExisting.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnBrowseExisting.Click += new EventHandler(this.btnBrowseExisting_Click);
            this.btnBrowseExisting.Leave += new EventHandler(this.btnSave_Leave);
            this.btnBrowseExisting.Enter += new EventHandler(this.btnSave_Enter);
            this.btnBrowseExisting.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(697, 579);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(99, 26);
            this.btnCancel.TabIndex = 564279;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnSave_MouseEnter);
            // 
            // SendNewFaxManually
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1104, 622);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSendFax);
            this.Controls.Add(this.btnBrowseExisting);
            this.Controls.Add(this.picBoxScanRx);
            this.Name = "SendNewFaxManually";
            this.Text = "SendNewFaxManually";
            this.Load += new EventHandler(this.SendNewFaxManually_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScanRx)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region -----GLOBAL VARIABLES-----
        /// <summary>
        /// Set by Load and again by StartDocScanRx; only the latter gates scanning.
        /// </summary>
        private bool IsScannerExists = false;
        /// <summary>
        /// Folder the scanned JPEGs are saved to and read back from; filled in Load.
        /// </summary>
        public String SendNewFaxPath = "";
        /// <summary>
        /// Set just before acquisition so the post-transfer callback takes the save-and-send
        /// branch; cleared after that branch runs.
        /// </summary>
        private bool IsOtheDocScanned = false;
        /// <summary>
        /// Written only by the callback's display-only branch.
        /// </summary>
        bool IsScanned = false;
        /// <summary>
        /// A null Tag means nothing has been scanned yet; otherwise Tag is the file name under
        /// SendNewFaxPath.
        /// </summary>
        public PictureBox picBoxScanRx;
        #endregion

        #region ----CONTROL EVENTS----
        public SendNewFaxManually()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Resolves the save folder, creating it if needed, then warns if the configured scanner is
        /// not found. If folder creation throws, the method returns before the scanner check, with
        /// SendNewFaxPath already set.
        /// </summary>
        private void SendNewFaxManually_Load(object sender, EventArgs e)
        {
            SendNewFaxPath = GARLADOR.ClsGeneral.LocalPath("C:/ManualFax");
            if (!Directory.Exists(SendNewFaxPath))
            {
                try { Directory.CreateDirectory(SendNewFaxPath); }
                catch { return; }
            }
            IsScannerExists = false;
            int ScannerReference = -1;
            try { IsScannerExists = DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref ScannerReference); }
            catch { }
            // Only a warning; the form stays usable for browsing existing images.
            if (!IsScannerExists) { GARLADOR.Validation.v.MsgBox("Scanner Not Exists..!!"); }
        }
        #endregion


        #region ------SCANNING/ FAX FUNCTIONALITY-----
        //To scan the image
        bool StartDocScanRx()
        {
            // Returns true only when scanning is turned off in global settings. Every other path,
            // including a started acquisition, returns false; the scan result arrives later
            // through dynamicDotNetTwain_OnPostTransfer.
            try
            {
                if (!GlobalData.GlobalVariables.IsScanner) { return true; }

                IsScannerExists = false;
                // Filled by IsScannerExists and passed to AcquireImage to pick the source.
                Int32 ScannerReference = 0;
                try { IsScannerExists = DynamicTwain.IsScannerExists(GlobalData.GlobalVariables.Scanner, ref ScannerReference); }
                catch { }
                if (!IsScannerExists) { GARLADOR.Validation.v.MsgBox("Scanner Not Exists..!!"); btnSendFax.Focus(); return false; }
                if (String.IsNullOrEmpty(GlobalData.GlobalVariables.Scanner)) { GARLADOR.Validation.v.MsgBox("Invalid Scanner..!!"); btnSendFax.Focus(); return false; }
                if (!GARLADOR.ClsGeneral.IsNumeric(GlobalData.GlobalVariables.ScannerHR)) { GARLADOR.Validation.v.MsgBox("Invalid ScannerHR..!!"); btnSendFax.Focus(); return false; }

                // Must be set before AcquireImage, since the callback reads it to choose its
                // branch.
                IsOtheDocScanned = true;
                // Unsubscribe-then-subscribe keeps exactly one subscription however often the user
                // clicks.
                DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwain_OnPostTransfer);
                DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new Dynamsoft.DotNet.TWAIN.Delegate.OnPostTransferHandler(dynamicDotNetTwain_OnPostTransfer);
                // Restored to the arrow in the document callback's finally block.
                this.Cursor = Cursors.WaitCursor;
                DynamicTwain.AcquireImage(ScannerReference, GlobalData.GlobalVariables.ScannerHR);
            }
            catch (Exception Dex)
            {
                // On failure, closes the TWAIN source and source manager before logging.
                DynamicTwain.dynamicDotNetTwain.CloseSource();
                DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "StartDocScanRx", Dex.Message, Dex);
            }
            return false;
        }

        /// <summary>
        /// Chooses the save-and-send path when a document scan was requested. Otherwise it only
        /// shows the image with a new name, without writing a file. Both paths close the source
        /// afterwards.
        /// </summary>
        private void dynamicDotNetTwain_OnPostTransfer()
        {
            if (IsOtheDocScanned)
            {
                dynamicDotNetTwainForDocument_OnPostTransfer();
                IsOtheDocScanned = false;
            }
            else
            {
                IsScanned = false;
                try
                {
                    {
                        try
                        {
                            Image imgPicBox = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);
                            // Name is the current date as MM_dd_yyyy, an underscore, the first 8
                            // characters of a generated ID, then .jpg. An ID shorter than 8
                            // characters throws here, which leaves IsScanned false.
                            String strTagImage = GlobalData.GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                            this.picBoxScanRx.Tag = strTagImage;
                            this.picBoxScanRx.Image = imgPicBox;
                            this.picBoxScanRx.SizeMode = PictureBoxSizeMode.StretchImage;
                            IsScanned = true;
                        }
                        catch
                        { IsScanned = false; }
                    }
                }
                finally
                {
                    // Runs whether or not the image was fetched, so the source is released either
                    // way.
                    Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                    Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                }
            }
        }

        /// <summary>
        /// Takes the first image in the scanner buffer, shows it and names it. It saves it to
        /// SendNewFaxPath unless a file of that name exists, then hands off to SendFax.
        /// </summary>
        private void dynamicDotNetTwainForDocument_OnPostTransfer()
        {
            Image imgOld = picBoxScanRx.Image;
            string tagOld = picBoxScanRx.Tag == null ? "" : picBoxScanRx.Tag.ToString();
            bool OldscanFlag = IsScanned;
            Image imgPicBox = null;
            try
            {
                {
                    this.Cursor = Cursors.WaitCursor;
                    imgPicBox = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);
                    String strTagImage = GlobalData.GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                    picBoxScanRx.Tag = strTagImage;
                    picBoxScanRx.Image = imgPicBox;
                    if (picBoxScanRx.Image != null && picBoxScanRx.Tag != null && !String.IsNullOrEmpty(picBoxScanRx.Tag.ToString()))
                    {
                        // Skipping existing names means an earlier file is never overwritten.
                        if (!File.Exists((SendNewFaxPath + "\\" + picBoxScanRx.Tag)))
                        { GARLADOR.ClsGeneral.CompressAndSaveImage(imgPicBox, SendNewFaxPath + "\\" + picBoxScanRx.Tag, 10); }
                    }
                    // Called even when the save was skipped; SendFax itself does nothing unless
                    // the file exists.
                    SendFax();
                }
            }
            catch (Exception Dex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "dynamicDotNetTwainForDocument_OnPostTransfer", Dex.Message, Dex);
            }
            finally
            {
                // The arrow cursor is restored even if closing the source throws.
                try { Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource(); Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager(); this.Cursor = Cursors.Arrow; }
                catch { this.Cursor = Cursors.Arrow; }
            }
        }
        
        //To scan the image
        private void btnScan_Click(object sender, EventArgs e)
        {
            StartDocScanRx();
        }
        #endregion

        private void btnSendFax_Click(object sender, EventArgs e)
        {
            try
            {
                // First click scans (which ends in SendFax via the callback); later clicks resend
                // the current image without rescanning.
                if (picBoxScanRx.Tag == null) { StartDocScanRx(); }
                else { SendFax(); }
            }
            catch (Exception Dex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "btnSendFax_Click", Dex.Message, Dex);
            }
        }

        private void SendFax()
        {
            try
            {
                // A missing file at SendNewFaxPath plus Tag makes the method return silently, with
                // no message.
                if (picBoxScanRx.Tag == null) { GARLADOR.Validation.v.MsgBox("Invalid image."); btnSendFax.Focus(); btnSendFax.Select(); return; }
                if (File.Exists((SendNewFaxPath + "\\" + picBoxScanRx.Tag)))
                {
                    using (GARLADOR.Inventory.VerifyCredential objVerifyCredential = new GARLADOR.Inventory.VerifyCredential())
                    {
                        // resp is cleared before the dialog is shown, so a leftover true cannot
                        // bypass the password check; it is read after BackGroundPopup returns.
                        objVerifyCredential.resp = false;
                        GARLADOR.ClsGeneral.FormSetting(objVerifyCredential);
                        objVerifyCredential.txtPassword.Focus();
                        objVerifyCredential.txtPassword.Select();
                        ((Label)(objVerifyCredential.Controls.Find("lblVerify", true)[0])).Text = "Verify password";
                        ((Label)(objVerifyCredential.Controls.Find("lblVerify", true)[0])).ForeColor = System.Drawing.Color.Blue;
                        // If the dialog has no lblVerify label, the Find lookups above throw, and
                        // the error is logged by the catch below.
                        GARLADOR.ClsGeneral.BackGroundPopup(objVerifyCredential);
                        if (objVerifyCredential.resp)
                        {
                            string fullPath = SendNewFaxPath + "\\" + picBoxScanRx.Tag;
                            using (ForwardEmailFax objForwardEmailFax = new ForwardEmailFax())
                            {
                                // The full image is loaded only to build a 100 by 120 thumbnail
                                // for the dialog; strImagePath carries the file path itself.
                                Image me = Image.FromFile(GARLADOR.ClsGeneral.LocalPath(fullPath));

                                objForwardEmailFax.strImagePath = fullPath;
                                objForwardEmailFax.pictureBox1.Image = me.GetThumbnailImage(100, 120, null, System.IntPtr.Zero);
                                GARLADOR.ClsGeneral.MDIFormSetting(objForwardEmailFax);
                                objForwardEmailFax.FormBorderStyle = FormBorderStyle.None;
                                GARLADOR.ClsGeneral.BackGroundPopup(objForwardEmailFax);
                                objVerifyCredential.resp = false;
                            }
                        }
                    }
                }
            }
            catch (Exception Dex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "SendFax", Dex.Message, Dex);
            }
        }
        /// <summary>
        /// Also reached through Escape, since btnCancel is the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Keyboard focus changes reuse the mouse hover handlers, so tabbing and hovering look the
        /// same on all three buttons.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restyles the button according to its current Enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Same password gate as SendFax, then a picker limited to common image types. The chosen
        /// file is sent from where it is; it is not copied into SendNewFaxPath, and the picture box
        /// and its Tag are left unchanged.
        /// </summary>
        private void btnBrowseExisting_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLADOR.Inventory.VerifyCredential objVerifyCredential = new GARLADOR.Inventory.VerifyCredential())
                {
                    objVerifyCredential.resp = false;
                    GARLADOR.ClsGeneral.FormSetting(objVerifyCredential);
                    objVerifyCredential.txtPassword.Focus();
                    objVerifyCredential.txtPassword.Select();
                    ((Label)(objVerifyCredential.Controls.Find("lblVerify", true)[0])).Text = "Verify password";
                    ((Label)(objVerifyCredential.Controls.Find("lblVerify", true)[0])).ForeColor = System.Drawing.Color.Blue;
                    GARLADOR.ClsGeneral.BackGroundPopup(objVerifyCredential);
                    if (objVerifyCredential.resp)
                    {
                        OpenFileDialog onlyFileOpener = new OpenFileDialog();
                        onlyFileOpener.Filter = "Images |*.tif;*.tiff;*.gif;*.jpg;*.jpeg;*.png;*.bmp;";
                        if (DialogResult.OK == onlyFileOpener.ShowDialog())
                        {
                            string extension = onlyFileOpener.FileName.Substring(onlyFileOpener.FileName.LastIndexOf('.')).ToLower();
                            using (ForwardEmailFax objForwardEmailFax = new ForwardEmailFax())
                            {
                                Image me = Image.FromFile(onlyFileOpener.FileName);
                                objForwardEmailFax.strImagePath = onlyFileOpener.FileName;
                                objForwardEmailFax.pictureBox1.Image = me.GetThumbnailImage(100, 120, null, System.IntPtr.Zero);
                                GARLADOR.ClsGeneral.MDIFormSetting(objForwardEmailFax);
                                objForwardEmailFax.FormBorderStyle = FormBorderStyle.None;
                                GARLADOR.ClsGeneral.BackGroundPopup(objForwardEmailFax);
                            }
                            // Cleared only after a file was chosen; cancelling the picker leaves
                            // resp as the dialog set it.
                            objVerifyCredential.resp = false;
                        }
                    }
                }
            }
            catch (Exception Dex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "btnBrowseExisting_Click", Dex.Message, Dex);
            }
        }
    }
}
