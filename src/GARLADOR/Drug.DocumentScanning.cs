/*
 * Scans, stores and pages through document images attached to a drug record on this form. After a
 * scan, dynamicDotNetTwainForDocument_OnPostTransfer writes the image and a "thumb_" thumbnail to
 * disk, then inserts or updates a row of rx_patientdocument whose FileName column holds a
 * comma-separated list of pages. GetPatientDocument rebuilds one panel per row, and
 * addpagingbuttons adds hidden labels ("currentFiles" + ID, "currentIndex" + ID) that hold that
 * panel's file list and zero-based page. The arrow, delete, edit, view and last-page methods find
 * these controls by name and read them back. Scans share form fields: AddNewDocumnet, PicBoxName
 * and EditFileName are set before scanning, read by the post-transfer handler, then cleared.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using System.Drawing.Printing;
using static Scanner.DynamicTwain;
	
namespace GARLADOR
{
	public partial class Drug : System.Windows.Forms.Form
	{
		#region Paging
		#region "Methods"

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
        /// "O'Neil" becomes "O''Neil"; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

		/// <summary>
		/// Runs when the scanner hands over an image. AddNewDocumnet picks the branch: "AddNew"
		/// inserts a new row, "AddToExisting" appends a page to the row whose RecordID is in
		/// EditFileName, and any other value replaces page EditFileName in row PicBoxName. When
		/// both AddNewDocumnet and PicBoxName are empty it returns before the try, so the finally
		/// block does not run.
		/// </summary>
		private void dynamicDotNetTwainForDocument_OnPostTransfer()
		{
            //Both are empty then it's the default scanner click so return;
            if (AddNewDocumnet == "" && PicBoxName=="") return;
			try
			{
				// The cursor is set back to the arrow in the finally block.
				this.Cursor = Cursors.WaitCursor;
				// PatientID goes into the insert without quotes, so iDrugId must hold a numeric
				// value.
				string PatientID=iDrugId;
				
				//Get the scanned Image
				System.Drawing.Image getImage = dynamicDotNetTwain.GetImage(0);
               
                //	if image is not null then save the image with out warning
				string FileName =  ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0,8)+".jpg";

                // With no image nothing is saved or updated, but the finally block still closes
                // the scanner.
                if (getImage != null)
                {
                    // The name is the first eight characters of a generated integer ID plus
                    // ".jpg". If that file already exists, the save and every database update
                    // below are skipped with no message.
                    if (!File.Exists(GlobalVariables.SaveScanRxPath + @"\" + FileName))
                    {
                        // Full image in the scan folder; 10 is passed through to
                        // CompressAndSaveImage.
                        ClsGeneral.CompressAndSaveImage(getImage, GlobalVariables.SaveScanRxPath + @"\" + FileName, 10);
                        // The thumbnail sits beside the full image with a "thumb_" prefix. Every
                        // thumbnail lookup in this file rebuilds that path from the plain file
                        // name.
                        GenerateThumbNail(getImage, GlobalVariables.SaveScanRxPath + @"\thumb_" + FileName, 100);

                        // Disposed only after both files have been written from it.
                        getImage.Dispose();

                        DataTable dt;
                        // The insert starts the list with just this file, with Active '1' and an
                        // empty description. The trailing select of scope_identity returns a row,
                        // and that row triggers the grid rebuild.
                        if (AddNewDocumnet == "AddNew")
                        {
                            dt = DB.GetData("insert into rx_patientdocument (Drugid,FileName,Active,CreatedDate,FileDesc) values (" + PatientID + ",'" + FileName + "','1',getdate(),'');select scope_identity();");
                            if (dt.Rows.Count > 0)
                            {
                                GetPatientDocument(iDrugId);
                            }
                            AddNewDocumnet = "";
                        }
                        else if (AddNewDocumnet == "AddToExisting")
                        {
                            // In this branch EditFileName holds a record ID, not a file name.
                            // ",name" is appended to the list, and isnull makes an empty list
                            // work: "a.jpg" becomes "a.jpg,b.jpg", while null becomes ",b.jpg" and
                            // setfile then strips the leading comma.
                            dt = DB.GetData("Update rx_patientdocument set FileName = isnull(FileName,'') +  '," + FileName.ToLower() + "' where RecordID='" + EscapeSql(EditFileName) + "'");
                            // setfile tidies the stored list before the rebuild. setlastpage must
                            // come after GetPatientDocument because it finds the freshly created
                            // controls by name, and it shows the new last page.
                            setfile(EditFileName);
                            AddNewDocumnet = "";
                            GetPatientDocument(iDrugId);
                            setlastpage(EditFileName);
                        }
                        else
                        {
                            // Replaces the old page name with the new one inside the lowercased
                            // list. For example "a.jpg,b.jpg" with EditFileName "b.jpg" and new
                            // "c.jpg" gives "a.jpg,c.jpg". The whole stored list comes back
                            // lowercase.
                            dt = DB.GetData("Update rx_patientdocument set FileName = replace(lower(FileName),'" + EscapeSql(EditFileName.ToLower()) + "','" + FileName + "') where RecordID='" + EscapeSql(PicBoxName) + "'");
                            setfile(PicBoxName);
                            // Only this panel is updated in place, not rebuilt, so its current
                            // page index and paging label stay as they were.
                            Control[] c = DocumentPanel.Controls.Find("Picture" + PicBoxName, true);
                            if (c.Length > 0)
                            {
                                ((PictureBox)c[0]).Image = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath + @"\thumb_" + FileName));
                                ((PictureBox)c[0]).Tag = FileName;
                            }

                            // The hidden list label gets the same replacement as the database, so
                            // later paging reads the new name.
                            c = DocumentPanel.Controls.Find("currentFiles" + PicBoxName, true);
                            if (c.Length > 0)
                            {
                                ((Label)c[0]).Text = ((Label)c[0]).Text.Trim().ToLower().Replace(EditFileName.Trim().ToLower(), FileName);
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are only logged here; no message box is shown.
                Errorlog.WriteError("Patient", "dynamicDotNetTwainForDocument_OnPostTransfer", Ex.Message, Ex);
            }
            finally
            {
                //to close the scan screen and return to the application form
                dynamicDotNetTwain.CloseSource();
                // Closing the source and the manager returns from the scanning screen on success,
                // failure or a skipped save.
                dynamicDotNetTwain.CloseSourceManager();

                // Clearing these means a later scanner event with AddNewDocumnet also empty
                // returns at the first check.
                PicBoxName = "";
                EditFileName = "";

                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns entry index of a comma list. Split always yields at least one element, so the
        /// length check passes; an index out of range throws and the catch returns the whole input.
        /// For example ("a.jpg,b.jpg", 1) gives "b.jpg", and index 5 gives "a.jpg,b.jpg". Entries
        /// are not trimmed one by one.
        /// </summary>
        private string getfirstimage(string file,int index)
        {
            // File Looks Like First.jpg,Second.jpg,Third.jpg
            try
            {
                string[] files = file.Trim().Split(',');
                if (files.Length > 0) return files[index];
                return file;
            }
            catch
            {
                return file;
            }
        }
        
		//To Get Patient Document by PatientID. 
         /// <summary>
         /// To Get Patient Document by PatientID.
         /// </summary>
         /// <param name="PatientID">Patient ID</param>
         private void GetPatientDocument(string PatientID)
         {
             // The grid is rebuilt from scratch each call, so every panel starts on its first
             // page. Each control is named with a prefix plus RecordID, and the handlers strip the
             // prefix to get the record back.
             try
             {
                 //Clear Document
                 DocumentPanel.Controls.Clear();

                 //Get Document Detail
                 dt = objDrug.GetDocInfo(PatientID);

                 // Shows the number of document rows, not the number of pages.
                 lblDocumentCount1.Visible = true;
                 lblDocumentCount1.Text = dt.Rows.Count.ToString();

                 // Declared once and reassigned on each pass; every row gets fresh controls.
                 Panel pnl;
                 Label lbl;
                 TextBox txt;
                 PictureBox pic;
                 Button btnSave, btnAdd, btnDelete, btnEdit, btnView;
                 
                 //Paging
                 int Xpoint = 20;
                 // Layout cursor: panels are 220 apart across and rows are 270 apart down.
                 int Ypoint = 10;
                 // Four panels per row.
                 int MAXPICCOUNT = 4;

                 //Make Document Count Visible
                 lblDocumentCount1.Visible = true;
                 lblDocumentCount1.Text = dt.Rows.Count.ToString();

                 // One panel per document row returned by GetDocInfo.
                 for (int i = 0; i < dt.Rows.Count; i++)
                 {
                     //Create and Initialize New Controls
                     #region Create and Initialize New Control
                     pnl = new Panel();
                     lbl = new Label();
                     txt = new TextBox();
                     pic = new PictureBox();
                     btnSave = new Button();
                     btnAdd = new Button();
                     btnDelete = new Button();
                     btnEdit = new Button();
                     btnView = new Button();

                     //Set Font for new Controls
                     lbl.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                     txt.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                     // The description is typed in upper case.
                     txt.CharacterCasing = CharacterCasing.Upper;
                     btnSave.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                     // Add shares the Save button's Font object rather than creating its own.
                     btnAdd.Font = btnSave.Font;
                     btnDelete.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                     btnEdit.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);
                     btnView.Font = new Font(new FontFamily("arial"), 8, FontStyle.Bold);

                     //Set Control text
                     txt.BorderStyle = BorderStyle.FixedSingle;
                     lbl.Text = "File Desc :";
                     btnSave.Text = "Save";
                     btnAdd.Text = "Add";
                     btnDelete.Text = "Delete";
                     btnEdit.Text = "Edit";
                     btnView.Text = "View";

                     //Set Control Name
                     pnl.Name = "P" + dt.Rows[i]["RecordID"].ToString().Trim();
                     // The label is named with the bare RecordID, without a prefix.
                     lbl.Name = dt.Rows[i]["RecordID"].ToString().Trim();
                     pic.Tag = getfirstimage(dt.Rows[i]["FileName"].ToString().Trim(),0).ToLower().Replace("thumb_","");
                     txt.Name = "text" + dt.Rows[i]["RecordID"].ToString().Trim();
                     // Handlers strip these prefixes with Replace, which removes every occurrence
                     // in the name. For example "D12" gives "12".
                     pic.Name = "Picture" + dt.Rows[i]["RecordID"].ToString().Trim();
                     // The Save button has prefix "A" and is wired to ScanAdd_Click; the Add
                     // button has prefix "SE" and is wired to ScanToExisting_Click.
                     btnSave.Name = "A" + dt.Rows[i]["RecordID"].ToString().Trim();
                     btnAdd.Name = "SE" + dt.Rows[i]["RecordID"].ToString().Trim();
                     btnDelete.Name = "D" + dt.Rows[i]["RecordID"].ToString().Trim();
                     btnEdit.Name = "E" + dt.Rows[i]["RecordID"].ToString().Trim();
                     btnView.Name = "V" + dt.Rows[i]["RecordID"].ToString().Trim();
                     
                     
                     pic.Cursor = Cursors.Hand;
                     toolTip1.SetToolTip(pic, "1 :- Left Click to View Enlarge\r\n2 :- Right Click to Print");
                     toolTip1.SetToolTip(btnSave, "Click to Save Short Description");
                     toolTip1.SetToolTip(btnAdd, "Click to Scan to existing Document");
                     toolTip1.SetToolTip(btnDelete, "Click to Delete Entire Document");
                     toolTip1.SetToolTip(btnEdit, "Click to Change Entire Document");
                     toolTip1.SetToolTip(btnView, "Click to View Entire Document");
                     
                    
                     // MouseDown rather than Click, so picBoxScanRx_Click sees both left and right
                     // buttons.
                     pic.MouseDown += new MouseEventHandler(picBoxScanRx_Click);
                     btnSave.Click += new EventHandler(ScanAdd_Click);
                     btnAdd.Click += new EventHandler(ScanToExisting_Click);
                     btnDelete.Click += new EventHandler(ScanDelete_Click);
                     btnEdit.Click += new EventHandler(ScanEdit_Click);
                     btnView.Click += new EventHandler(ScanView_Click);

                     txt.Text = dt.Rows[i]["FileDesc"].ToString().Trim();

                     //Create and Get Thumb Nail Image
                     try
                     {
                         // "thumb_" is stripped and then added again, so the path works whether or
                         // not the stored entry already has it. For example "thumb_a.jpg,b.jpg"
                         // gives "...\thumb_a.jpg".
                         string Imagepath = GlobalVariables.SaveScanRxPath + @"\thumb_" + getfirstimage(dt.Rows[i]["FileName"].ToString(), 0).Replace("thumb_", "").Trim();

                         if (File.Exists(Imagepath))
                         {
                             pic.Image = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(Imagepath));
                             pic.Tag = getfirstimage(dt.Rows[i]["FileName"].ToString(), 0);
                         }
                         else
                         {
                             // Placeholder image when the thumbnail file is missing.
                             pic.Image = global::BelmeRix.Properties.Resources.noImage;
                         }
                     }
                     catch
                     {
                         // Same placeholder when loading the thumbnail throws.
                         pic.Image = global::BelmeRix.Properties.Resources.noImage;
                     }
                     #endregion
                     //Set Control Property
                     #region Set Control Property
                     pic.SizeMode = PictureBoxSizeMode.StretchImage;

                     //Set Control width and height
                     txt.Width = 150;
                     txt.Height = 30;
                     // The description box accepts at most 30 characters.
                     txt.MaxLength = 30;

                     btnAdd.Width = 45;
                     btnSave.Width = 40;
                     btnDelete.Width = 45;
                     btnEdit.Width = 45;
                     btnView.Width = 40;
                     
                     btnAdd.Height = 30;
                     btnSave.Height = 30;
                     btnDelete.Height = 30;
                     btnEdit.Height = 30;
                     btnView.Height = 30;

                     // The 190x140 picture fills the top of the 200x250 panel.
                     pic.Width = 190;
                     pic.Height = 140;

                     pnl.Width = 200;
                     pnl.Height = 250;
                     pnl.BorderStyle = BorderStyle.FixedSingle;
                     
                     lbl.Width = 70;
                     lbl.Height = 15;
                     #endregion                    
                     //Add Controls to the new Panel
                     #region Add Controls to the new Panel
                     pnl.Controls.Add(pic);
                     pnl.Controls.Add(lbl);
                     pnl.Controls.Add(txt);
                     pnl.Controls.Add(pic);
                     pnl.Controls.Add(btnSave);
                     pnl.Controls.Add(btnAdd);
                     pnl.Controls.Add(btnDelete);
                     pnl.Controls.Add(btnEdit);
                     pnl.Controls.Add(btnView);

                     // Vertical order: picture at 5, paging arrows at 150, description label at
                     // 175, text box at 190, button row at 215.
                     pic.Location = new Point(4, 5);

                     lbl.Location = new Point(4, 175);
                     txt.Location = new Point(4, 190);

                     btnSave.Location = new Point(154, 185);

                     btnAdd.Location = new Point(4, 215);
                     btnDelete.Location = new Point(54, 215);
                     btnEdit.Location = new Point(104, 215);
                     btnView.Location = new Point( 154, 215);
                     
                    

                     //Add paging buttons and Label
                     addpagingbuttons(btnSave.Font, pnl, dt.Rows[i]["FileName"].ToString().Trim(), dt.Rows[i]["RecordID"].ToString().Trim());

                     #region "Code For Paging and Location"
                     // The count is of panels already added, read before this one is added. Trace:
                     // panels 1 to 4 land at x 20, 240, 460, 680 and y 10. Panel 5 sees count 4,
                     // and 4 % 4 == 0, so it resets to x 20 and y 280. Panel 6 sees count 5,
                     // remainder 1, so x becomes 240.
                     if (DocumentPanel.Controls.Count < MAXPICCOUNT)
                     {
                         pnl.Location = new Point(Xpoint, Ypoint);
                         Xpoint = Xpoint + 220;
                     }
                     else
                     {
                         // In later rows the step happens before placing, because Xpoint was reset
                         // onto the first panel of that row.
                         if (DocumentPanel.Controls.Count % MAXPICCOUNT > 0)
                         {
                             Xpoint = Xpoint + 220;
                             pnl.Location = new Point(Xpoint, Ypoint);
                         }
                         else
                         {
                             // Every fourth panel starts a new row.
                             Xpoint = 20;
                             Ypoint = Ypoint + 270;
                             pnl.Location = new Point(Xpoint, Ypoint);
                         }
                     }
                     
                     #endregion

                     #endregion

                     //Add Panel to the Document Screen
                     DocumentPanel.Controls.Add(pnl);
                 }

                 // Keeps the final layout cursor in form fields.
                 ImgPnlLocX = Xpoint;
                 ImgPnlLocY = Ypoint;

                 // Only vertical scrolling remains, since the horizontal bar is disabled and
                 // hidden.
                 DocumentPanel.AutoScroll = true;
                 DocumentPanel.HorizontalScroll.Enabled = false;
                 DocumentPanel.HorizontalScroll.Visible = false;

             }
             catch (Exception ex)
             {
                 // Failures are logged and also shown to the user.
                 Errorlog.WriteError("Patient Form", "GetPatientDocument", ex.Message, ex);
                 Validation.v.MsgBox(ex.Message);
             }
         }

         /// <summary>
         /// Rereads an active row's list, drops blank entries, and writes the list back only if it
         /// changed. A row with nothing left, or no active match, is deleted. For example
         /// ",a.jpg,,b.jpg" becomes "a.jpg,b.jpg". It assigns the form field FileName, which
         /// printing also uses.
         /// </summary>
         private void setfile(string RecordID)
         {
             // RecordID is concatenated without quotes, so it must be numeric.
             DataTable dtstring = DB.GetData("select filename from Rx_PatientDocument where active=1 and RecordID=" + RecordID);
             string oldstring = "";

             if (dtstring.Rows.Count > 0)
             {
                 FileName = dtstring.Rows[0]["FileName"].ToString();

                 string[] file = FileName.Split(',');

                 foreach(string s in file)
                 {
                     // Entries that are empty or only spaces are dropped.
                     if(s.Trim()!="")
                     {
                         // Each kept entry gets a leading comma and is not trimmed.
                         oldstring = oldstring + "," + s;
                     }
                 }
             }

             // If no entries remain, the whole row is deleted.
             if (oldstring.Trim() == "")
             {
                 DB.GetData("delete from Rx_PatientDocument where RecordID=" + RecordID);
             }
             else
             {
                 if (oldstring.Substring(0, oldstring.Length - 1) == "1")
                 {
                     oldstring = oldstring.Substring(0, oldstring.Length - 1);
                 }

                 // Removes the leading comma added by the loop.
                 if (oldstring.Substring(0, 1) == ",")
                 {
                     oldstring = oldstring.Substring(1);
                 }

                 // Skips the update when the list is already tidy.
                 if (FileName != oldstring)
                 {
                     DB.GetData("update Rx_PatientDocument  set filename = '" + EscapeSql(oldstring) + "' where RecordID=" + RecordID);
                 }
             }
         }

         /// <summary>
         /// Adds the paging controls to one panel. maxpage counts every comma entry, including
         /// blanks: "a.jpg,b.jpg" gives 2, while an empty list gives 0 and the label "1 of 0".
         /// </summary>
         private void addpagingbuttons(Font myfont, Panel myPanel, string FileNames, string ID)
         {
             int maxpage = 0;
             
             if (FileNames == null || FileNames.Trim() == "")
             {
                 maxpage = 0;
             }
             else
             {
                 maxpage = FileNames.Trim().Split(',').Length;
             }

             // The hidden label holds the panel's page list. The arrows, delete, edit and
             // setlastpage all read it back through Controls.Find.
             Label lblFiles = new Label();
             //Name it with recordid
             lblFiles.Name = "currentFiles" + ID;
             // text store all the fileName
             lblFiles.Text = FileNames;
             
             myPanel.Controls.Add(lblFiles);
             lblFiles.Location = new Point(4, 210);
             lblFiles.Visible = false;

             // Hidden zero-based index of the page now shown, stored as text.
             Label currentIndex = new Label();
             currentIndex.Font = myfont;
             currentIndex.Name = "currentIndex" + ID;
             currentIndex.Text = "0";
             currentIndex.Height = 30;
             currentIndex.Width = 30;
             myPanel.Controls.Add(currentIndex);
             currentIndex.Location = new Point(4, 150);
             currentIndex.Visible = false;

             Button btnleft = new Button();
             btnleft.Font = myfont;
             toolTip1.SetToolTip(btnleft, "Click to Scan to existing Document");
             btnleft.Name = "leftarrow" + ID;
             btnleft.Text = "";
             // The page count is fixed when the panel is built; only a rebuild refreshes it.
             btnleft.Tag = maxpage;//Array.Length
             btnleft.Height = 23;
             btnleft.Width = 23;

             btnleft.Click += new EventHandler(leftarrow_Click);
             myPanel.Controls.Add(btnleft);
             btnleft.Location = new Point(50, 150);
             
             btnleft.BackgroundImage = global::BelmeRix.Properties.Resources.silver_leftarrow;

             btnleft.BackgroundImageLayout = ImageLayout.Center;

             //Page Number Label
             Label lblpage = new Label();
             lblpage.Font = myfont;
             // The label is one-based, so it starts at page 1.
             toolTip1.SetToolTip(lblpage, "1 of " + maxpage.ToString());
             lblpage.Name = "lblpaging" + ID;
             lblpage.Text = "1 of " + maxpage.ToString();
             lblpage.Height = 30;
             lblpage.Width = 40;
             myPanel.Controls.Add(lblpage);
             lblpage.Location = new Point(78, 154);

             //Right arrow button to show next image
             Button btnright = new Button();
             btnright.Font = myfont;
             toolTip1.SetToolTip(btnright, "Click to Scan to existing Document");
             btnright.Name = "rightarrow" + ID;
             btnright.Text = "";
             // Same count as the left arrow; rightarrow_Click clamps against it.
             btnright.Tag = maxpage;//Array.Length
             btnright.Height = 23;
             btnright.Width = 23;

             btnright.Click += new EventHandler(rightarrow_Click);
             myPanel.Controls.Add(btnright);
             btnright.Location = new Point(120, 150);
             btnright.BackgroundImage = global::BelmeRix.Properties.Resources.silver_rightarrow;
             btnright.BackgroundImageLayout = ImageLayout.Center;
         }

         /// <summary>
         /// Moves a panel to its last page so a newly appended scan is shown. It sets the hidden
         /// index, loads that page's thumbnail and updates the label.
         /// </summary>
         private void setlastpage(string RecordID)
         {
             Cursor.Current = Cursors.WaitCursor;
             //check for the file exist
             int currpage = 0;
             string files = "";
             Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + RecordID, true);
             if (c1.Length > 0)
             {
                 files = ((Label)c1[0]).Text;
             }
             // Counts the entries in the hidden list; an empty string still counts as 1.
             int maxpage = files.Split(',').Length;
             c1 = DocumentPanel.Controls.Find("currentIndex" + RecordID, true);
             if (c1.Length > 0)
             {
                 if (ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                 {
                     currpage = Convert.ToInt32(((Label)c1[0]).Text);
                 }
             }

             // The index is always set to the last entry, e.g. three files give 2.
             currpage = maxpage-1;
             ((Label)c1[0]).Text = currpage.ToString();


             // The page name at that index, or the whole list if the index is out of range.
             files = getfirstimage(files, currpage);

             #region Create and Get Thumb Nail Image
             PictureBox pic = null;
             try
             {
                 Control[] c = DocumentPanel.Controls.Find("Picture" + RecordID, true);
                 if (c.Length > 0)
                 {
                     pic = (PictureBox)c[0];
                 }
                 // Thumbnail path for that page, with any "thumb_" prefix normalised.
                 string Imagepath = GlobalVariables.SaveScanRxPath + @"\thumb_" + files.Replace("thumb_", "").Trim();

                 // If the picture box is not found, pic is null and this throws. The catch then
                 // skips the placeholder because pic is null.
                 pic.Tag = files;

                 if (File.Exists(Imagepath))
                 {
                     pic.Image = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(Imagepath));
                     // Tag keeps the full-image name, which view and print use.
                     pic.Tag = files.Replace("thumb_", "");
                 }
                 else
                 {
                     if (pic != null) pic.Image = global::BelmeRix.Properties.Resources.noImage;
                 }

             }
             catch
             {
                 if (pic != null) pic.Image = global::BelmeRix.Properties.Resources.noImage;
             }
             #endregion

             // One-based label, e.g. "3  of 3".
             c1 = DocumentPanel.Controls.Find("lblpaging" + RecordID, true);
             if (c1.Length > 0)
             {
                 ((Label)c1[0]).Text = (currpage + 1).ToString() + "  of " + maxpage.ToString();
             }

             Cursor.Current = Cursors.Default;
         }

         /// <summary>
         /// Removes only the page now shown from the document. Steps: take the ID from the button
         /// name, confirm, find the current page, blank that page in the database, rebuild the list
         /// without blanks, then delete the row or save the list, and rebuild the grid.
         /// </summary>
         private void ScanDelete_Click(object sender, EventArgs e)
         {
             try
             {
                 Cursor.Current = Cursors.WaitCursor;
                 int currpage = 0;

                 string ID = ((Button)sender).Name;
                 // "D12" gives "12".
                 ID = ID.ToString().Trim().Replace("D", "");

                 // Nothing changes unless the user answers Yes.
                 if (Validation.v.MsgBoxWarningYesNo("Are you sure want to delete the document..?") == DialogResult.Yes)
                 {
                     #region "check for the file exist"
                     string files = "";
                     Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + ID, true);

                     if (c1.Length > 0)
                     {
                         files = ((Label)c1[0]).Text;
                     }
                     
                     c1 = DocumentPanel.Controls.Find("currentIndex" + ID, true);
                     if (c1.Length > 0)
                     {
                         if(ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                         {  
                            currpage = Convert.ToInt32(((Label)c1[0]).Text);
                         }
                     }

                     // The SQL below replaces this name with a comma inside the lowercased list
                     // and selects the result. For example "a.jpg,b.jpg,c.jpg" on page 1 becomes
                     // "a.jpg,,,c.jpg", which the loop tidies to "a.jpg,c.jpg".
                     files = getfirstimage(files, currpage);
                     #endregion

                     //Remove the current page from the file list
                     DataTable dt = DB.GetData("Update Rx_PatientDocument set FileName = replace(lower(FileName),'" + EscapeSql(files.ToLower()) + "',',') where RecordID=" + ID + ";select filename from Rx_PatientDocument where active=1 and RecordID=" + ID);

                     // Built as ",entry" per non-blank entry, the same way as in setfile.
                     string fullvalues = "";

                     //If the table contains any rows
                     if (dt.Rows.Count > 0)
                     {
                         // The list as stored after the replace.
                         files = dt.Rows[0]["FileName"].ToString();

                         //remove all the emptyvalues ,
                         string[] file = files.Split(',');
                         
                         foreach (string s in file)
                         {
                             if (s.Trim() != "")
                             {
                                 fullvalues = fullvalues + "," + s;
                             }
                         }
                     }
                         
                     // If no pages remain, the row is deleted and the picture is blanked.
                     if (fullvalues.Trim() == "")
                     {
                         //deleting the record
                         dt= DB.GetData("delete from Rx_PatientDocument where RecordID=" + ID);
                         // Searches the whole form, not only DocumentPanel.
                         Control[] c = this.Controls.Find("Picture" + ID, true);
                         
                         if (c.Length > 0)
                         {
                             ((PictureBox)c[0]).Image = global::BelmeRix.Properties.Resources.noImage;
                             ((PictureBox)c[0]).Tag = "";
                         }
                     }
                     else
                     {   
                         //updating the record
                         if (fullvalues.Substring(0, fullvalues.Length - 1) == "1")
                         {
                             fullvalues = fullvalues.Substring(0, fullvalues.Length - 1);
                         }

                         // Strips the leading comma before saving.
                         if (fullvalues.Substring(0, 1) == ",")
                         {
                             fullvalues = fullvalues.Substring(1);
                         }

                         DB.GetData("update Rx_PatientDocument  set filename = '" + EscapeSql(fullvalues) + "' where RecordID=" + ID);
                     }

                     // The rebuild resets every panel to its first page and updates the document
                     // count.
                     GetPatientDocument(iDrugId);
                 }
             }
             catch (Exception Ex)
             {
                 Errorlog.WriteError("Patient Form", "Delete_Click", Ex.Message, Ex);
                 Validation.v.MsgBox(Ex.Message);
             }
             finally
             {
                 Cursor.Current = Cursors.Default;
             }
         }

         /// <summary>
         /// Steps one page back and clamps at 0. Examples with maxpage 3: index 2 gives 1, index 3
         /// drops to 2 and then 1, and index 0 stays 0.
         /// </summary>
         private void leftarrow_Click(object sender, EventArgs e)
         {
             try
             {
                 Cursor.Current = Cursors.WaitCursor;
                 int currpage = 0;
                 string file = "";

                 string ID = ((Button)sender).Name;
                 ID = ID.ToString().Trim().Replace("leftarrow", "");

                 // Page count stored on the button by addpagingbuttons.
                 int maxpage = Convert.ToInt32(((Button)sender).Tag.ToString());

                 Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + ID, true);
                 if (c1.Length > 0)
                 {
                     file = ((Label)c1[0]).Text;
                 }

                 c1 = DocumentPanel.Controls.Find("currentIndex" + ID, true);
                 if (c1.Length > 0)
                 {
                     if (ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                     {
                         currpage = Convert.ToInt32(((Label)c1[0]).Text);
                     }
                 }

                 //if the last page is already present decrese it to go to pervious page
                 if (currpage>=maxpage) currpage--;

                 //go to the previous page
                 if (currpage > 0) currpage--;

                 //make it as 0 is it is less than 0
                 if (!(currpage > 0)) currpage = 0;

                 ((Label)c1[0]).Text = currpage.ToString();

                 // The file name for the new page, used for the thumbnail and the Tag.
                 file = getfirstimage(file, currpage);
                 
                 #region Create and Get Thumb Nail Image
                 PictureBox pic = null;
                 
                 try
                 {                   
                     // Thumbnail path for the chosen page, with the prefix normalised.
                     string Imagepath = GlobalVariables.SaveScanRxPath + @"\thumb_" + file.Replace("thumb_", "").Trim();

                     Control[] c = DocumentPanel.Controls.Find("Picture" + ID, true);
                     if (c.Length > 0)
                     {
                         pic = (PictureBox)c[0];
                     }

                     if (File.Exists(Imagepath))
                     {
                         pic.Image = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(Imagepath));
                         // Tag holds the full-image name used by view and print.
                         pic.Tag = file.Replace("thumb_", "");
                     }
                     else
                     {
                         if (pic != null) pic.Image = global::BelmeRix.Properties.Resources.noImage;
                     }

                 }
                 catch
                 {
                     if (pic != null) pic.Image = global::BelmeRix.Properties.Resources.noImage;
                 }
                 #endregion

                 // One-based label, e.g. index 1 of 3 shows "2  of 3".
                 c1 = DocumentPanel.Controls.Find("lblpaging" + ID, true);
                 if (c1.Length > 0)
                 {
                     ((Label)c1[0]).Text = (currpage + 1).ToString() + "  of " + maxpage.ToString();
                 }

                 Cursor.Current = Cursors.Default;
             }
             catch (Exception Ex)
             {
                 // Logged under the name "Add_Click".
                 Errorlog.WriteError("Patient Form", "Add_Click", Ex.Message, Ex);
                 Validation.v.MsgBox(Ex.Message);
             }
         }

         /// <summary>
         /// Steps one page forward and clamps to the range 0 to maxpage-1. With maxpage 3, index 1
         /// gives 2 and index 2 stays 2. With maxpage 0 the clamp gives -1 and then 0.
         /// </summary>
         private void rightarrow_Click(object sender, EventArgs e)
         {
             try
             {

                 Cursor.Current = Cursors.WaitCursor;

                 int currpage = 0;
                 string file = "";

                 string ID = ((Button)sender).Name;
                 ID = ID.ToString().Trim().Replace("rightarrow", "");

                 // Page count stored on the button when the panel was built.
                 int maxpage = Convert.ToInt32(((Button)sender).Tag.ToString());

                 #region
                 Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + ID, true);
                 if (c1.Length > 0)
                 {
                     file = ((Label)c1[0]).Text;
                 }

                 c1 = DocumentPanel.Controls.Find("currentIndex" + ID, true);
                 if (c1.Length > 0)
                 {
                     if (ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                     {
                         currpage = Convert.ToInt32(((Label)c1[0]).Text);
                     }
                 }

                 //incrase the page if it is not the last page
                 if (currpage >= 0 && currpage + 1 < maxpage) currpage++;

                 //make it as the last page if it is beyond the last page
                 if (!(currpage < maxpage)) currpage = maxpage - 1;

                 //make it as 0 if it is less than 0
                 if (!(currpage > 0)) currpage = 0;


                 ((Label)c1[0]).Text = currpage.ToString();

                 // The file name for the new page.
                 file = getfirstimage(file, currpage);
 
                 #endregion

                 #region Create and Get Thumb Nail Image
                 PictureBox pic = null;
                 try
                 {
                     string Imagepath = GlobalVariables.SaveScanRxPath + @"\thumb_" + file.Replace("thumb_", "").Trim();

                     Control[] c = DocumentPanel.Controls.Find("Picture" + ID, true);
                     if (c.Length > 0)
                     {
                         pic = (PictureBox)c[0];
                     }

                     // Set before the existence check, so Tag changes even when the thumbnail is
                     // missing.
                     pic.Tag = file;

                     if (File.Exists(Imagepath))
                     {
                         pic.Image = System.Drawing.Image.FromFile(ClsGeneral.LocalPath(Imagepath));
                         pic.Tag = file.Replace("thumb_", "");
                     }
                     else
                     {
                         if (pic != null) pic.Image = global::BelmeRix.Properties.Resources.noImage;
                     }
                 }
                 catch
                 {
                     if (pic != null) pic.Image = global::BelmeRix.Properties.Resources.noImage;
                 }
                 #endregion

                 // One-based label, e.g. "3  of 3".
                 c1 = DocumentPanel.Controls.Find("lblpaging" + ID, true);
                 if (c1.Length > 0)
                 {
                     ((Label)c1[0]).Text = (currpage + 1).ToString() + "  of " + maxpage.ToString();
                 }

                 Cursor.Current = Cursors.Default;
             }
             catch (Exception Ex)
             {
                 // Logged under the name "Add_Click".
                 Errorlog.WriteError("Patient Form", "Add_Click", Ex.Message, Ex);
                 Validation.v.MsgBox(Ex.Message);
             }
         }

         /// <summary>
         /// Rescans the current page of a document. After the scanner checks it stores the record
         /// ID in PicBoxName and the current page's file in EditFileName, then starts scanning. The
         /// post-transfer handler uses both. AddNewDocumnet is left unchanged, so the replace
         /// branch runs only when that field holds neither "AddNew" nor "AddToExisting".
         /// </summary>
         private void ScanEdit_Click(object sender, EventArgs e)
         {
             try
             {
                 int currpage = 0;

                 string RecordID = iDrugId;

                 // Returns silently when scanning is turned off.
                 if (!GlobalVariables.IsScanner)
                 {
                     return;
                 }
                 int NoOfScanner = -1;
                 // IsScannerExists fills NoOfScanner through the ref argument.
                 bool IsPresentS = IsScannerExists(GlobalVariables.Scanner, ref NoOfScanner);

                 if (!IsPresentS)
                 {
                     Validation.v.MsgBox("Scanner Not Exists..!!");
                     return;
                 }

                 if (string.IsNullOrEmpty(GlobalVariables.Scanner))
                 {
                     Validation.v.MsgBox("Invalid Scanner..!!");
                     return;
                 }
                 // ScannerHR must be numeric before scanning starts.
                 if (!ClsGeneral.IsNumeric(GlobalVariables.ScannerHR))
                 {
                     Validation.v.MsgBox("Invalid ScannerHR..!!");
                     return;
                 }
                 //Change System Cursor
                 Cursor.Current = Cursors.WaitCursor;

                 //Get the Record ID into the variable PicBoxName
                 PicBoxName = ((Button)sender).Name.ToString().Trim().Replace("E", "");

                 
                 //retrieve the current page filename
                 #region Get the Current FileName
                 string file = "";
                 // The current page name comes from the panel's hidden list and hidden index.
                 Control[] c1 = DocumentPanel.Controls.Find("currentFiles" + PicBoxName, true);
                 if (c1.Length > 0)
                 {
                     file = ((Label)c1[0]).Text;
                 }

                 c1 = DocumentPanel.Controls.Find("currentIndex" + PicBoxName, true);
                 if (c1.Length > 0)
                 {
                     if (ClsGeneral.IsNumeric(((Label)c1[0]).Text))
                     {
                         currpage = Convert.ToInt32(((Label)c1[0]).Text);
                     }
                 }
                 
                 // With an out-of-range index this returns the whole list.
                 file = getfirstimage(file, currpage);
                
                 // The replace branch of the post-transfer handler searches for this name.
                 EditFileName = file;

                 #endregion
                 
                 //Scan the RX Document
                 StartDocScanRx("ScanEdit_Click");

                 // The handler clears PicBoxName and EditFileName after the scan.
                 Cursor.Current = Cursors.Default;
             }
             catch (Exception Ex)
             {
                 Errorlog.WriteError("Patient", "Edit_Click", Ex.Message, Ex);
                 Validation.v.MsgBox(Ex.Message);
             }
         }

         /// <summary>
         /// Opens the full image of the page shown, whose name is in the picture Tag. It opens in
         /// an ImageViewer loaded by the parent form, which is cast to ProcessRx. An empty or null
         /// Tag returns without a message.
         /// </summary>
         private void ScanView_Click(object sender, EventArgs e)
         {
             try
             {
                 Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                 string ButtonName= ((Button)sender).Name;
                 // "V12" gives "12".
                 ButtonName = ButtonName.ToString().Trim().Replace("V", "");
                 
                 Control[] c = this.Controls.Find("Picture" + ButtonName, true);
                 string file = "";
                 
                 if (c.Length > 0)
                 {
                     if (((PictureBox)c[0]).Tag == null || ((PictureBox)c[0]).Tag.ToString()=="") return ;
                     file = ((PictureBox)c[0]).Tag.ToString();
                     ImageViewer display = new ImageViewer();
                     // Tag holds the plain name, so this points at the full image, not the
                     // thumbnail.
                     display.ImagePath = ClsGeneral.LocalPath(GlobalVariables.SaveScanRxPath + @"\" + file);
                     ((ProcessRx)this.ParentForm).LoadForm(display);
                 }
                 else
                 {
                     Validation.v.MsgBox("Image File Not Found..!!");
                 }
             }
             catch (Exception Ex)
             {
                 Errorlog.WriteError("Patient", "ScanView_Click", Ex.Message, Ex);
                 Validation.v.MsgBox(Ex.Message);
             }
         }

         /// <summary>
         /// Handles MouseDown on a thumbnail. A right click prints the full image after a printer
         /// is picked; any other button opens it in the viewer if the file exists.
         /// </summary>
         private void picBoxScanRx_Click(object sender, MouseEventArgs e)
         {
             try
             {
                 Cursor.Current = Cursors.WaitCursor;
                 PictureBox pic = (PictureBox)sender;
                 
                 if (pic != null)
                 {
                     // A null Tag gives "" and nothing happens. An empty Tag still gives a path
                     // ending in "\", and the view branch then reports that the file was not
                     // found.
                     string FileName = pic.Tag == null ? "" : GlobalVariables.SaveScanRxPath + @"\" + pic.Tag.ToString();

                     if (FileName != "")
                     {
                         //Right Click to Print the Document
                         if (e.Button == MouseButtons.Right)
                         {
                             PrintDialog p = new PrintDialog();
                             if (p.ShowDialog() == DialogResult.OK)
                             {
                                 // The form field FileName is set before Print, for the
                                 // printDocument handler attached below.
                                 this.FileName = FileName;

                                 PrintDocument pd = new PrintDocument();
                                 pd.PrintPage += new PrintPageEventHandler(this.printDocument);
                                 // Prints to the printer chosen in the dialog.
                                 pd.PrinterSettings.PrinterName = p.PrinterSettings.PrinterName;
                                 pd.Print();
                             }
                         }
                         else
                         {
                             Control[] c = this.Controls.Find("text" + ((PictureBox)sender).Name.ToString().Replace("Picture", ""), true);
                             ImageViewer display = new ImageViewer();

                             // The viewer opens only for a file that exists; otherwise a message
                             // is shown.
                             if (File.Exists(FileName))
                             {
                                 display.ImagePath = ClsGeneral.LocalPath(FileName);
                                 ((ProcessRx)this.ParentForm).LoadForm(display);
                             }
                             else
                             {
                                 Validation.v.MsgBox("Image File Not Found..!!");
                             }
                         }
                     }
                 }
                 // On success the cursor is reset here; the catch path does not reset it.
                 Cursor.Current = Cursors.Default;
             }
             catch (Exception Ex)
             {
                 Errorlog.WriteError("Patient Form", "picBoxScanRx_Click", Ex.Message, Ex);
                 Validation.v.MsgBox(Ex.Message);
             }
         }
		#endregion
		#endregion
	}
}
