/*
 * Drives the page viewers, edit and scan buttons, print and description saving for the scanned
 * documents shown in DocumentPanel. Each button or picture is named as a prefix plus a document
 * key, and handlers strip the prefix to find sibling controls that share that key: currentFiles
 * holds the file list, currentIndex the page, Picture the image, lblpaging the counter and text
 * the description. Images sit under GlobalVariables.SaveScanRxPath, with thumbnails named "thumb_"
 * plus the file name. The fields PicBoxName, EditFileName and AddNewDocumnet are set before
 * StartDocScanRx is called, and FileName is set before printing so that printDocument can read it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using GlobalData;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using Scanner;


namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        #region Patient DocNavigator  Controls (ritarrow_Click ScanEdit_Click ScanView_Click picBoxScanRx_Click)
        /// <summary>
        /// Advances one document's page viewer to the next scanned image. The button is named
        /// "rightarrow" plus a key, and that key locates the currentFiles, currentIndex, Picture
        /// and lblpaging controls for the same document. The button's Tag holds the total image
        /// count.
        /// </summary>
        private void rightarrow_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A missing or non-numeric currentIndex label leaves the page at 0, so the first
                // click shows page 2 when there is more than one image.
                int iIndex = 0;
                string strScanDocument = "";
                string strtemp = ((Button)sender).Name;
                strtemp = strtemp.ToString().Trim().Replace("rightarrow", "");
                int iTotalImage = Convert.ToInt32(((Button)sender).Tag.ToString());

                Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + strtemp, true);
                if (c1.Length > 0)
                {
                    strScanDocument = ((Label)c1[0]).Text;
                }
                c1 = DocumentPanel.Controls.Find("currentIndex" + strtemp, true);
                if (c1.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                    {
                        iIndex = Convert.ToInt32(((Label)c1[0]).Text);
                    }
                }
                // Moves forward one page but never past the last, then clamps into 0..total-1;
                // with 3 images, index 1 becomes 2 and index 2 stays 2.
                if (iIndex >= 0)
                    if (iIndex + 1 < iTotalImage)
                        iIndex++;
                if (!(iIndex < iTotalImage))
                    iIndex = iTotalImage - 1;
                if (!(iIndex > 0))
                    iIndex = 0;
                ((Label)c1[0]).Text = iIndex.ToString();
                strScanDocument = getfirstimage(strScanDocument, iIndex);
                PictureBox pictureBoxDocument = null;
                try
                {
                    // Any "thumb_" is stripped before it is added back, so a plain name and a
                    // thumbnail name give the same thumbnail path.
                    string strImageFile = GlobalVariables.SaveScanRxPath + @"\thumb_" + strScanDocument.Replace("thumb_", "").Trim();
                    Control[] c2 = DocumentPanel.Controls.Find("Picture" + strtemp, true);
                    if (c2.Length > 0)
                    {
                        pictureBoxDocument = (PictureBox)c2[0];
                    }
                    // The Tag is set first, and replaced by the full-size name only when the
                    // thumbnail exists; ScanView_Click and picBoxScanRx_Click open whatever name
                    // the Tag holds.
                    pictureBoxDocument.Tag = strScanDocument;
                    if (File.Exists(strImageFile))
                    {
                        pictureBoxDocument.Image = Image.FromFile(ClsGeneral.LocalPath(strImageFile));
                        pictureBoxDocument.Tag = strScanDocument.Replace("thumb_", "");
                    }
                    else
                    {
                        if (pictureBoxDocument != null)
                            pictureBoxDocument.Image = global::BelmeRix.Properties.Resources.noImage;
                    }

                }
                catch
                {
                    if (pictureBoxDocument != null)
                        pictureBoxDocument.Image = global::BelmeRix.Properties.Resources.noImage;
                }
                c1 = DocumentPanel.Controls.Find("lblpaging" + strtemp, true);
                if (c1.Length > 0)
                {
                    ((Label)c1[0]).Text = (iIndex + 1).ToString() + "  of " + iTotalImage.ToString();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts a rescan of the page now shown for one document, after checking that scanning is
        /// enabled and that the configured scanner exists and is set up.
        /// </summary>
        private void ScanEdit_Click(object sender, EventArgs e)
        {
            try
            {
                int iIndex = 0;
                string sNewDocID = recordid;

                // All the checks run before the cursor or any field changes, so a failed check
                // leaves the form as it was.
                if (!GlobalVariables.IsScanner)
                {
                    return;
                }
                int GetLastUseCameraIndex = -1;
                bool bExistCam = DynamicTwain.IsScannerExists(GlobalVariables.Scanner, ref GetLastUseCameraIndex);
                if (!bExistCam)
                {
                    v.MsgBox("Scanner Not Exists..!!");
                    return;
                }
                if (String.IsNullOrEmpty(GlobalVariables.Scanner))
                {
                    v.MsgBox("Invalid Scanner..!!");
                    return;
                }
                if (!ClsGeneral.IsNumeric(GlobalVariables.ScannerHR))
                {
                    v.MsgBox("Invalid ScannerHR..!!");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Replace removes every capital "E" in the button name, not only a prefix, so
                // document keys must contain none for this lookup to work.
                PicBoxName = ((Button)sender).Name.ToString().Trim().Replace("E", "");
                string strScanDocument = "";
                Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + PicBoxName, true);
                if (c1.Length > 0)
                {
                    strScanDocument = ((Label)c1[0]).Text;
                }
                c1 = DocumentPanel.Controls.Find("currentIndex" + PicBoxName, true);
                if (c1.Length > 0)
                {
                    if (ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                    {
                        iIndex = Convert.ToInt32(((Label)c1[0]).Text);
                    }
                }
                // getfirstimage is given the stored page index, so the image selected for editing
                // is the one the viewer shows.
                strScanDocument = getfirstimage(strScanDocument, iIndex);
                EditFileName = strScanDocument;

                StartDocScanRx("ScanEdit_Click");

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "Edit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }


        }

        /// <summary>
        /// Opens the full-size image of one document in an ImageViewer hosted by the parent form.
        /// </summary>
        private void ScanView_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strtemp = ((Button)sender).Name;
                strtemp = strtemp.ToString().Trim().Replace("V", "");
                // Searches the whole form rather than DocumentPanel, so the Picture control can be
                // found wherever it sits.
                Control[] c1 = this.Controls.Find("Picture" + strtemp, true);
                string shortFilename = "";
                if (c1.Length > 0)
                {
                    // An empty Tag means no image was loaded for this document, so nothing is
                    // opened.
                    if (((PictureBox)c1[0]).Tag == null || ((PictureBox)c1[0]).Tag.ToString() == "") return;
                    shortFilename = ((PictureBox)c1[0]).Tag.ToString();


                    ImageViewer imageviewer = new ImageViewer();
                    imageviewer.ImagePath = ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath + @"\" + shortFilename);

                    ((ProcessRx)this.ParentForm).LoadForm(imageviewer);
                }
                else
                {
                    Validation.v.MsgBox("Image File Not Found..!!");

                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient", "ScanView_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }



        /// <summary>
        /// A right click prints the image behind a picture box, and any other click opens it in the
        /// viewer.
        /// </summary>
        private void picBoxScanRx_Click(object sender, MouseEventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                PictureBox pctrBox = (PictureBox)sender;
                if (pctrBox != null)
                {
                    // The Tag holds the file name set by the page viewer; with no Tag the click
                    // does nothing.
                    string Filename = pctrBox.Tag == null ? "" : GlobalVariables.SaveScanRxPath + @"\" + pctrBox.Tag.ToString();
                    if (Filename != "")
                    {
                        if (e.Button.Equals(MouseButtons.Right))
                        {
                            PrintDialog pd = new PrintDialog();
                            if (pd.ShowDialog() == DialogResult.OK)
                            {
                                // printDocument takes the file from this field, so it must be set
                                // before Print raises PrintPage.
                                FileName = Filename;
                                PrintDocument pdoc = new PrintDocument();
                                // A new PrintDocument and handler are made on each print, so
                                // handlers do not pile up on one object.
                                pdoc.PrintPage += new PrintPageEventHandler(this.printDocument);
                                pdoc.PrinterSettings.PrinterName = pd.PrinterSettings.PrinterName;
                                pdoc.Print();
                            }
                        }
                        else
                        {
                            Control[] c1 = this.Controls.Find("text" + ((PictureBox)sender).Name.ToString().Replace("Picture", ""), true);
                            ImageViewer imageviewer = new ImageViewer();
                            // Unlike the print branch, the viewer branch checks that the file
                            // exists and shows a message when it is missing.
                            if (File.Exists(Filename))
                            {
                                imageviewer.ImagePath = ClsGeneral.LocalPath(Filename);
                                ((ProcessRx)this.ParentForm).LoadForm(imageviewer);
                            }
                            else
                            {
                                Validation.v.MsgBox("Image File Not Found..!!");

                            }


                        }
                    }
                }
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "picBoxScanRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prints one page that holds the stored image drawn at the top-left corner at its own
        /// size; HasMorePages is never set, so printing stops after one page.
        /// </summary>
        public void printDocument(object o, PrintPageEventArgs e)
        {
            if (FileName == "")
                return;
            // Stripping "thumb_" makes the full-size scan print even when the name points to a
            // thumbnail.
            Image i = Image.FromFile(ClsGeneral.LocalPath(FileName.ToString().Trim().Replace("thumb_", "")));
            e.Graphics.DrawImage(i, 0, 0);
        }

        /// <summary>
        /// Saves the description typed for one document into its Rx_PatientDocument row.
        /// </summary>
        private void ScanAdd_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strtemp = ((Button)sender).Name;
                string Filedesc = "";
                // After every capital "A" is removed, the rest of the name is used as the RecordID
                // in the update.
                strtemp = strtemp.ToString().Trim().Replace("A", "");
                Control[] c1 = this.Controls.Find("text" + strtemp, true);
                if (c1.Length > 0)
                {
                    Filedesc = ((TextBox)c1[0]).Text;
                }

                // Doubling single quotes keeps a quote typed in the description from ending the
                // SQL string literal.
                DB.GetData("Update Rx_PatientDocument set FileDesc='" + (Filedesc ?? "").Replace("'", "''") + "'  where RecordID=" + strtemp);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts a scan whose pages are added to an existing document instead of making a new one.
        /// </summary>
        private void ScanToExisting_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string strtemp = ((Button)sender).Name;
                    // The key left after removing "SE" is passed as EditFileName for
                    // StartDocScanRx to use.
                    strtemp = strtemp.ToString().Trim().Replace("SE", "");
                    string sNewDocID = recordid;


                    if (!GlobalVariables.IsScanner)
                    {
                        return;
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    // This mode value, set before the scan starts, marks the scan as adding to an
                    // existing document.
                    AddNewDocumnet = "AddToExisting";
                    EditFileName = strtemp;

                    StartDocScanRx("ScanToExisting_Click");

                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("Patient Form", "Add_Click", ex.Message, ex);
                    Validation.v.MsgBox(ex.Message);
                }
            }
            finally
            {
                // The finally block puts the cursor back even when the method returns early
                // because scanning is disabled.
                Cursor.Current = Cursors.Default;
            }



        }

        private void btnRefreshDoc_Click(object sender, EventArgs e)
        {

            // Reloads the document list for the record now open on the form.
            GetPatientDocument(recordid);
        }





        /// <summary>
        /// Fills dataGridView1 with three named columns, four fixed rows and an image column, then
        /// brings the grid to the front.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            dataGridView1.ColumnCount = 3;
            // declared 3 columns 
            dataGridView1.Columns[0].Name = "Product ID";
            dataGridView1.Columns[1].Name = "Product Name";
            dataGridView1.Columns[2].Name = "Product Price";
            dataGridView1.Visible = true;
            dataGridView1.BringToFront();
            // create rows in datagridview to add items in it 
            string[] row;
            row = new string[] { "1", "Product 1", "1000" };
            // Rows are added on every click and never cleared, so each click adds four more rows.
            dataGridView1.Rows.Add(row);
            row = new string[] { "2", "Product 2", "2000" };
            dataGridView1.Rows.Add(row);
            row = new string[] { "3", "Product 3", "3000" };
            dataGridView1.Rows.Add(row);
            row = new string[] { "4", "Product 4", "4000" };
            dataGridView1.Rows.Add(row);

            // declared datagridview Image column 
            DataGridViewImageColumn dgvImgCol = new DataGridViewImageColumn();
            // When the sample picture file is missing, the image column gets a null image rather
            // than raising an error.
            Image dimg = File.Exists("C:\\Users\\Public\\Pictures\\Sample Pictures\\Desert.jpg") ? Image.FromFile("C:\\Users\\Public\\Pictures\\Sample Pictures\\Desert.jpg") : null;
            dgvImgCol.Image = dimg;
            // A new image column is added on each click, so repeated clicks leave several image
            // columns.
            dataGridView1.Columns.Add(dgvImgCol);
            dgvImgCol.HeaderText = "Image";
            dgvImgCol.Name = "img";


        }
        #endregion






    }
}
