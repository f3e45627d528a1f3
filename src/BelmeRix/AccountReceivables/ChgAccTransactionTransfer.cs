/*
 * Moves a patient's prescription charges between that patient's charge-account billing addresses,
 * and posts prescriptions that have no charge-account entry yet. Choosing a patient fills two
 * address combos from Rx_Billing. Get Data lists the statement of the From address and enables
 * Transfer, while Get Missing Data lists unposted prescriptions and enables Add to Ch Acc.
 * Transfer rewrites BillingID on the checked RX_ChargeAccTransaction rows and on their rx_process
 * rows, and Add inserts one debit per checked prescription and points its rx_process row at the To
 * address. After any row is processed, each action reloads the grid with the query that filled it,
 * and each action reads grid columns by name from that query.
 */
namespace BelmeRix.AccountReceivables
{
    using GARLADOR;
    using GARLADOR.BLL;
    using GARLADOR.Controls;
    using GARLADOR.Utils;
    using static GARLADOR.Validation;
    using System;
        using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// One grid, dgvSearch, serves both modes. Which mode is live shows only in which of
    /// btnTransfer and btnAddToChargeAcc the last successful load enabled.
    /// </summary>
    public class ChgAccTransactionTransfer : Form
    {
        /// <summary>
        /// Nothing in this form assigns it, so Dispose skips it while it stays null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Patient id looked up from the chosen billing record in GetMissingData and used in both
        /// patient filters of its query; reset to empty when no patient is chosen.
        /// </summary>
        private string Patid = "";

        public ChgAccTransactionTransfer()
        {
            this.Tag = true;
            this.InitializeComponent();
        }

        /// <summary>
        /// Checks run in order: To address, then date mode, then patient. The first failing check
        /// shows a message and moves focus, while an unchosen patient ends the method with no
        /// message. Each checked row gets one inserted debit and a repointed rx_process row, so it
        /// drops out of the next GetMissingData result, which leaves out Rx ids already present in
        /// RX_ChargeAccTransaction.
        /// </summary>
        private void btnAddToChargeAcc_Click(object sender, EventArgs e)
        {
            try
            {
                string billingToId;
                // Index 0 is the inserted "Select" placeholder with value 0, so an index of 0 or
                // below means no address is chosen; -1 covers a combo with no items.
                if (this.cmbBillingTo.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid 'To' Billing Address.");
                    this.cmbBillingTo.Focus();
                    this.cmbBillingTo.Select();
                }
                else if ((this.cmbTransactionDate.SelectedIndex <= 0) || (this.cmbTransactionDate.Text.ToLower() == "selectdate".ToLower()))
                {
                    v.MsgBox("Invalid Transaction date..!!");
                    this.cmbTransactionDate.Focus();
                    this.cmbTransactionDate.Select();
                }
                else
                {
                    // SelectedValue is the Rx_Billing RecordID, because FillPatientBillgAddressTo
                    // sets ValueMember to that column.
                    billingToId = this.cmbBillingTo.SelectedValue.ToString();
                    // The Tag holds the billing record id picked in txtPatienName. An empty or "0"
                    // Tag, or empty text, counts as no patient and falls through with no message.
                    if (((this.txtPatienName.Tag.ToString() != "") && (this.txtPatienName.Tag.ToString() != "0")) && (this.txtPatienName.TextBox1.Text.ToString() != ""))
                    {
                        // The string is only tested for emptiness here; the loop below reads each
                        // row's select cell again on its own.
                        string checkedIds = ClsGeneral.GetCheckedDetail(this.dgvSearch, "select", "recordid");
                        if (checkedIds == "")
                        {
                            v.MsgBox("No Record Selected");
                        }
                        else
                        {
                            int transferCount = 0;
                            // Index 0 was rejected above, so the mode is FillDate or CustomDate.
                            // This picker value reaches the insert only in CustomDate mode,
                            // formatted as MM/dd/yyyy.
                            string transactionDate = this.dtpCustomTransDate.Value.ToString("MM/dd/yyyy");
                            foreach (DataGridViewRow row in this.dgvSearch.Rows)
                            {
                                // Convert.ToBoolean returns false for a null cell, so rows that
                                // were never clicked are skipped.
                                if (Convert.ToBoolean(this.dgvSearch.Rows[row.Index].Cells["select"].Value))
                                {
                                    // In FillDate mode each checked row overwrites transactionDate
                                    // with its own fill date; otherwise every row keeps the custom
                                    // picker date set above.
                                    if (this.cmbTransactionDate.Text.ToLower() == "filldate".ToLower())
                                    {
                                        // Unlike the custom date, this text comes from the cell
                                        // value's own ToString and not from a fixed MM/dd/yyyy
                                        // format.
                                        transactionDate = this.dgvSearch.Rows[row.Index].Cells["FillDate"].Value.ToString();
                                    }
                                    // Recordid, PatientId, Rx# and Total are GetMissingData
                                    // columns read by name. Total goes to AmtDebited with
                                    // AmtCredited set to 0, Perticular is "New Rx# " plus the Rx
                                    // number, CreatedDate comes from the server clock, and the
                                    // other columns get fixed flags. SqlNumber throws on a
                                    // non-numeric id, which ends the loop in the catch.
                                    string query = "insert into RX_ChargeAccTransaction (RXID,BillingId,patientId,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,Status,CreatedDate,IsReturned,TransType) values (" + SqlNumber(row.Cells["Recordid"].Value.ToString()) + "," + SqlNumber(billingToId) + "," + SqlNumber(row.Cells["PatientId"].Value.ToString()) + ",'New Rx# " + SqlText(row.Cells["Rx#"].Value.ToString()) + "','" + SqlText(transactionDate) + "','" + SqlText(row.Cells["Total"].Value.ToString()) + "','0','Manual Rx','1',getdate(),'0','1')";
                                    string rxProcessQuery = "update rx_process set BillingID=" + SqlNumber(billingToId) + " where recordid =" + SqlNumber(row.Cells["Recordid"].Value.ToString());
                                    // Each statement is its own call, with the insert first. Rows
                                    // finished before an exception stay written, and a failure
                                    // between these two calls leaves the insert without its
                                    // rx_process update.
                                    DB.GetData(query);
                                    DB.GetData(rxProcessQuery);
                                    // Only a count above zero triggers the success message and the
                                    // reload below.
                                    transferCount++;
                                }
                            }
                            if (transferCount > 0)
                            {
                                v.MsgBox("Transfered Successfully.");
                                // IsShow false means an empty refreshed list clears the grid
                                // without a "No Record Found." box and moves focus to cmbFrom.
                                this.GetMissingData(false);
                            }
                            this.txtSNo.Text = "";
                            this.cmbFrom.Focus();
                            this.cmbFrom.SelectAll();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception, from a conversion or from the database, is shown and logged, and
                // focus returns to cmbFrom. Rows already handled before it are not undone here.
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "btnSelectAll_Click", exception.Message, exception);
                this.cmbFrom.Focus();
                this.cmbFrom.SelectAll();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared hover handler wired to Cancel, Un Sel, Sel All and Get Data in
        /// InitializeComponent. The cast means the sender must be a Button.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Hands the button back to ClsGeneral.EnabledButton with its current Enabled value
        /// unchanged.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Statement mode; IsShow true makes an empty result show "No Record Found." instead of
        /// only clearing the grid.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            this.GetBillingData(true);
        }

        /// <summary>
        /// Missing mode; lists prescriptions of the chosen patient that have no charge-account
        /// entry yet.
        /// </summary>
        private void btnGetMissingData_Click(object sender, EventArgs e)
        {
            this.GetMissingData(true);
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button gets the same look as
        /// the mouse pointer.
        /// </summary>
        private void btnPrint_Enter(object sender, EventArgs e)
        {
            this.btnCancel_MouseEnter(sender, e);
        }

        private void btnPrint_Leave(object sender, EventArgs e)
        {
            this.btnCancel_MouseLeave(sender, e);
        }

        /// <summary>
        /// Sets every row's Select cell directly. Row colors are not repainted here, so they follow
        /// only at the next DgvSNoChangeColor call.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dgvSearch.Rows)
                {
                    this.dgvSearch.Rows[row.Index].Cells["Select"].Value = true;
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "btnSelectAll_Click", exception.Message, exception);
            }
        }

        /// <summary>
        /// Checks run in order: To address chosen, then From differs from To, then patient. The
        /// checked record ids from GetCheckedDetail are split on commas, so each piece must be a
        /// whole number for SqlNumber.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbBillingTo.SelectedIndex <= 0)
                {
                    v.MsgBox("Select To Billing Address.");
                    this.cmbBillingTo.Focus();
                    this.cmbBillingTo.Select();
                }
                else if (this.cmbFrom.SelectedValue.ToString() == this.cmbBillingTo.SelectedValue.ToString())
                {
                    // Both values are Rx_Billing record ids, and equal ids would rewrite rows to
                    // the address they already have.
                    v.MsgBox("transfer can't be to same billing account..!!");
                    this.cmbBillingTo.Focus();
                    this.cmbBillingTo.Select();
                }
                else
                {
                    string billingFromId = this.cmbFrom.SelectedValue.ToString();
                    string billingToId = this.cmbBillingTo.SelectedValue.ToString();
                    if (((this.txtPatienName.Tag.ToString() != "") && (this.txtPatienName.Tag.ToString() != "0")) && (this.txtPatienName.TextBox1.Text.ToString() != ""))
                    {
                        string checkedIds = ClsGeneral.GetCheckedDetail(this.dgvSearch, "select", "recordid");
                        if (checkedIds == "")
                        {
                            v.MsgBox("No Record Selected");
                        }
                        else
                        {
                            string[] transactionIds = checkedIds.Split(new char[] { ',' });
                            int transferCount = 0;
                            foreach (string transactionId in transactionIds)
                            {
                                // Runs first for each id, before billingID changes, so the stored
                                // procedure still sees the row on its old address.
                                DB.GetData("RXP_ChargeAccPaymentHistory", new object[] { "@Recordid", transactionId, "@ChargeAccEditType", "TransferChargeAccount" });
                                string transactionQuery = "update RX_ChargeAccTransaction set billingID=" + SqlNumber(billingToId) + " where recordid=" + SqlNumber(transactionId);
                                // Follows the transaction's RXID to its rx_process row, with a
                                // null RXID turned into 0 by isnull. The subquery selects by
                                // transaction recordid only, so the billingID update just before
                                // it does not change which row it finds.
                                string rxProcessQuery = "update rx_process set BillingID=" + SqlNumber(billingToId) + " where recordid in (select isnull(RXID,0) as 'RXID'  from RX_ChargeAccTransaction where recordid =" + SqlNumber(transactionId) + ")";
                                DB.GetData(transactionQuery);
                                DB.GetData(rxProcessQuery);
                                transferCount++;
                            }
                            if (transferCount > 0)
                            {
                                // The reload comes before the message box here, unlike in
                                // btnAddToChargeAcc. IsShow false keeps an empty result quiet and
                                // sends focus to cmbFrom.
                                this.GetBillingData(false);
                                v.MsgBox("Transfered Successfully.");
                            }
                            this.txtSNo.Text = "";
                            this.cmbFrom.Focus();
                            this.cmbFrom.SelectAll();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "btnSelectAll_Click", exception.Message, exception);
                this.cmbFrom.Focus();
                this.cmbFrom.SelectAll();
            }
        }

        /// <summary>
        /// Clears every row's Select cell. Like Sel All, it leaves row colors as they were.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dgvSearch.Rows)
                {
                    this.dgvSearch.Rows[row.Index].Cells["Select"].Value = false;
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "btnSelectAll_Click", exception.Message, exception);
            }
        }

        /// <summary>
        /// Character 0x1B is Escape, which closes the form.
        /// </summary>
        private void ChgAccTransactionTransfer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\x001b')
            {
                this.Close();
            }
        }

        /// <summary>
        /// Hooks the inner TextBox1 of the SearchCombo, not the control itself, for Leave and Enter
        /// handling. The range starts six months before GlobalData's current date; AddMonths clamps
        /// the day, so a 31st lands on the last day of a shorter month. CtrlType set here replaces
        /// the designer's "Patient", and the hidden dgvList is passed in as SetCtr.
        /// </summary>
        private void ChgAccTransactionTransfer_Load(object sender, EventArgs e)
        {
            this.txtPatienName.TextBox1.Leave += new EventHandler(this.txtPatienName_Leave);
            this.txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(this.txtPatienName_KeyPress);
            this.cmbTransactionDate.SelectedIndex = 0;
            this.dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-6);
            this.dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
            this.txtPatienName.CtrlType = "ChargeAccount";
            this.txtPatienName.SetCtr = this.dgvList;
            this.txtPatienName.TextBox1.Width = this.txtPatienName.Width;
            // Fills both address combos only when a patient Tag is already set at load. Otherwise
            // txtPatienName_Leave fills them later.
            if ((((this.txtPatienName.Tag.ToString() != "") && (this.txtPatienName.Tag.ToString() != "0")) && (this.txtPatienName.Tag.ToString() != "")) && (this.txtPatienName.TextBox1.Text.ToString() != ""))
            {
                this.FillPatientBillgAddressFrom(this.txtPatienName.Tag.ToString());
                this.FillPatientBillgAddressTo(this.txtPatienName.Tag.ToString());
            }
            this.txtPatienName.TextBox1.Focus();
            this.txtPatienName.TextBox1.SelectAll();
            // Set after SelectedIndex 0, and btnAddToChargeAcc_Click rejects either index 0 or
            // this text.
            this.cmbTransactionDate.Text = "SelectDate";
        }

        /// <summary>
        /// Last step of the Enter-key chain: patient, From date, To date, From address, To address,
        /// then Sel All.
        /// </summary>
        private void cmbBillingTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the From address to the To address.
        /// </summary>
        private void cmbFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmbBillingTo.Focus();
            }
        }

        /// <summary>
        /// The custom picker is enabled only in CustomDate mode. In FillDate mode each row's own
        /// fill date is used instead.
        /// </summary>
        private void cmbTransactionDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTransactionDate.Text.ToLower() == "CustomDate".ToLower())
            {
                this.dtpCustomTransDate.Enabled = true;
            }
            else
            {
                this.dtpCustomTransDate.Enabled = false;
            }
        }

        /// <summary>
        /// The grid is set ReadOnly after each load, so a click on any cell of a data row toggles
        /// its select value here rather than through checkbox editing. Header clicks report index
        /// -1 and are ignored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
                {
                    // A null cell counts as false, so the first click on a fresh row checks it.
                    this.dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(this.dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // Selection colors apply while the clicked row is current.
                        // DgvSNoChangeColor below then sets BackColor on every row for when the
                        // selection moves away.
                        this.dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        this.dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        this.dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        this.dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        this.dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    this.DgvSNoChangeColor("");
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "dgvSearch_CellClick", exception.Message, exception);
            }
        }

        /// <summary>
        /// Any exception from the sort settings is swallowed with no message or log entry.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(this.dgvSearch);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter moves from the From date to the To date.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpTo.Focus();
            }
        }

        /// <summary>
        /// Enter moves from the To date to the From address.
        /// </summary>
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmbFrom.Focus();
            }
        }

        /// <summary>
        /// EndEdit commits a pending cell edit so the select values read below are current. With
        /// flag "find", checked rows get selection colors and unchecked rows a plain BackColor; any
        /// other flag sets BackColor for both. This form only passes "".
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            this.dgvSearch.EndEdit();
            foreach (DataGridViewRow row in this.dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else if (Convert.ToBoolean(row.Cells["select"].Value))
                {
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            this.dgvSearch.EndEdit();
        }

        /// <summary>
        /// Frees designer components when there are any, then lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The argument is matched against Rx_Billing.recordid, not a patient id. The method finds
        /// the patient who owns that billing record, then lists every billing row of that patient,
        /// whatever its status, in the From combo. With no match, the combo keeps its old items.
        /// </summary>
        private void FillPatientBillgAddressFrom(string PatientId)
        {
            try
            {
                DataTable dtBilling = DB.GetData("Select PatientId From Rx_Billing where recordid = '" + SqlText(PatientId) + "'");
                if (dtBilling.Rows.Count > 0)
                {
                    // ContactDetail reads "Add : ADDRESS, CITY, STATE - Zip, Desc : description",
                    // with "C/O name " in front when Pname is not empty. Address, city and the
                    // rx_master state description are upper-cased.
                    DataTable dtAddress = DB.GetData("select b.Recordid,case isnull(Pname,'') when '' then 'Add : '+ upper(isnull([Address],''))+', '+ upper(isnull(City,''))+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip+', Desc : '+ isnull(b.Description,'') else  'C/O '+ isnull(Pname,'') +' Add : '+ upper(isnull([Address],''))+', '+ upper(isnull(City,''))+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip+', Desc : '+ isnull(b.Description,'') end as 'ContactDetail' FROM rx_billing b  left join rx_master m on m.recordid = b.state where PatientId = '" + SqlText(dtBilling.Rows[0][0].ToString().Trim()) + "'");
                    if (dtAddress != null)
                    {
                        // The placeholder with id "0" and text "Select" goes to index 0, which
                        // every handler treats as no choice. AcceptChanges makes it an unchanged
                        // row like the rest.
                        DataRow row = dtAddress.NewRow();
                        dtAddress.Rows.InsertAt(row, 0);
                        dtAddress.Rows[0][0] = "0";
                        dtAddress.Rows[0][1] = "Select";
                        dtAddress.AcceptChanges();
                        this.cmbFrom.DataSource = dtAddress;
                        this.cmbFrom.DisplayMember = "ContactDetail";
                        this.cmbFrom.ValueMember = "RecordID";
                        this.cmbFrom.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccAdjustment", "FillPatientBillgAddress", exception.Message, exception);
            }
        }

        /// <summary>
        /// Same lookup as the From list, except that isnull(b.status,0)=1 offers only billing rows
        /// with status 1 as targets; a null status counts as 0 and is left out.
        /// </summary>
        private void FillPatientBillgAddressTo(string PatientId)
        {
            try
            {
                DataTable dtBilling = DB.GetData("Select PatientId From Rx_Billing where recordid = '" + SqlText(PatientId) + "'");
                if (dtBilling.Rows.Count > 0)
                {
                    DataTable dtAddress = DB.GetData("select b.Recordid,case isnull(Pname,'') when '' then 'Add : '+ upper(isnull([Address],''))+', '+ upper(isnull(City,''))+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip+', Desc : '+ isnull(b.Description,'') else  'C/O '+ isnull(Pname,'') +' Add : '+ upper(isnull([Address],''))+', '+ upper(isnull(City,''))+', '+ upper(isnull(m.[Description],'')) +' - '+ Zip+', Desc : '+ isnull(b.Description,'') end as 'ContactDetail' FROM rx_billing b  left join rx_master m on m.recordid = b.state where PatientId = '" + SqlText(dtBilling.Rows[0][0].ToString().Trim()) + "'  and isnull(b.status,0)=1");
                    if (dtAddress != null)
                    {
                        DataRow row = dtAddress.NewRow();
                        dtAddress.Rows.InsertAt(row, 0);
                        dtAddress.Rows[0][0] = "0";
                        dtAddress.Rows[0][1] = "Select";
                        dtAddress.AcceptChanges();
                        this.cmbBillingTo.DataSource = dtAddress;
                        this.cmbBillingTo.DisplayMember = "ContactDetail";
                        this.cmbBillingTo.ValueMember = "RecordID";
                        this.cmbBillingTo.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccAdjustment", "FillPatientBillgAddress", exception.Message, exception);
            }
        }

        /// <summary>
        /// Loads the From address's statement for the date range through
        /// AccReceivable.ChargeAccViewStatement, passing the From billing id and the patient Tag.
        /// Both dates are sent as MM/dd/yyyy strings.
        /// </summary>
        private void GetBillingData(bool IsShow)
        {
            try
            {
                if (this.cmbFrom.SelectedIndex <= 0)
                {
                    v.MsgBox("Select Billing Address.");
                    this.cmbFrom.Focus();
                    this.cmbFrom.Select();
                }
                else if (Convert.ToDateTime(this.dtpFrom.Value.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(this.dtpTo.Value.ToString("MM/dd/yyyy")))
                {
                    // Both pickers are cut to the date part before comparing, so the same day on
                    // both fails; From must be at least one day before To.
                    v.MsgBox("Fromdate must be less from ToDate");
                    this.dtpTo.Focus();
                    this.dtpTo.Select();
                }
                else if (((this.txtPatienName.Tag.ToString() != "") && (this.txtPatienName.Tag.ToString() != "0")) && (this.txtPatienName.TextBox1.Text.ToString() != ""))
                {
                    AccReceivable receivable = new AccReceivable();
                    DataSet dsStatement = new DataSet();
                    receivable.fromDate = this.dtpFrom.Value.ToString("MM/dd/yyyy");
                    receivable.toDate = this.dtpTo.Value.ToString("MM/dd/yyyy");
                    dsStatement = receivable.ChargeAccViewStatement(this.cmbFrom.SelectedValue.ToString().Trim(), this.txtPatienName.Tag.ToString());
                    if (dsStatement.Tables[0].Rows.Count > 0)
                    {
                        // Statement mode enables only Transfer, because btnTransfer_Click treats
                        // the checked record ids as RX_ChargeAccTransaction rows.
                        this.btnTransfer.Enabled = true;
                        this.btnAddToChargeAcc.Enabled = false;
                        this.dgvSearch.DataSource = dsStatement.Tables[0];
                        ClsGeneral.DgvSetting(this.dgvSearch, true, "Credited,Debited", "SNo,Select,Date");
                        this.dgvSearch.ReadOnly = true;
                        // Each column named below must be in the result. For a missing name the
                        // Columns indexer returns null, and setting a property on it throws into
                        // the catch after the grid is already bound.
                        this.dgvSearch.Columns["SNo"].Width = 30;
                        this.dgvSearch.Columns["SNo"].HeaderText = "";
                        this.dgvSearch.Columns["Select"].Width = 30;
                        this.dgvSearch.Columns["Select"].HeaderText = "";
                        this.dgvSearch.Columns["Date"].Width = 70;
                        this.dgvSearch.Columns["Patient Name"].Visible = false;
                        this.dgvSearch.Columns["Particular"].Width = 300;
                        this.dgvSearch.Columns["Credited"].Width = 100;
                        this.dgvSearch.Columns["Debited"].Width = 100;
                        this.dgvSearch.Columns["BillingID"].Visible = false;
                        this.dgvSearch.Columns["RecordID"].Visible = false;
                        this.dgvSearch.Columns["PatientID"].Visible = false;
                        this.lblTotalRx.Text = "Total Rx - " + this.dgvSearch.Rows.Count.ToString().Trim();
                        // Focus lands on the To combo and moves on to the Find box only for a load
                        // the user asked for; SelectAll runs either way.
                        this.cmbBillingTo.Focus();
                        this.cmbBillingTo.Select();
                        if (IsShow)
                        {
                            this.txtSNo.Focus();
                        }
                        this.txtSNo.SelectAll();
                    }
                    else
                    {
                        this.lblTotalRx.Text = "";
                        this.dgvSearch.DataSource = null;
                        if (IsShow)
                        {
                            v.MsgBox("No Record Found.");
                        }
                        else
                        {
                            this.cmbFrom.Focus();
                            this.cmbFrom.Select();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "FillPatientBillgAddress", exception.Message, exception);
                this.cmbBillingTo.Focus();
                this.cmbBillingTo.SelectAll();
            }
        }

        /// <summary>
        /// Unlike GetBillingData, this needs no From address. It resolves the patient of the Tag's
        /// billing record into Patid, then lists that patient's rx_process rows with status 1 and
        /// an RxStatus in the fixed set. Rows whose recordid already appears as an RXID in
        /// RX_ChargeAccTransaction are left out.
        /// </summary>
        private void GetMissingData(bool IsShow)
        {
            try
            {
                if (Convert.ToDateTime(this.dtpFrom.Value.ToString("MM/dd/yyyy")) >= Convert.ToDateTime(this.dtpTo.Value.ToString("MM/dd/yyyy")))
                {
                    v.MsgBox("Fromdate must be less from ToDate");
                    this.dtpTo.Focus();
                    this.dtpTo.Select();
                }
                else if (((this.txtPatienName.Tag.ToString() != "") && (this.txtPatienName.Tag.ToString() != "0")) && (this.txtPatienName.TextBox1.Text.ToString() != ""))
                {
                    DataTable dtBilling = DB.GetData("Select PatientId From Rx_Billing where recordid = '" + SqlText(this.txtPatienName.Tag.ToString()) + "'");
                    if (dtBilling.Rows.Count > 0)
                    {
                        this.Patid = dtBilling.Rows[0]["PatientId"].ToString();
                    }
                    else
                    {
                        v.MsgBox("Invalid Patient..!!");
                        this.txtPatienName.TextBox1.Focus();
                        this.txtPatienName.TextBox1.Select();
                        // Returns before touching the grid, so it keeps whatever it showed before.
                        return;
                    }
                    // Total is the rx_process Total when insuranceplanid is 0, otherwise Copay as
                    // money with null read as 0.00. For example, a plan-0 Rx with Total 25 shows
                    // 25, and an insured Rx with a null Copay shows 0.00. SNo numbers the rows in
                    // rx.recordid order.
                    DataTable dtMissing = DB.GetData("select Row_Number() Over(order by rx.recordid) as 'SNo',rx.InsurancePlanId,rx.Recordid,Rx.RxPrintid as 'Rx#',Fill_Date as 'FillDate',BillingId,p.Pname as 'PatientName',D.Drug_Name as 'DrugName',M.ShortDesc as 'RxS',ds.ShortDesc as 'DisS',rx.PatientId, case insuranceplanid when 0 then Total else CONVERT(Money,isnull(Copay,0.00)) end as 'Total' from rx_process rx left join rx_patient p on rx.patientid = p.recordid left join rx_drug d on rx.drugid=d.recordid left join mrxstatus m on rx.rxstatus = m.id left join mRxDeliveryStatus ds on rx.dispense_status = ds.id where rx.patientid = " + SqlNumber(this.Patid) + " and RxStatus in (1,3,5,8,9,10) and isnull(rx.Status,'0') = 1 and rx.recordid not in (select isnull(rxid,'0') from RX_ChargeAccTransaction where patientid = " + SqlNumber(this.Patid) + " and rxid is not null) ");
                    if (dtMissing.Rows.Count > 0)
                    {
                        // Missing mode enables only Add, because btnAddToChargeAcc_Click builds
                        // new transactions from the rx_process columns listed here.
                        this.btnTransfer.Enabled = false;
                        this.btnAddToChargeAcc.Enabled = true;
                        this.dgvSearch.DataSource = dtMissing;
                        ClsGeneral.DgvSetting(this.dgvSearch, true, "Total", "SNo,Select,FillDate");
                        this.dgvSearch.ReadOnly = true;
                        this.dgvSearch.Columns["SNo"].Width = 30;
                        this.dgvSearch.Columns["SNo"].HeaderText = "";
                        this.dgvSearch.Columns["Select"].Width = 30;
                        this.dgvSearch.Columns["Select"].HeaderText = "";
                        this.dgvSearch.Columns["Rx#"].Width = 70;
                        this.dgvSearch.Columns["FillDate"].Width = 70;
                        this.dgvSearch.Columns["PatientName"].Width = 200;
                        this.dgvSearch.Columns["DrugName"].Width = 200;
                        this.dgvSearch.Columns["RxS"].Width = 40;
                        this.dgvSearch.Columns["DisS"].Width = 40;
                        this.dgvSearch.Columns["Total"].Width = 100;
                        this.dgvSearch.Columns["InsurancePlanId"].Visible = false;
                        this.dgvSearch.Columns["BillingID"].Visible = false;
                        this.dgvSearch.Columns["RecordID"].Visible = false;
                        this.dgvSearch.Columns["PatientID"].Visible = false;
                        this.lblTotalRx.Text = "Total Rx - " + this.dgvSearch.Rows.Count.ToString().Trim();
                        this.cmbBillingTo.Focus();
                        this.cmbBillingTo.Select();
                        if (IsShow)
                        {
                            this.txtSNo.Focus();
                        }
                        this.txtSNo.SelectAll();
                    }
                    else
                    {
                        this.lblTotalRx.Text = "";
                        this.dgvSearch.DataSource = null;
                        if (IsShow)
                        {
                            v.MsgBox("No Record Found.");
                        }
                        else
                        {
                            this.cmbFrom.Focus();
                            this.cmbFrom.Select();
                        }
                    }
                }
                else
                {
                    // No patient chosen: Patid is reset, and the grid stays as it was with no
                    // message.
                    this.Patid = "";
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "FillPatientBillgAddress", exception.Message, exception);
                this.cmbBillingTo.Focus();
                this.cmbBillingTo.SelectAll();
            }
        }

        /// <summary>
        /// cmbTransactionDate's item order makes index 0 "Select", 1 "FillDate" and 2 "CustomDate",
        /// and the handlers depend on the index-0 placeholder. txtSNo and dgvSearch have TabStop
        /// off, and the Find box is reached through focus calls instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPatientName = new Label();
            this.label2 = new Label();
            this.grpDetails = new Panel();
            this.label8 = new Label();
            this.cmbTransactionDate = new ComboBox();
            this.btnAddToChargeAcc = new Button();
            this.btnGetMissingData = new Button();
            this.txtSNo = new TextBox();
            this.label6 = new Label();
            this.lblTotalRx = new Label();
            this.btnCancel = new Button();
            this.btnUnselect = new Button();
            this.btnSelectAll = new Button();
            this.btnTransfer = new Button();
            this.btnGetData = new Button();
            this.cmbBillingTo = new ComboBox();
            this.label5 = new Label();
            this.label4 = new Label();
            this.cmbFrom = new ComboBox();
            this.label1 = new Label();
            this.label7 = new Label();
            this.label3 = new Label();
            this.dgvSearch = new DataGridView();
            this.dgvList = new DataGridView();
            this.dtpFrom = new Date();
            this.dtpCustomTransDate = new Date();
            this.dtpTo = new Date();
            this.txtPatienName = new SearchCombo();
            this.grpDetails.SuspendLayout();
            ((ISupportInitialize)this.dgvSearch).BeginInit();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.SuspendLayout();
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new Point(50, 0x21);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new Size(40, 13);
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "Patient";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x135, 20);
            this.label2.TabIndex = 564268;
            this.label2.Text = "Charge Account Transaction Transfer";
            this.grpDetails.Controls.Add(this.label8);
            this.grpDetails.Controls.Add(this.dtpFrom);
            this.grpDetails.Controls.Add(this.dtpCustomTransDate);
            this.grpDetails.Controls.Add(this.cmbTransactionDate);
            this.grpDetails.Controls.Add(this.btnAddToChargeAcc);
            this.grpDetails.Controls.Add(this.btnGetMissingData);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.label6);
            this.grpDetails.Controls.Add(this.lblTotalRx);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnUnselect);
            this.grpDetails.Controls.Add(this.btnSelectAll);
            this.grpDetails.Controls.Add(this.btnTransfer);
            this.grpDetails.Controls.Add(this.btnGetData);
            this.grpDetails.Controls.Add(this.dtpTo);
            this.grpDetails.Controls.Add(this.cmbBillingTo);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.cmbFrom);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.txtPatienName);
            this.grpDetails.Controls.Add(this.lblPatientName);
            this.grpDetails.Controls.Add(this.label7);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Location = new Point(9, 4);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new Size(0x445, 110);
            this.grpDetails.TabIndex = 0;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(0x2e8, 0x56);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x3d, 13);
            this.label8.TabIndex = 767564972;
            this.label8.Text = "Tranc Date";
            this.cmbTransactionDate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTransactionDate.DropDownWidth = 60;
            this.cmbTransactionDate.FormattingEnabled = true;
            this.cmbTransactionDate.ItemHeight = 13;
            this.cmbTransactionDate.Items.AddRange(new object[] { "Select", "FillDate", "CustomDate" });
            this.cmbTransactionDate.Location = new Point(0x32c, 0x3a);
            this.cmbTransactionDate.Name = "cmbTransactionDate";
            this.cmbTransactionDate.Size = new Size(0x7c, 0x15);
            this.cmbTransactionDate.TabIndex = 11;
            this.cmbTransactionDate.SelectedIndexChanged += new EventHandler(this.cmbTransactionDate_SelectedIndexChanged);
            this.btnAddToChargeAcc.BackColor = Color.Orange;
            this.btnAddToChargeAcc.FlatStyle = FlatStyle.Flat;
            this.btnAddToChargeAcc.Location = new Point(0x3b9, 0x3a);
            this.btnAddToChargeAcc.Name = "btnAddToChargeAcc";
            this.btnAddToChargeAcc.Size = new Size(0x7c, 0x30);
            this.btnAddToChargeAcc.TabIndex = 13;
            this.btnAddToChargeAcc.Text = "Add to Ch Acc";
            this.btnAddToChargeAcc.UseCompatibleTextRendering = true;
            this.btnAddToChargeAcc.UseVisualStyleBackColor = false;
            this.btnAddToChargeAcc.Click += new EventHandler(this.btnAddToChargeAcc_Click);
            this.btnGetMissingData.BackColor = Color.Crimson;
            this.btnGetMissingData.FlatStyle = FlatStyle.Flat;
            this.btnGetMissingData.Location = new Point(0x25d, 0x36);
            this.btnGetMissingData.Name = "btnGetMissingData";
            this.btnGetMissingData.Size = new Size(0x73, 0x30);
            this.btnGetMissingData.TabIndex = 10;
            this.btnGetMissingData.Text = "Get Missing Data";
            this.btnGetMissingData.UseCompatibleTextRendering = true;
            this.btnGetMissingData.UseVisualStyleBackColor = false;
            this.btnGetMissingData.Click += new EventHandler(this.btnGetMissingData_Click);
            this.txtSNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtSNo.Location = new Point(0x416, 0x1d);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new Size(0x24, 20);
            this.txtSNo.TabIndex = 10;
            this.txtSNo.TabStop = false;
            this.txtSNo.KeyPress += new KeyPressEventHandler(this.txtSNo_KeyPress);
            this.label6.AutoSize = true;
            this.label6.Location = new Point(0x3f6, 0x21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x1b, 13);
            this.label6.TabIndex = 767564966;
            this.label6.Text = "Find";
            this.lblTotalRx.AutoSize = true;
            this.lblTotalRx.Location = new Point(320, 9);
            this.lblTotalRx.Name = "lblTotalRx";
            this.lblTotalRx.Size = new Size(13, 13);
            this.lblTotalRx.TabIndex = 767564964;
            this.lblTotalRx.Text = "--";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(810, 0x1a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 0x1a);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseCompatibleTextRendering = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnPrint_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnPrint_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselect.Location = new Point(0x3af, 0x1b);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new Size(0x3d, 0x19);
            this.btnUnselect.TabIndex = 6;
            this.btnUnselect.Text = "Un Sel";
            this.btnUnselect.UseCompatibleTextRendering = true;
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnUnselect.Click += new EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new EventHandler(this.btnPrint_Leave);
            this.btnUnselect.Enter += new EventHandler(this.btnPrint_Enter);
            this.btnUnselect.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnSelectAll.Location = new Point(0x374, 0x1b);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(0x37, 0x19);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseCompatibleTextRendering = true;
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new EventHandler(this.btnPrint_Leave);
            this.btnSelectAll.Enter += new EventHandler(this.btnPrint_Enter);
            this.btnSelectAll.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.btnTransfer.BackColor = Color.DodgerBlue;
            this.btnTransfer.FlatStyle = FlatStyle.Flat;
            this.btnTransfer.Location = new Point(0x1b2, 0x36);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new Size(0x73, 0x30);
            this.btnTransfer.TabIndex = 9;
            this.btnTransfer.Text = "&Transfer";
            this.btnTransfer.UseCompatibleTextRendering = true;
            this.btnTransfer.UseVisualStyleBackColor = false;
            this.btnTransfer.Click += new EventHandler(this.btnTransfer_Click);
            this.btnGetData.Location = new Point(0x2ca, 0x1b);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new Size(0x5d, 0x19);
            this.btnGetData.TabIndex = 3;
            this.btnGetData.Text = "Get &Data";
            this.btnGetData.UseCompatibleTextRendering = true;
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            this.btnGetData.Click += new EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new EventHandler(this.btnPrint_Leave);
            this.btnGetData.Enter += new EventHandler(this.btnPrint_Enter);
            this.btnGetData.MouseEnter += new EventHandler(this.btnCancel_MouseEnter);
            this.cmbBillingTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBillingTo.DropDownWidth = 390;
            this.cmbBillingTo.FormattingEnabled = true;
            this.cmbBillingTo.ItemHeight = 13;
            this.cmbBillingTo.Location = new Point(0x63, 0x51);
            this.cmbBillingTo.Name = "cmbBillingTo";
            this.cmbBillingTo.Size = new Size(0x138, 0x15);
            this.cmbBillingTo.TabIndex = 8;
            this.cmbBillingTo.KeyPress += new KeyPressEventHandler(this.cmbBillingTo_KeyPress);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x22a, 0x21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2e, 13);
            this.label5.TabIndex = 0x1f;
            this.label5.Text = "To Date";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x185, 0x21);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x38, 13);
            this.label4.TabIndex = 767564958;
            this.label4.Text = "From Date";
            this.cmbFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFrom.DropDownWidth = 390;
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.ItemHeight = 13;
            this.cmbFrom.Location = new Point(0x63, 0x38);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.Size = new Size(0x138, 0x15);
            this.cmbFrom.TabIndex = 7;
            this.cmbFrom.KeyPress += new KeyPressEventHandler(this.cmbFrom_KeyPress);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(2, 0x3b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x58, 13);
            this.label1.TabIndex = 564269;
            this.label1.Text = "Rx Transfer From";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(0x2e5, 0x3d);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x3e, 13);
            this.label7.TabIndex = 767564970;
            this.label7.Text = "Tranc Type";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 0x56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x4e, 13);
            this.label3.TabIndex = 767564959;
            this.label3.Text = "Rx Transfer To";
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(7, 0x74);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(0x447, 490);
            this.dgvSearch.TabIndex = 753576779;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new Point(0x6d, 0x34);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new Size(0x3cb, 0x116);
            this.dgvList.TabIndex = 753576780;
            this.dgvList.Visible = false;
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(450, 30);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(0x63, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new DateTime(0x7dd, 6, 12, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.dtpCustomTransDate.CustomFormat = "MM/dd/yyyy";
            this.dtpCustomTransDate.Direction = "right";
            this.dtpCustomTransDate.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            this.dtpCustomTransDate.Format = DateTimePickerFormat.Short;
            this.dtpCustomTransDate.Location = new Point(0x32c, 0x53);
            this.dtpCustomTransDate.Name = "dtpCustomTransDate";
            this.dtpCustomTransDate.Size = new Size(0x7c, 18);
            this.dtpCustomTransDate.TabIndex = 12;
            this.dtpCustomTransDate.Value = new DateTime(0x7dd, 6, 12, 0, 0, 0, 0);
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(0x25d, 30);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(0x68, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new DateTime(0x7dd, 6, 12, 0, 0, 0, 0);
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new Point(0x63, 0x1c);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.Size = new Size(0x11d, 0x17);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x4b7, 0x267);
            base.Controls.Add(this.grpDetails);
            base.Controls.Add(this.dgvList);
            base.Controls.Add(this.dgvSearch);
            base.Name = "ChgAccTransactionTransfer";
            this.Text = "ChgAccTransactionTransfer";
            base.Load += new EventHandler(this.ChgAccTransactionTransfer_Load);
            base.KeyPress += new KeyPressEventHandler(this.ChgAccTransactionTransfer_KeyPress);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((ISupportInitialize)this.dgvSearch).EndInit();
            ((ISupportInitialize)this.dgvList).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Parses the trimmed text as Int64 and prints it back, so " 0042 " becomes "42". Empty or
        /// non-numeric text throws FormatException, and out-of-range text throws OverflowException;
        /// the callers' catch blocks report either one.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return Convert.ToInt64(value.Trim()).ToString();
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal; for example
        /// it's becomes it''s. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// First step of the Enter-key chain; moves to the From date.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpFrom.Focus();
            }
        }

        /// <summary>
        /// Leaving the patient box reloads both address combos for the chosen billing record and
        /// clears the list of the earlier patient; an empty or "0" Tag leaves them unchanged.
        /// </summary>
        private void txtPatienName_Leave(object sender, EventArgs e)
        {
            // The Tag test repeats the empty check, so a non-empty, non-"0" Tag plus non-empty
            // text is what counts as a chosen patient.
            if ((((this.txtPatienName.Tag.ToString() != "") && (this.txtPatienName.Tag.ToString() != "0")) && (this.txtPatienName.Tag.ToString() != "")) && (this.txtPatienName.TextBox1.Text.ToString() != ""))
            {
                this.dgvSearch.DataSource = null;
                this.lblTotalRx.Text = "";
                this.FillPatientBillgAddressFrom(this.txtPatienName.Tag.ToString());
                this.FillPatientBillgAddressTo(this.txtPatienName.Tag.ToString());
            }
        }

        /// <summary>
        /// Enter in the Find box passes the typed serial numbers to ClsGeneral.MultipleSearchSN0,
        /// but only when the grid has rows and is visible.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar == '\r') && ((this.dgvSearch.Rows.Count > 0) && this.dgvSearch.Visible))
                {
                    // A true result sends focus on to the To combo; otherwise focus goes back to
                    // cmbFrom.
                    if (ClsGeneral.MultipleSearchSN0(this.txtSNo, this.dgvSearch))
                    {
                        this.cmbBillingTo.Focus();
                        this.cmbBillingTo.Select();
                    }
                    else
                    {
                        this.cmbFrom.Focus();
                    }
                }
            }
            catch (Exception exception)
            {
                v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.ChgAccTransactionTransfer", "txtSNo_KeyPress", exception.Message, exception);
            }
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label lblPatientName;
        private Label lblTotalRx;
        private SearchCombo txtPatienName;
        private Panel grpDetails;
        private ComboBox cmbBillingTo;
        private ComboBox cmbFrom;
        private ComboBox cmbTransactionDate;
        private Button btnCancel;
        private Button btnGetData;
        private Button btnTransfer;
        private Button btnUnselect;
        private Button btnSelectAll;
        private Button btnGetMissingData;
        private Button btnAddToChargeAcc;
        private Date dtpTo;
        private Date dtpFrom;
        private Date dtpCustomTransDate;
        /// <summary>
        /// Shared by both modes; its columns and the enabled action button change with each load.
        /// </summary>
        private DataGridView dgvSearch;
        /// <summary>
        /// Hidden grid handed to txtPatienName as SetCtr in the Load handler.
        /// </summary>
        private DataGridView dgvList;
        /// <summary>
        /// Find box for serial numbers; it has TabStop off and is reached through focus calls after
        /// each load.
        /// </summary>
        private TextBox txtSNo;
    }
}
