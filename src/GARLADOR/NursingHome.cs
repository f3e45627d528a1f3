using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
    /// <summary>
    /// Nursing Home Master (LTC menu): adds, edits, lists and deletes the nursing homes (LTC
    /// facilities) whose patients the LTC screens list, with the MAR form the home's MARs print on,
    /// its medication schedule, its eMAR, its high copay limit and its multi-dose pack slots; and
    /// the home's patients (residents) with their room and bed.
    /// </summary>
    public class NursingHome : Form
    {
        #region Controls

        private Label lblHeader;
        private TextBox txtName, txtPhone, txtFax, txtHighCopay, txtSearch, txtRoom, txtBed;
        private ComboBox cmbDefaultForm, cmbEMar, cmbPatient;
        private CheckBox chkActive, chkLoadMarFromSig, chkDispillTimeSlot;
        private TextBox txtOneDay, txtTwoDay, txtThreeDay, txtFourDay, txtFiveDay, txtSixDay, txtMorning, txtBedtime, txtBeforeMeals, txtAfterMeals, txtPRN, txtNONE;
        private TextBox txtMorningFrom, txtMorningTo, txtNoonFrom, txtNoonTo, txtEveningFrom, txtEveningTo, txtBedFrom, txtBedTo;
        private Button btnAdd, btnSave, btnDelete, btnCancel, btnSearch, btnAddPatient, btnRemovePatient;
        private DataGridView dgvList, dgvPatients;
        private ToolTip toolTip1;

        #endregion

        private nursing objNursing = new nursing();
        private long RecordID;

        public NursingHome()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "NursingHome", ex.Message, ex);
            }
        }

        #region Layout

        private void InitializeComponent()
        {
            this.toolTip1 = new ToolTip();
            this.SuspendLayout();
            this.Text = "NursingHome";
            this.ClientSize = new Size(900, 760);
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Font = new Font("Microsoft Sans Serif", 8.25F);

            lblHeader = new Label();
            lblHeader.Text = "Nursing Home Master";
            lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblHeader.Location = new Point(12, 8);
            lblHeader.AutoSize = true;
            this.Controls.Add(lblHeader);

            txtName = Field("Nursing Home", 12, 40, 250);
            txtPhone = Field("Phone", 12, 66, 120);
            txtFax = Field("Fax", 12, 92, 120);
            txtHighCopay = Field("High Copay Limit", 12, 118, 80);
            cmbDefaultForm = Combo("MAR Form", 12, 144);
            cmbEMar = Combo("eMAR", 12, 170);
            chkLoadMarFromSig = Check("Load MAR from home's sig codes", 12, 196);
            chkActive = Check("Active", 12, 218);
            chkActive.Checked = true;

            txtOneDay = Field("One/Day", 400, 40, 150);
            txtTwoDay = Field("Two/Day", 400, 66, 150);
            txtThreeDay = Field("Three/Day", 400, 92, 150);
            txtFourDay = Field("Four/Day", 400, 118, 150);
            txtFiveDay = Field("Five/Day", 400, 144, 150);
            txtSixDay = Field("Six/Day", 400, 170, 150);
            txtMorning = Field("Morning", 650, 40, 120);
            txtBedtime = Field("Bedtime", 650, 66, 120);
            txtBeforeMeals = Field("Before Meals", 650, 92, 120);
            txtAfterMeals = Field("After Meals", 650, 118, 120);
            txtPRN = Field("PRN", 650, 144, 120);
            txtNONE = Field("NONE", 650, 170, 120);

            chkDispillTimeSlot = Check("Multi-dose pack slots (from - to)", 400, 200);
            txtMorningFrom = Field("Morning", 400, 224, 70);
            txtMorningTo = Field("", 555, 224, 70);
            txtNoonFrom = Field("Noon", 400, 250, 70);
            txtNoonTo = Field("", 555, 250, 70);
            txtEveningFrom = Field("Evening", 650, 224, 70);
            txtEveningTo = Field("", 805, 224, 70);
            txtBedFrom = Field("Bed", 650, 250, 70);
            txtBedTo = Field("", 805, 250, 70);

            cmbPatient = Combo("Patient", 12, 286);
            cmbPatient.DropDownStyle = ComboBoxStyle.DropDown;
            cmbPatient.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cmbPatient.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbPatient.Size = new Size(250, 21);
            txtRoom = Field("Room", 400, 286, 60);
            txtBed = Field("Bed", 580, 286, 60);
            btnAddPatient = AddButton("Add &Patient", 720, 284, btnAddPatient_Click);
            btnRemovePatient = AddButton("&Remove", 805, 284, btnRemovePatient_Click);
            dgvPatients = Grid(12, 314, 130);

            btnAdd = AddButton("&Add", 12, 456, btnAdd_Click);
            btnSave = AddButton("&Save", 102, 456, btnSave_Click);
            btnDelete = AddButton("D&elete", 192, 456, btnDelete_Click);
            btnCancel = AddButton("&Cancel", 282, 456, btnCancel_Click);
            txtSearch = Field("Find", 400, 460, 200);
            btnSearch = AddButton("Displa&y", 705, 456, btnSearch_Click);

            dgvList = Grid(12, 492, 256);
            dgvList.CellClick += new DataGridViewCellEventHandler(dgvList_CellClick);

            this.Load += new EventHandler(NursingHome_Load);
            this.KeyDown += new KeyEventHandler(NursingHome_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox Field(string caption, int x, int y, int width)
        {
            if (caption != "")
            {
                Label label = new Label();
                label.Text = caption;
                label.Location = new Point(x, y + 3);
                label.Size = new Size(100, 16);
                this.Controls.Add(label);
            }
            TextBox box = new TextBox();
            box.Location = new Point(caption == "" ? x : x + 105, y);
            box.Size = new Size(width, 20);
            box.Enter += new EventHandler(obj_Enter);
            box.Leave += new EventHandler(obj_Leave);
            this.Controls.Add(box);
            return box;
        }

        private ComboBox Combo(string caption, int x, int y)
        {
            Label label = new Label();
            label.Text = caption;
            label.Location = new Point(x, y + 3);
            label.Size = new Size(100, 16);
            this.Controls.Add(label);
            ComboBox combo = new ComboBox();
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Location = new Point(x + 105, y);
            combo.Size = new Size(200, 21);
            this.Controls.Add(combo);
            return combo;
        }

        private CheckBox Check(string caption, int x, int y)
        {
            CheckBox check = new CheckBox();
            check.Text = caption;
            check.Location = new Point(x, y);
            check.Size = new Size(250, 20);
            this.Controls.Add(check);
            return check;
        }

        private DataGridView Grid(int x, int y, int height)
        {
            DataGridView grid = new DataGridView();
            grid.Location = new Point(x, y);
            grid.Size = new Size(876, height);
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Controls.Add(grid);
            return grid;
        }

        private Button AddButton(string caption, int x, int y, EventHandler click)
        {
            Button button = new Button();
            button.Text = caption;
            button.Location = new Point(x, y);
            button.Size = new Size(85, 26);
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        #endregion

        #region Form events

        private void NursingHome_Load(object sender, EventArgs e)
        {
            try
            {
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                DataTable dtForm = DB.GetData("select RecordID, Name from RX_FormType where isnull(Name,'') != '' order by Name");
                DataRow drForm = dtForm.NewRow();
                drForm["RecordID"] = 0;
                drForm["Name"] = "Select";
                dtForm.Rows.InsertAt(drForm, 0);
                cmbDefaultForm.DataSource = dtForm;
                cmbDefaultForm.DisplayMember = "Name";
                cmbDefaultForm.ValueMember = "RecordID";

                DataTable dtEMar = DB.GetData("select recordid, Name from rx_emar where isnull(active,1) = 1 order by Name");
                DataRow drEMar = dtEMar.NewRow();
                drEMar["recordid"] = 0;
                drEMar["Name"] = "None";
                dtEMar.Rows.InsertAt(drEMar, 0);
                cmbEMar.DataSource = dtEMar;
                cmbEMar.DisplayMember = "Name";
                cmbEMar.ValueMember = "recordid";

                cmbPatient.DataSource = objNursing.ListPatientCombo();
                cmbPatient.DisplayMember = "PName";
                cmbPatient.ValueMember = "RecordID";

                ListHomes();
                BlankForm();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "NursingHome_Load", ex.Message, ex);
            }
        }

        private void NursingHome_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void obj_Enter(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        private void obj_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }

        #endregion

        #region Buttons

        private void btnAdd_Click(object sender, EventArgs e)
        {
            BlankForm();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Please enter the nursing home name.");
                    txtName.Focus();
                    return;
                }
                decimal limit = 0;
                if (txtHighCopay.Text.Trim() != "" && !decimal.TryParse(txtHighCopay.Text.Trim(), out limit))
                {
                    Validation.v.MsgBox("Invalid high copay limit.");
                    txtHighCopay.Focus();
                    return;
                }
                objNursing = new nursing();
                objNursing.RecordID = RecordID;
                objNursing.NursingHomeName = txtName.Text;
                objNursing.Phone = txtPhone.Text;
                objNursing.Fax = txtFax.Text;
                objNursing.Status = chkActive.Checked ? "1" : "0";
                objNursing.DefaultForm = cmbDefaultForm.SelectedValue == null ? "0" : cmbDefaultForm.SelectedValue.ToString();
                objNursing.HighCopayTrackLimit = limit;
                objNursing.EMarID = cmbEMar.SelectedValue == null ? 0 : Convert.ToInt32(cmbEMar.SelectedValue);
                objNursing.LoadMarFromSig = chkLoadMarFromSig.Checked;
                objNursing.OneDay = txtOneDay.Text;
                objNursing.TwoDay = txtTwoDay.Text;
                objNursing.ThreeDay = txtThreeDay.Text;
                objNursing.FourDay = txtFourDay.Text;
                objNursing.FiveDay = txtFiveDay.Text;
                objNursing.SixDay = txtSixDay.Text;
                objNursing.Morning = txtMorning.Text;
                objNursing.Bedtime = txtBedtime.Text;
                objNursing.BeforeMeals = txtBeforeMeals.Text;
                objNursing.AfterMeals = txtAfterMeals.Text;
                objNursing.PRN = txtPRN.Text;
                objNursing.NONE = txtNONE.Text;
                objNursing.IsDispillTimeSlot = chkDispillTimeSlot.Checked;
                objNursing.MorningFrom = txtMorningFrom.Text;
                objNursing.MorningTo = txtMorningTo.Text;
                objNursing.NoonFrom = txtNoonFrom.Text;
                objNursing.NoonTo = txtNoonTo.Text;
                objNursing.EveningFrom = txtEveningFrom.Text;
                objNursing.EveningTo = txtEveningTo.Text;
                objNursing.BedFrom = txtBedFrom.Text;
                objNursing.BedTo = txtBedTo.Text;
                string result = RecordID == 0 ? objNursing.Add() : objNursing.Update();
                if (result == Result.Success.ToString())
                {
                    Validation.v.MsgBox("Record saved successfully.");
                    RecordID = objNursing.RecordID;
                    ListHomes();
                    ListPatients();
                }
                else
                {
                    Validation.v.MsgBox(result);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "btnSave_Click", ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordID == 0)
                {
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you want to delete " + txtName.Text.Trim() + " ?") == DialogResult.Yes)
                {
                    objNursing.RecordID = RecordID;
                    if (objNursing.Delete() == Result.Success.ToString())
                    {
                        BlankForm();
                        ListHomes();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "btnDelete_Click", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ListHomes();
        }

        /// <summary>Puts the chosen patient in this home (an LTC patient of it), in the room and bed given.</summary>
        private void btnAddPatient_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordID == 0)
                {
                    Validation.v.MsgBox("Please save the nursing home first.");
                    txtName.Focus();
                    return;
                }
                if (cmbPatient.SelectedIndex < 0 || cmbPatient.SelectedValue == null || cmbPatient.Text.Trim() != cmbPatient.GetItemText(cmbPatient.SelectedItem))
                {
                    Validation.v.MsgBox("Invalid patient.");
                    cmbPatient.Focus();
                    return;
                }
                objNursing.RecordID = RecordID;
                string result = objNursing.AssignPatient(Convert.ToInt64(cmbPatient.SelectedValue), txtRoom.Text, txtBed.Text);
                if (result == Result.Success.ToString())
                {
                    txtRoom.Text = "";
                    txtBed.Text = "";
                    ListPatients();
                }
                else
                {
                    Validation.v.MsgBox(result);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "btnAddPatient_Click", ex.Message, ex);
            }
        }

        /// <summary>Takes the selected patient out of this home.</summary>
        private void btnRemovePatient_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPatients.CurrentRow == null)
                {
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you want to remove " + dgvPatients.CurrentRow.Cells["Patient Name"].Value.ToString().Trim() + " from " + txtName.Text.Trim() + " ?") == DialogResult.Yes)
                {
                    if (objNursing.RemovePatient(Convert.ToInt64(dgvPatients.CurrentRow.Cells["RecordID"].Value)) == Result.Success.ToString())
                    {
                        ListPatients();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "btnRemovePatient_Click", ex.Message, ex);
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    GetData(Convert.ToInt64(dgvList.Rows[e.RowIndex].Cells["RecordID"].Value));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "dgvList_CellClick", ex.Message, ex);
            }
        }

        #endregion

        #region Data

        private void ListPatients()
        {
            dgvPatients.DataSource = objNursing.ListPatients(RecordID);
            if (dgvPatients.Columns.Contains("RecordID"))
            {
                dgvPatients.Columns["RecordID"].Visible = false;
                dgvPatients.Columns["SNo"].Width = 40;
                dgvPatients.Columns["Patient Name"].Width = 250;
            }
        }

        private void ListHomes()
        {
            dgvList.DataSource = objNursing.List(txtSearch.Text);
            if (dgvList.Columns.Contains("RecordID"))
            {
                dgvList.Columns["RecordID"].Visible = false;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["Name"].Width = 250;
            }
        }

        /// <summary>Shows the home of the id for editing.</summary>
        private void GetData(long recordID)
        {
            DataTable dt = objNursing.GetByID(recordID);
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow dr = dt.Rows[0];
            RecordID = recordID;
            txtName.Text = dr["Nursing_HomeName"].ToString();
            txtPhone.Text = dr["Phone"].ToString();
            txtFax.Text = dr["Fax"].ToString();
            txtHighCopay.Text = dr["HighCopayTrackLimit"] == DBNull.Value ? "" : Convert.ToDecimal(dr["HighCopayTrackLimit"]).ToString("0.00");
            chkActive.Checked = dr["Status"].ToString() == "1";
            chkLoadMarFromSig.Checked = dr["LoadMarFromSig"].ToString() == "1";
            cmbDefaultForm.SelectedValue = ClsGeneral.IsNumeric(dr["DefaultForm"].ToString()) ? Convert.ToInt32(dr["DefaultForm"]) : 0;
            cmbEMar.SelectedValue = dr["emarid"] == DBNull.Value ? 0 : Convert.ToInt32(dr["emarid"]);
            TextBox[] boxes = { txtOneDay, txtTwoDay, txtThreeDay, txtFourDay, txtFiveDay, txtSixDay, txtMorning, txtBedtime, txtBeforeMeals, txtAfterMeals, txtPRN, txtNONE,
                                txtMorningFrom, txtMorningTo, txtNoonFrom, txtNoonTo, txtEveningFrom, txtEveningTo, txtBedFrom, txtBedTo };
            string[] columns = { "OneDay", "TwoDay", "ThreeDay", "FourDay", "FiveDay", "SixDay", "Morning", "Bedtime", "BeforeMeals", "AfterMeals", "PRN", "NONE",
                                 "MorningFrom", "MorningTo", "NoonFrom", "NoonTo", "EveningFrom", "EveningTo", "BedFrom", "BedTo" };
            for (int i = 0; i < boxes.Length; i++)
            {
                boxes[i].Text = dr[columns[i]].ToString();
            }
            chkDispillTimeSlot.Checked = dr["IsDispillTimeSlot"] != DBNull.Value && Convert.ToBoolean(dr["IsDispillTimeSlot"]);
            ListPatients();
        }

        private void BlankForm()
        {
            RecordID = 0;
            foreach (Control control in this.Controls)
            {
                if (control is TextBox && control != txtSearch)
                {
                    control.Text = "";
                }
            }
            chkActive.Checked = true;
            chkLoadMarFromSig.Checked = false;
            chkDispillTimeSlot.Checked = false;
            if (cmbDefaultForm.Items.Count > 0) cmbDefaultForm.SelectedIndex = 0;
            if (cmbEMar.Items.Count > 0) cmbEMar.SelectedIndex = 0;
            ListPatients();
            txtName.Focus();
        }

        #endregion
    }
}
