/*
 * Manages delivery driver records in a single form with two panels: an entry panel for adding or
 * editing one driver, and a display panel for searching, listing, printing and exporting drivers
 * in a grid. The constructor checks user rights before it builds any controls, and Load then
 * creates the helper objects and fills the state combo. The current mode is held only in the back
 * colors of the three header buttons, where LightBlue marks Add, Edit or Display. save() reads
 * those colors to choose between adding and updating, and on update it uses iRecord, which getData
 * sets from the record it loads. getData takes its record either from the grid's current row or
 * from an explicit id, so Edit depends on a list having been shown first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

using GARLADOR.Utils;
using GARLADOR.BLL;
using GlobalData;

using MyPharmacy = GlobalData.GlobalVariables;

namespace GARLADOR
{
    public partial class DeliveryDriver : System.Windows.Forms.Form
    {

        #region class vaiables
        /// <summary>
        /// Record id of the driver most recently loaded by getData. save() sends it as RecordId on
        /// update. It starts at 0, and blankfield and btnAdd_Click leave it unchanged.
        /// </summary>
        long iRecord = 0;
        /// <summary>
        /// save() sets this to false at its start and to true only after an add or update succeeds.
        /// btnSave_Click and btnSaveExit_Click read it right after calling save().
        /// </summary>
        bool bSaved;
        /// <summary>
        /// One business object is reused for every save. save() overwrites all of its properties
        /// each time and passes the object to its own add or update method.
        /// </summary>
        private GARLADOR.BLL.DeliveryDriver objDriver = null;
        /// <summary>
        /// Scratch result of the most recent Controls.Find call in the focus Enter/Leave handlers.
        /// No other code reads it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Load attaches its OnKeyPress to the phone, zip and cell phone boxes.
        /// </summary>
        private NumericTextBox objNumericTextBox = null;
        /// <summary>
        /// Used by the Leave handlers to validate phone and zip entries.
        /// </summary>
        Validation objValidation = null;
        /// <summary>
        /// Passed to ComboFiller as another list source, keyed by master type.
        /// </summary>
        GARLADOR.BLL.Master objMaster = null;

        #endregion

        #region Form Methods
        /// <summary>
        /// The rights check runs before InitializeComponent. When access is denied the controls are
        /// never created and Close is called instead.
        /// </summary>
        public DeliveryDriver()
        {
            try
            {
                // Tag holds the boxed boolean from CheckUserRights, and the cast below depends on
                // that method always returning a bool.
                Tag = CheckUserRights();
                #region Check user Rights
                if ((bool)Tag == true)
                {
                    InitializeComponent();
                }
                else
                {
                    this.Close();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions during construction are shown and logged, not rethrown, so the caller
                // still receives a form instance.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryDriver", "DeliveryDriver", ex.Message, ex);
            }
        }

        /// <summary>
        /// Rights level returned by ClsGeneral.GetUserRights. "FullAccess" and "ReadOnly" let the
        /// form open, and "ReadOnly" also disables print and save in Load's finally block.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// To Check User Rights
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("175");
                // Any other value, including an empty string, denies access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryDriver", "CheckUserRights", ex.Message, ex);
                // A failure while looking up rights is treated the same as a denial.
                return false;
            }
        }

        /// <summary>
        /// Clears ctrl Entry and Sets 
        /// default settings
        /// Loads Data grid and default Settings
        /// </summary>
        private void DeliveryDriver_Load(object sender, EventArgs e)
        {
            // The helper objects are created in Load, not in the constructor, so save, getData and
            // the combo fill all need Load to have run first.
            objDriver = new GARLADOR.BLL.DeliveryDriver();
            objNumericTextBox = new NumericTextBox();
            objValidation = new Validation();
            objMaster = new BLL.Master();
            try
            {
                // Fills the combo first so its "Select" row exists before blankfield or getData
                // sets index 0.
                this.fillCombos();
                this.txtSNo.Visible = false;
                this.label2.Visible = false;
                DefaultSettings();
                dgvDriverList.ReadOnly = true;
                grpDeliverDriverDetails.Visible = true;
                grpDisplay.Visible = false;
                this.dgvDriverList.Visible = false;
                // The form starts in Add mode. btnAdd's LightBlue back color is the marker save()
                // checks before it calls AddDeliveryDriver.
                this.btnAdd.BackColor = Color.LightBlue;
                this.btnEdit.BackColor = Color.Empty;
                // Edit stays disabled until a record is loaded, because getData("") reads the
                // grid's current row.
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);
                this.btnDesplay.BackColor = Color.Empty;
                toolTip1.ToolTipTitle = MyPharmacy.PharmacyName;
                //Subscribing Event handler for numeric text box
                txtPhoneNo.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // These numeric handlers run in addition to the designer-wired KeyPress handlers
                // that move focus on Enter. They were subscribed later, so they run after those
                // handlers.
                txtZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtCellPhoneNo.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);

                txtDriverName.Focus();
                txtDriverName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "DeliveryDriver_Load", ex.Message, ex);
            }
            finally
            {
                // This is in finally so the buttons reflect the user's rights even if the setup
                // above threw. For example, Flag "ReadOnly" disables Print, Save and Save & Exit.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnSave, btnSaveExit }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnSave, btnSaveExit }, true);
                }
            }
        }

        /// <summary>
        /// On Return outside Add mode, copies the global DriverID into the global iRecord and then
        /// loads the grid's current row. getData("") uses the grid row, not that global value.
        /// </summary>
        private void txtDriverName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && this.btnAdd.BackColor != Color.LightBlue)
                {
                    // Convert.ToInt64 throws on a non-numeric DriverID, and the catch below
                    // reports it.
                    MyPharmacy.iRecord = Convert.ToInt64(MyPharmacy.DriverID);
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryDriver", "txtDriverName_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Public EventHandler-shaped entry point that loads the grid's current row, the same as a
        /// cell click.
        /// </summary>
        public void dgvList_gridEvent(object sender, EventArgs e)
        {
            try
            {
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryDriver", "dgvList_gridEvent", ex.Message, ex);
            }
        }

        /// <summary>
        /// Gets data depending upon recordId
        /// if recordId is null get data depending
        /// upon the current Row in the Grid.
        /// </summary>
        /// <param name="Recordid"></param>
        public void getData(string Recordid)
        {
            try
            {
                // The form switches to Edit mode before the lookup. If no row comes back, the
                // fields and iRecord keep their previous values while Edit stays active.
                grpDeliverDriverDetails.Visible = true;
                grpDisplay.Visible = false;
                this.dgvDriverList.Visible = false;
                btnEdit.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnEdit);
                DataTable dtList = new DataTable();
                if (Recordid == "")
                {
                    // An empty id reads RecordId from the grid's CurrentRow. A missing current row
                    // or a non-numeric value throws, and the catch below reports it.
                    dtList = objDriver.getID(Convert.ToInt64(dgvDriverList.CurrentRow.Cells["RecordId"].Value.ToString()));
                }
                else
                {
                    dtList = objDriver.getID(Convert.ToInt64(Recordid));
                }

                if (dtList.Rows.Count > 0)
                {
                    // iRecord is taken from the returned row, so a later update targets the record
                    // that was actually read.
                    iRecord = Convert.ToInt64(dtList.Rows[0]["RecordID"]);
                    txtDriverName.Text = dtList.Rows[0]["DriverName"].ToString();
                    txtAddress.Text = dtList.Rows[0]["Address"].ToString();
                    txtCity.Text = dtList.Rows[0]["City"].ToString();


                    // Only the text "1" checks Active. A DBNull Status turns into "" through
                    // ToString and falls to the final branch, and any other text such as "0"
                    // unchecks the box.
                    if (dtList.Rows[0]["Status"] != null && dtList.Rows[0]["Status"].ToString() != "")
                    {
                        if (dtList.Rows[0]["Status"].ToString() == "1")
                        {
                            this.chkActive.Checked = true;
                        }
                        else
                        {
                            this.chkActive.Checked = false;
                        }
                    }
                    else
                    {
                        this.chkActive.Checked = false;
                    }
                    // An empty State selects the "Select" placeholder at index 0. Otherwise the
                    // value is matched against the combo's RecordID value member, the same value
                    // save() writes from SelectedValue.
                    if (string.IsNullOrEmpty(dtList.Rows[0]["State"].ToString()))
                    {
                        cmbDeliveryState.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbDeliveryState.SelectedValue = dtList.Rows[0]["State"].ToString();
                    }


                    txtZip.Text = dtList.Rows[0]["Zip"].ToString();
                    // Assigning the stored text to the masked boxes fits it into the
                    // "999-000-0000" mask.
                    txtPhoneNo.Text = dtList.Rows[0]["PhoneNo"].ToString();
                    txtCellPhoneNo.Text = dtList.Rows[0]["CellPhoneNo"].ToString();
                    txtDriverName.Focus();
                    txtDriverName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "getData", ex.Message, ex);
            }
        }

        /// <summary>
        /// DefaultSettings properties
        /// Used when form loaded
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
                txtDriverName.Focus();
                txtDriverName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "DefaultSettings", ex.Message, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The name is trimmed here, so a name made only of spaces is rejected.
                if (this.txtDriverName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Please Enter Delivery Driver Name");
                    txtDriverName.Focus();
                    txtDriverName.SelectAll();
                }
                else
                {
                    save();
                    // The fields are cleared only when the save succeeded, so the entry stays
                    // when the add or update did not.
                    if (bSaved)
                        blankfield();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnSave_Click", ex.Message, ex);
            }
        }

        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike btnSave_Click, this check moves focus to the name box without selecting
                // its text.
                if (this.txtDriverName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Please Enter Driver Name");
                    txtDriverName.Focus();
                }
                else
                {
                    save();
                    // The form closes only when the save succeeded; save() reports errors itself
                    // and does not throw.
                    if (bSaved)
                    {
                        blankfield();
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnSaveExit_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // If the grid holds rows from an earlier search, Cancel returns to Display mode
                // with the search box focused. With an empty grid it closes the form.
                if (dgvDriverList.Rows.Count > 0)
                {
                    txtSearch.Focus();
                    btnDesplay.BackColor = Color.LightBlue;
                    btnEdit.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    grpDeliverDriverDetails.Visible = false;
                    grpDisplay.Visible = true;
                    this.dgvDriverList.Visible = true;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                    ClsGeneral.SelectedButton(btnDesplay);


                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnCancel_Click", ex.Message, ex);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDisplay_Click_1(object sender, EventArgs e)
        {
            try
            {
                // This check does not trim, so a search of "   " passes it. DriverRecord then
                // trims it to "" and lists every driver.
                if (string.IsNullOrEmpty(txtSearch.Text))
                {
                    Validation.v.MsgBox("Please Enter Driver Name");
                    txtSearch.Focus();
                }
                else
                {
                    DriverRecord();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnDisplay_Click_1", ex.Message, ex);
            }

        }

        /// <summary>
        /// Lists drivers that match the search text, or all drivers when the text is blank after
        /// trimming. It binds the result to the grid and shows the Find box. save() calls it again
        /// after an update so the grid shows the edited values under the same search.
        /// </summary>
        private void DriverRecord()
        {
            try
            {
                DataTable dtDriverList = new DataTable();
                if (txtSearch.Text.Trim() != "")
                {
                    // The search text is passed to the search exactly as typed, without trimming.
                    dtDriverList = objDriver.SearchDeliveryDriver(txtSearch.Text);
                }
                else
                {
                    dtDriverList = objDriver.DeliveryDriverList();
                }
                if (dtDriverList.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    this.dgvDriverList.Visible = true;
                    // gridwidth must run after binding because it looks up the bound columns by
                    // name.
                    this.dgvDriverList.DataSource = dtDriverList;
                    gridwidth();
                    // Focus moves to the serial number box so the user can type a row number and
                    // press Enter to open that record.
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found");
                    #region ClearList
                    // Unbinding and hiding the grid stops a stale list from being shown,
                    // printed or exported.
                    dtDriverList.Clear();
                    this.dgvDriverList.DataSource = null;
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    this.dgvDriverList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    #endregion
                }
            }
            catch { }
        }

        private void btnDisplayAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is shown while the full list loads, and the finally block below
                // restores the arrow.
                Cursor.Current = Cursors.WaitCursor;
                DriverList();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnDisplayAll_Click_1", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Always loads the complete driver list, whatever is in the search box.
        /// </summary>
        public void DriverList()
        {
            try
            {
                DataTable dtDriverList = new DataTable();
                dtDriverList = objDriver.DeliveryDriverList();
                if (dtDriverList.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    this.dgvDriverList.Visible = true;
                    this.dgvDriverList.DataSource = dtDriverList;
                    gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    #region ClearList
                    dtDriverList.Clear();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    this.dgvDriverList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "DriverList", ex.Message, ex);
            }
        }

        /// <summary>
        /// Validates that masked text box is not empty
        /// Returns true if filled already, not empty.
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try
            {
                string x = str.Replace("-", "");
                string y = x.Replace(" ", "");

                if (String.IsNullOrEmpty(y))
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "MaskTextBoxNotEmpty", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Copies the entry fields into objDriver, then adds the driver when btnAdd is LightBlue or
        /// updates record iRecord when btnEdit is LightBlue. In Display mode, or when the result is
        /// not Operation_Successfull, nothing is saved and bSaved stays false.
        /// </summary>
        public void save()
        {
            try
            {
                bSaved = false;
                objDriver.DriverName = txtDriverName.Text;
                objDriver.Address = txtAddress.Text;
                objDriver.City = txtCity.Text;
                // An empty SelectedValue makes this throw. The catch below reports it, and bSaved
                // stays false.
                objDriver.State = cmbDeliveryState.SelectedValue.ToString();
                objDriver.Zip = txtZip.Text;
                // The phone values are stored as the masked text, with the hyphens included.
                objDriver.PhoneNo = txtPhoneNo.Text;
                objDriver.CellPhoneNo = txtCellPhoneNo.Text;
                // Active is stored as "1" and inactive as "0", the same values getData reads back
                // into the checkbox.
                if (this.chkActive.Checked)
                {
                    objDriver.Status = "1";
                }
                else
                {
                    objDriver.Status = "0";
                }

                string strResult;

                if (this.btnAdd.BackColor == Color.LightBlue)
                {
                    strResult = objDriver.AddDeliveryDriver(objDriver).ToString();
                    // The result is compared with Operation_Successfull by name, using the string
                    // form of each.
                    if (strResult == GARLADOR.Utils.Result.Operation_Successfull.ToString())
                    {
                        Validation.v.MsgBox("Driver Detail Saved Successfully");
                        bSaved = true;
                        txtDriverName.Focus();
                        blankfield();
                    }
                }
                else if (btnEdit.BackColor == Color.LightBlue)
                {
                    // The id comes from the record that getData last loaded.
                    objDriver.RecordId = iRecord;
                    strResult = objDriver.UpdateDeliveryGroupDetail(objDriver).ToString();
                    if (strResult == GARLADOR.Utils.Result.Operation_Successfull.ToString())
                    {
                        Validation.v.MsgBox("Driver Detail Updated Successfully");
                        bSaved = true;
                        // After a successful update the form switches to Display mode and reruns
                        // DriverRecord, so the grid is refreshed from the database.
                        this.btnAdd.BackColor = Color.Empty;
                        this.btnEdit.BackColor = Color.Empty;
                        this.btnDesplay.BackColor = Color.LightBlue;
                        this.grpDeliverDriverDetails.Visible = false;
                        btnEdit.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                        ClsGeneral.SelectedButton(btnAdd);
                        this.grpDisplay.Visible = true;
                        this.DriverRecord();
                        blankfield();
                        txtSearch.Focus();
                        txtSearch.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "save", ex.Message, ex);
            }
        }


        #endregion







        /// <summary>
        /// Escape closes the form from the key-down event. DeliveryDriver_KeyPress does the same
        /// for character 27.
        /// </summary>
        private void DeliveryDriver_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "DeliveryDriver_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Validates the phone number only when digits were entered, so an empty field is allowed.
        /// </summary>
        private void txtPhoneNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtPhoneNo.Text))
                    objValidation.PhoneValidation(txtPhoneNo);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "txtPhoneNo_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The zip box is a plain TextBox, so its text is empty when nothing was typed and
        /// validation is skipped.
        /// </summary>
        private void txtZip_Leave(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtZip.Text))
                    objValidation.ZipValidation(txtZip);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "txtPhoneNo_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);

            }
        }

        /// <summary>
        /// Same rule as the phone number: an empty mask is allowed, and any entry goes through
        /// PhoneValidation.
        /// </summary>
        private void txtCellPhoneNo_Leave_1(object sender, EventArgs e)
        {
            try
            {

                if (MaskTextBoxNotEmpty(txtCellPhoneNo.Text))
                    objValidation.PhoneValidation(txtCellPhoneNo);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "txtCellPhoneNo_Leave_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Cleares all text entry
        /// in form
        /// </summary>
        private void blankfield()
        {
            try
            {
                // Resets the entry panel for a new driver. Active defaults to checked, and iRecord
                // is left unchanged.
                txtDriverName.Text = "";
                this.chkActive.Checked = true;
                txtAddress.Text = "";
                txtCity.Text = "";
                // The combo is reset to its "Select" row only when it has items, which avoids an
                // out-of-range SelectedIndex on an empty combo.
                if (cmbDeliveryState.Items.Count > 0)
                    cmbDeliveryState.SelectedIndex = 0;
                txtZip.Text = "";
                txtPhoneNo.Text = "";
                txtCellPhoneNo.Text = "";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "blankfield", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets the grid layout using the column names returned by the driver list: RecordID, SNo,
        /// Driver Name, Address and Phone No. A missing name throws, and the catch below reports
        /// it.
        /// </summary>
        private void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDriverList, false, "", "SNo");
                // RecordID is hidden but stays in the row, and getData and the serial number
                // search still read it.
                dgvDriverList.Columns["RecordID"].Visible = false;
                dgvDriverList.Columns["SNo"].Width = 50;
                dgvDriverList.Columns["SNo"].HeaderText = "";
                dgvDriverList.Columns["Driver Name"].Width = 250;
                dgvDriverList.Columns["Address"].Width = 400;
                dgvDriverList.Columns["Phone No."].Width = 250;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "gridwidth", ex.Message, ex);
            }
        }

        private void dgvDriverList_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the column header row, so clicking a header does not load a
                // record.
                if (e.RowIndex > -1)
                {
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "dgvDriverList_CellClick_1", ex.Message, ex);
            }
        }



        private void btcancel_Click(object sender, EventArgs e)
        {
            Close();

        }

        /// <summary>
        /// DgvPrinting prepares the grid printer for printDocument1, and the preview dialog then
        /// drives printDocument1_PrintPage once for each page.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDriverList, printDocument1, "Delivery Driver Details", "", "");

                // A Zoom of 1.00 shows the preview at actual size.
                ClsGeneral.BackGroundPopup(new System.Windows.Forms.PrintPreviewDialog { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.00 } });

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "PrintReport", ex.Message, ex);
            }
        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs rows in the grid. Otherwise the user is sent back to the search
                // box.
                if (dgvDriverList.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                    txtSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnPrint_Click", ex.Message, ex);
            }

        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView reports whether rows are left to draw. HasMorePages is set only
                // in that case, so printing stops once the last page is drawn.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches to Add mode: btnAdd gets the marker color save() checks, Edit is disabled, and
        /// the fields are cleared for a new entry.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                grpDeliverDriverDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvDriverList.Visible = false;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                blankfield();
                txtDriverName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnAdd_Click", ex.Message, ex);
            }
        }

        private void rdbEdit_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches to Display mode. The grid reappears only if an earlier search left rows in it,
        /// and the search box always gets focus in finally.
        /// </summary>
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                grpDeliverDriverDetails.Visible = false;
                grpDisplay.Visible = true;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnDesplay);
                if (dgvDriverList.Rows.Count > 0)
                {
                    this.dgvDriverList.Visible = true;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnDesplay_Click", ex.Message, ex);
            }
            finally
            {
                txtSearch.Focus();
                txtSearch.Select();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the grid's current row, the same as clicking a cell.
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryDriver", "btnEdit_Click", ex.Message, ex);
            }

        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits and control keys. Enter (13) is a control character, so it gets
            // through to the check below.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
            if (e.KeyChar == 13)
            {
                // The serial number search runs only while the grid is visible. Otherwise focus
                // returns to the search box.
                if (dgvDriverList.Controls.Count > 0 && this.dgvDriverList.Visible == true)
                {
                    // MaxRowCount is set to the grid's row count before Search_SNo reads the box.
                    ClsGeneral.MaxRowCount = dgvDriverList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo) == true)
                    {
                        foreach (DataGridViewRow row in dgvDriverList.Rows)
                        {
                            // SNo values are compared as strings. For example, typing 3 and
                            // pressing Enter loads the row whose SNo is "3".
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                getData(row.Cells["RecordId"].Value.ToString());
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    this.txtSearch.Focus();
                    this.txtSearch.SelectAll();
                }
            }

        }

        private void fillCombos()
        {
            try
            {
                // The combo is filled with master rows of type DeliveryState.
                ComboFiller(cmbDeliveryState, MasterType.DeliveryState.ToString());
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "fillCombos", ex.Message, ex);
            }

        }

        /// <summary>
        /// Copies the global master rows of the given Type into a new table with the same schema,
        /// inserts a "Select" row with recordid "0" at index 0, and binds the table with Code shown
        /// and RecordID as the value.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;
                DataRow rw;
                DataRow[] dr;
                DataTable dtMaster = null;
                // The filter is built by concatenation, for example "Type='DeliveryState'".
                dr = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                // Clone copies the schema only, so the loop below copies each matching row's
                // values column by column.
                dtMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow rdr in dr)
                {
                    dtMaster.Rows.Add();
                    foreach (DataColumn clm in dtMaster.Columns)
                    {
                        dtMaster.Rows[dtMaster.Rows.Count - 1][clm.ColumnName] = rdr[clm.ColumnName];
                    }
                }
                dt = dtMaster;
                if (dt == null) dt = objMaster.List(strMasterType);
                if (dt != null)
                {
                    rw = dt.NewRow();
                    dt.Rows.InsertAt(rw, 0);
                    // DataTable column lookup ignores case when there is no exact match, so
                    // "recordid" and "code" resolve to RecordID and Code.
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    // AcceptChanges marks every row, including the placeholder, as unchanged
                    // before binding.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dttemp = null;

                    dttemp = new DataTable();

                    rw = dttemp.NewRow();
                    dttemp.Rows.InsertAt(rw, 0);
                    dttemp.Rows[0]["recordid"] = "0";
                    dttemp.Rows[0]["code"] = "Select";
                    dttemp.AcceptChanges();
                    cmb.DataSource = dttemp;
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "ComboFiller", ex.Message, ex);
            }
        }


        #region ButtonMouserCursor
        /// <summary>
        /// When a button gets keyboard focus, it receives the same highlight as a mouse hover.
        /// </summary>
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnDisplay_MouseEnter(sender, e);
        }

        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnDisplay_MouseLeave(sender, e);
        }

        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the normal styling for the button's current Enabled state, which undoes
            // the hover highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDriverList.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true.
                    // progressBar1 is passed to it for the export.
                    if (ClsGeneral.ExportReport(dgvDriverList, "DriverList", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    txtSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Driver List", "btnExport_Click", ex.Message, ex);
                // Shows the full exception text, not just the message.
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void DeliveryDriver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Finds the control by its Name across all nested containers and styles the first match as
        /// the current field.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        /// <summary>
        /// Restores the normal back color of the first control whose name matches the one losing
        /// focus.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves through the fields in order: name, address, city, state, zip, phone,
            // cell phone, then the Save button.
            if (e.KeyChar == 13)
            {
                txtAddress.Focus();
                txtAddress.SelectAll();
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtCity.Focus();
                txtCity.SelectAll();
            }
        }

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDeliveryState.Focus();
            }
        }

        private void cmbDeliveryState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtZip.Focus();
                txtZip.SelectAll();
            }
        }

        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPhoneNo.Focus();
                txtPhoneNo.SelectAll();
            }
        }

        private void txtPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtCellPhoneNo.Focus();
                txtCellPhoneNo.SelectAll();
            }
        }

        private void txtCellPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter on the last field only focuses Save. Another Enter or Space then clicks
                // it.
                btnSave.Focus();
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter in the search box only focuses Display, so a second Enter runs the search.
                btnDisplay.Focus();
            }
        }
    }
}
