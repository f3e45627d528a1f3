/*
 * Shows the charge-account payment history for one patient billing account or one account group
 * over a date range, and lets the user open the edit and delete history of any listed transaction.
 * Load fills the group list, puts the form in patient mode and sets a one-month default range; the
 * check box switches between the patient search box and the group drop-down. Generate and View
 * Deleted take a billing id from whichever control holds a selection, query live or deleted rows,
 * and bind them to the grid with a History button column added at the end. Clicking that button
 * passes the row's hidden record id and 'type' value to ViewHistory, which shows the matching rows
 * in a popup. Whether group or patient tables are queried depends on whether the group drop-down
 * is visible, not on which control supplied the id.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
#endregion
namespace BelmeRix.AccountReceivables
{
    public partial class ChargeAccPaymentHistoryReport : Form
    {
        /// <summary>
        /// Scratch array filled by the focus-colour handlers from Controls.Find; only its first
        /// element is ever used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Record id read from the row whose History button was last clicked; it is passed to
        /// ViewHistory and kept until the next click.
        /// </summary>
        string RecordIDHistory = "";
        /// <summary>
        /// Billing id taken from the last Generate or View Deleted click; both handlers reset it to
        /// empty first, so an id from an earlier click never carries over.
        /// </summary>
        string PatientID = "";
        #region Constructors
        public ChargeAccPaymentHistoryReport()
        {
            this.Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Methods
        /// <summary>
        /// Loads groups with status 1 into the drop-down and puts a placeholder row with id "0" at
        /// index 0. The click handlers treat SelectedIndex &gt; 0 as "a real group is chosen", so
        /// the placeholder has to stay first; without it the first real group would sit at index 0
        /// and could never be used.
        /// </summary>
        private void FillGroupCombo()
        {
            try
            {
                DataTable dt = DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");
                DataRow dr = dt.NewRow();
                // The placeholder is filled by position, so column 0 must be RecordID and column 1
                // the group name, in the same order as the select list.
                dr[0] = "0";
                dr[1] = "Select Group";
                dt.Rows.InsertAt(dr, 0);
                cmbGroup.DataSource = dt;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                // Starting on the placeholder means no group id is picked until the user chooses
                // one.
                cmbGroup.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // If the query fails, the error is shown and logged, and the drop-down keeps no
                // data source.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FilleCombo", ex.Message, ex);
            }
        }

        /// <summary>
        /// Switches the filter area between patient mode (true) and group mode (false). Both
        /// controls sit at the same spot, so visibility and z-order decide which one the user sees.
        /// Each mode clears the other mode's selection: the group index goes back to 0, or the
        /// patient Tag and text are emptied, so the click handlers never get ids from both.
        /// chkSearchFrom_CheckedChanged repeats the same steps.
        /// </summary>
        void PatientOrGroup(bool showPatient)
        {
            if (showPatient)
            {
                cmbGroup.Visible = false;
                cmbGroup.SendToBack();
                txtPatienName.BringToFront();
                txtPatienName.TextBox1.Visible = true;
                // Resetting to the placeholder is needed because Generate lets a group index above
                // 0 override a patient id.
                cmbGroup.SelectedIndex = 0;
                lblPName.Text = "Patient :";
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
            else
            {
               txtPatienName.TextBox1.Visible = false;
                txtPatienName.SendToBack();
                // Emptying Tag removes the patient id that Generate and View Deleted read.
                txtPatienName.Tag = "";
                txtPatienName.TextBox1.Text="";
                cmbGroup.BringToFront();
                cmbGroup.Visible = true;
                lblPName.Text = "Group :";
                cmbGroup.Focus();
                cmbGroup.Select();
                
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Used to load the payment history form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChgAccPaymentReceiveReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The group list is filled first because PatientOrGroup(true) sets
                // cmbGroup.SelectedIndex to 0, which needs the placeholder row to be there
                // already.
                FillGroupCombo();
                // The box starts unchecked, so this assignment may not raise CheckedChanged; the
                // explicit PatientOrGroup call that follows sets patient mode either way.
                chkSearchFrom.Checked = false;
                PatientOrGroup(true);
                //Setting From Date to one month back and To Date to current date
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                // The From value set just above uses AddMonths, which clamps to the last valid
                // day; for example, a current date of 31 March gives 28 or 29 February.
                DtpToDate.Value = GlobalVariables.CurrentDate;
                // The designer hooks Enter handling to the search control itself; hooking it to
                // the inner TextBox1 as well makes Enter typed into the name field move focus to
                // Generate.
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                // Replaces the "Patient" CtrlType set in the designer before any search runs.
                txtPatienName.CtrlType = "chargeAccount";
                DGVPName.Visible = false;
                // The hidden DGVPName grid is attached again as the search box's result list,
                // after the type change above.
                txtPatienName.SetCtr = DGVPName;
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                txtPatienName.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", ex.Message, ex);
            }
        }

        /// <summary>
        /// Lays out dgvSearch after each bind, and must run after the btnHistory column has been
        /// added because it sets that column's width. Columns named here without a null check must
        /// exist in every table bound to the grid. For a missing name the indexer returns null, and
        /// the Width or Visible assignment throws; the callers' empty catch blocks absorb that, and
        /// the layout steps after it are not applied.
        /// </summary>
        private void DGvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,Select");
            // Keeps the current font family but shrinks the cell text to 6.75 points so the many
            // columns fit.
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            // With auto-size turned off, the fixed widths set below are kept instead of being
            // recalculated.
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["BillingID"].Visible = false;
            dgvSearch.Columns["ContactName"].Width = 120;
            dgvSearch.Columns["Address"].Width = 180;
            dgvSearch.Columns["Phone"].Width = 80;
            dgvSearch.Columns["PatientID"].Visible = false;
            // Recordid stays in the grid, hidden, because the History click reads it from the row.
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
            // Each guarded column appears only in some result sets; for example, EditType comes
            // only from the group-mode deleted query.
            if (dgvSearch.Columns["transid"] != null)
                dgvSearch.Columns["transid"].Visible = false;
            if (dgvSearch.Columns["btnHistory"] != null)
                dgvSearch.Columns["btnHistory"].Width = 45;
            if (dgvSearch.Columns["PayMode"] != null)
                dgvSearch.Columns["PayMode"].Visible = false;
            if (dgvSearch.Columns["Pay Mode"] != null)
                dgvSearch.Columns["Pay Mode"].Width = 100;
            if (dgvSearch.Columns["EditType"] != null)
                dgvSearch.Columns["EditType"].Width = 150;


            // The type column is hidden but still read by the History click to choose between the
            // live and deleted history queries.
            if(dgvSearch.Columns["type"] != null)
            {
                dgvSearch.Columns["type"].Visible  = false;
            }
        }

        /// <summary>
        /// Loads the live transactions of one billing id within the date range and binds them to
        /// the grid. Group mode reads the group transaction table joined to the group record;
        /// patient mode reads the charge-account transaction table joined to the billing record.
        /// Every row is tagged type 'new', so its History button later asks ViewHistory for the
        /// current row plus its history rows.
        /// </summary>
        private void getBillingPaymentData(string PatientBillingID)
        {
            try
            {
                long billingId;
                // Turns the id into plain digits before it is put into the SQL text: "125" stays
                // "125", and anything that does not parse, such as the designer's initial Tag
                // "Recordid", becomes "0".
                PatientBillingID = long.TryParse(PatientBillingID, out billingId) ? billingId.ToString() : "0";
                DataTable dtBillingPayment;
                // The mode comes from the drop-down's visibility, which the check box controls.
                if (cmbGroup.Visible)
                {
                    // Row_Number over transactiondate descending numbers the newest row 1. Both
                    // the stored date and the picker values are turned into MM/dd/yyyy text (style
                    // 101) before BETWEEN compares them, and pay mode comes from pos_cashledger
                    // matched on refid.
                    dtBillingPayment = DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo',B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy','new' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',pos.PaymentModedesc as 'Pay Mode'  from rx_chargeaccgrouptransaction ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby  left join pos_cashledger pos on pos.refid = ch.recordid where ch.billingid = " + PatientBillingID + " and convert(varchar(20),transactiondate,101) between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");

                }
                else
                {
                    dtBillingPayment = DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo',B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy','new' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',pos.PaymentModedesc as 'Pay Mode' from rx_chargeacctransaction ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby  left join pos_cashledger pos on pos.refid = ch.recordid where ch.billingid = " + PatientBillingID + " and convert(varchar(20),transactiondate,101) between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");

                }
                if (dtBillingPayment.Rows.Count > 0)
                {

                    // Removing the old button column before rebinding leaves exactly one History
                    // column; without it a second Generate would add another column also named
                    // btnHistory.
                    if (dgvSearch.Columns.Count > 0)
                    {
                        try
                        {
                            if (dgvSearch.Columns["btnHistory"] != null)
                                dgvSearch.Columns.Remove("btnHistory");

                        }
                        catch { }
                    
                    }

                    // Binding first lets the grid create its data columns, so the button column
                    // added next becomes the last column.
                    dgvSearch.DataSource = dtBillingPayment;
                    DataGridViewButtonColumn col = new DataGridViewButtonColumn();
                    col.HeaderText = "History";
                    col.Text = "History";
                    col.Name = "btnHistory";
                    // With UseColumnTextForButtonValue set, every button shows "History" whatever
                    // its cell value is.
                    col.UseColumnTextForButtonValue = true;
                    dgvSearch.Columns.Add(col);
                     // Layout comes last so that btnHistory exists when its width is set.
                     DGvSetting();

                }
                else
                {
                    // With no rows, the grid is cleared and focus goes back to the patient text
                    // box, in either mode.
                    v.MsgBox("No record found..!!");
                    dgvSearch.DataSource = null;
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                    return;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Used to load the payment history of the selected account
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            // Cleared first so that only what the controls hold right now decides the id.
            PatientID = "";
            // validation -- to check the value exist in the text box
            if (txtPatienName.TextBox1.Text != "" && txtPatienName.Tag.ToString()!="")
            {
                // The patient id is taken from the search box's Tag, but only when its text is not
                // empty as well.
                PatientID = txtPatienName.Tag.ToString();// Biller ID
            }
            // The group check comes second, so a chosen group wins if both are set; switching
            // modes clears the other control, so normally only one of them is set.
            if (cmbGroup.SelectedIndex > 0)
            {
                PatientID = cmbGroup.SelectedValue.ToString();// Biller ID
            }
            // Neither control supplies an id: no patient or group is picked.
            if (PatientID == "")
            {
                // Focus goes back to whichever control the current mode shows.
                v.MsgBox("Invalid billing address..!!");
                if (!cmbGroup.Visible)
                {
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
                else
                {
                    cmbGroup.Focus();
                    cmbGroup.Select();
                }
            }
            else
            {
                // Non-numeric ids are turned into "0" inside the loader, not here.
                getBillingPaymentData(PatientID);
            }

           
        }

        /// <summary>
        /// Used to change the form control color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            //sets backcolor of object to transparant.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Used to close the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Used to change the form control color
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            //sets backcolor of object to rose.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Used to give the hover color for the buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus uses the hover handler, so tabbing onto a button looks the same as
            // pointing at it.
            btnReport_MouseEnter(sender, e);            
       }

        /// <summary>
        /// Used to remove the hover color for the buttons
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            // Losing focus uses the mouse-leave handler, so the hover look is removed in both
            // cases.
            btnReport_MouseLeave(sender, e);  
        }

        /// <summary>
        /// For hover event of button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);     
        }

        /// <summary>
        /// For hover event of button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        { 
            // Applies the button's look again for its current Enabled state through
            // ClsGeneral.EnabledButton, which undoes the hover styling.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                txtPatienName.Focus();
        }

        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                DtpFromDate.Focus();
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                DtpFromDate.Focus();
        }

        /// <summary>
        /// Enter (char 13) in From Date moves to To Date, and Enter there moves to Generate, so the
        /// filters can be filled in with the keyboard.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                DtpToDate.Focus();
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnGenReport.Focus();
        }

        /// <summary>
        /// Loads the history of one transaction record and shows it in a popup. For type "deleted"
        /// it reads only Rx_ChargeAccPaymentHistory rows with that record id. For any other type it
        /// joins, with UNION, the current row from the live transaction table and its history rows,
        /// and maps each stored edit-type code to a readable label. cmbGroup.Visible decides
        /// between group and patient tables.
        /// </summary>
        private void ViewHistory(string recID,string type)
        {
            long recordId;
            // The same digit check as the loaders: a value that does not parse becomes "0" before
            // it goes into the SQL text.
            recID = long.TryParse(recID, out recordId) ? recordId.ToString() : "0";
            DataTable dt;
            // Both sides are lower-cased, so "Deleted" and "deleted" take the same branch.
            if (type.ToLower() == "deleted".ToLower())
            {
                if (cmbGroup.Visible)
                {

                    dt = DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo',B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy','deleted' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',pos.PaymentModedesc as 'Pay Mode',case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' when 'TransferChargeAccount' then 'Adjustment ChargeAcc' when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' when 'EditChargeAcc' then 'ChargeAcc Edited' when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted'  when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted'  when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted'  else '' end as 'EditType' from Rx_ChargeAccPaymentHistory ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby left join pos_cashledger pos on pos.refid = ch.recordid  where  ch.recordid = " + recID + " order by transactiondate desc ");

                }
                else
                {
                    dt = DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo',B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',pos.PaymentModedesc as 'Pay Mode' ,case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' when 'TransferChargeAccount' then 'Adjustment ChargeAcc' when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' when 'EditChargeAcc' then 'ChargeAcc Edited' when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted'  when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted'  when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted'  else '' end as 'EditType' from Rx_ChargeAccPaymentHistory ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm2 on adm2.recordid = ch.modifyby left join rx_user adm on adm.recordid = ch.createdby left join pos_cashledger pos on pos.refid = ch.recordid where ch.recordid = " + recID + " order by transactiondate desc ");

                }


            }
            else
            {
                if (cmbGroup.Visible)
                {

                    // The live row gets the constant TransID 999999999, so with TransID descending
                    // it sorts above any history row with a smaller TransID and gets SNo 1. Its
                    // EditType is blank, and an empty or missing pay mode is shown as
                    // 'Adjustment'.
                    dt = DB.GetData("select Row_Number() Over(order by TransID desc ) AS 'SNo',* from (select 999999999 TransID, B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment' when null then 'Adjustment' else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode','' as 'EditType' from rx_chargeaccgrouptransaction ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby left join pos_cashledger pos on pos.refid = ch.recordid where ch.recordid = " + recID + " union select TransID,B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment'when null then 'Adjustment'  else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode',case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' when 'TransferChargeAccount' then 'Adjustment ChargeAcc' when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' when 'EditChargeAcc' then 'ChargeAcc Edited' when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted'  when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted'  when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted'  else '' end as 'EditType' from Rx_ChargeAccPaymentHistory ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby  left join pos_cashledger pos on pos.refid = ch.recordid where ch.recordid = " + recID + " ) abc order by TransID desc ");

                }
                else
                {
                    dt = DB.GetData("select Row_Number() Over(order by TransID desc ) AS 'SNo',* from (select 999999999 TransID,B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment' when null then 'Adjustment' else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode','' as 'EditType' from Rx_Chargeacctransaction ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby  left join pos_cashledger pos on pos.refid = ch.recordid where ch.recordid = " + recID + " union select TransID,B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment'when null then 'Adjustment'  else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode',case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' when 'TransferChargeAccount' then 'Adjustment ChargeAcc' when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' when 'EditChargeAcc' then 'ChargeAcc Edited' when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted'  when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted'  when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted'  else '' end as 'EditType' from Rx_ChargeAccPaymentHistory ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby  left join pos_cashledger pos on pos.refid = ch.recordid where ch.recordid = " + recID + "  ) abc order by TransID desc ");
                }


            }
            if (dt.Rows.Count > 0)
            {
                // The popup is created only when rows exist; otherwise the user gets a message
                // instead.
                PopUp.PaymentHistoryPopup objPH = new PopUp.PaymentHistoryPopup();
                ClsGeneral.MDIFormSetting(objPH);
                // The table is given to the popup before the form is passed to
                // ClsGeneral.BackGroundPopup.
                objPH.dtpaymentHistory = dt;
                objPH.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.BackGroundPopup(objPH);
            }
            else
            {
                // With no history, focus goes back to the patient text box, as in the loaders.
                v.MsgBox("No History found..!!");
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }

        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                if (e.RowIndex > -1)
                {
                    try
                    {
                    }
                    catch
                    {
                    }

                }
            }
        }

        /// <summary>
        /// Follows the same bind flow as getBillingPaymentData, but reads
        /// Rx_ChargeAccPaymentHistory filtered by an edit-type code and the date range. Group mode
        /// uses DeleteGroupChargeAcc with the group tables, and patient mode uses DeleteChargeAcc
        /// with the billing tables. Rows are tagged 'deleted', so their History button opens the
        /// history-only query.
        /// </summary>
        private void getDeletedData(string PatientBillingID)
        {
            try
            {
                long billingId;
                // Ids that do not parse become "0", as in the live loader.
                PatientBillingID = long.TryParse(PatientBillingID, out billingId) ? billingId.ToString() : "0";
                string Editype = "";
                DataTable dtBillingPayment;
                if (cmbGroup.Visible)
                {
                    // This code is compared with ChargeAccEditType in the SQL, so it must match
                    // the stored value exactly.
                    Editype = "DeleteGroupChargeAcc";
                    dtBillingPayment = DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo',B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy','deleted' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',pos.PaymentModedesc as 'Pay Mode',case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' when 'TransferChargeAccount' then 'Adjustment ChargeAcc' when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' when 'EditChargeAcc' then 'ChargeAcc Edited' when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted'  when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted'  when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted'  else '' end as 'EditType' from Rx_ChargeAccPaymentHistory ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby left join pos_cashledger pos on pos.refid = ch.recordid  where  ch.billingid = " + PatientBillingID + " and ch.ChargeAccEditType = '" + Editype + "' and convert(varchar(20),transactiondate,101) between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");

                }
                else
                {
                    Editype = "DeleteChargeAcc";
                    dtBillingPayment = DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo',B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address',b.Phone,ch.BillingId,ch.PatientID,ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date',adm.username as 'CreatedBy','deleted' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate',pos.PaymentModedesc as 'Pay Mode' from Rx_ChargeAccPaymentHistory ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby left join rx_user adm2 on adm2.recordid = ch.modifyby left join pos_cashledger pos on pos.refid = ch.recordid where  ch.billingid = " + PatientBillingID + " and ch.ChargeAccEditType = '" + Editype + "' and convert(varchar(20),transactiondate,101) between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");
                }
                if (dtBillingPayment.Rows.Count > 0)
                {
                    // Removes the previous button column so the rebind leaves a single History
                    // column.
                    if (dgvSearch.Columns.Count > 1)
                    {
                        try
                        {
                            if(dgvSearch.Columns["btnHistory"] != null)
                                dgvSearch.Columns.Remove("btnHistory");
                           
                        }
                        catch { }

                    }

                    // Binding before adding the button keeps History as the last column.
                    dgvSearch.DataSource = dtBillingPayment;
                    DataGridViewButtonColumn col = new DataGridViewButtonColumn();
                    col.HeaderText = "History";
                    col.Text = "History";
                    col.Name = "btnHistory";
                    col.UseColumnTextForButtonValue = true;
                    dgvSearch.Columns.Add(col);
                    // Layout runs after the button column exists so its width can be set.
                    DGvSetting();

                }
                else
                {
                    // With no deleted rows, the grid is cleared and focus goes to the patient text
                    // box.
                    v.MsgBox("No record found..!!");
                    dgvSearch.DataSource = null;
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                    return;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Takes the id in the same way as Generate, with a chosen group winning over a patient,
        /// but on failure it always focuses the patient text box, even in group mode.
        /// </summary>
        private void btnViewDeleted_Click(object sender, EventArgs e)
        {
            PatientID = "";
            // validation -- to check the value exist in the text box
            if (txtPatienName.TextBox1.Text != "" && txtPatienName.Tag.ToString() != "")
            {
                PatientID = txtPatienName.Tag.ToString();// Biller ID
            }
            if (cmbGroup.SelectedIndex > 0)
            {
                PatientID = cmbGroup.SelectedValue.ToString();// Biller ID
            }
            if (PatientID == "")
            {
                v.MsgBox("Invalid billing address..!!");
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
            else
            {
                getDeletedData(PatientID);
            }
        }

        /// <summary>
        /// Checked switches to group mode and unchecked to patient mode, with the same steps as
        /// PatientOrGroup(false) and PatientOrGroup(true).
        /// </summary>
        private void chkSearchFrom_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSearchFrom.Checked)
            {
                txtPatienName.TextBox1.Visible = false;
                txtPatienName.SendToBack();
                // Clearing the patient Tag and text means a hidden patient choice cannot be used
                // in group mode.
                txtPatienName.Tag = "";
                txtPatienName.TextBox1.Text="";
                cmbGroup.BringToFront();
                cmbGroup.Visible = true;
                lblPName.Text = "Group :";
                cmbGroup.Focus();
                cmbGroup.Select();
            }
            else
            {
                cmbGroup.Visible = false;
                cmbGroup.SendToBack();
                txtPatienName.BringToFront();
                txtPatienName.TextBox1.Visible = true;
                // Resetting to the placeholder means a hidden group choice cannot override a
                // patient in patient mode.
                cmbGroup.SelectedIndex = 0;
                lblPName.Text = "Patient :";
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) in the patient name moves focus to Generate; it does not start the
            // search by itself.
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Handles clicks on the History button column. RowIndex -1 is the header row and is
        /// ignored. The record id and type are read from the hidden columns of the clicked row, so
        /// every table bound to the grid must contain both columns.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // The column name is trimmed and lower-cased before the comparison, so differences
                // in case do not matter.
                if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "btnhistory".ToLower())
                {
                    RecordIDHistory = dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString();
                    string currtype = dgvSearch.Rows[e.RowIndex].Cells["type"].Value.ToString();
                    // A blank record id, which is what a DBNull cell gives with ToString, opens no
                    // history.
                    if (RecordIDHistory != "")
                        ViewHistory(RecordIDHistory, currtype);
                }
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to ClsGeneral.DgvSortingSetting, and any exception it throws is
                // ignored, so a header click never breaks the form.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            { }
        }

        #endregion

    }
}
