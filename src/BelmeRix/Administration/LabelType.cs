/*
 * Keeps two lists of label form names in the database, one per tab, with add, edit, delete and
 * reload. Each tab works the same way: its grid loads the table, clicking a row copies the name,
 * the active flag and the RecordID into the edit fields, and Save reads the hidden RecordID label
 * to choose between an update and an insert. After each successful change, Reset clears the fields
 * and the grid is queried again. The two tabs share no state: each uses its own table, grid, text
 * box, checkbox and RecordID label.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class LabelType : Form
    {
        #region Constructors
        public LabelType()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Keyboard focus uses the same handlers as mouse hover, so tabbing onto a button looks the
        /// same as pointing at it.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            this.btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            this.btnDisplayAll_MouseLeave(sender, e);
        }

        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // The button's current Enabled value is passed along unchanged, so the call gets the
            // state the button already has.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Fills the retail grid first and then the OPUS grid. Each loader catches its own errors,
        /// so a failure in one does not stop the other from loading.
        /// </summary>
        private void LabelType_Load(object sender, EventArgs e)
        {
            try
            {
                GetFormTypeData();
                GetFormTypeDataOpus();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("LabelType", "LabelType_Load", ex.Message, ex);
            }
        }
        #endregion

        #region Getdata
        private void GetFormTypeData()
        {
            try
            {
                // SNo repeats RecordID as a visible number column. Status is worked out in SQL: a
                // NULL Active becomes 0 and shows 'In-Active', 1 shows 'Active', and any other
                // value, for example 2, also shows 'In-Active'.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID as 'SNo',RecordID,FormName,case ISNULL(Active,0) when 1 then 'Active' else 'In-Active' end as 'Status',Active,convert(datetime,ModifiedDate) Date from Rx_LabelFormType order by RecordID");
                dgvFormManager.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvFormManager, false, "", "SNo,Status");
                // RecordID and Active are only hidden, not removed, because
                // dgvFormManager_CellClick reads both from the row cells.
                dgvFormManager.Columns["RecordID"].Visible = false;
                dgvFormManager.Columns["Active"].Visible = false;
                dgvFormManager.Columns["SNo"].Width = 60;
                dgvFormManager.Columns["SNo"].HeaderText = "";
                dgvFormManager.Columns["FormName"].Width = 150;
                dgvFormManager.Columns["FormName"].HeaderText = "Form Name";
                dgvFormManager.Columns["Status"].Width = 100;
                dgvFormManager.Columns["Date"].Width = 120;
                // Any failure while loading or formatting is caught here with no message, and the
                // grid keeps whatever it already showed.
                txtFormName.Focus(); txtFormName.SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void GetFormTypeDataOpus()
        {
            try
            {
                // Same query and layout as GetFormTypeData, but against Rx_OpusLabelFormType and
                // its own grid.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID as 'SNo',RecordID,FormName,case ISNULL(Active,0) when 1 then 'Active' else 'In-Active' end as 'Status',Active,convert(datetime,ModifiedDate) Date from Rx_OpusLabelFormType order by RecordID");
                dgvFormManagerOpus.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvFormManagerOpus, false, "", "SNo,Status");
                dgvFormManagerOpus.Columns["RecordID"].Visible = false;
                dgvFormManagerOpus.Columns["Active"].Visible = false;
                try
                {
                    dgvFormManagerOpus.Columns["SNo"].Width = 60;
                    dgvFormManagerOpus.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvFormManagerOpus.Columns["SNo"].Width = 60;
                    dgvFormManagerOpus.Columns["SNo"].HeaderText = "";
                }
                dgvFormManagerOpus.Columns["FormName"].Width = 150;
                dgvFormManagerOpus.Columns["FormName"].HeaderText = "Form Name";
                dgvFormManagerOpus.Columns["Status"].Width = 100;
                dgvFormManagerOpus.Columns["Date"].Width = 120;
                txtFormName.Focus(); txtFormName.SelectAll();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region RetailLabel

        private void dgvFormManager_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Index -1 is the column header row or the row header column, so clicks there load
                // nothing.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // If a cell value is null, ToString throws and the empty catch stops at that
                    // point, leaving the fields set so far as they are.
                    txtFormName.Text = dgvFormManager.Rows[e.RowIndex].Cells["FormName"].Value.ToString().ToUpper().Trim();
                    // Only the text "1" checks the box. A database NULL arrives as an empty string
                    // and leaves it unchecked.
                    chkActive.Checked = (dgvFormManager.Rows[e.RowIndex].Cells["Active"].Value.ToString().ToUpper().Trim() == "1" ? true : false);
                    // The copied RecordID puts the tab into edit mode: the next Save updates this
                    // row instead of inserting a new one.
                    lblRecordid.Text = dgvFormManager.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().ToUpper().Trim();
                    txtFormName.Focus(); txtFormName.SelectAll();
                }
            }
            catch
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A name made only of spaces trims to "" and is rejected before any database call.
                if (txtFormName.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Form Name.");
                    txtFormName.Focus(); txtFormName.SelectAll();
                    return;
                }
                bool blnres = false;


                // The flag is written into the SQL as the quoted text '0' or '1', and the loader
                // compares it to 1.
                string blnActive = "0";
                if (chkActive.Checked)
                    blnActive = "1";

                // If IsNumeric accepts the label text, which is a RecordID copied from a grid
                // click, the existing row is updated. Otherwise a new row is inserted.
                if (GARLADOR.ClsGeneral.IsNumeric(lblRecordid.Text.Trim()))
                {
                    // The name is upper-cased, stripped of single quotes and trimmed, so " o'neil
                    // " becomes "ONEIL". No duplicate-name lookup runs on this branch.
                    string[] Str = { "update Rx_LabelFormType set FormName='"+txtFormName.Text.ToUpper().Replace("'", "").Trim()+"',Active='"+ blnActive + "',ModifiedDate=GETDATE(),ModifiedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "' where RecordID='" + lblRecordid.Text.Trim() + "'" };
                    GARLADOR.BLL.DB.GetData(string.Join("",Str));

                    GARLADOR.Validation.v.MsgBox("Form Name Updated Successfully.");
                    blnres = true;
                }
                else
                {
                    // The lookup uses the same normalising, so typing "o'neil" matches a stored
                    // "ONEIL" and the insert is refused.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select * from Rx_LabelFormType where FormName='" + txtFormName.Text.ToUpper().Replace("'", "").Trim() + "'");
                    if (dt.Rows.Count > 0)
                    {
                        GARLADOR.Validation.v.MsgBox("From Name Already exist");
                        txtFormName.Focus(); txtFormName.SelectAll();
                        return;
                    }

                    // CreatedBy and ModifiedBy both get the logged-in user. Both dates come from
                    // the database server's GETDATE.
                    string[] Str = { "insert into Rx_LabelFormType(FormName,Active,CreatedDate,ModifiedDate,CreatedBy,ModifiedBy) values('", txtFormName.Text.ToUpper().Replace("'", "").Trim(), "','", blnActive, "',GETDATE(),GETDATE(),'", GlobalData.GlobalVariables.LoggedInUserID, "','", GlobalData.GlobalVariables.LoggedInUserID, "')" };
                    GARLADOR.BLL.DB.GetData(string.Join("", Str));

                    GARLADOR.Validation.v.MsgBox("Form Name Addedd Successfully.");
                    blnres = true;
                }
                // Reset runs before the reload, so the form goes back to insert mode and the grid
                // shows the saved row. Both branches that reach this point set blnres.
                if (blnres)
                {
                    this.btnReset_Click(sender, e);
                    GetFormTypeData();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("LabelType", "btnSave_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clearing lblRecordid is what ends edit mode. Active goes back to checked, matching the
        /// checkbox's starting state.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtFormName.Text = "";
            lblRecordid.Text = "";

            chkActive.Checked = true;
            txtFormName.Focus(); txtFormName.SelectAll();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnres = false;
                // Nothing happens, and no message is shown, unless a row was picked first and its
                // RecordID copied into the label.
                if (GARLADOR.ClsGeneral.IsNumeric(lblRecordid.Text.Trim()))
                {

                    // Deletes by the RecordID held in the label, not by the row that is currently
                    // highlighted in the grid.
                    GARLADOR.BLL.DB.GetData("delete from  Rx_LabelFormType where Recordid='" + lblRecordid.Text.Trim() + "'");
                    GARLADOR.Validation.v.MsgBox("Form Name Deleted Successfully.");
                    blnres = true;
                }
                if (blnres)
                {
                    this.btnReset_Click(sender, e);
                    GetFormTypeData();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("LabelType", "btnDelete_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// The designer also sets this button as the form's CancelButton, so pressing Escape runs
        /// this handler too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region RxOPUSLabel
        /// <summary>
        /// Follows btnSave_Click step by step, but uses Rx_OpusLabelFormType, the OPUS tab's
        /// controls and lblRecordidOPUS, so selecting a row on one tab never affects saving on the
        /// other.
        /// </summary>
        private void btnSaveOpus_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFormNameOpus.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid OPUS Label Form Name.");
                    txtFormNameOpus.Focus(); txtFormNameOpus.SelectAll();
                    return;
                }
                bool blnres = false;


                string blnActive = "0";
                if (chkActiveOpus.Checked)
                    blnActive = "1";

                // Chooses update or insert from the OPUS RecordID label only.
                if (GARLADOR.ClsGeneral.IsNumeric(lblRecordidOPUS.Text.Trim()))
                {
                    string[] Str = { "update Rx_OpusLabelFormType set FormName='"+txtFormNameOpus.Text.ToUpper().Replace("'", "").Trim()+"',Active='"+ blnActive + "',ModifiedDate=GETDATE(),ModifiedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "' where RecordID='" + lblRecordidOPUS.Text.Trim() + "'" };
                    GARLADOR.BLL.DB.GetData(string.Join("",Str));

                    GARLADOR.Validation.v.MsgBox("OPUS Label Form Name Updated Successfully.");
                    blnres = true;
                }
                else
                {
                    // Duplicate names are checked only within the OPUS table. The same name may
                    // exist in the retail table.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select * from Rx_OpusLabelFormType where FormName='" + txtFormNameOpus.Text.ToUpper().Replace("'", "").Trim() + "'");
                    if (dt.Rows.Count > 0)
                    {
                        GARLADOR.Validation.v.MsgBox("OPUS Label From Name Already exist");
                        txtFormNameOpus.Focus(); txtFormNameOpus.SelectAll();
                        return;
                    }
                    string[] Str = { "insert into Rx_OpusLabelFormType(FormName,Active,CreatedDate,ModifiedDate,CreatedBy,ModifiedBy) values('", txtFormNameOpus.Text.ToUpper().Replace("'", "").Trim(), "','", blnActive, "',GETDATE(),GETDATE(),'", GlobalData.GlobalVariables.LoggedInUserID, "','", GlobalData.GlobalVariables.LoggedInUserID, "')" };
                    GARLADOR.BLL.DB.GetData(string.Join("",Str));

                    GARLADOR.Validation.v.MsgBox("OPUS Label Form Name Addedd Successfully.");
                    blnres = true;
                }
                if (blnres)
                {
                    // Only the OPUS grid is queried again; the retail grid is left as it was.
                    this.btnResetOpus_Click(sender, e);
                    GetFormTypeDataOpus();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("LabelType", "btnSaveOpus_Click", ex.Message, ex);
            }
        }

        private void btnResetOpus_Click(object sender, EventArgs e)
        {
            txtFormNameOpus.Text = "";
            lblRecordidOPUS.Text = "";

            chkActiveOpus.Checked = true;
            txtFormNameOpus.Focus(); txtFormNameOpus.SelectAll();
        }

        /// <summary>
        /// Needs a RecordID copied by dgvFormManagerOpus_CellClick. Otherwise the click does
        /// nothing.
        /// </summary>
        private void btnDeleteOpus_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnres = false;
                if (GARLADOR.ClsGeneral.IsNumeric(lblRecordidOPUS.Text.Trim()))
                {

                    GARLADOR.BLL.DB.GetData("delete from  Rx_OpusLabelFormType where Recordid='" + lblRecordidOPUS.Text.Trim() + "'");
                    GARLADOR.Validation.v.MsgBox("OPUS Label Form Name Deleted Successfully.");
                    blnres = true;
                }
                if (blnres)
                {
                    this.btnResetOpus_Click(sender, e);
                    GetFormTypeDataOpus();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("LabelType", "btnDeleteOpus_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the clicked OPUS row into the OPUS edit fields, with the same header-click and
        /// null-cell behaviour as dgvFormManager_CellClick.
        /// </summary>
        private void dgvFormManagerOpus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    txtFormNameOpus.Text = dgvFormManagerOpus.Rows[e.RowIndex].Cells["FormName"].Value.ToString().ToUpper().Trim();
                    chkActiveOpus.Checked = (dgvFormManagerOpus.Rows[e.RowIndex].Cells["Active"].Value.ToString().ToUpper().Trim() == "1" ? true : false);
                    lblRecordidOPUS.Text = dgvFormManagerOpus.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().ToUpper().Trim();
                    txtFormNameOpus.Focus(); txtFormNameOpus.SelectAll();
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
