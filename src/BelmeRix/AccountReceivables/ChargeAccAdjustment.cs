/*
 * Runs a screen for adjusting charge accounts. The user picks a patient, a billing account and a
 * debit or credit amount, and the form inserts or updates one row of RX_ChargeAccTransaction. Add,
 * Display and Edit modes work by showing or hiding the entry panel grpControlList, the search
 * strip on pnlList and the result grid dgvSearch. In Display mode, clicking a listed row or typing
 * its serial number loads it through GetPatientData, which sets ChargeAccID and isUpdateData so
 * the next save updates that row instead of inserting. Choosing a patient runs FillPatGrpCmb,
 * which fills the billing-account combo and the balance, with PatBillingID and IsPatientLeave
 * deciding whether the list must be reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using GARLADOR;
using GlobalData;
using GARLADOR.BLL;

namespace BelmeRix.AccountReceivables
{
    internal partial class ChargeAccAdjustment : Form
    {
        #region Global Variable

        /// <summary>
        /// Reused by the focus Enter and Leave handlers to hold the controls that Controls.Find
        /// returns for the sender's name; only the first match is recoloured.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// User-rights string set by CheckUserRights. Only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" disables Save, Save &amp; Exit and Delete when the form loads.
        /// </summary>
        public string Flag1 = "";

        /// <summary>
        /// Last result set bound to dgvSearch, replaced by each search or display-all query.
        /// </summary>
        DataTable dt = new DataTable();

        Validation objValidation = new Validation();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        Master objMaster = new Master();

        /// <summary>
        /// Chooses the branch in saveinsurance: true means UPDATE the row named by ChargeAccID,
        /// false means INSERT a new row. GetPatientData sets it; BlankField and the start of the
        /// update branch clear it.
        /// </summary>
        bool isUpdateData = false; // For differed Add and Update Mode

        /// <summary>
        /// RxId of the loaded transaction. When it is non-empty, every save also moves the matching
        /// Rx_process row to the chosen billing account.
        /// </summary>
        string rxid = "";
        /// <summary>
        /// Billing id of the transaction opened by GetPatientData. FillPatGrpCmb compares it with
        /// txtPName.Tag so that it can skip reloading the account combo when the same account is
        /// still selected.
        /// </summary>
        string PatBillingID = "";
        /// <summary>
        /// Billing account written on save. It is taken from the selected combo value, and the
        /// insert branch falls back to txtPName.Tag.
        /// </summary>
        string BillingID = "";
        /// <summary>
        /// Debit and credit are kept as strings and go straight into the SQL text. Saving puts the
        /// entered amount in one of them and "0.00" in the other, according to cmbBalType.
        /// </summary>
        string AmtDebit = "0.00";
        string AmtCredit = "0.00";
        /// <summary>
        /// DgvSetting formats the grid only while this is 0.
        /// </summary>
        int Flag = 0;
        /// <summary>
        /// Record id of the transaction picked from the grid. It drives Edit, the update WHERE
        /// clause and Delete, and a non-empty value sends a successful Save back to Display mode
        /// instead of Add mode.
        /// </summary>
        string ChargeAccID = "";
        /// <summary>
        /// Patient id looked up from Rx_Billing in FillPatGrpCmb and written to the PatientId
        /// column on insert and update.
        /// </summary>
        string PatID = "";
        /// <summary>
        /// True after the user leaves the patient box, false while GetPatientData loads a row.
        /// While false, FillPatGrpCmb always reloads the account list.
        /// </summary>
        bool IsPatientLeave = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Checks rights before building any controls. When CheckUserRights returns false the form
        /// closes and returns before InitializeComponent, so the designer controls are created only
        /// for an authorised user.
        /// </summary>
        public ChargeAccAdjustment()
        {
            try
            {
                // Tag holds the boxed bool result so that the check below can read it back.
                Tag = CheckUserRights();

                if ((bool)Tag == false)
                {
                    Close();
                    return;
                }

                InitializeComponent();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "InsurancePlan", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Connects events on the inner text boxes of the custom search and number controls,
        /// because the designer can only attach handlers to the outer controls. It then syncs the
        /// inner widths, puts the form in Add mode and applies the read-only rule in the finally
        /// block, so the buttons are set even when setup throws.
        /// </summary>
        private void ChargeAccAdjustment_Load(object sender, EventArgs e)
        {
            try
            {
                txtBalance.textBox1.Width = txtBalance.Width;

                // Pressing Enter in the patient name box moves focus to Amount; typing there runs
                // Change_Location, which places the shared drop-down grid.
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);

                txtPatientNameDisplay.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatientNameDisplay.TextBox1.KeyPress += new KeyPressEventHandler(txtPatientName_KeyPress);

                // With this handler, pressing Enter inside the amount's inner text box moves focus
                // to the debit/credit combo.
                txtAmount.textBox1.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress_1);

                txtPatientNameDisplay.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                txtPatientNameDisplay.TextBox1.TextChanged += new EventHandler(Change_Location);

                txtPName.TextBox1.TextChanged += new EventHandler(Change_Location);

                txtAmount.Leave += new EventHandler(obj_KeyDown_Leave);
                txtAmount.KeyPress += new KeyPressEventHandler(txtAmount_KeyPress);
                txtAmount.Enter += new EventHandler(obj_KeyDown_Enter);

                // Replaces the designer's "Patient" type on both search combos, so lookups return
                // charge-account entries. Their hidden members RecordID and ChargeAccount are set
                // in the designer.
                txtPatientNameDisplay.CtrlType = "ChargeAccount";
                txtPName.CtrlType = "ChargeAccount";

                // The inner text boxes are stretched to the width of their containers so the whole
                // field can be typed in.
                txtPatientNameDisplay.TextBox1.Width = txtPatientNameDisplay.Width;
                txtPName.TextBox1.Width = txtPName.Width;

                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                // AddBtnSetting clears the fields through BlankField, so the transaction date is
                // set after it to the application's current date.
                AddBtnSetting();
                dtpPaymentDate.Value = GlobalVariables.CurrentDate;

                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();

                txtAmount.textBox1.Width = txtAmount.Width;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "InsurancePlan_Load", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
            finally
            {
                // Any rights value that passed CheckUserRights other than "ReadOnly" is treated as
                // full access.
                if (Flag1 == "ReadOnly")
                {
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    btnDelete.Enabled = false;

                    ClsGeneral.EnabledButton(new[] { btnSave, btnSaveExit, btnDelete }, false);
                }
                else
                {
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    btnDelete.Enabled = true;

                    ClsGeneral.EnabledButton(new[] { btnSave, btnSaveExit, btnDelete }, true);
                }
                btnAdd.Visible = true;
                btnEdit.Visible = true;
                btnDisplay.Visible = true;
                btnSave.Visible = true;

                // The form always opens in Add mode with Edit unavailable, because no transaction
                // has been selected yet.
                ClsGeneral.EnabledButton(new[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Applies the shared grid settings to the hidden drop-down grid that both patient search
        /// combos use.
        /// </summary>
        private void DgvSearchDrugSetting()
        {
            ClsGeneral.DgvSetting(DGVsearchDrug, false, "", "");
            dgvSearch.Columns["RecordId"].Visible = false;
        }

        /// <summary>
        /// Formats dgvSearch after a query is bound. RecordId and patientid stay in the data for
        /// row lookups but are hidden, and the serial-number column is narrow with no header.
        /// Column names must match the aliases used in the search and display-all queries.
        /// </summary>
        private void DgvSetting()
        {
            try
            {
                if (Flag == 0)
                {
                    ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo");
                    dgvSearch.ColumnHeadersHeight = 30;
                    dgvSearch.Columns["RecordId"].Visible = false;
                    dgvSearch.Columns["patientid"].Visible = false;
                    dgvSearch.Columns["SNo"].Width = 30;
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["Particular"].Width = 120;
                    dgvSearch.Columns["Debit"].Width = 80;
                    dgvSearch.Columns["Credit"].Width = 80;
                    dgvSearch.Columns["Remark"].Width = 100;
                    // the date column, last in both lists: Dated, or Transaction Date in Display All
                    dgvSearch.Columns[dgvSearch.Columns.Count - 1].Width = 120;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("ChargeAccountAdjustment", "DgvSetting", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Checks User Rights
        /// </summary>
        /// <returns>bool false means error in user rights (No rights)</returns>
        private bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("260");

                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("InsurancePlan", "CheckUserRights", Ex.Message, Ex);
                return (false);
            }
        }
        /// <summary>
        /// Runs on focus entering an input. It first moves the shared drop-down grid to a fixed
        /// spot near the entry fields, then highlights the focused control. The control is found
        /// again by its Name, searching all child containers.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            DGVsearchDrug.Location = new Point(79, 6);
            DGVsearchDrug.Size = new Size(620, 150);

            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Resets the highlight when focus leaves a control, using the same lookup by Name as the
        /// Enter handler.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Adding new record
        /// </summary>
        private void AddNew()
        {
            try
            {
                BlankField();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "AddNew", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Lists the transactions of the patient chosen in the Display search box, with the same
        /// query as btnSearchPatient_Click. Delete calls it to refresh the grid. GetID must be
        /// non-empty, and rows are filtered by the billing id held in txtPatientNameDisplay.Tag.
        /// </summary>
        private void txtPSearch_LostFocus()
        {
            try
            {
                if (txtPatientNameDisplay.GetID.ToString() != "")
                {
                    // SNo numbers rows newest first by transaction date, and it is the value typed
                    // into txtSNo to open a row. Rows with IsPayment set are left out, so only
                    // adjustments show, never payments.
                    string sqlquery = "select Row_Number() Over(order by c.transactionDate desc ) AS 'SNo',c.recordid,c.patientid,c.perticular as 'Particular', c.AmtDebited as 'Debit',c.amtcredited as 'Credit',Remark, convert(varchar(15),c.transactionDate,1) as 'Dated' from RX_ChargeAccTransaction c left join rx_patient p on p.recordid=c.patientid where isnull(IsPayment,0)=0 and c.BillingID=" + txtPatientNameDisplay.Tag.ToString() + " order by c.transactionDate desc, c.CreatedDate desc";

                    dt = DB.GetData(sqlquery);
                    if (dt.Rows.Count > 0)
                    {
                        dgvSearch.Visible = true;
                        pnlList.Visible = true;
                        grpControlList.Visible = false;
                        dgvSearch.DataSource = dt;
                        DgvSetting();
                        // Focus goes to the serial-number box so the user can open a row by typing
                        // its number.
                        txtSNo.Focus();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found..!!");
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = false;
                        pnlList.Visible = true;
                        grpControlList.Visible = false;
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invaild Patient");
                    txtPatientNameDisplay.TextBox1.Focus();
                    txtPatientNameDisplay.TextBox1.Select();
                }


            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "txtPSearch_LostFocus", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Loads one transaction into the entry panel for editing. The search strip and grid are
        /// hidden first, so the panel shows even if no row is found. DEBIT is chosen when
        /// AmtDebited is neither "0" nor "0.00", otherwise CREDIT with the credited amount. For
        /// example, debited "0.00" and credited "15.00" load as 15.00 CREDIT. isUpdateData is set
        /// last, so a failed load leaves the next save as an insert.
        /// </summary>
        private void GetPatientData(string ChargeAccId)
        {
            try
            {
                dgvSearch.Visible = false;
                pnlList.Visible = true;
                grpControlList.Visible = true;

                btnSearchPatient.Visible = false;
                lblSearch.Visible = false;
                txtPatientNameDisplay.TextBox1.Visible = false;
                btnClose.Visible = false;
                txtSNo.Visible = false;
                lblFind.Visible = false;

                // The patient name is reached through the billing row, not through the
                // transaction's own PatientId.
                DataTable dt = DB.GetData("Select ch.AmtDebited,ch.AmtCredited,ch.TransactionDate,ch.CreatedDate,ch.RxId,ch.Perticular,ch.Remark,ch.BillingID,p.Pname from RX_ChargeAccTransaction ch left join rx_billing b on ch.billingid = b.recordid left join rx_patient p on p.recordid = b.patientid where ch.recordid=" + ChargeAccId);

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["AmtDebited"].ToString().Trim() != "0" && dt.Rows[0]["AmtDebited"].ToString().Trim() != "0.00")
                    {
                        txtAmount.textBox1.Text = dt.Rows[0]["AmtDebited"].ToString().Trim();
                        cmbBalType.SelectedIndex = 0;
                    }
                    else
                    {
                        txtAmount.textBox1.Text = dt.Rows[0]["AmtCredited"].ToString().Trim();
                        cmbBalType.SelectedIndex = 1;
                    }

                    // Falls back to CreatedDate when TransactionDate is empty, and only when that
                    // text is a valid date; otherwise the picker keeps its previous value.
                    if (dt.Rows[0]["TransactionDate"].ToString().Trim() != "")
                    {
                        dtpPaymentDate.Value = Convert.ToDateTime(dt.Rows[0]["TransactionDate"].ToString().Trim());
                    }
                    else
                    {
                        if (ClsGeneral.IsValidateDate(dt.Rows[0]["CreatedDate"].ToString().Trim()) == true)
                            dtpPaymentDate.Value = Convert.ToDateTime(dt.Rows[0]["CreatedDate"].ToString().Trim());
                    }
                    // Cleared before FillPatGrpCmb so the account combo and balance are always
                    // reloaded for the opened row, even when PatBillingID already equals the tag.
                    IsPatientLeave = false;
                    txtPName.TextBox1.Text = dt.Rows[0]["PName"].ToString().Trim();
                    txtPName.Tag = dt.Rows[0]["BillingID"].ToString().Trim();
                    PatBillingID = dt.Rows[0]["BillingID"].ToString().Trim();
                    FillPatGrpCmb();

                    DGVsearchDrug.Visible = false;

                    rxid = dt.Rows[0]["RxID"].ToString().Trim();
                    txtParticular.Text = dt.Rows[0]["Perticular"].ToString().Trim();
                    txtRemark.Text = dt.Rows[0]["Remark"].ToString().Trim();
                    // Must come after FillPatGrpCmb, because refilling the combo resets it to the
                    // "Select" placeholder.
                    cmbGroups.SelectedValue = dt.Rows[0]["BillingID"].ToString();

                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();

                    isUpdateData = true;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "GetDatabyBlank", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Resets every entry field and all the state that marks a loaded record, so the next save
        /// is an insert. Clearing cmbGroups.DataSource removes the previous patient's accounts
        /// until a new patient is chosen.
        /// </summary>
        private void BlankField()
        {
            try
            {
                // An empty tag makes FillPatGrpCmb do nothing and makes validateData reject the
                // patient until a new one is picked.
                txtPName.Tag = "";
                txtPName.TextBox1.Text = "";

                txtPatientNameDisplay.Tag = "";
                txtPatientNameDisplay.TextBox1.Text = "";

                txtAmount.textBox1.Text = "0.00";


                txtBalance.textBox1.Text = "0.00";
                txtParticular.Text = "";
                txtRemark.Text = "";
                cmbBalType.SelectedIndex = 0;

                dtpPaymentDate.Value = GlobalVariables.CurrentDate;

                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();

                if (cmbGroups.DataSource != null)
                    cmbGroups.DataSource = null;


                ChargeAccID = "";
                rxid = "";
                PatBillingID = ""; // the next patient's accounts are listed even if it is the opened charge's
                isUpdateData = false;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "BlankField", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Save Data
        /// </summary>
        public bool saveinsurance()
        {
            try
            {
                if (isUpdateData)
                {
                    if (validateData())
                    {
                        // Cleared before the writes. A later save without reloading a row
                        // therefore takes the insert branch.
                        isUpdateData = false;

                        // validateData has already rejected index 0, the "Select" placeholder, so
                        // a real billing id is always taken here.
                        if (cmbGroups.SelectedIndex > 0)
                        {
                            BillingID = cmbGroups.SelectedValue.ToString();
                        }

                        // Index 0 is "DEBIT" and index 1 is "CREDIT" in the designer item list.
                        // The amount goes to one column and "0.00" to the other.
                        if (cmbBalType.SelectedIndex == 0)
                        {
                            AmtDebit = txtAmount.textBox1.Text;
                            AmtCredit = "0.00";
                        }
                        else if (cmbBalType.SelectedIndex == 1)
                        {
                            AmtCredit = txtAmount.textBox1.Text;
                            AmtDebit = "0.00";
                        }

                        if (txtParticular.Text == "") txtParticular.Text = "Amount Adjusted";

                        // The history procedure is called with the record id and the edit type
                        // "AdjustmentChargeAcc" before the UPDATE, so it runs while the row still
                        // holds its old values.
                        DB.GetData("RXP_ChargeAccPaymentHistory", "@Recordid", ChargeAccID, "@ChargeAccEditType", "AdjustmentChargeAcc");

                        // Both TransactionDate and CreatedDate take the picker value, and single
                        // quotes in the note and remark are doubled for the SQL literal.
                        DB.GetData("update RX_ChargeAccTransaction set perticular='" + txtParticular.Text.Trim().ToUpper().Replace("'", "''") + "', Remark='" + txtRemark.Text.Trim().Replace("'", "''") + "', AmtDebited='" + AmtDebit.Trim() + "', AmtCredited=' " + AmtCredit.Trim() + "', TransactionDate='" + dtpPaymentDate.Value + "', CreatedDate='" + dtpPaymentDate.Value + "', BillingID='" + BillingID.ToString() + "',ModifyBy='" + GlobalVariables.UserRID + "',PatientId = '" + PatID + "',modifieddate = getdate() where recordid=" + ChargeAccID);

                        // rxid is set only when the opened transaction carried an RxId, so a new
                        // entry never touches Rx_process unless a row was loaded earlier.
                        if (rxid != "")
                        {
                            DB.GetData("Update Rx_process set BillingID = '" + BillingID + "' where Recordid = '" + rxid.ToString() + "'");
                        }
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (validateData())
                    {
                        if (cmbBalType.SelectedIndex == 0)
                        {
                            AmtDebit = txtAmount.textBox1.Text;
                            AmtCredit = "0.00";
                        }
                        else if (cmbBalType.SelectedIndex == 1)
                        {
                            AmtCredit = txtAmount.textBox1.Text;
                            AmtDebit = "0.00";
                        }

                        // The fallback to the patient's selected billing id only matters if the
                        // combo is at index 0, which validateData rejects.
                        if (cmbGroups.SelectedIndex > 0)
                        {
                            BillingID = cmbGroups.SelectedValue.ToString();
                        }
                        else
                        {
                            BillingID = txtPName.Tag.ToString();
                        }

                        if (txtParticular.Text == "") txtParticular.Text = "Amount Adjusted";

                        // Status '1' and IsPayment '0' are written, so the new row meets the
                        // isnull(IsPayment,0)=0 filter of both grid queries and shows up in
                        // Display mode.
                        DB.GetData("insert into RX_ChargeAccTransaction(BillingID,Status,IsPayment,perticular,Remark,AmtDebited,AmtCredited,TransactionDate,CreatedDate,createdBy,PatientId)  values('" + BillingID.ToString() + "','1','0','" + txtParticular.Text.Trim().Replace("'", "''") + "','" + txtRemark.Text.Trim().Replace("'", "''") + "','" + AmtDebit.Trim() + "','" + AmtCredit.Trim() + "','" + dtpPaymentDate.Value + "','" + dtpPaymentDate.Value + "','" + GlobalVariables.UserRID + "','" + PatID.ToString() + "')");

                        if (rxid != "")
                        {
                            DB.GetData("Update Rx_process set BillingID = '" + BillingID + "' where Recordid = '" + rxid.ToString() + "'");
                        }


                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnInsPlanSave_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);

                return false;
            }
            finally
            {
                ClsGeneral.EnabledButton(new[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay }, true);
            }
        }
        /// <summary>
        /// Display data
        /// </summary>
        private void BindGridDisplayAll()
        {
            try
            {
                dt = DB.GetData("select Row_Number() Over(order by c.RecordID ) AS 'SNo',c.recordid,c.patientid,p.pname as 'Patient Name',c.perticular as 'Particular', c.AmtDebited as 'Debit',c.amtcredited as 'Credit',Remark, convert(varchar(15),c.transactionDate,1) as 'Transaction Date' from RX_ChargeAccTransaction c left join rx_patient p on p.recordid=c.patientid where isnull(IsPayment,0)=0");
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    grpControlList.Visible = false;
                    pnlList.Visible = true;
                    dgvSearch.DataSource = dt;
                    DgvSetting();
                    txtSNo.SelectAll();
                    txtSNo.Focus();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    grpControlList.Visible = false;
                    pnlList.Visible = true;
                    txtPatientNameDisplay.TextBox1.SelectAll();
                    txtPatientNameDisplay.TextBox1.Focus();
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "BindGridDisplayAll", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnsearch()
        {
            try
            {
                dgvSearch.Visible = true;
                lblSearch.Visible = true;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnsearch", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void lnkBack_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Checks the entry fields in a fixed order and stops at the first failure, showing a
        /// message and focusing that field. Order: patient name text, an account other than the
        /// placeholder, a non-blank note, a patient tag, and a numeric amount.
        /// </summary>
        private bool validateData()
        {
            if (txtPName.TextBox1.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Patient..!!");
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
                return false;
            }

            else if (cmbGroups.SelectedIndex <= 0)
            {
                Validation.v.MsgBox("Invalid ChargeAcc Detail..!!");
                cmbGroups.Focus();
                cmbGroups.Select();
                return false;
            }
            else if (txtParticular.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please Enter Note.");
                txtParticular.Focus();
                txtParticular.Select();
                return false;
            }
            else if (txtPName.Tag == null || txtPName.Tag.ToString() == "")
            {
                Validation.v.MsgBox("Invalid Patient");
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
                return (false);
            }
            else if (!ClsGeneral.IsNumeric(txtAmount.textBox1.Text))
            {
                Validation.v.MsgBox("invalid Amount");
                txtAmount.textBox1.Focus();
                txtAmount.textBox1.Select();
                return false;
            }


            return true;
        }

        #endregion

        #region Print

        /// <summary>
        /// After a successful save, an edited record (ChargeAccID set) goes back to Display mode,
        /// which re-runs the patient search. A new entry goes to Add mode and is cleared for the
        /// next one.
        /// </summary>
        private void btnInsPlanSave_Click(object sender, EventArgs e)
        {
            if (saveinsurance())
            {
                Validation.v.MsgBox("Saved Successfully.");
                if (ChargeAccID != "")
                {
                    DisplayBtnSetting();
                }
                else
                {
                    AddBtnSetting();
                }
            }
        }

        /// <summary>
        /// Closes only when the save succeeds, so a failed validation leaves the form open at the
        /// field that failed.
        /// </summary>
        private void btnInsPlanSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (saveinsurance())
                {
                    Close();
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnInsPlanSaveExit_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }


        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {

                AddBtnSetting();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnClear_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Works only when a transaction has been selected. The history procedure runs with
        /// "DeletedAdjustmentChargeAcc" before the DELETE while the row still exists. The grid is
        /// then refreshed for the patient in the Display search box.
        /// </summary>
        private void btnInsPlanDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (ChargeAccID != "")
                {
                    DB.GetData("RXP_ChargeAccPaymentHistory", "@Recordid", ChargeAccID, "@ChargeAccEditType", "DeletedAdjustmentChargeAcc");
                    DB.GetData("delete from RX_ChargeAccTransaction where recordid=" + ChargeAccID);
                    txtPSearch_LostFocus();
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnInsPlanDelete_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnInsPlanCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Prepares the shared grid printer from dgvSearch, then shows a preview dialog sized 850
        /// by 600. printDocument1_PrintPage does the page drawing.
        /// </summary>
        private void PrintData()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Insurance Plan", "", "");
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Document = printDocument1;
                    pp.Width = 850;
                    pp.Height = 600;
                    pp.SetDesktopLocation(800, 80);
                    pp.PrintPreviewControl.Zoom = 1;
                    ClsGeneral.BackGroundPopup(pp);
                }
                else
                {
                    Validation.v.MsgBox("No record Found..!!");
                    return;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "PrintData", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Draws one page from the state prepared by DgvPrinting. HasMorePages is set only when the
        /// printer reports more rows, which makes the print system call this again for the next
        /// page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                if (morePages)
                    e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("InsurancePlan", "printDocument1_PrintPage", Ex.Message, Ex);
            }
            finally
            {

            }
        }

        #endregion

        /// <summary>
        /// Switches to Add mode: hides the search strip and grid, shows the entry panel, highlights
        /// Add, and clears all fields and record state through BlankField.
        /// </summary>
        private void AddBtnSetting()
        {
            try
            {
                btnSearchPatient.Visible = false;
                btnClose.Visible = false;
                txtPatientNameDisplay.TextBox1.Visible = false;
                lblFind.Visible = false;
                txtSNo.Visible = false;
                lblSearch.Visible = false;
                grpControlList.Visible = true;

                dgvSearch.Visible = false;
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;

                btnEdit.Enabled = false;

                ClsGeneral.EnabledButton(new[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay }, true);

                ClsGeneral.SelectedButton(btnAdd);

                BlankField();
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "AddBtnSetting", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }
        /// <summary>
        /// Switches to Edit mode by hiding both the panel and the grid. btnEdit_Click then calls
        /// GetPatientData, which shows the entry panel with the selected row.
        /// </summary>
        private void EditBtnSetting()
        {
            try
            {
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                pnlList.Visible = true;
                btnSearchPatient.Visible = false;
                txtSNo.Visible = false;
                lblFind.Visible = false;
                btnClose.Visible = false;

                grpControlList.Visible = false;
                dgvSearch.Visible = false;
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "EditBtnSetting", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }
        /// <summary>
        /// Switches to Display mode: shows the patient search strip and hides the entry panel. It
        /// then runs the search at once, so returning after a save lists the same patient's
        /// transactions again; with an empty search box the grid is only cleared.
        /// </summary>
        private void DisplayBtnSetting()
        {
            try
            {
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;



                ClsGeneral.EnabledButton(new[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);

                pnlList.Visible = true;
                btnSearchPatient.Visible = true;
                lblSearch.Visible = true;
                txtPatientNameDisplay.TextBox1.Visible = true;

                btnClose.Visible = true;
                lblFind.Visible = true;
                txtSNo.Visible = true;

                grpControlList.Visible = false;
                txtPatientNameDisplay.TextBox1.Focus();
                txtPatientNameDisplay.TextBox1.SelectAll();

                btnSearchPatient_Click(null, new EventArgs());
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "DisplayBtnSetting", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddBtnSetting();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnAdd_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Reloads the row stored in ChargeAccID. Edit is enabled only after a grid row or serial
        /// number has been chosen, so the id is set at that point.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                EditBtnSetting();
                GetPatientData(ChargeAccID);
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnEdit_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }
        bool IsDisplyClick = false;
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                IsDisplyClick = true;
                DisplayBtnSetting();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnDisplay_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                BindGridDisplayAll();

            }
            catch (Exception Ex)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                Errorlog.WriteError("ChargeAccountAdjustment", "btnDisplayAll_Click", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Record..!!");
                    return;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("InsurancePlan", "btnPrint_Click", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// A data cell outside column 0 opens that row for editing; header clicks (row -1) are
        /// ignored. The RecordId stays in the grid data even though its column is hidden.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    ChargeAccID = dgvSearch["RecordId", e.RowIndex].Value.ToString();
                    GetPatientData(dgvSearch["RecordId", e.RowIndex].Value.ToString());
                    btnEdit.Enabled = true;
                    ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay, btnEdit }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("InsurancePlan", "dgvSearch_CellClick", Ex.Message, Ex);
            }
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnAdd.Focus();
            btnAdd.Select();
        }

        /// <summary>
        /// Accepts only digits and control keys. On Enter it looks for the grid row whose SNo
        /// equals the validated number and opens it as a cell click would. If the grid is hidden,
        /// Enter sends focus back to the patient search box.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = ((Char.IsDigit(e.KeyChar) == false) && (Char.IsControl(e.KeyChar) == false));
            if (e.KeyChar == (char)13)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    // Search_SNo is given the row count so it can reject serial numbers beyond the
                    // last row.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow targetDataRow in dgvSearch.Rows)
                        {
                            if (ClsGeneral.SearchSNo == targetDataRow.Cells["SNo"].Value.ToString())
                            {
                                ChargeAccID = dgvSearch["RecordId", targetDataRow.Index].Value.ToString();
                                GetPatientData(dgvSearch["RecordId", targetDataRow.Index].Value.ToString());
                                btnEdit.Enabled = true;
                                ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay, btnEdit }, true);
                                ClsGeneral.SelectedButton(btnEdit);
                                break;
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
                    txtPatientNameDisplay.TextBox1.Focus();
                    txtPatientNameDisplay.TextBox1.SelectAll();
                }
            }
        }

        /// <summary>
        /// Keyboard focus on a button gets the same hover look as the mouse.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }

        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Reapplies the button's normal styling for its current Enabled state, which undoes the
        /// hover look.
        /// </summary>
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Lists the transactions of the patient chosen in the Display search box. An empty box
        /// clears the grid, and a name that matches no list entry (empty GetID) is rejected.
        /// DisplayBtnSetting also calls this with a null sender.
        /// </summary>
        private void btnSearchPatient_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPatientNameDisplay.TextBox1.Text.Trim() == "" | txtPatientNameDisplay.TextBox1.Text.Trim() == null)
                {
                    if (dgvSearch.DataSource != null)
                        dgvSearch.DataSource = null;
                    txtPatientNameDisplay.TextBox1.Focus();
                    txtPatientNameDisplay.TextBox1.SelectAll();
                }
                else
                {
                    try
                    {
                        if (txtPatientNameDisplay.GetID.ToString() != "")
                        {
                            string sqlquery = "select Row_Number() Over(order by c.transactionDate desc ) AS 'SNo',c.recordid,c.patientid,c.perticular as 'Particular', c.AmtDebited as 'Debit',c.amtcredited as 'Credit',Remark, convert(varchar(15),c.transactionDate,1) as 'Dated' from RX_ChargeAccTransaction c left join rx_patient p on p.recordid=c.patientid where isnull(IsPayment,0)=0 and c.BillingID=" + txtPatientNameDisplay.Tag.ToString() + " order by c.transactionDate desc, c.CreatedDate desc";

                            dt = DB.GetData(sqlquery);
                            if (dt.Rows.Count > 0)
                            {
                                dgvSearch.Visible = true;
                                pnlList.Visible = true;
                                grpControlList.Visible = false;
                                dgvSearch.DataSource = dt;
                                DgvSetting();
                                txtSNo.Focus();
                            }
                            else
                            {
                                Validation.v.MsgBox("Record not found..!!");
                                dgvSearch.DataSource = null;
                                dgvSearch.Visible = false;
                                pnlList.Visible = true;
                                grpControlList.Visible = false;
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Invaild Patient");
                            txtPatientNameDisplay.TextBox1.Focus();
                            txtPatientNameDisplay.TextBox1.Select();
                        }
                    }
                    catch (Exception Ex)
                    {
                        Errorlog.WriteError("InsurancePlan", "txtPSearch_LostFocus", Ex.Message, Ex);
                        Validation.v.MsgBox(Ex.Message);
                    }
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("InsurancePlan", "btnsearchiconPFSearch_Click_1", Ex.Message, Ex);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Fills the account combo with the patient's active billing rows (status 1). Each row
        /// shows an address line, prefixed with "C/O" and the name when one is stored. A
        /// placeholder row with RecordID "0" and text "Select" is inserted at index 0 and selected,
        /// which validateData refuses.
        /// </summary>
        private void FillPatientGrouop(string PatientId)
        {
            try
            {

                DataTable DT = null;
                DT = new DataTable();

                DT = DB.GetData("select b.Recordid,case isnull(Pname,'') when '' then 'Add : '+ upper(isnull([Address],''))+', '+ upper(isnull(City,''))+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip+', Desc : '+ isnull(b.Description,'') else  'C/O '+ isnull(Pname,'') +' Add : '+ upper(isnull([Address],''))+', '+ upper(isnull(City,''))+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip+', Desc : '+ isnull(b.Description,'') end as 'ContactDetail'  FROM rx_billing b left join rx_master m on m.recordid = b.state where PatientId = '" + PatientId.ToString() + "' and b.status = 1");
                if (DT != null)
                {
                    DataRow row = DT.NewRow();

                    DT.Rows.InsertAt(row, 0);


                    // Columns 0 and 1 are RecordID and ContactDetail, in the order of the SELECT
                    // list.
                    DT.Rows[0][0] = "0";
                    DT.Rows[0][1] = "Select";
                    DT.AcceptChanges();

                    cmbGroups.DataSource = DT;
                    cmbGroups.DisplayMember = "ContactDetail";
                    cmbGroups.ValueMember = "RecordID";

                    cmbGroups.SelectedIndex = 0;
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillVendor", Ex.Message, Ex);
            }
        }

        /// <summary>
        /// Resolves the patient behind the billing id in txtPName.Tag, refills the account combo
        /// and shows the balance. It reloads unless the user has just left the box and the tag
        /// still equals PatBillingID. For example, after opening a row with billing 12, leaving the
        /// box on the same entry keeps the chosen account, while picking billing 15 reloads the
        /// list.
        /// </summary>
        private void FillPatGrpCmb()
        {
            if (txtPName.Tag.ToString() != "")
            {
                if (PatBillingID != txtPName.Tag.ToString() || IsPatientLeave == false)
                {
                    DataTable dtDetails = DB.GetData("Select PatientId From Rx_Billing where recordid = '" + txtPName.Tag.ToString() + "'");
                    if (dtDetails.Rows.Count > 0)
                    {
                        PatID = dtDetails.Rows[0][0].ToString();
                        FillPatientGrouop(PatID);

                        try
                        {
                            DataTable Blnc = DB.GetData("Rxp_GetPatientBillingBalance", "@BillingID", txtPName.Tag.ToString());

                            if (Blnc.Rows.Count > 0)
                            {
                                // A balance of zero or more shows as "Dr", a negative one as "Cr",
                                // formatted to two decimals. For example, 125.5 gives "Dr 125.50"
                                // and -40 gives "Cr -40.00".
                                if (Convert.ToDouble(Blnc.Rows[0]["Balance"].ToString()) >= Convert.ToDouble("0.00"))
                                {
                                    txtBalance.textBox1.Text = "Dr " + string.Format("{0:0.00}", Convert.ToDouble(Blnc.Rows[0]["Balance"].ToString())).Replace(".0000", ".00").Replace(".000", ".00");
                                }
                                else
                                {
                                    txtBalance.textBox1.Text = "Cr " + string.Format("{0:0.00}", Convert.ToDouble(Blnc.Rows[0]["Balance"].ToString())).Replace(".0000", ".00").Replace(".000", ".00");
                                }
                            }
                            else
                            {
                                txtBalance.textBox1.Text = "0.00";
                            }
                        }
                        catch { }

                    }

                }

            }
        }

        private void txtPatientName_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter in the Display search box moves to the Search button, so a second Enter runs the
        /// search.
        /// </summary>
        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnSearchPatient.Focus();
                btnSearchPatient.Select();
            }
        }

        /// <summary>
        /// The Enter-key chain Amount → Type → Account → Note → Remark → Save runs through this
        /// handler and the ones below.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                cmbBalType.Focus();
        }

        private void cmbBalType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                cmbGroups.Focus();
        }

        private void dtpPaymentDate_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cmbGroups_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                txtParticular.Focus();
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                btnSave.Focus();
        }

        private void txtParticular_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                txtRemark.Focus();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so Escape closes the form from any field.
        /// </summary>
        private void ChargeAccAdjustment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Escape))
            {
                Close();
            }
        }

        private void txtAmount_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                cmbBalType.Focus();
        }

        /// <summary>
        /// The balance box is disabled in the designer, so this runs only if it is enabled
        /// elsewhere.
        /// </summary>
        private void txtBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
                txtAmount.Focus();
        }

        /// <summary>
        /// Marks that the user left the patient box, so FillPatGrpCmb skips the reload when the
        /// same account is still selected.
        /// </summary>
        private void txtPName_Leave(object sender, EventArgs e)
        {
            IsPatientLeave = true;
            FillPatGrpCmb();

        }

        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                txtAmount.textBox1.Focus();
                txtAmount.textBox1.SelectAll();
            }
        }

        /// <summary>
        /// Places the drop-down grid that both patient search combos share as the user types. Its
        /// position depends on which combo last had focus, as recorded in txtControl: 70 pixels
        /// higher for the Display search box than for the entry box.
        /// </summary>
        void Change_Location(object sender, EventArgs e)
        {
            if (txtControl == "searchBilling")
            {
                DGVsearchDrug.BringToFront();
                DGVsearchDrug.Size = new Size(700, 176);
                DGVsearchDrug.Location = new Point(125, 140 - 70);
            }
            else if (txtControl == "newEnter")
            {
                DGVsearchDrug.BringToFront();
                DGVsearchDrug.Size = new Size(700, 176);
                DGVsearchDrug.Location = new Point(125, 140);
            }
        }

        /// <summary>
        /// Set by the Enter handlers of the two search combos and read only by Change_Location.
        /// </summary>
        string txtControl = "";
        private void txtPatientNameDisplay_Enter(object sender, EventArgs e)
        {
            txtControl = "searchBilling";
        }

        private void txtPName_Enter(object sender, EventArgs e)
        {
            txtControl = "newEnter";
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }
    }
}
