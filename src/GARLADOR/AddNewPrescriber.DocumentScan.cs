/*
 * Handles a prescriber form's phone-field checks and its scanned-document area: TWAIN scans are
 * saved as compressed JPEGs with thumbnails, recorded in rx_patientdocument, and shown as cards
 * that page through each record's pages. btnScan_Click sets AddNewDocumnet and calls
 * StartDocScanRx, which attaches dynamicDotNetTwainForDocument_OnPostTransfer to the shared TWAIN
 * object and starts acquisition. That handler saves the image, then acts on the AddNewDocumnet,
 * PicBoxName and EditFileName fields: it inserts a row, appends to one, or replaces a page. It
 * clears PicBoxName and EditFileName afterwards. A document row keeps its pages as one
 * comma-separated FileName list. Each card carries hidden currentFiles and currentIndex labels,
 * named with the RecordID, that the paging, delete and edit code look up with Controls.Find.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using GlobalData;
using GARLADOR.BLL;

using Dynamsoft.DotNet.TWAIN;
using Dynamsoft.DotNet.TWAIN.Delegate;
using System.Drawing.Imaging;

namespace GARLADOR
{
    public partial class AddNewPrescriber : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the phone check only when MaskTextBoxNotEmpty accepts the text, so an untouched
        /// field is not flagged on leaving. Any exception is written to the error log and shown in
        /// a message box. The four Leave handlers below repeat this pattern for their own fields.
        /// </summary>
        public void txtOfficePhone3_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                // A fresh Validation instance does the field check, while message boxes go through
                // the static Validation.v.
                Validation v = new Validation();
                if (MaskTextBoxNotEmpty(txtOfficePhone3.Text))
                    v.PhoneValidation(txtOfficePhone3);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtOfficePhone3_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        public void txtFaxPhone2_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (MaskTextBoxNotEmpty(txtFaxPhone2.Text))
                    v.PhoneValidation(txtFaxPhone2);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtFaxPhone2_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        public void txtFaxPhone3_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (MaskTextBoxNotEmpty(txtFaxPhone3.Text))
                    v.PhoneValidation(txtFaxPhone3);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtFaxPhone3_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        public void txtAlternatePhone2_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (MaskTextBoxNotEmpty(txtAlternatePhone2.Text))
                    v.PhoneValidation(txtAlternatePhone2);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtAlternatePhone2_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        public void txtAlternatePhone3_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (MaskTextBoxNotEmpty(txtAlternatePhone3.Text))
                    v.PhoneValidation(txtAlternatePhone3);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AddNewPrescriber", "txtAlternatePhone3_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Does nothing when GlobalVariables.IsScanner is false. Otherwise it sets the mode that
        /// makes the post-transfer handler insert a new document row.
        /// </summary>
        private void btnScan_Click(object sender, System.EventArgs e)
        {
            try
            {
                string PatientId = recordid;
                if (GlobalVariables.IsScanner == false)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // Must be set before acquisition starts, because
                // dynamicDotNetTwainForDocument_OnPostTransfer reads the mode once the transfer
                // ends and returns early if both it and PicBoxName are empty.
                AddNewDocumnet = "AddNew";
                StartDocScanRx("btnScanNew_Click");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "btnScanNew_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }
        /// <summary>
        /// Checks in order that the configured scanner exists, that its name is not empty and that
        /// GlobalVariables.ScannerHR is numeric. It shows a message and stops at the first failure,
        /// then starts acquisition. The result is false on every path, including after acquisition
        /// has started, and exceptions are only logged.
        /// </summary>
        private bool StartDocScanRx(string str)
        {
            try
            {

                // Filled through the ref argument by IsScannerExists with the TWAIN source index
                // that AcquireImage needs.
                int Sourceindex = -1;
                bool IsExists = Scanner.DynamicTwain.IsScannerExists(GlobalVariables.Scanner, ref Sourceindex);
                if (IsExists == false)
                {
                    Validation.v.MsgBox("Scanner Not Exists..!!");
                    return false;
                }
                if (string.IsNullOrEmpty(GlobalVariables.Scanner))
                {
                    Validation.v.MsgBox("Invalid Scanner..!!");
                    return false;
                }
                if (ClsGeneral.IsNumeric(GlobalVariables.ScannerHR) == false)
                {
                    Validation.v.MsgBox("Invalid ScannerHR..!!");
                    return false;
                }


                // EventBinded keeps this form from subscribing more than once. The removal before
                // the add also means a delegate already attached to the shared TWAIN object is not
                // attached twice, so one scan does not save two files.
                if (EventBinded == false)
                {
                    Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer -= new OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    Scanner.DynamicTwain.dynamicDotNetTwain.OnPostTransfer += new OnPostTransferHandler(dynamicDotNetTwainForDocument_OnPostTransfer);
                    EventBinded = true;
                }
                this.Cursor = Cursors.WaitCursor;
                // The image is processed in dynamicDotNetTwainForDocument_OnPostTransfer when the
                // TWAIN object raises OnPostTransfer, not here.
                Scanner.DynamicTwain.AcquireImage(Sourceindex, GlobalVariables.ScannerHR);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "StartDocScanRx", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            return false;
        }

        /// <summary>
        /// Scales the image so its shorter side becomes width, keeps the aspect ratio with integer
        /// division, and saves the result to destinationfile. A 1000x800 image at width 100 becomes
        /// 125x100, and an 800x1000 image becomes 100x125. The finally block disposes the passed-in
        /// image, so callers must not use it afterwards. A zero side throws, and the exception is
        /// logged and rethrown.
        /// </summary>
        public void GenerateThumbNail(System.Drawing.Image image, string destinationfile, int width)
        {
            try
            {
                // Memory is flushed before and after the resize, and any failure of that flush is
                // ignored.
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
            System.Drawing.Image img = null;
            try
            {

                // Get the new Bitmap dimensions.
                int imgWidth = image.Width;
                int imgHeight = image.Height;

                // Get the new Bitmap dimensions.
                int newWidth = width;
                int newHeight;

                // Preserve the aspect ratio.
                if (imgHeight > imgWidth)
                {
                    newHeight = imgHeight * newWidth / imgWidth;
                }
                else
                {
                    newHeight = newWidth;
                    newWidth = imgWidth * newHeight / imgHeight;
                }

                // GetThumbnailImage requires an abort callback, and this one never asks to abort.
                // The using block disposes the thumbnail once it has been saved through
                // ClsGeneral.LocalPath.
                using (img = image.GetThumbnailImage(Convert.ToInt32(newWidth), Convert.ToInt32(newHeight), () => false, IntPtr.Zero))
                {
                    img.Save(ClsGeneral.LocalPath(destinationfile));
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GenerateThumbNail", ex.Message, ex);
                // The exception is rethrown after logging, and the finally block still disposes
                // both images.
                throw ex;
            }
            finally
            {
                // Setting image to null below only clears the local parameter; the caller's
                // reference now points to a disposed image.
                img.Dispose();
                image.Dispose();
                image = null;
                img = null;
            }
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a T-SQL string literal, so O'Neil
        /// becomes O''Neil. Null is returned unchanged. Every SQL statement in this file wraps its
        /// values with it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs after each TWAIN transfer. It takes the first buffered image, saves it and its
        /// thumb_ copy under GlobalVariables.SaveScanRxPath, and then acts on the mode. AddNew
        /// inserts a row for recordid. AddToExisting appends the file to the row whose RecordID is
        /// in EditFileName. Any other mode replaces the EditFileName page of the PicBoxName row.
        /// The finally block always closes the TWAIN source and manager and clears PicBoxName and
        /// EditFileName.
        /// </summary>
        private void dynamicDotNetTwainForDocument_OnPostTransfer()
        {
            if (AddNewDocumnet == "" && PicBoxName == "")
                return;
            string FileName;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string PatientId = recordid;
                Image image = Scanner.DynamicTwain.dynamicDotNetTwain.GetImage(0);
                // The name is the first eight characters of a generated integer ID plus .jpg. An
                // ID shorter than eight characters makes Substring throw, and that is caught and
                // logged.
                FileName = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";

                if (image != null)
                {
                    // If a file with this name already exists, nothing is saved or recorded for
                    // this scan, but the finally block still closes the source.
                    if (File.Exists(GlobalVariables.SaveScanRxPath + "\\" + FileName) == false)
                    {
                        ClsGeneral.CompressAndSaveImage(image, GlobalVariables.SaveScanRxPath + "\\" + FileName, 10);
                        // GenerateThumbNail disposes image, so the full-size file must be written
                        // first; the thumbnail is 100 pixels on its shorter side.
                        GenerateThumbNail(image, GlobalVariables.SaveScanRxPath + "\\thumb_" + FileName, 100);
                        image.Dispose();
                        if (AddNewDocumnet == "AddNew")
                        {
                            // The batch inserts an active row with an empty description and the
                            // server's current time, then selects scope_identity(). A returned row
                            // is taken as success, and the cards are rebuilt to show the new
                            // document.
                            DataTable dtPatientDoc = GARLADOR.BLL.DB.GetData("insert into rx_patientdocument (Prescriberid,FileName,Active,CreatedDate,FileDesc) values ('" + SqlText(recordid) + "','" + SqlText(FileName) + "','1',getdate(),'');select scope_identity();");
                            if (dtPatientDoc.Rows.Count > 0)
                            {
                                GetPatientDocument(recordid);
                            }
                            AddNewDocumnet = "";
                        }
                        else if (AddNewDocumnet == "AddToExisting")
                        {
                            // Appends a comma and the lowercased new name, so a list of a.jpg
                            // becomes a.jpg,12345678.jpg. A NULL list becomes ,12345678.jpg, and
                            // setfile then removes the leading comma.
                            GARLADOR.BLL.DB.GetData("Update rx_patientdocument set FileName = isnull(FileName,'') +  ',"
                            + SqlText(FileName.ToLower()) + "' where RecordID='" + SqlText(EditFileName) + "'");
                            // setfile cleans the stored list before GetPatientDocument reads it,
                            // and setlastpage has to run after the rebuild because it looks up the
                            // card controls the rebuild creates.
                            setfile(EditFileName);
                            AddNewDocumnet = "";
                            GetPatientDocument(recordid);
                            setlastpage(EditFileName);
                        }
                        else
                        {
                            // in case of Edit Same Document
                            GARLADOR.BLL.DB.GetData("Update rx_patientdocument set FileName = replace(lower(FileName),'" + SqlText(EditFileName.ToLower()) + "','" + SqlText(FileName) + "') where RecordID='" + SqlText(PicBoxName) + "'");
                            setfile(PicBoxName);
                            // The edited card is updated in place instead of rebuilt, so it stays
                            // on its current page; cards are found by the "Picture" + RecordID
                            // name set in GetPatientDocument.
                            Control[] ctr = DocumentPanel.Controls.Find("Picture" + PicBoxName, true);
                            if (ctr.Length > 0)
                            {
                                ((PictureBox)ctr[0]).Image = Image.FromFile(ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath + "\\thumb_" + FileName));
                                ((PictureBox)ctr[0]).Tag = FileName;
                            }
                            // Keeps the hidden page list in step with the database so later paging
                            // shows the new file; the label text is lowercased as it is rewritten.
                            ctr = DocumentPanel.Controls.Find("currentFiles" + PicBoxName, true);
                            if (ctr.Length > 0)
                            {
                                ((Label)ctr[0]).Text = ((Label)ctr[0]).Text.Trim().ToLower().Replace(EditFileName.Trim().ToLower(), FileName);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "dynamicDotNetTwainForDocument_OnPostTransfer", ex.Message, ex);
            }
            finally
            {
                // Clearing the two fields means a later transfer returns early unless a scan
                // button sets them, or AddNewDocumnet, again.
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSource();
                Scanner.DynamicTwain.dynamicDotNetTwain.CloseSourceManager();
                PicBoxName = "";
                EditFileName = "";
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Returns entry index of the comma-separated list. For example, a.jpg,b.jpg with index 1
        /// gives b.jpg. An index past the end throws inside the try, and the whole untouched string
        /// is returned instead. Only the whole string is trimmed, not each entry.
        /// </summary>
        private string getfirstimage(string file, int index)
        {
            try
            {
                string[] strfiles = file.Trim().Split(',');
                if (strfiles.Length > 0)
                    return strfiles[index];
                else return file;

            }
            catch
            {
                return file;
            }
        }
        /// <summary>
        /// Clears DocumentPanel and builds one 200x250 card per row of objPrescriber.GetDocInfo,
        /// keeping the table in dtt. Each control is named with a prefix plus RecordID. The click
        /// handlers recover the RecordID by stripping that prefix, and other methods find controls
        /// by these names. Because of this, every refresh goes through this method, and every card
        /// starts on page 1.
        /// </summary>
        private void GetPatientDocument(string PatientID)
        {
            try
            {
                DocumentPanel.Controls.Clear();
                dtt = objPrescriber.GetDocInfo(PatientID);
                lblDocumentCount1.Visible = true;
                lblDocumentCount1.Text = dtt.Rows.Count.ToString();
                Panel myPanel;
                Label myLabel;
                TextBox myTextBox;
                PictureBox myPictureBox;
                Button myButton;
                Button myAdd;
                Button myDelete;
                Button myEdit;
                Button myView;
                int tagX = 20;
                int tagY = 10;
                lblDocumentCount1.Visible = true;
                lblDocumentCount1.Text = dtt.Rows.Count.ToString();
                for (int row = 0; row < dtt.Rows.Count; row++)
                {
                    myPanel = new Panel();
                    myLabel = new Label();
                    myTextBox = new TextBox();
                    myPictureBox = new PictureBox();
                    myButton = new Button();
                    myAdd = new Button();
                    myDelete = new Button();
                    myEdit = new Button();
                    myView = new Button();
                    myLabel.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    myTextBox.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    myTextBox.CharacterCasing = CharacterCasing.Upper;
                    myButton.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    myAdd.Font = myButton.Font;
                    myDelete.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    myEdit.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    myView.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                    myTextBox.BorderStyle = BorderStyle.FixedSingle;
                    myLabel.Text = "File Desc :";
                    myButton.Text = "Save";
                    myAdd.Text = "Add";
                    myDelete.Text = "Delete";
                    myEdit.Text = "Edit";
                    myView.Text = "View";
                    // These prefixes (P, text, Picture, A, SE, D, E, V) are part of how the
                    // handlers find controls; changing one means changing the matching Replace or
                    // Find.
                    myPanel.Name = "P" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myLabel.Name = dtt.Rows[row]["RecordID"].ToString().Trim();
                    myPictureBox.Tag = getfirstimage(dtt.Rows[row]["FileName"].ToString().Trim(), 0).ToLower().Replace("thumb_", "");
                    myTextBox.Name = "text" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myPictureBox.Name = "Picture" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myButton.Name = "A" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myAdd.Name = "SE" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myDelete.Name = "D" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myEdit.Name = "E" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myView.Name = "V" + dtt.Rows[row]["RecordID"].ToString().Trim();
                    myPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
                    toolTip1.SetToolTip(myPictureBox, "1 :- Left Click to View Enlarge\r\n2 :- Right Click to Print");
                    toolTip1.SetToolTip(myButton, "Click to Save Short Description");
                    toolTip1.SetToolTip(myAdd, "Click to Scan to existing Document");
                    toolTip1.SetToolTip(myDelete, "Click to Delete Entire Document");
                    toolTip1.SetToolTip(myEdit, "Click to Change Entire Document");
                    toolTip1.SetToolTip(myView, "Click to View Entire Document");
                    myPictureBox.MouseDown += new MouseEventHandler(picBoxScanRx_Click);
                    myButton.Click += new EventHandler(ScanAdd_Click);
                    myAdd.Click += new EventHandler(ScanToExisting_Click);
                    myDelete.Click += new EventHandler(ScanDelete_Click);
                    myEdit.Click += new EventHandler(ScanEdit_Click);
                    myView.Click += new EventHandler(ScanView_Click);
                    myTextBox.Text = dtt.Rows[row]["FileDesc"].ToString().Trim();
                    string imagename;
                    try
                    {
                        // Removing thumb_ and adding it back means lists that store either form of
                        // the name resolve to the same thumbnail file. A missing file or a load
                        // failure shows the noImage resource.
                        imagename = GlobalVariables.SaveScanRxPath + "\\thumb_" + getfirstimage(dtt.Rows[row]["FileName"].ToString(), 0).Replace("thumb_", "").Trim();
                        if (File.Exists(imagename))
                        {
                            myPictureBox.Image = Image.FromFile(ClsGeneral.LocalPath(imagename));
                            myPictureBox.Tag = getfirstimage(dtt.Rows[row]["FileName"].ToString(), 0);
                        }
                        else
                            myPictureBox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                    catch
                    {
                        myPictureBox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                    myPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;

                    myTextBox.Width = 150;
                    myTextBox.Height = 30;
                    myTextBox.MaxLength = 30;
                    myAdd.Width = 45;
                    myButton.Width = 40;
                    myDelete.Width = 45;
                    myEdit.Width = 45;
                    myView.Width = 40;
                    myAdd.Height = 30;
                    myButton.Height = 30;
                    myDelete.Height = 30;
                    myEdit.Height = 30;
                    myView.Height = 30;
                    myPictureBox.Width = 190;
                    myPictureBox.Height = 140;
                    myPanel.Width = 200;
                    myPanel.Height = 250;
                    myPanel.BorderStyle = BorderStyle.FixedSingle;
                    myLabel.Width = 70;
                    myLabel.Height = 15;
                    myPanel.Controls.Add(myPictureBox);
                    myPanel.Controls.Add(myLabel);
                    myPanel.Controls.Add(myTextBox);
                    myPanel.Controls.Add(myPictureBox);
                    myPanel.Controls.Add(myButton);
                    myPanel.Controls.Add(myAdd);
                    myPanel.Controls.Add(myDelete);
                    myPanel.Controls.Add(myEdit);
                    myPanel.Controls.Add(myView);
                    // Card layout: thumbnail at the top, paging controls at y 150, description
                    // label and box near y 175 to 190 with Save beside them, and the Add, Delete,
                    // Edit and View row at y 215.
                    myPictureBox.Location = new System.Drawing.Point(4, 5);
                    myLabel.Location = new System.Drawing.Point(4, 175);
                    myTextBox.Location = new System.Drawing.Point(4, 190);
                    myButton.Location = new System.Drawing.Point(154, 185);
                    myAdd.Location = new System.Drawing.Point(4, 215);
                    myDelete.Location = new System.Drawing.Point(54, 215);
                    myEdit.Location = new System.Drawing.Point(104, 215);
                    myView.Location = new System.Drawing.Point(154, 215);
                    // Adds the hidden page state and the arrows to this card, using the full
                    // stored list and the RecordID.
                    addpagingbuttons(myButton.Font, myPanel, dtt.Rows[row]["FileName"].ToString().Trim(), dtt.Rows[row]["RecordID"].ToString().Trim());

                    // Only cards are added straight to DocumentPanel after Clear, so Count is the
                    // number of cards already placed. The first four go at x 20, 240, 460 and 680
                    // with y 10. Card five has Count 4, and 4 % 4 is 0, so it starts a new row at
                    // x 20, y 280. Card six then moves to x 240.
                    if (DocumentPanel.Controls.Count < 4)
                    {
                        myPanel.Location = new System.Drawing.Point(tagX, tagY);
                        tagX = tagX + 220;
                    }
                    else
                    {
                        if (DocumentPanel.Controls.Count % 4 > 0)
                        {
                            tagX = tagX + 220;
                            myPanel.Location = new System.Drawing.Point(tagX, tagY);
                        }
                        else
                        {
                            tagX = 20;
                            tagY = tagY + 270;
                            myPanel.Location = new System.Drawing.Point(tagX, tagY);
                        }

                    }
                    DocumentPanel.Controls.Add(myPanel);
                }
                ImgPnlLocX = tagX;
                ImgPnlLocY = tagY;
                // Cards flow in rows of four and scroll vertically only.
                DocumentPanel.AutoScroll = true;
                DocumentPanel.HorizontalScroll.Enabled = false;
                DocumentPanel.HorizontalScroll.Visible = false;
            }
            catch (Exception ex)
            {
                // The panel may be left partly built when an error is shown here.
                Errorlog.WriteError("Patient Form", "GetPatientDocument", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Rewrites the active row's FileName without empty entries, so ,a.jpg,,b.jpg becomes
        /// a.jpg,b.jpg. It deletes the row when nothing is left or no active row is found, and it
        /// updates only when the list changed. The raw list is stored in the form's FileName
        /// member, not a local.
        /// </summary>
        private void setfile(string RecordID)
        {
            DataTable dtTemp = GARLADOR.BLL.DB.GetData("select filename from Rx_PatientDocument where active=1 and RecordID='" + SqlText(RecordID) + "'");
            string newfilename = "";
            if (dtTemp.Rows.Count > 0)
            {
                FileName = dtTemp.Rows[0]["FileName"].ToString();
                string[] strfiles = FileName.Split(',');
                foreach (string file in strfiles)
                {
                    if (file.Trim() != "")
                    {
                        // Each kept entry is prefixed with a comma, so the result always starts
                        // with one when it is not empty.
                        newfilename = newfilename + "," + file;
                    }
                }
            }
            if (newfilename.Trim() == "")
            {
                GARLADOR.BLL.DB.GetData("delete from Rx_PatientDocument where RecordID='" + SqlText(RecordID) + "'");
            }
            else
            {
                if (newfilename.Substring(0, newfilename.Length - 1) == "1")
                    newfilename = newfilename.Substring(0, newfilename.Length - 1);
                // Removes the comma added before the first kept entry.
                if (newfilename.Substring(0, 1) == ",")
                    newfilename = newfilename.Substring(1);
                if (FileName != newfilename)
                    GARLADOR.BLL.DB.GetData("update Rx_PatientDocument  set filename = '" + SqlText(newfilename) + "' where RecordID='" + SqlText(RecordID) + "'");
            }
        }

        /// <summary>
        /// Adds a card's paging controls. The hidden currentFiles label holds the whole list, and
        /// the hidden currentIndex label holds the 0-based page, starting at 0. Both arrow buttons
        /// carry the page count in Tag, and a label shows "1 of N". For a.jpg,b.jpg,c.jpg the count
        /// is 3, and a blank list gives 0.
        /// </summary>
        private void addpagingbuttons(Font myfont, Panel myPanel, string FileNames, string ID)
        {
            int count = 0;
            if (FileNames == null || FileNames.Trim() == "")
                count = 0;
            else
                count = FileNames.Trim().Split(',').Length;
            // Hidden labels act as per-card state; setlastpage, ScanDelete_Click, the arrow
            // handlers and the post-transfer edit path all read them by name.
            Label currentFiles = new Label();
            currentFiles.Name = "currentFiles" + ID;
            currentFiles.Text = FileNames;
            myPanel.Controls.Add(currentFiles);
            currentFiles.Location = new System.Drawing.Point(4, 210);
            currentFiles.Visible = false;


            Label currentIndex = new Label();
            currentIndex.Font = myfont;
            currentIndex.Name = "currentIndex" + ID;
            currentIndex.Text = "0";
            currentIndex.Height = 30;
            currentIndex.Width = 30;
            myPanel.Controls.Add(currentIndex);
            currentIndex.Location = new Point(4, 150);
            currentIndex.Visible = false;
            Button myButton = new Button();
            myButton.Font = myfont;
            toolTip1.SetToolTip(myButton, "Click to Scan to existing Document");
            myButton.Name = "leftarrow" + ID;
            myButton.Text = "";
            // The count is fixed when the card is built, so it only changes when
            // GetPatientDocument rebuilds the cards.
            myButton.Tag = count;
            myButton.Height = 23;
            myButton.Width = 23;
            myButton.Click += new EventHandler(leftarrow_Click);
            myPanel.Controls.Add(myButton);
            myButton.Location = new Point(50, 150);
            myButton.BackgroundImage = BelmeRix.Properties.Resources.silver_leftarrow;
            myButton.BackgroundImageLayout = ImageLayout.Center;


            Label lblPaging = new Label();
            lblPaging.Font = myfont;
            toolTip1.SetToolTip(lblPaging, "1 of " + count.ToString());
            lblPaging.Name = "lblpaging" + ID;
            lblPaging.Text = "1 of " + count.ToString();
            lblPaging.Height = 30;
            lblPaging.Width = 40;
            myPanel.Controls.Add(lblPaging);
            lblPaging.Location = new Point(78, 154);

            Button right = new Button();
            right.Font = myfont;
            toolTip1.SetToolTip(right, "Click to Scan to existing Document");
            right.Name = "rightarrow" + ID;
            right.Text = "";
            right.Tag = count;
            right.Height = 23;
            right.Width = 23;
            right.Click += new EventHandler(rightarrow_Click);
            myPanel.Controls.Add(right);
            right.Location = new Point(120, 150);
            right.BackgroundImage = BelmeRix.Properties.Resources.silver_rightarrow;
            right.BackgroundImageLayout = ImageLayout.Center;
        }

        /// <summary>
        /// Moves a card to its last page after a page has been appended. It sets currentIndex to
        /// count - 1, shows that page's thumbnail and rewrites the paging label, so
        /// a.jpg,b.jpg,c.jpg gives index 2 and "3  of 3". The count comes from the hidden list
        /// label, not the arrow Tag.
        /// </summary>
        private void setlastpage(string RecordID)
        {
            Cursor.Current = Cursors.WaitCursor;
            int currentindex = 0;
            string FileNames = "";
            Control[] ctr = DocumentPanel.Controls.Find("currentFiles" + RecordID, true);
            if (ctr.Length > 0)
            {
                FileNames = ((Label)ctr[0]).Text;
            }
            int count = FileNames.Split(',').Length;
            ctr = DocumentPanel.Controls.Find("currentIndex" + RecordID, true);
            if (ctr.Length > 0)
            {
                if (ClsGeneral.IsNumeric(((Label)ctr[0]).Text))
                {
                    currentindex = Convert.ToInt32(((Label)ctr[0]).Text);
                }
            }

            currentindex = count - 1;
            ((Label)ctr[0]).Text = currentindex.ToString();
            FileNames = getfirstimage(FileNames, currentindex);
            PictureBox picBox = null;
            try
            {
                Control[] list = DocumentPanel.Controls.Find("Picture" + RecordID, true);
                if (list.Length > 0)
                {
                    picBox = (PictureBox)list[0];
                }
                // The same thumb_ handling as in GetPatientDocument. The Tag keeps the raw entry
                // unless the thumbnail file exists.
                string imagename = GlobalVariables.SaveScanRxPath + "\\thumb_" + FileNames.Replace("thumb_", "").Trim();
                picBox.Tag = FileNames;
                if (File.Exists(imagename))
                {
                    picBox.Image = Image.FromFile(ClsGeneral.LocalPath(imagename));
                    picBox.Tag = FileNames.Replace("thumb_", "");
                }
                else
                {
                    if (picBox != null)
                        picBox.Image = BelmeRix.Properties.Resources.noImage;
                }
            }
            catch
            {
                if (picBox != null)
                    picBox.Image = BelmeRix.Properties.Resources.noImage;
            }
            ctr = DocumentPanel.Controls.Find("lblpaging" + RecordID, true);
            if (ctr.Length > 0)
            {
                ((Label)ctr[0]).Text = (currentindex + 1).ToString() + "  of " + count.ToString();
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// After a Yes to the confirmation, removes only the page the card is showing. The database
        /// list is rewritten and the row is deleted once no pages remain. Image files on disk are
        /// left in place, and the cards are then rebuilt.
        /// </summary>
        private void ScanDelete_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int currentindex = 0;
                string ID = ((Button)sender).Name;
                // The button is named "D" + RecordID, and removing the letter D yields the
                // RecordID.
                ID = ID.ToString().Trim().Replace("D", "");
                if (Validation.v.MsgBoxWarningYesNo("Are you sure want to delete the document..?") == DialogResult.Yes)
                {
                    string FileNames = "";
                    Control[] ctr = DocumentPanel.Controls.Find("currentFiles" + ID, true);
                    if (ctr.Length > 0)
                    {
                        FileNames = ((Label)ctr[0]).Text;
                    }
                    ctr = DocumentPanel.Controls.Find("currentIndex" + ID, true);
                    if (ctr.Length > 0)
                    {
                        if (ClsGeneral.IsNumeric(((Label)ctr[0]).Text))
                        {
                            currentindex = Convert.ToInt32(((Label)ctr[0]).Text);
                        }
                    }
                    FileNames = getfirstimage(FileNames, currentindex);
                    // The shown page's name is replaced with a comma inside the lowercased list,
                    // and the batch returns the updated list. Deleting b.jpg from
                    // a.jpg,b.jpg,c.jpg stores a.jpg,,,c.jpg, which the loop below cleans to
                    // a.jpg,c.jpg.
                    DataTable dttemp = GARLADOR.BLL.DB.GetData("Update Rx_PatientDocument set FileName = replace(lower(FileName),'"
                        + SqlText(FileNames.ToLower()) + "',',') where RecordID='" + SqlText(ID) + "';select filename from Rx_PatientDocument where active=1 and RecordID='" + SqlText(ID) + "'");
                    string newfilename = "";
                    if (dttemp.Rows.Count > 0)
                    {
                        FileNames = dttemp.Rows[0]["FileName"].ToString();
                        string[] strfiles = FileNames.Split(',');
                        foreach (string file in strfiles)
                        {
                            if (file.Trim() != "")
                            {
                                newfilename = newfilename + "," + file;
                            }
                        }
                    }
                    // When no pages remain, or the row is no longer active, the row is deleted and
                    // the thumbnail is reset. The search here covers the whole form, not only
                    // DocumentPanel.
                    if (newfilename.Trim() == "")
                    {
                        DataTable dtTemp = GARLADOR.BLL.DB.GetData("delete from Rx_PatientDocument where RecordID='" + SqlText(ID) + "'");
                        Control[] list = this.Controls.Find("Picture" + ID, true);
                        if (list.Length > 0)
                        {
                            ((PictureBox)list[0]).Image = BelmeRix.Properties.Resources.noImage;
                            ((PictureBox)list[0]).Tag = "";
                        }
                    }
                    else
                    {

                        if (newfilename.Substring(0, newfilename.Length - 1) == "1")
                            newfilename = newfilename.Substring(0, newfilename.Length - 1);
                        if (newfilename.Substring(0, 1) == ",")
                            newfilename = newfilename.Substring(1);
                        GARLADOR.BLL.DB.GetData("update Rx_PatientDocument  set filename = '" + SqlText(newfilename) + "' where RecordID='" + SqlText(ID) + "'");
                    }
                    // Rebuilding refreshes every card's page count and returns all cards to page
                    // 1.
                    GetPatientDocument(recordid);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Delete_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Steps a card back one page. The page count comes from the button's Tag, and the 0-based
        /// index from the hidden currentIndex label. An index at or past the count is pulled back
        /// first, then reduced by one and kept at 0 or above. With count 3, index 2 becomes 1,
        /// index 0 stays 0, and index 3 becomes 1.
        /// </summary>
        private void leftarrow_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int currentindex = 0;
                string FileNames = "";
                string ID = ((Button)sender).Name;
                // The button is named "leftarrow" + RecordID, so removing that text yields the
                // RecordID.
                ID = ID.ToString().Trim().Replace("leftarrow", "");
                int count = Convert.ToInt32(((Button)sender).Tag.ToString());
                Control[] ctr = DocumentPanel.Controls.Find("currentFiles" + ID, true);
                if (ctr.Length > 0)
                {
                    FileNames = ((Label)ctr[0]).Text;
                }
                ctr = DocumentPanel.Controls.Find("currentIndex" + ID, true);
                if (ctr.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)ctr[0]).Text))
                    {
                        currentindex = Convert.ToInt32(((Label)ctr[0]).Text);
                    }
                }
                if (currentindex >= count)
                    currentindex--;
                if (currentindex > 0)
                    currentindex--;
                if (currentindex <= 0)
                    currentindex = 0;
                ((Label)ctr[0]).Text = currentindex.ToString();
                FileNames = getfirstimage(FileNames, currentindex);
                PictureBox picBox = null;
                try
                {
                    string imagename = GlobalVariables.SaveScanRxPath + "\\thumb_" + FileNames.Replace("thumb_", "").Trim();
                    Control[] list = DocumentPanel.Controls.Find("Picture" + ID, true);
                    if (list.Length > 0)
                    {
                        picBox = (PictureBox)list[0];
                    }
                    if (File.Exists(imagename))
                    {
                        picBox.Image = Image.FromFile(ClsGeneral.LocalPath(imagename));
                        picBox.Tag = FileNames.Replace("thumb_", "");
                    }
                    else
                    {
                        if (picBox != null)
                            picBox.Image = BelmeRix.Properties.Resources.noImage;
                    }
                }
                catch
                {
                    if (picBox != null)
                        picBox.Image = BelmeRix.Properties.Resources.noImage;
                }
                // The label is written as index + 1, so page 0 of 3 shows as "1  of 3".
                ctr = DocumentPanel.Controls.Find("lblpaging" + ID, true);
                if (ctr.Length > 0)
                {
                    ((Label)ctr[0]).Text = (currentindex + 1).ToString() + "  of " + count.ToString();
                }
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                // Errors are logged and shown, but the wait cursor is reset only on the success
                // path above.
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
