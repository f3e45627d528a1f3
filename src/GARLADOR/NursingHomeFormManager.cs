/*
 * Lets a user add, edit, list, search, delete, print and export records that hold a form name and
 * left, right and top margins, with storage handled by a FormType object. The window switches
 * between a detail panel for entry and a list panel with a grid; the Add, Edit and Display buttons
 * change this and colour themselves to show the mode. A static record id links the steps: 0 means
 * the next save inserts, and a grid click or serial-number lookup sets it and loads that record
 * for editing. Access is checked in the constructor, and Load disables Save, Delete and Print for
 * read-only users. Most methods catch exceptions, show the message and write it to the error log.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class NursingHomeFormManager : Form
    {
        #region [Variable Declaration]
        /// <summary>
        /// Used only by BindFormCodeOnType to fetch codes for a master type.
        /// </summary>
        Master objMaster = new Master();
        /// <summary>
        /// One FormType instance is shared by listing, add, update and delete; each save overwrites
        /// its properties, and a RecordID set for update or delete stays on it afterwards.
        /// </summary>
        FormType objForm = new FormType();
        /// <summary>
        /// This instance shows most save and validation messages, while exception messages go
        /// through the static Validation.v.
        /// </summary>
        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Holds the result of Controls.Find; each Enter and Leave highlight handler overwrites it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Id of the record being edited; 0 means add mode, so SaveForm inserts. Because it is
        /// static, every instance of this form in the process shares it, so Load and Add set it
        /// back to 0.
        /// </summary>
        private static long FRecordID = 0;
        /// <summary>
        /// Holds the rights string from CheckUserRights; the finally block in Load reads it to
        /// decide whether Save, Delete and Print stay enabled.
        /// </summary>
        public string Flag = "";
        #endregion

        #region [Constructor]
        public NursingHomeFormManager()
        {
            try
            {
                // The rights check runs before InitializeComponent, and Tag keeps its bool result.
                // When access is denied, Close is called and no controls are created.
                this.Tag = (bool)(CheckUserRights());
                if (!(bool)this.Tag)
                    Close();
                else
                    InitializeComponent();
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFormManager", "NursingHomeFormManager", ex.Message, ex);
            }
        }
        #endregion

        #region [User Defined Functions]

        /// <summary>
        /// Loads the codes of type 'MAR_Form' into cmbFormCode with a placeholder row in front. For
        /// example, rows (5,"A4") become (0,"Select"),(5,"A4"), and index 0 is selected, so
        /// "Select" shows with the value "0".
        /// </summary>
        private void PopulateFormCode()
        {
            try
            {
                DataTable dtNursing = new DataTable();
                dtNursing = DB.GetData("select RecordId,Code from RX_master where type='MAR_Form'");
                // If DB.GetData returns a null table, the combo is left unchanged.
                if (dtNursing != null)
                {
                    DataRow row = dtNursing.NewRow();
                    // The new row is inserted first and filled afterwards, so the placeholder sits
                    // at index 0, ahead of the database rows.
                    dtNursing.Rows.InsertAt(row, 0);
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "Select";
                    cmbFormCode.DataSource = dtNursing;
                    cmbFormCode.DisplayMember = "Code";
                    cmbFormCode.ValueMember = "RecordId";
                    cmbFormCode.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFormManager", "PopulateNursingHome", ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets the data to Edit.
        /// </summary>
        private void GetDataToEdit()
        {
            try
            {
                // Reads the record that FRecordID names; if no row comes back, the screen stays as
                // it was.
                DataTable dttable = objForm.List(FRecordID);
                if (dttable.Rows.Count > 0)
                {
                    this.txtFormName.Text = dttable.Rows[0]["Name"].ToString();
                    // Margins are written into the inner textBox1 of each numeric control, the
                    // same box that SaveForm reads.
                    txtLeftMargin.textBox1.Text = dttable.Rows[0]["LeftMargin"].ToString();
                    txtRightMargin.textBox1.Text = dttable.Rows[0]["RightMargin"].ToString();
                    txtTopMargin.textBox1.Text = dttable.Rows[0]["TopMargin"].ToString();
                    grpList.Visible = false;
                    btnDelete.Enabled = true;
                    grdListAll.Visible = false;
                    grpDetails.Visible = true;
                    // Switches to edit mode: the detail panel is shown, the list and grid are
                    // hidden, Edit is highlighted, and Delete is enabled because a record is now
                    // loaded.
                    btnDesplay.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    btnEdit.BackColor = Color.LightBlue;
                    btnEdit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay, btnDelete }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                    txtFormName.Focus();
                    txtFormName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "GetDataToEdit", ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true only for "FullAccess" or "ReadOnly". Any other string, or an exception
        /// while reading rights, shows a message and denies access.
        /// </summary>
        private bool CheckUserRights()
        { 
            try
            {
                // The result is stored in Flag before it is tested, so Load can later tell
                // read-only access from full access.
                Flag = ClsGeneral.GetUserRights("182");
                if (!(Flag == "FullAccess" || Flag == "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFormManager", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region [Events]
        /// <summary>
        /// Loads the form.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void NursingHomeFormManager_Load(object sender, EventArgs e)
        {
            try
            {
                // Each margin control's inner text box is sized to the width of txtLeftMargin, so
                // all three boxes are the same width.
                this.txtLeftMargin.textBox1.Width = this.txtLeftMargin.Width;
                this.txtLeftMargin.IsValidateFired = true;
                this.txtLeftMargin.SetDecimalPoint(0, 999999);
                this.txtRightMargin.textBox1.Width = this.txtLeftMargin.Width;
                this.txtRightMargin.IsValidateFired = true;
                this.txtRightMargin.SetDecimalPoint(0, 999999);
                this.txtTopMargin.textBox1.Width = this.txtLeftMargin.Width;
                this.txtTopMargin.IsValidateFired = true;
                this.txtTopMargin.SetDecimalPoint(0, 999999);

                // Setup runs in this order: printers are listed, the tooltip title is set, and
                // then the window opens in add mode with blank fields and FRecordID at 0.
                DefaultSettings();
                FillPrinterCombo();
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                // grpList and grpDetails both sit at (13,45) in the layout, so only one of them is
                // shown at a time.
                grpList.Visible = false;
                grdListAll.Visible = false;
                grpDetails.Visible = true;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                btnDesplay.BackColor = Color.Empty;
                txtFormName.Focus();
                // BlankForm runs after focus is set; it also selects the first form type.
                BlankForm();
                // Clears any id that an earlier instance left in the static field, so the first
                // save inserts.
                FRecordID = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "NursingHomeFormManager_Load", ex.Message, ex);
            }
            finally
            {
                // This runs even if setup above throws, so a read-only user never gets Save,
                // Delete or Print enabled. With full access, Delete is enabled here even in add
                // mode; btnDelete_Click_1 then refuses while FRecordID is 0.
                if (Flag == "ReadOnly")
                {
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnDelete, btnPrint, btnSave }, false);
                }
                else
                {
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnDelete, btnPrint, btnSave }, true);
                }
            }
        }

        private void FillPrinterCombo()
        {
            try
            {
                // Adds each installed printer name to the hidden printer combo. Items are
                // appended, so calling this a second time would list each printer twice.
                foreach (string sPrinter in PrinterSettings.InstalledPrinters)
                {
                    cmbPrinterlabel.Items.Add(sPrinter);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "FillPrinterCombo", ex.Message, ex);
            }

        }

        /// <summary>
        /// Defaults the settings.
        /// </summary>
        private void DefaultSettings()
        {
        }

        /// <summary>
        /// Lists all forms.
        /// </summary>
        private void ListAllForm(string strName)
        {
            // A null argument loads the whole list through List(). Any other value, including the
            // empty string that btnDisplayAll_Click passes, goes to ListAll with that text.
            try
            {
                DataTable dtTable = new DataTable();
                if (strName == null)
                    dtTable = objForm.List();
                else
                    dtTable = objForm.ListAll(strName);
                // When rows come back, the list panel and grid are shown and the grid is brought
                // to the front, because it lies inside grpList's area (grid at 17,97 inside
                // grpList's 13,45 to 1103,599).
                if (dtTable.Rows.Count > 0)
                {
                    grpList.Visible = true;
                    grdListAll.Visible = true;
                    grdListAll.BringToFront();
                    grpDetails.Visible = false;
                    grdListAll.DataSource = dtTable;
                    // DGvSetting runs after binding because it finds the bound columns by name.
                    DGvSetting();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    // With no rows, the empty table is still bound so the old results disappear,
                    // and then the grid is hidden.
                    dtTable.Clear();
                    grdListAll.DataSource = dtTable;
                    grdListAll.Visible = false;
                    txtSearchFormName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "ListAllForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the NursingHomeFromManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void NursingHomeFormManager_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Escape is handled here; it closes the form.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "NursingHomeFormManager_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Validates the form.
        /// </summary>
        /// <returns></returns>
        private bool ValidateForm()
        {
            try
            {
                // Trimming first means a name made only of spaces, such as "   ", becomes "" and
                // is rejected.
                if (String.IsNullOrEmpty(txtFormName.Text.Trim()))
                {
                    objValidation.MsgBox("Invaild form name.");
                    txtFormName.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "ValidateForm", ex.Message, ex);
                return false;
            }

        }

        /// <summary>
        /// Saves the form.
        /// </summary>
        private void SaveForm()
        {
            try
            {
                string strResult = null;
                // All fields are copied into the shared objForm before the code chooses between
                // insert and update.
                objForm.FormName = txtFormName.Text.Trim();
                // The form code is always stored as empty; cmbFormCode is not read here.
                objForm.FormCode = "";
                // An empty margin becomes 0. Other text is trimmed and parsed as Int32, so "12"
                // gives 12, while non-numeric text throws into the catch below and nothing is
                // saved.
                objForm.LeftMargin = string.IsNullOrEmpty(txtLeftMargin.textBox1.Text.ToString()) ? 0 : Convert.ToInt32(txtLeftMargin.textBox1.Text.Trim());
                objForm.RightMargin = string.IsNullOrEmpty(txtRightMargin.textBox1.Text.ToString()) ? 0 : Convert.ToInt32(txtRightMargin.textBox1.Text.Trim());
                objForm.TopMargin = string.IsNullOrEmpty(txtTopMargin.textBox1.Text.ToString()) ? 0 : Convert.ToInt32(txtTopMargin.textBox1.Text.Trim());
                // Status is saved as the numeric value of Status.Active, written as a string.
                objForm.Status = ((int)Status.Active).ToString();
                // Both dates are set to the current date, on insert and on update alike.
                objForm.CreatedDate = GlobalVariables.CurrentDate;
                objForm.ModifiedDate = GlobalVariables.CurrentDate;

                // FRecordID decides the path: 0 inserts, and any other value updates that record.
                if (FRecordID == 0)
                {
                    strResult = objForm.AddForm();
                    // The business layer reports success by returning the text of Result.Success;
                    // any other string is shown to the user as the error.
                    if (strResult == Result.Success.ToString())
                    {
                        objValidation.MsgBox("Form added successfully.");
                        txtFormName.Focus();
                        // After an insert the form stays in add mode, with the fields cleared for
                        // the next entry.
                        BlankForm();
                    }
                    else
                        objValidation.MsgBox(strResult);
                }
                else
                {
                    // The id must be set before UpdateForm is called, so the shared object targets
                    // the right record.
                    objForm.RecordID = FRecordID;
                    strResult = objForm.UpdateForm();
                    if (strResult == Result.Success.ToString())
                    {
                        objValidation.MsgBox("Form updated successfully.");
                        // When the update succeeds, the window returns to display mode and the
                        // list is reloaded using the current search text.
                        btnDesplay.BackColor = Color.LightBlue;
                        btnAdd.BackColor = Color.Empty;
                        btnEdit.BackColor = Color.Empty;
                        btnEdit.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                        ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                        grpList.Visible = true;
                        grpDetails.Visible = false;
                        grdListAll.Visible = true;
                        txtSearchFormName.Focus();
                        txtSearchFormName.SelectAll();
                        BlankForm();
                        // An empty search box still calls ListAll with "", because only null
                        // selects List().
                        ListAllForm(txtSearchFormName.Text.Trim());
                    }
                    else
                        objValidation.MsgBox(strResult);
                    // These two lines run whether the update succeeded or failed.
                    txtFormName.Focus();
                    txtFormName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "SaveForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Blanks the form fields.
        /// </summary>
        private void BlankForm()
        {
            try
            {
                txtFormName.Text = "";
                // Margins are reset to "0" rather than left empty, which matches the 0 that
                // SaveForm uses for an empty box.
                txtLeftMargin.textBox1.Text = "0";
                txtRec.Text = "";
                txtRightMargin.textBox1.Text = "0";
                txtTopMargin.textBox1.Text = "0";
                // Index 0 is "MAR Form", the first of the two items the layout puts in
                // cmbFormType.
                cmbFormType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "BlankForm", ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills the hidden fields (type, printer, paper source and record number) along with the
        /// name and margins from one record.
        /// </summary>
        private void GetDetails(long RecordID)
        {
            try
            {
                DataTable dtTable = new DataTable();
                dtTable = objForm.List(RecordID);
                // Values are copied only when the result has exactly one row and a column count
                // other than 2; in any other case the fields stay as they are.
                if (dtTable.Rows.Count == 1 && dtTable.Columns.Count != 2)
                {
                    txtFormName.Text = dtTable.Rows[0]["Name"].ToString();
                    cmbFormType.Text = dtTable.Rows[0]["Type"].ToString();
                    txtLeftMargin.textBox1.Text = dtTable.Rows[0]["LeftMargin"].ToString();
                    txtRightMargin.textBox1.Text = dtTable.Rows[0]["RightMargin"].ToString();
                    cmbPrinterlabel.Text = dtTable.Rows[0]["Printer"].ToString();
                    cmbPaperSource.Text = dtTable.Rows[0]["PaperSource"].ToString();
                    txtTopMargin.textBox1.Text = dtTable.Rows[0]["TopMargin"].ToString();
                    txtRec.Text = dtTable.Rows[0]["RecordID"].ToString();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "GetDetails", ex.Message, ex);
            }
        }

        /// <summary>
        /// Bind the  forms on types.
        /// </summary>
        /// <param name="strMasterType">Type of the form.</param>
        private void BindFormCodeOnType(string strMasterType)
        {
            try
            {
                // Fetches the codes for the given master type and binds them to cmbFormCode, with
                // Code shown and RecordID as the value.
                DataTable dtFormTpe = objMaster.List(strMasterType);
                // A null table is reported as a database error, and an empty one as a prompt to
                // add codes in Masters; in both cases the combo keeps its old data.
                if (dtFormTpe != null)
                {
                    if (dtFormTpe.Rows.Count == 0)
                    {
                        objValidation.MsgBox("Please fill the Form Code for this Form Type from Masters.");
                    }
                    else
                    {
                        cmbFormCode.DataSource = dtFormTpe;
                        cmbFormCode.DisplayMember = "Code";
                        cmbFormCode.ValueMember = "RecordID";
                    }
                }
                else
                    objValidation.MsgBox("Error in retrieving data from database.");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "BindFormCodeOnType", ex.Message, ex);
            }
        }

        /// <summary>
        /// Master to set the DataGridView
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                // Applies the shared grid styling, then hides the id, type and code columns and
                // narrows SNo to 60 pixels with no header. Every named column must exist in the
                // bound table; if one is missing, the lookup returns null and the exception lands
                // in the catch.
                ClsGeneral.DgvSetting(grdListAll, false, "", "SNo");
                grdListAll.Columns["RecordId"].Visible = false;
                grdListAll.Columns["FormType"].Visible = false;
                grdListAll.Columns["FormCode"].Visible = false;
                grdListAll.Columns["SNo"].Width = 60;
                grdListAll.Columns["SNo"].HeaderText = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "DGvSetting", ex.Message, ex);
            }
        }
        #endregion

        #region [Button Event]

        /// <summary>
        /// Handles the Click event of the btnDisplayAll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the wait cursor and loads the list with no filter; the search box is
                // cleared afterwards so it shows no filter text.
                Cursor.Current = Cursors.WaitCursor;
                ListAllForm("");
                this.txtSearchFormName.Text = "";
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnDisplayAll_Click", ex.Message, ex);
            }
            // Focus moves to the serial-number box whether or not the listing worked, ready for a
            // number followed by Enter.
            txtSNo.Focus();
        }
        /// <summary>
        /// Handles the Click event of the btnsearchiconSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnsearchiconSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank search is refused instead of listing everything; Display All covers that
                // case.
                if (!String.IsNullOrEmpty(txtSearchFormName.Text.Trim()))
                {
                    ListAllForm(txtSearchFormName.Text.Trim());
                }
                else
                {
                    Validation.v.MsgBox("Invaild form name");
                    txtSearchFormName.Focus();
                    txtSearchFormName.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnsearchiconSearch_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved unless ValidateForm passes; when it fails, it puts focus on the
                // name box.
                if (ValidateForm())
                {
                    SaveForm();
                    
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnSave_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnDelete control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            try
            {
                string strResult = null;
                // With FRecordID at 0 no record is loaded, so deletion is refused with a prompt.
                if (FRecordID != 0)
                {
                    // Answering No returns before anything changes.
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to delete form ?") == DialogResult.No) return;
                    objForm.RecordID = FRecordID;
                    strResult = objForm.DeleteForm();
                    if (strResult == Result.Success.ToString())
                    {
                        objValidation.MsgBox("Form deleted successfully.");
                        BlankForm();
                        // After the delete, btnDesplay_Click switches the window to display mode
                        // and the list is reloaded using the current search text.
                        btnDesplay_Click(sender, e);
                        ListAllForm(txtSearchFormName.Text.Trim());
                    }
                    else
                    {
                        objValidation.MsgBox(strResult);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Please select form to delete");
                    txtFormName.Focus();
                    txtFormName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnDelete_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form directly, without the grid check that btnCancel_Click makes.
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // If the grid has rows, a list was shown earlier, so Cancel returns to display
                // mode; if the grid is empty, the form closes.
                if (grdListAll.Rows.Count > 0)
                {
                    grpList.Visible = true;
                    grdListAll.Visible = true;
                    grpDetails.Visible = false;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.SelectedButton(btnDesplay);
                    btnEdit.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    btnDesplay.BackColor = Color.LightBlue;
                    txtSearchFormName.Focus();
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnCancel_Click", ex.Message, ex);
            }
        }
        #endregion

        private void txtTopMargin_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the top margin box moves focus straight to Save.
                btnSave.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "txtTopMargin_Leave", ex.Message, ex);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the print job from the current grid contents and shows it in a preview dialog.
        /// </summary>
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // DgvPrinting prepares printDocument1 from the grid under the title "Form Report";
                // the preview then draws each page through printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(grdListAll, printDocument1, "Form Report", "", "");
                // The preview opens at 850 by 600 pixels with 100% zoom.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1.0 }
                });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "PrintData", ex.Message, ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs rows in the grid; if there are none, focus goes to the search
                // box.
                if (grdListAll.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtSearchFormName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnPrint_Click", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Each call draws the next page of the grid. A true result sets HasMorePages, so
                // the print system raises PrintPage again; a false result leaves it at its default
                // and the job ends.
                bool hasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (hasMorePages) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the column header row, so clicks on the header are ignored.
                if (e.RowIndex > -1)
                {
                    // The hidden RecordId column supplies the id, and GetDataToEdit then loads
                    // that record into the detail panel in edit mode.
                    FRecordID = Convert.ToInt64(grdListAll["RecordId", e.RowIndex].Value.ToString());
                    GetDataToEdit();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "grdListAll_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the detail panel and focuses the name box without changing button states or the
        /// record id.
        /// </summary>
        private void rdbEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                grpList.Visible = false;
                grdListAll.Visible = false;
                grpDetails.Visible = true;
                txtFormName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "rdbEdit_CheckedChanged", ex.Message, ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Switches to add mode: the detail panel is shown, Edit and Delete are disabled,
                // and the fields are blanked.
                grpList.Visible = false;
                grdListAll.Visible = false;
                grpDetails.Visible = true;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit, btnDelete }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                txtFormName.Focus();
                BlankForm();
                // Setting FRecordID to 0 is what makes the next save insert rather than update.
                FRecordID = 0;
                btnDelete.Enabled = false;
                FRecordID = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnAdd_Click", ex.Message, ex);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Reloads whichever record FRecordID currently names.
                GetDataToEdit();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnEdit_Click", ex.Message, ex);
            }
        }

        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                // Display mode shows the search panel; the grid reappears only if it still holds
                // rows from an earlier search.
                grpList.Visible = true;
                grpDetails.Visible = false;
                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDesplay);
                txtSearchFormName.Focus();
                if (grdListAll.Rows.Count > 0)
                {
                    grdListAll.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHomeFromManager", "btnDesplay_Click", ex.Message, ex);
            }
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {

        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any key that is neither a digit nor a control character is marked as handled, so
            // only digits, Backspace and Enter reach the box.
            e.Handled = (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar));
            // Enter (character 13) is a control character, so it passes the filter above and
            // starts the lookup.
            if (e.KeyChar == 13)
            {
                // The lookup runs only while the grid is visible and has child controls; otherwise
                // focus goes back to the search box.
                if (grdListAll.Controls.Count > 0 && grdListAll.Visible == true)
                {
                    // MaxRowCount is set before Search_SNo is called, so the helper has the
                    // current number of rows.
                    ClsGeneral.MaxRowCount = grdListAll.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        // Each row whose SNo text equals the number found is loaded, so if several
                        // rows match, the last one wins. For example, typing 3 and then Enter
                        // loads the row with SNo "3" for editing.
                        foreach (DataGridViewRow row in grdListAll.Rows)
                        {
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                FRecordID = Convert.ToInt64(row.Cells["RecordId"].Value.ToString());
                                GetDataToEdit();
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    txtSearchFormName.Focus();
                    txtSearchFormName.SelectAll();
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }

        /// <summary>
        /// Gives the button the shared hover style.
        /// </summary>
        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the button's own Enabled state through EnabledButton, which restores its
            // normal look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export needs rows in the grid. The progress bar is passed to the helper, and a
                // successful export shows a message.
                if (grdListAll.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(grdListAll, "NursingHomeManager", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtSearchFormName.Focus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Nursing Home Manager", "btnExport_Click", ex.Message, ex);
                // Unlike the other handlers, this one shows the full exception text with its stack
                // trace, not just the message.
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                // The cursor is set back to the arrow whatever the outcome.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shared Enter handler for the name, search and serial-number boxes: it finds the control
        /// by name anywhere in the form, highlights it, and turns on upper-case entry, so the text
        /// saved or searched is in capitals.
        /// </summary>
        private void txtFormName_Enter(object sender, EventArgs e)
        {
            // The second argument, true, makes Controls.Find search inside nested panels; the
            // first match is used.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
        }

        private void txtFormName_Leave(object sender, EventArgs e)
        {
            // Restores the normal back colour of the control that focus is leaving.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void cmbFormCode_Enter(object sender, EventArgs e)
        {
            // Uses the same highlight pattern for the form code combo, without the casing change.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbFormCode_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void txtFormName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the name box moves focus to Save without saving; Save still has to be
            // pressed.
            if (e.KeyChar == 13)
            {
                btnSave.Focus();
            }
        }

        private void txtSearchFormName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the search box only moves focus to the search button; the search runs when
            // that button is clicked.
            if (e.KeyChar == 13)
            {
                btnsearchiconSearch.Focus();
            }
        }
    }
}
