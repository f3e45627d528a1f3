/*
 * Edits and lists agent records through BLL.DeliveryDriver, using two panels that share one area:
 * a details panel for add and edit, and a display panel with a search box and grid. The current
 * mode is not kept in a field. It is whichever of btnAdd, btnEdit or btnDesplay has a LightBlue
 * back colour, and save() reads those colours to choose between insert and update. getData loads
 * one record by RecordId into the fields, switches to edit mode and stores the id in iRecord for
 * the later update. User rights are checked in the constructor, and Load applies the "ReadOnly"
 * restrictions after the helper objects and state combo are set up.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class AgentMaster : Form
    {
        /// <summary>
        /// RecordID of the record last loaded by getData; save sends it as RecordId on update, so
        /// an update always targets the most recently loaded record.
        /// </summary>
        long iRecord;
        /// <summary>
        /// Reset to false at the start of every save call and set true only when the add or update
        /// reports Success; the Save and Save &amp; Exit handlers read it after save returns.
        /// </summary>
        bool bSaved;
        /// <summary>
        /// Scratch result of Controls.Find in the focus enter/leave handlers, overwritten on each
        /// call.
        /// </summary>
        Control[] Allctrls = null;
        /// <summary>
        /// These helpers are created in the Load handler, not the constructor, so they stay null
        /// until Load has run.
        /// </summary>
        BLL.DeliveryDriver objDriver = null;
        NumericTextBox objNumericTextBox = null;
        Validation objValidation = null;
        Master objMaster = null;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; CheckUserRights admits only "FullAccess"
        /// and "ReadOnly", and Load compares it with "ReadOnly" to disable saving and printing.
        /// </summary>
        public string Flag = "";

        #region constuctor
        /// <summary>
        /// When the rights check fails, Close is called and the constructor returns before
        /// InitializeComponent, so none of the designer controls are created for that instance.
        /// </summary>
        public AgentMaster()
        {
            try
            {
                // The boolean result is stored boxed in Tag and cast back on the next line to
                // decide whether to continue.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryAgent", "DeliveryAgent", ex.Message, ex);
            }
        }

        //Description: Function to check User Rights
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("175");

                // Any other value, including the initial empty string, is refused with a message.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryAgent", "CheckUserRights", ex.Message, ex);
                // A failing rights lookup also returns false, so an exception here denies the form
                // just as a refusal does.
                return false;
            }
        }
        #endregion

        #region Form Event's
        /// <summary>
        /// Starts the form in Add mode: details panel visible, display panel and grid hidden, Add
        /// highlighted and Edit disabled. The finally block applies the rights-based button state
        /// even if the setup in the try block throws.
        /// </summary>
        private void DeliveryDriver_Load(object sender, EventArgs e)
        {
            objDriver = new BLL.DeliveryDriver();
            objNumericTextBox = new NumericTextBox();
            objValidation = new Validation();
            objMaster = new GARLADOR.BLL.Master();
            try
            {
                // The state combo is filled first because blankfield and getData select index 0,
                // the "Select" row that ComboFiller inserts.
                fillCombos();
                // The Find box and its label stay hidden until a list has been bound to the grid.
                txtSNo.Visible = false;
                label2.Visible = false;
                DefaultSettings();
                dgvDriverList.ReadOnly = true;
                grpDeliverDriverDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvDriverList.Visible = false;
                btnAdd.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = false;
                Button[] btns1;
                btns1 = new Button[1];
                btns1[0] = btnEdit;
                ClsGeneral.EnabledButton(btns1, false);
                ClsGeneral.SelectedButton((Button)btnAdd);
                btnDesplay.BackColor = System.Drawing.Color.Empty;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // These attach a second KeyPress handler from NumericTextBox beside the Enter-key
                // handlers wired in InitializeComponent; both run, the designer's one first
                // because it was attached earlier.
                txtPhoneNo.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtCellPhoneNo.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtDriverName.Focus();
                txtDriverName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "DeliveryAgent_Load", ex.Message, ex);
            }
            finally
            {
                // ReadOnly users lose Print, Save and Save & Exit; both the Enabled property and
                // ClsGeneral.EnabledButton are set so the button styling matches the state.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    Button[] btns;
                    btns = new Button[3];
                    btns[0] = btnPrint;
                    btns[1] = btnSave;
                    btns[2] = btnSaveExit;
                    ClsGeneral.EnabledButton(btns, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    Button[] btns;
                    btns = new Button[3];
                    btns[0] = btnPrint;
                    btns[1] = btnSave;
                    btns[2] = btnSaveExit;
                    ClsGeneral.EnabledButton(btns, true);
                }
            }
        }

        //Description: Used to the getdata func in EnterKey
        private void txtDriverName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Acts only outside Add mode (Add not LightBlue); it records
                // GlobalVariables.DriverID, but getData("") then loads from the grid's current
                // row.
                if (e.KeyCode == Keys.Return && btnAdd.BackColor != System.Drawing.Color.LightBlue)
                {
                    GlobalVariables.iRecord = Convert.ToInt64(GlobalVariables.DriverID);
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryAgent", "txtDriverName_KeyDown", ex.Message, ex);
            }
        }

        //Description: Used to the getdata func in EnterKey
        public void dgvList_gridEvent(object sender, EventArgs e)
        {
            try
            {
                // An empty id makes getData load the record behind the grid's current row.
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryAgent", "dgvList_gridEvent", ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads one agent into the details panel. An empty Recordid means the id comes from the
        /// "RecordId" cell of dgvDriverList.CurrentRow; otherwise the string is parsed as the id.
        /// The switch to Edit mode happens before the lookup, so with zero rows returned the panel
        /// shows in Edit mode with the fields unchanged.
        /// </summary>
        public void getData(string Recordid)
        {
            try
            {
                grpDeliverDriverDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvDriverList.Visible = false;
                btnEdit.BackColor = System.Drawing.Color.LightBlue;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnDesplay.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                ClsGeneral.SelectedButton((Button)btnEdit);
                DataTable dtable = new DataTable();
                if (Recordid == "")
                {
                    // A null CurrentRow or a non-numeric cell throws here and ends in the catch
                    // below as a message box.
                    dtable = objDriver.AgentgetID(Convert.ToInt64(dgvDriverList.CurrentRow.Cells["RecordId"].Value.ToString()));
                }
                else
                {
                    dtable = objDriver.AgentgetID(Convert.ToInt64(Recordid));
                }
                if (dtable.Rows.Count > 0)
                {
                    // This is the id that save() sends back as RecordId when the user updates.
                    iRecord = Convert.ToInt64(dtable.Rows[0]["RecordID"]);
                    txtDriverName.Text = dtable.Rows[0]["driverName"].ToString();
                    txtAddress.Text = dtable.Rows[0]["address"].ToString();
                    txtCity.Text = dtable.Rows[0]["city"].ToString();
                    // Only the text "1" ticks Active. A DBNull field is not null, but its
                    // ToString() is "", so it falls to the else branch; for example "0", "" or
                    // DBNull all leave the box unticked.
                    if (dtable.Rows[0]["Status"] != null && dtable.Rows[0]["Status"].ToString() != "")
                    {
                        if (dtable.Rows[0]["Status"].ToString() == "1")
                        {
                            chkActive.Checked = true;
                        }
                        else
                        {
                            chkActive.Checked = false;
                        }
                    }
                    else
                    {
                        chkActive.Checked = false;
                    }
                    // An empty state selects the "Select" row at index 0; otherwise SelectedValue
                    // is matched against the combo's RecordID value member, so the state column
                    // holds a master RecordID as text.
                    if (string.IsNullOrEmpty(dtable.Rows[0]["state"].ToString()))
                    {
                        cmbDeliveryState.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbDeliveryState.SelectedValue = dtable.Rows[0]["state"].ToString();
                    }
                    txtZip.Text = dtable.Rows[0]["zip"].ToString();
                    // Both phone boxes carry the mask "999-000-0000", which is applied to the
                    // assigned text.
                    txtPhoneNo.Text = dtable.Rows[0]["phoneNo"].ToString();
                    txtCellPhoneNo.Text = dtable.Rows[0]["cellPhoneNo"].ToString();
                    txtDriverName.Focus();
                    txtDriverName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "getData", ex.Message, ex);
            }
        }

        //Description: Set focus to Search text box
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
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "DefaultSettings", ex.Message, ex);
            }

        }

        //Description: save the driver records
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim makes a name of only spaces count as empty, so no save is attempted for it.
                if (txtDriverName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Please Enter Agent Pickup Name");
                    txtDriverName.Focus();
                    txtDriverName.SelectAll();
                }
                else
                {
                    // blankfield runs only when save reports success, so the entry fields are
                    // kept when the add or update did not succeed.
                    save();
                    if (bSaved)
                        blankfield();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnSave_Click", ex.Message, ex);
            }
        }

        //Description: Save and Exit driver records
        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDriverName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Please Enter Agent Pickup Name");
                    txtDriverName.Focus();
                }
                else
                {
                    // The form closes only when save reports success; on failure the entered
                    // values stay on screen.
                    save();
                    if (bSaved)
                    {
                        blankfield();
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnSaveExit_Click", ex.Message, ex);
            }
        }

        //Description: Cancel driver records
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With rows in the grid, Cancel returns to display mode so the last search stays
                // visible; with an empty grid it closes the form.
                if (dgvDriverList.Rows.Count > 0)
                {
                    txtSearch.Focus();
                    btnDesplay.BackColor = System.Drawing.Color.LightBlue;
                    btnEdit.BackColor = System.Drawing.Color.Empty;
                    btnAdd.BackColor = System.Drawing.Color.Empty;
                    grpDeliverDriverDetails.Visible = false;
                    grpDisplay.Visible = true;
                    dgvDriverList.Visible = true;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                    ClsGeneral.SelectedButton((Button)btnDesplay);
                    return;
                }
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnCancel_Click", ex.Message, ex);
            }

        }

        //Description: Exit driver records
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Description: Display driver records
        private void btnDisplay_Click_1(object sender, EventArgs e)
        {
            try
            {
                // IsNullOrEmpty lets a search of only spaces through; DriverRecord then trims it
                // and falls back to the full list, for example "  " loads DeliveryAgentList.
                if (string.IsNullOrEmpty(txtSearch.Text))
                {
                    Validation.v.MsgBox("Please Enter Agent Pickup Name");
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
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnDisplay_Click_1", ex.Message, ex);
            }
        }

        //Desciption : used to Display the particular data
        private void DriverRecord()
        {
            // Runs the search for the Display button and again after a successful update, binding
            // the result to the grid and showing the Find box when rows come back.
            try
            {
                DataTable dtable = new DataTable();
                if (txtSearch.Text.Trim() != "")
                {
                    dtable = objDriver.SearchDeliveryAgent(txtSearch.Text);

                }
                else
                {
                    dtable = objDriver.DeliveryAgentList();
                }

                if (dtable.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvDriverList.Visible = true;
                    // The table is bound before gridwidth because gridwidth addresses columns by
                    // name, and those columns exist only after binding.
                    dgvDriverList.DataSource = dtable;
                    gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found");
                    dtable.Clear();
                    // Unbinding empties the grid, so Rows.Count is 0 for the checks in Cancel,
                    // Print, Export and btnDesplay_Click.
                    dgvDriverList.DataSource = null;
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvDriverList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }

            }
            catch
            {

            }
        }
        //Description: Display driver records
        private void btnDisplayAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DriverList();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnDisplayAll_Click_1", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }
        //Description: used to Display all the data in grid
        public void DriverList()
        {
            try
            {
                DataTable dtable = new DataTable();
                // Always loads the full list; on zero rows the grid is hidden but its DataSource
                // is left as it was.
                dtable = objDriver.DeliveryAgentList();
                if (dtable.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvDriverList.Visible = true;
                    dgvDriverList.DataSource = dtable;
                    gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    dtable.Clear();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvDriverList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "DriverList", ex.Message, ex);
            }


        }

        //Description: Validation for maskedtextbox

        private bool MaskTextBoxNotEmpty(string str)
        {
            // Strips dashes and spaces from the text and returns true if anything remains; for
            // example "   -   -    " becomes "" and returns false, while "123-45 -" becomes
            // "12345" and returns true.
            try
            {
                string remove = str.Replace("-", "");
                string remove1 = remove.Replace(" ", "");


                if (string.IsNullOrEmpty(remove1))
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "MaskTextBoxNotEmpty", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        #endregion

        #region Save and All..
        //Discription : save the driver record
        public void save()
        {
            try
            {
                // Cleared first so a failed or skipped save never leaves an earlier success in
                // place.
                bSaved = false;
                objDriver.DriverName = txtDriverName.Text;
                objDriver.Address = txtAddress.Text;
                objDriver.City = txtCity.Text;
                // SelectedValue is the RecordID of the chosen state row, so leaving "Select"
                // stores "0".
                objDriver.State = cmbDeliveryState.SelectedValue.ToString();
                objDriver.Zip = txtZip.Text;
                objDriver.PhoneNo = txtPhoneNo.Text;
                objDriver.CellPhoneNo = txtCellPhoneNo.Text;
                // Status is sent as text: "1" when Active is ticked, "0" otherwise, matching what
                // getData reads back.
                if (chkActive.Checked)
                {
                    objDriver.Status = "1";
                }
                else
                {
                    objDriver.Status = "0";
                }
                string Result;
                // The mode is chosen by back colour: Add highlighted inserts a new record, Edit
                // highlighted updates the record in iRecord, and in display mode neither branch
                // runs, so nothing is saved and bSaved stays false.
                if (btnAdd.BackColor == System.Drawing.Color.LightBlue)
                {
                    // The returned result is compared by its string form with
                    // Utils.Result.Success; any other result leaves bSaved false and shows no
                    // message here.
                    Result = objDriver.AddDeliveryAgent(objDriver).ToString();
                    if (Result == Utils.Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Agent Detail Saved Successfully");
                        bSaved = true;
                        txtDriverName.Focus();
                        blankfield();
                    }
                }
                else if (btnEdit.BackColor == System.Drawing.Color.LightBlue)
                {
                    objDriver.RecordId = iRecord;
                    Result = objDriver.UpdateAgentGroupDetail(objDriver).ToString();
                    if (Result == Utils.Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Agent Detail Updated Successfully");
                        bSaved = true;
                        // After an update the form returns to display mode and reruns DriverRecord
                        // with the current search text, so the grid shows the updated values.
                        btnAdd.BackColor = System.Drawing.Color.Empty;
                        btnEdit.BackColor = System.Drawing.Color.Empty;
                        btnDesplay.BackColor = System.Drawing.Color.LightBlue;
                        grpDeliverDriverDetails.Visible = false;
                        btnEdit.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                        ClsGeneral.SelectedButton((Button)btnAdd);
                        grpDisplay.Visible = true;
                        DriverRecord();
                        blankfield();
                        txtSearch.Focus();
                        txtSearch.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "save", ex.Message, ex);
            }

        }
        #endregion

        #region Function
        //Description: Close the form when keydown

        private void DeliveryDriver_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form; DeliveryAgent_KeyPress also closes on Escape.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "DeliveryDriver_KeyDown", ex.Message, ex);
            }

        }

        //Description: custom validation for phone no

        private void txtPhoneNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Validation runs only when the masked box holds at least one digit, so an empty
                // phone number is accepted.
                if (MaskTextBoxNotEmpty(txtPhoneNo.Text))
                    objValidation.PhoneValidation(txtPhoneNo);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "txtPhoneNo_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Description: custom validation for zip
        private void txtZip_Leave(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtZip.Text))
                    objValidation.ZipValidation(txtZip);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "txtPhoneNo_Leave", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Description: custom validation for phone no
        private void txtCellPhoneNo_Leave_1(object sender, EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(txtCellPhoneNo.Text))
                    objValidation.PhoneValidation(txtCellPhoneNo);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "txtCellPhoneNo_Leave_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Description: Blank the text field
        private void blankfield()
        {
            // Resets the entry fields for a new record; Active is ticked so new agents default to
            // active status.
            try
            {
                txtDriverName.Text = "";
                chkActive.Checked = true;
                txtAddress.Text = "";
                txtCity.Text = "";
                // The guard avoids setting SelectedIndex 0 on an empty combo, which would throw.
                if (cmbDeliveryState.Items.Count > 0)
                    cmbDeliveryState.SelectedIndex = 0;
                txtZip.Text = "";
                txtPhoneNo.Text = "";
                txtCellPhoneNo.Text = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "blankfield", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        //Description: Bind to column to the gridview
        private void gridwidth()
        {
            try
            {
                // The column names used below must exist in the bound table; a missing name makes
                // the indexer return null, and the resulting exception is caught and shown.
                ClsGeneral.DgvSetting(dgvDriverList, false, "", "SNo");
                dgvDriverList.Columns["RecordID"].Visible = false;
                dgvDriverList.Columns["SNo"].Width = 50;
                dgvDriverList.Columns["SNo"].HeaderText = "";
                dgvDriverList.Columns["Agent Name"].Width = 250;
                dgvDriverList.Columns["Address"].Width = 400;
                dgvDriverList.Columns["Phone No."].Width = 250;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "gridwidth", ex.Message, ex);
            }
        }
        private void dgvDriverList_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the column header row, so header clicks do not load a record.
                if (e.RowIndex > -1)
                {
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "dgvDriverList_CellClick_1", ex.Message, ex);
            }
        }
        private void btcancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Print
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // DgvPrinting has to prepare printDocument1 first, because the preview raises
                // PrintPage, which draws through ClsGeneral.MyDataGridViewPrinter.
                ClsGeneral.DgvPrinting(dgvDriverList, printDocument1, "Delivery Driver Details", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1d }
                });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "PrintReport", ex.Message, ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs rows in the grid; otherwise focus goes back to the search box.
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
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnPrint_Click", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Actually Paint the DataGridView
                bool MorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // Setting HasMorePages makes the PrintDocument raise PrintPage again for the next
                // page; leaving it false ends the job.
                if (MorePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Switches to Add mode and clears the fields; the grid keeps its bound data so Cancel and
        /// Display can return to it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                btnAdd.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnDesplay.BackColor = System.Drawing.Color.Empty;
                grpDeliverDriverDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvDriverList.Visible = false;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton((Button)btnAdd);
                blankfield();
                txtDriverName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnAdd_Click", ex.Message, ex);
            }
        }

        private void rdbEdit_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the display panel; the grid is made visible only when it still holds rows from an
        /// earlier search.
        /// </summary>
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                btnDesplay.BackColor = System.Drawing.Color.LightBlue;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                grpDeliverDriverDetails.Visible = false;
                grpDisplay.Visible = true;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton((Button)btnDesplay);
                if (dgvDriverList.Rows.Count > 0)
                {
                    dgvDriverList.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnDesplay_Click", ex.Message, ex);
            }
            finally
            {
                // Focus moves to the search box in the finally block, so it happens even when the
                // steps above throw.
                txtSearch.Focus();
                txtSearch.Select();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryAgent", "btnEdit_Click", ex.Message, ex);
            }
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control characters reach the box; Enter ('\r') is a control
            // character, so it passes and is handled below.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                // The lookup needs a visible grid with child controls; otherwise Enter sends focus
                // back to the search box.
                if (dgvDriverList.Controls.Count > 0 && dgvDriverList.Visible == true)
                {
                    // MaxRowCount is set before Search_SNo, and SearchSNo is read after it. For
                    // example, typing 3 and Enter loads the row whose SNo cell is "3"; the loop
                    // keeps going after a match, so with duplicate SNo values the last matching
                    // row ends up in the fields.
                    ClsGeneral.MaxRowCount = dgvDriverList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dvRow in dgvDriverList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dvRow.Cells["SNo"].Value.ToString())
                            {
                                getData(dvRow.Cells["RecordId"].Value.ToString());
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        #region Combo
        private void fillCombos()
        {
            try
            {
                // The state list is filtered from the shared master table by the string form of
                // MasterType.State.
                ComboFiller(cmbDeliveryState, Convert.ToString(MasterType.State));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "fillCombos", ex.Message, ex);
            }
        }

        //description : here we used to fill the combos
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dtGlobaldata = null;
                DataRow NewRow;
                // Matching rows are copied into a clone of GlobalVariables.DTRxMaster, so
                // inserting the "Select" row below changes only the copy and not the shared global
                // table.
                DataRow[] rows = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable FilteredTable = null;
                FilteredTable = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in rows)
                {
                    FilteredTable.Rows.Add();

                    foreach (DataColumn col in FilteredTable.Columns)
                    {
                        // Each value is copied column by column into the row just added, which is
                        // always the last row of FilteredTable.
                        FilteredTable.Rows[FilteredTable.Rows.Count - 1][col.ColumnName] = row[col.ColumnName];
                    }
                }

                dtGlobaldata = FilteredTable;
                if (dtGlobaldata == null)
                    dtGlobaldata = objMaster.List(strMasterType);

                if (dtGlobaldata != null)
                {
                    // A "Select" row with recordid "0" is placed at index 0, which blankfield and
                    // getData select as the empty choice. AcceptChanges marks every row unchanged,
                    // and DataTable column lookup ignores case, so "recordid" and "RecordID" name
                    // the same column.
                    NewRow = dtGlobaldata.NewRow();               
                    dtGlobaldata.Rows.InsertAt(NewRow, 0);
                    dtGlobaldata.Rows[0]["recordid"] = "0";
                    dtGlobaldata.Rows[0]["code"] = "Select";
                    dtGlobaldata.AcceptChanges();
                    cmb.DataSource = dtGlobaldata;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";

                }

                else
                {
                    DataTable datatable1 = null;
                    datatable1 = new DataTable();
                    NewRow = datatable1.NewRow();
                    datatable1.Rows.InsertAt(NewRow, 0);
                    datatable1.Rows[0]["recordid"] = "0";
                    datatable1.Rows[0]["code"] = "Select";
                    datatable1.AcceptChanges();
                    cmb.DataSource = datatable1;
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "ComboFiller", ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling. On leave, EnabledButton is called with
        /// the button's current Enabled value, so a disabled button keeps its disabled look.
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
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDriverList.Rows.Count > 0)
                {
                    // ExportReport gets the grid, a name and progressBar1, and the success message
                    // appears only when it returns true.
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
                Errorlog.WriteError("Agent List", "btnExport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Escape also closes the form from KeyDown; either handler alone ends the form.
        /// </summary>
        private void DeliveryAgent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Controls.Find searches nested panels by the sender's Name; the designer gives each
            // control a distinct name, so the first match is the focused control, which gets the
            // current-control back colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Enter moves through the fields in a fixed chain: name, address, city, state, zip, phone,
        /// mobile, then the Save button.
        /// </summary>
        private void txtDriverName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAddress.Focus();
                txtAddress.SelectAll();
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCity.Focus();
                txtCity.SelectAll();
            }
        }

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDeliveryState.Focus();
            }
        }

        private void cmbDeliveryState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtZip.Focus();
                txtZip.SelectAll();
            }
        }

        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhoneNo.Focus();
                txtPhoneNo.SelectAll();
            }
        }

        private void txtPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCellPhoneNo.Focus();
                txtCellPhoneNo.SelectAll();
            }
        }

        private void txtCellPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The last Enter only focuses Save; the record is written when Save is clicked or
                // activated.
                btnSave.Focus();
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in the search box moves focus to Display without running the search.
                btnDisplay.Focus();

            }
        }
    }
}
