/*
 * Shows one drug's edit history in a grid and lets the user pick rows to compare. Enter in the
 * drug box moves focus to Generate, whose handler passes txtDrug.Tag to GetDrugData. GetDrugData
 * loads the drug's live row plus its history rows into dgvSearch, and DgvSetting then sizes and
 * renames the columns. Clicking a row flips its Select cell, and Compare hands the checked rows'
 * values to DrugChangedHisPopUp.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Globalization;
using GARLADOR.BLL;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;


namespace GARLADOR
{
    public partial class DrugHistoryView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array shared by the two focus-colour handlers; each call overwrites it with the
        /// controls whose name matches the sender.
        /// </summary>
        Control[] Allctrls;
        private string RecordIDHistory = "";
        private string PatientID = "";
        public string selectedRecordID = "";

        public DrugHistoryView()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// On load, widens the inner text box, hides DGVPName and puts the caret in the drug box.
        /// Any failure is shown and logged instead of stopping the form from opening.
        /// </summary>
        private void ChgAccPaymentReceiveReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                txtDrug.TextBox1.Width = 300;
                DGVPName.Visible = false;
                txtDrug.TextBox1.Focus();
                txtDrug.TextBox1.Select();
                // Besides the designer's hook on txtDrug itself, this attaches the same handler to
                // the inner text box, so Enter typed there also moves focus to Generate.
                txtDrug.TextBox1.KeyPress += new  KeyPressEventHandler(txtDrug_KeyPress);
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// The unguarded lines need each named column to exist, since Columns[name] returns null
        /// for an unknown name and the property access then throws; the guarded lines cover columns
        /// that may be absent.
        /// </summary>
        private void DGvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,Select");
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["BillingID"].Visible = false;
            dgvSearch.Columns["ContactName"].Width = 120;
            dgvSearch.Columns["Address"].Width = 180;
            dgvSearch.Columns["Phone"].Width = 80;
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["CreatedByID"].Visible = false;
            dgvSearch.Columns["CreatedBy"].Width = 70;
            dgvSearch.Columns["ModifiedBy"].Width = 90;
            dgvSearch.Columns["ModifiedDate"].Width = 90;
            dgvSearch.Columns["Transaction Date"].Width = 115;
            dgvSearch.Columns["Perticular"].HeaderText = "Description";
            dgvSearch.Columns["Perticular"].Width = 120;
            dgvSearch.Columns["Remark"].Width = 120;
            dgvSearch.Columns["AmtCredited"].Width = 80;
            dgvSearch.Columns["AmtDebited"].Width = 80;
            if (dgvSearch.Columns["transid"] != null) dgvSearch.Columns["transid"].Visible = false;
            if (dgvSearch.Columns["btnHistory"] != null) dgvSearch.Columns["btnHistory"].Width = 45;
            if (dgvSearch.Columns["PayMode"] != null) dgvSearch.Columns["PayMode"].Visible = false;
            if (dgvSearch.Columns["Pay Mode"] != null) dgvSearch.Columns["Pay Mode"].Width = 100;
            if (dgvSearch.Columns["EditType"] != null) dgvSearch.Columns["EditType"].Width = 150;
            if (dgvSearch.Columns["type"] != null)
            {
                dgvSearch.Columns["type"].Visible = false;
            }
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Passing true makes Find search nested containers, so a control inside a panel is
            // found; only the first match is coloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so tabbing onto Generate, Compare or Cancel
        /// looks the same as pointing at it.
        /// </summary>
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the look from the button's own Enabled state, so a disabled button stays
            // styled as disabled after the pointer leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void cmbSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }
        }

        private void DtpToDate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) btnGenReport.Focus();
        }

        private void dgvSearch_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                if (e.RowIndex > -1)
                {
                    
                    try
                    {
                    }
                    catch
                    { }
                    
                }
            }
        }

        private void txtPatienName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void ShowHistoryPopUp(string RecId)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets widths and headers for the columns of GetDrugData's table, so it must run after
        /// that table is bound. Column lookup by name ignores case, which is why "select" here and
        /// "Select" in the click handler reach the same column.
        /// </summary>
        private void DgvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, true, "", "");
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["select"].Width = 20;
            dgvSearch.Columns["select"].HeaderText = "";
            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["DrugEditRecordID"].Visible = false;
            dgvSearch.Columns["recordid"].Visible = false;
            dgvSearch.Columns["Drug_Name"].Width = 180;
            dgvSearch.Columns["Drug_Name"].HeaderText = "DrugName";
            dgvSearch.Columns["NDC_ProductID"].Width = 120;
            dgvSearch.Columns["NDC_ProductID"].HeaderText = "DIN";
            dgvSearch.Columns["DrugDosageForm"].Width = 100;            
            dgvSearch.Columns["DrugStrength"].Width = 100;
            dgvSearch.Columns["DrugRoute"].Width = 80;
            dgvSearch.Columns["DrugShape"].Width = 80;
            dgvSearch.Columns["DrugColour"].Width = 80;
            dgvSearch.Columns["DrugImprint"].Width = 80;
            dgvSearch.Columns["Pkg_Size"].Width = 80;
            dgvSearch.Columns["Acquisition_Cost"].Width = 120;
            dgvSearch.Columns["Acquisition_Cost"].HeaderText = "AcqCost";   
            dgvSearch.Columns["CreatedBy"].Width = 110;
            dgvSearch.Columns["Created_Date"].Width = 90;
            dgvSearch.Columns["Created_Date"].HeaderText = "CreatedDate";  
            dgvSearch.Columns["Modified_Date"].Width = 90;
            dgvSearch.Columns["Modified_Date"].HeaderText = "ModifiedDate";
            dgvSearch.Columns["ModifiedBy"].Width = 110;
        }

        private void GetDrugData(string Recordid)
        {
            long drugRecordId;
            // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so " 42 "
            // parses to 42; empty, null or non-numeric text returns early and leaves the grid
            // unchanged.
            if (!long.TryParse(Recordid, NumberStyles.Integer, CultureInfo.InvariantCulture, out drugRecordId))
                return;
            // The query is built from this reformatted number rather than the caller's text, so
            // only the digits of a long and a possible minus sign reach the SQL.
            string recordIdText = drugRecordId.ToString(CultureInfo.InvariantCulture);

            // The first half reads the live RX_Drug row with a fixed DrugEditRecordID of 99999999;
            // the second reads the RX_Drug_History rows for the same recordid. Rows are numbered
            // by descending DrugEditRecordID, so with history ids 12 and 7 the live row gets SNo
            // 1, 12 gets 2 and 7 gets 3. UNION also drops rows identical in every column.
            DataTable dt = DB.GetData("select row_number() over(order by DrugEditRecordID desc) as 'SNo',* from (select 99999999 as 'DrugEditRecordID',d.recordid,d.Drug_Name,NDC_ProductID,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,Pkg_Size,Acquisition_Cost,u.Username as 'CreatedBy',d.Created_Date,d.Modified_Date,us.Username as 'ModifiedBy' from dbo.RX_Drug d left join rx_user u on d.createdBy = u.recordid left join rx_user us on d.ModifiedBy = us.recordid where d.recordid = " + recordIdText + " union select DrugEditRecordID,d.recordid,Drug_Name,NDC_ProductID,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,Pkg_Size,Acquisition_Cost,u.Username as 'CreatedBy',d.Created_Date,d.Modified_Date,us.Username as 'ModifiedBy' from dbo.RX_Drug_History d left join rx_user u on d.createdBy = u.recordid left join rx_user us on d.ModifiedBy = us.recordid where d.recordid = " + recordIdText + ") abc order by DrugEditRecordID desc ");

            // With no rows the grid keeps its previous DataSource, so the last results stay on
            // screen.
            if (dt.Rows.Count > 0)
            {
                dgvSearch.DataSource = dt;
            }
        }

        private void btnGenReport_Click(object sender, System.EventArgs e)
        {
            // An empty Tag or text is rejected, so typed text with no drug picked is too.
            if ((txtDrug.Tag.ToString() == "") || (txtDrug.TextBox1.Text == ""))
            {
                // A rejected pick also clears the grid and returns focus to the drug box for
                // another try.
                Validation.v.MsgBox("Invalid Drug..!!");
                dgvSearch.DataSource = null;
                txtDrug.TextBox1.Focus();
                txtDrug.TextBox1.Select();
                return;
            }
            // dateRng holds the text of txtDrug.Tag, which GetDrugData parses as the drug's record
            // id.
            string dateRng = txtDrug.Tag.ToString();
            GetDrugData(dateRng);
            DgvSetting();            
        }

        private void btnViewDeleted_Click(object sender, System.EventArgs e)
        {
            DrugChangedHisPopUp frmserch = new DrugChangedHisPopUp();
            // Each call reads one column from the rows whose select cell is checked, so the popup
            // receives the edit ids, record id, modifier and modified date of the chosen versions.
            frmserch.selectedrecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "DrugEditRecordID");
            frmserch.recid = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Recordid");
            frmserch.ModifiedBy = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "ModifiedBy");
            frmserch.ModifiedDate = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Modified_Date");

            ClsGeneral.FormSetting(frmserch);
            ClsGeneral.BackGroundPopup(frmserch);
        }

        private void txtDrug_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click arrives with RowIndex -1 and is ignored.
            if (e.RowIndex > -1)
            {
                
                try
                {
                    // Convert.ToBoolean turns a null cell value into false, so the first click on
                    // an untouched row checks it and a second click clears it.
                    dgvSearch.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value);
                    // Both halves of GetDrugData's query filter on one recordid, so every row
                    // carries the same value and this holds that drug's id whichever row was
                    // clicked.
                    selectedRecordID = dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                }
                catch (Exception Ex)
                {
                    Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", Ex.Message, Ex);
                    Validation.v.MsgBox(Ex.Message);
                }  
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sorting helper is swallowed, so a failed sort leaves the
                // grid as it was with no message.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }

        }
    }
}
