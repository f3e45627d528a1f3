/*
 * Lists charge-account balances and lets a user with access rights open a payment popup for a
 * chosen row. There are two search modes: by patient, which goes through the business-layer
 * statement call, and by a comma-separated list of invoice numbers, which runs a direct query.
 * getdata builds the balance table, InvoiceSettings adds each row's latest statement amount, date
 * range and bill number, and the grid is then rebound with a "Pay" button column and laid out for
 * that mode. Edit Payment reuses the same grid to list the payments of one billing ID with an
 * "Edit" button column, and IsEditMode records that view so Cancel can return to the balance list.
 * GetPopup serves both grid clicks and the serial-number box, and reloads whichever view is shown
 * when the popup reports a save.
 */
#region Imports

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.Controls;
using static GARLADOR.Validation;
using GARLADOR.BLL;

#endregion

namespace GARLADOR.Account_Receivables
{

    public partial class ChargeAccPayment : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Supplies the patient-mode statement data in getdata; objMaster below supplies the
        /// patient-type list.
        /// </summary>
        AccReceivable objAccRec = new AccReceivable();
        GARLADOR.BLL.Master objMaster = new Master();
        /// <summary>
        /// Rights string returned by CheckUserRights; "ReadOnly" disables the Print button in the
        /// Load handler's finally block.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// True only while the grid shows the payments list from getRetunData. Cancel reads it to
        /// decide between returning to the balance list and closing the form.
        /// </summary>
        Boolean IsEditMode = false;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the focus Enter and Leave handlers.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Holds 0 or 1 to mirror the "Credit Card On File" checkbox, and is passed as the last
        /// argument of ChargeAccountStatement in patient mode.
        /// </summary>
        private int CreditCradOnFile = 0;
        #endregion

        #region Constructor

        /// <summary>
        /// Checks rights before InitializeComponent and stores the result in Tag as a boxed
        /// Boolean. If access is refused, Close is called and the return skips building the
        /// controls.
        /// </summary>
        public ChargeAccPayment()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(Boolean)Tag)
                {
                    Close();
                    return;
                }
                InitializeComponent();

            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "ChargeAccPayment", ex.Message, ex);
            }
        }

        /// <summary>
        /// Reads the user's rights for the key "174" into Flag. Only "FullAccess" or "ReadOnly"
        /// lets the form open. Any other value, or an exception, shows a message and returns false.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("174");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.CV.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Looks the sender up by name through all nested controls and gives the first match the
        /// current-control highlight. This is how the inner TextBox1 of the patient search box gets
        /// colored, since Load wires it here.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of the Enter handler: restores the normal back color on the first control
        /// that shares the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        //* Load Window Setting
        private void ChargeAccPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer wires no events on txtPatienName, so its inner TextBox1 gets focus
                // coloring and Enter-key handling here, once per load.
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                // Replaces the designer's CtrlType value before the user can search, so lookups
                // use the "ChargeAccount" mode.
                txtPatienName.CtrlType = "ChargeAccount";
                // Stretches the inner text box to the width of the composite control.
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                // Starts in patient mode with an empty, hidden grid and no totals, matching the
                // unchecked "Search By Invoice" state.
                dgvDisplayPrint.Visible = false;
                lblPatientName.Text = "Patient : ";
                txtInvoice.Visible = false;
                txtPatienName.Visible = true;
                chkSearch.Checked = false;
                cmbLTCName.Visible = false;
                txtPatienName.TextBox1.Focus();
                lblTotal.Text = "";
                lblRecord.Text = "";
                // Fills the hidden patient-type combo and then the nursing-home combo, each with a
                // leading "Select" row whose value is "0".
                GetPatientType();
                // Nursing homes whose Status is '2' are left out of the list.
                FillNursingCombo(cmbLTCName, GARLADOR.BLL.DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2'"), "Nursing_HomeName");
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "ChargeAccPayment_Load", ex.Message, ex);
            }
            finally
            {
                // Runs in finally, so the Print button's state is set even when loading the combos
                // failed.
                if (Flag == "ReadOnly")
                {
                    btnPrintSummary.Enabled = false;
                }
                else
                {
                    btnPrintSummary.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Prepends a placeholder row with id "0" and text "Select", so a SelectedValue of "0"
        /// means nothing was chosen; getdata relies on this for the LTC check. Values are set by
        /// position, so column 0 must be the id and column 1 the display text, as in the SELECT
        /// order. With a null table, a two-column table holding only the placeholder is bound
        /// instead, and DisplayMember and ValueMember are not set in that branch.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, String dismem)
        {
            try
            {
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // AcceptChanges marks the placeholder row as unchanged, so it is not treated
                    // as a pending insert.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dtemp = null;
                    dtemp = new DataTable();
                    DataColumn dc1 = new DataColumn();
                    DataColumn dc2 = new DataColumn();
                    dtemp.Columns.Add(dc1);
                    dtemp.Columns.Add(dc2);
                    DataRow dr = dtemp.NewRow();
                    dtemp.Rows.InsertAt(dr, 0);
                    dtemp.Rows[0][0] = "0";
                    dtemp.Rows[0][1] = "Select";
                    dtemp.AcceptChanges();
                    cmb.DataSource = dtemp;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "FillNursingCombo", ex.Message, ex);
            }
        }

        //* Get Patient wise record from data base
        private void btnGenStatement_Click_1(object sender, EventArgs e)
        {

            try
            {
                // getdata catches its own exceptions, so the outer catch here mostly covers the
                // cursor change.
                Cursor.Current = Cursors.WaitCursor;
                // Leaving edit mode here means a later Cancel closes the form instead of
                // reloading.
                IsEditMode = false;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnGenStatement_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        //* Get Total of Col(Amt) 
        private void total()
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    int i = 0;
                    for (int j = 0; j < dgvDisplayPrint.Rows.Count; j++)
                    {
                        i = Convert.ToInt32(dgvDisplayPrint.Rows[j].Cells["Balance"].Value) + i;
                    }
                    lblTotal.Text = "Total Balance : $" + string.Format("{0:0.00}", Convert.ToDouble(i)); ;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "total", ex.Message, ex);
            }
        }

        //* Visibility of LTC Combo Box On The Base Of Patient Type
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The comparison is upper-cased, so "ltc" or "Ltc" also shows the nursing-home
                // combo. Every other type hides it.
                if (cmbPatientType.Text.ToUpper() == "LTC")
                {
                    cmbLTCName.Visible = true;
                }
                else
                {
                    cmbLTCName.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "cmbPatientType_SelectedIndexChanged", ex.Message, ex);
            }
        }

        /// <summary>
        /// Binds the patient types with the same "Select" placeholder as FillNursingCombo, showing
        /// Code and keeping RecordID as the value. A null table leaves the combo unbound.
        /// </summary>
        private void GetPatientType()
        {
            try
            {
                DataTable dt = objMaster.GetPatientType();
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmbPatientType.DataSource = dt;

                    cmbPatientType.DisplayMember = "Code";
                    cmbPatientType.ValueMember = "RecordID";

                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "GetPatientType", ex.Message, ex);
            }
        }

        /// <summary>
        /// When the payments list is showing, Cancel reloads the balance list with the current
        /// filters instead of closing. The form also closes on Escape through
        /// ChargeAccPayment_KeyPress.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            if (IsEditMode)
            {
                IsEditMode = false;
                getdata();
                return;
            }
            Close();
        }

        /// <summary>
        /// Sets the first column of every row to checked. The first column is the only one onlyread
        /// leaves editable.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                {
                    dgvr.Cells[0].Value = true;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnSelectAll_Click", ex.Message, ex);
            }

        }

        /// <summary>
        /// Clears the first column of every row. The error log reuses the select-all method name.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                {
                    dgvr.Cells[0].Value = false;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnSelectAll_Click", ex.Message, ex);
            }

        }

        /// <summary>
        /// Adds three string columns and fills them for each row from the newest
        /// rx_chargeaccountreportdetail entry (highest id) of that row's billing ID. The values are
        /// the billing amount, a "mm/dd/yyyy - mm/dd/yyyy" range from SQL style 101, and the
        /// invoice number. One query runs per row. Columns.Add throws on a duplicate name, so each
        /// table must pass through here only once; getdata always builds a new table.
        /// </summary>
        private DataTable InvoiceSettings(DataTable dtBalance)
        {
            dtBalance.Columns.Add("LastStatementBalance", typeof(string));
            dtBalance.Columns.Add("StatementDate", typeof(string));
            dtBalance.Columns.Add("BillNo", typeof(string));
            string BillID = "";
            DataTable dt = null;
            foreach (DataRow dr in dtBalance.Rows)
            {
                try
                {
                    // A DBNull billingID becomes "" through ToString and fails the numeric test,
                    // so that row gets empty strings without a query.
                    BillID = dr["billingID"] == null ? "" : dr["billingID"].ToString();
                    if (!ClsGeneral.IsNumeric(BillID))
                    {
                        dr["LastStatementBalance"] = "";
                        dr["StatementDate"] = "";
                        dr["BillNo"] = "";
                        continue;
                    }
                    // The subquery groups by billingid and keeps the maximum id for this one ID,
                    // so at most one row comes back.
                    dt = GARLADOR.BLL.DB.GetData("select BillingAmount, convert(varchar(50),ReportFromDate,101) + ' - ' +  convert(varchar(50),ReportToDate,101) DateRange, InvoiceNo from rx_chargeaccountreportdetail where id in ( select max(id) from rx_chargeaccountreportdetail group by billingid having billingID = " + BillID + ")");
                    if (dt.Rows.Count > 0)
                    {
                        dr["LastStatementBalance"] = dt.Rows[0]["BillingAmount"].ToString();
                        dr["StatementDate"] = dt.Rows[0]["DateRange"].ToString();
                        dr["BillNo"] = dt.Rows[0]["InvoiceNo"].ToString();
                    }
                    else
                    {
                        dr["LastStatementBalance"] = "";
                        dr["StatementDate"] = "";
                        dr["BillNo"] = "";
                    }
                }
                catch (Exception)
                {
                    dr["LastStatementBalance"] = "";
                    dr["StatementDate"] = "";
                    dr["BillNo"] = "";
                }
            }

            return dtBalance;
        }

        /// <summary>
        /// Loads the balance list for the current mode, enriches it through InvoiceSettings, and
        /// rebinds the grid with a fresh "Pay" column. This is the reload target after a saved
        /// payment and after Cancel in edit mode.
        /// </summary>
        private void getdata()
        {
            try
            {
                DataTable dtBalance = new DataTable();
                string patientid = "0";
                // A patient counts as chosen only when the text is non-blank and Tag holds a
                // non-empty id other than "0". Otherwise "0" is sent, and the statement call gets
                // no single patient.
                if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim() != "0")
                {
                    patientid = txtPatienName.Tag.ToString().Trim();
                }

                // The placeholder rows make these "0" when nothing is picked.
                string patienttype = cmbPatientType.SelectedValue.ToString();
                string strpatienttype = cmbPatientType.Text.Trim();
                String stringlocation = cmbLTCName.SelectedValue.ToString();
                // The statement range runs from a fixed early date up to the application's current
                // date, formatted MM/dd/yyyy.
                string fromdate = "01/01/1990";
                string todate = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                if (chkSearch.Checked)
                {
                    // With the invoice box blank, dtBalance stays the empty new table, which leads
                    // to "Record Not Found".
                    if (txtInvoice.Text.Trim() != "")
                    {
                        // The invoice text is split on commas by dbo.fn_ParseDelimitedStrings
                        // after its single quotes are doubled, so "101,102" matches either
                        // invoice. Row_Number numbers the rows newest first to make the SNo
                        // column. A null InvoiceNo is compared as 0.
                        string sql = "select Row_Number() Over(order by ca.CreatedDate desc ) as 'SNo'"
                        + ",p.PName as 'Patient Name',ca.PatientID"
                        + ",ca.billingID"
                        + ",convert(varchar(50),ca.CreatedDate,101) as 'Dated'"
                        + ", ca.ReportType as 'Type',convert(varchar(50),ca.ReportFromDate,101) as 'BillDateFrom',convert(varchar(50),ca.ReportToDate,101) as 'BillDateTo'"
                        + ", isnull(BillingAmount,'') as 'BillingAmount',isnull(InvoiceNo,'') as 'InvoiceNo',p.SendBillingInfoAsMail,p.EmailID from rx_chargeaccountreportdetail ca"
                        + " inner join rx_patient p  on ca.PatientID = p.RecordID "
                        + " where isnull(InvoiceNo,0) in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings(('" + txtInvoice.Text.Trim().Replace("'", "''") + "'),',')) order by ca.CreatedDate desc";
                        dtBalance = GARLADOR.BLL.DB.GetData(sql);
                    }
                }
                else
                {
                    // Patient mode uses only the first table of the returned DataSet.
                    dtBalance = objAccRec.ChargeAccountStatement(patientid, stringlocation, patienttype, fromdate, todate, CreditCradOnFile).Tables[0];
                }

                // Enrichment runs before the LTC check, so a rejected LTC search has already
                // queried every row.
                dtBalance = InvoiceSettings(dtBalance);

                // LTC as the patient type with the "Select" location is rejected, and the grid
                // keeps whatever it showed before.
                if (strpatienttype.ToUpper() == "LTC" && stringlocation == "0")
                {
                    Validation.CV.MsgBox("Invaild LTC");
                    cmbLTCName.Focus();
                    return;
                }
                if (dtBalance.Rows.Count > 0)
                {
                    // Removes the button columns added by earlier loads before rebinding, so that
                    // only one button column is present after the Pay column below is added.
                    if (dgvDisplayPrint.Columns.Count > 0)
                    {
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnPayment");

                        if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnEditPayment");
                    }

                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dtBalance;
                    // UseColumnTextForButtonValue shows "Pay" on every row. GetPopup recognizes
                    // the click by the column name btnPayment.
                    DataGridViewButtonColumn c = new DataGridViewButtonColumn();
                    c.HeaderText = "Pay";
                    c.Text = "Pay";
                    c.Name = "btnPayment";
                    c.UseColumnTextForButtonValue = true;
                    dgvDisplayPrint.Columns.Add(c);
                    if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                        dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;
                    // The invoice query returns different columns from the statement call, so each
                    // mode has its own layout method.
                    if (chkSearch.Checked)
                    {
                        gridInvoicewidth();
                    }
                    else
                    {
                        gridwidth();
                        gridwidth();
                    }
                    // Locks every column except the first once the layout is applied.
                    onlyread();
                    lblRecord.Text = "Total Record : " + dtBalance.Rows.Count.ToString();
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    // Moves focus to the serial-number box so a row can be picked by typing its
                    // SNo and pressing Enter.
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // An empty result clears and hides the grid, hides the serial-number lookup
                    // and returns focus to the patient box.
                    Validation.CV.MsgBox("Record Not Found..!!");
                    dtBalance.Clear();
                    dgvDisplayPrint.DataSource = null;
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                    label3.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "getdata", ex.Message, ex);
            }
        }

        /// <summary>
        /// Rewrites each Balance cell as a two-decimal string, for example 12.5 as "12.50". A null
        /// cell throws, and the exception stops the loop and is logged.
        /// </summary>
        private void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {
                    string opactory = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();

                    dgvDisplayPrint.Rows[i].Cells["Balance"].Value = string.Format("{0:0.00}", Convert.ToDouble(opactory));

                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "format", ex.Message, ex);
            }
        }
        //* Define Width of Grid View
        private void gridwidth()
        {
            try
            {
                // Hands the amount columns and the SNo, Select and Remark columns to the shared
                // grid-setting helper before the widths are applied.
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,LastStatementBalance", "SNo,Select,Remark");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["SNo"].Width = 25;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["Balance"].Width = 55;
                dgvDisplayPrint.Columns["Address"].Width = 90;
                dgvDisplayPrint.Columns["BillNo"].HeaderText = "Bill No";
                dgvDisplayPrint.Columns["BillNo"].Width = 50;
                if (dgvDisplayPrint.Columns["ChargeAccGroup"] != null)
                {
                    dgvDisplayPrint.Columns["ChargeAccGroup"].HeaderText = "Group";
                    dgvDisplayPrint.Columns["ChargeAccGroup"].Width = 60;
                }
                dgvDisplayPrint.Columns["LastStatementBalance"].HeaderText = "Last Stat Bal";
                dgvDisplayPrint.Columns["LastStatementBalance"].Width = 75;
                dgvDisplayPrint.Columns["StatementDate"].HeaderText = "Stat Date Range";
                dgvDisplayPrint.Columns["StatementDate"].Width = 95;
                dgvDisplayPrint.Columns["Remark"].Width = 40;
                dgvDisplayPrint.Columns["Description"].Width = 70;
                dgvDisplayPrint.Columns["Patient Name"].HeaderText = "Patient";
                dgvDisplayPrint.Columns["Patient Name"].Width = 80;
                dgvDisplayPrint.Columns["ContactName"].HeaderText = "Contact";
                dgvDisplayPrint.Columns["ContactName"].Width = 70;
                dgvDisplayPrint.Columns["BillingType"].HeaderText = "Type";
                dgvDisplayPrint.Columns["BillingType"].Width = 55;
                dgvDisplayPrint.Columns["btnPayment"].Width = 50;
                // The id, mail and full-remark columns stay in the grid but are hidden, because
                // GetPopup and the remark popup read their values.
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;
                dgvDisplayPrint.Columns["SendBillingInfoAsMail"].Visible = false;
                dgvDisplayPrint.Columns["EmailID"].Visible = false;
                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");


                // Rows with a non-blank Remark get a Salmon cell, which marks where a click in
                // CellClick opens the remark popup.
                foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                {
                    if (dgvDisplayPrint.Rows[dgvr.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        dgvDisplayPrint.Rows[dgvr.Index].Cells["Remark"].Style.BackColor = Color.Salmon;
                }
            }

            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "gridwidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Layout for the invoice-search columns. The invoice query returns no Select column, so
        /// this relies on one being present after the DgvSetting call; otherwise the lookup throws
        /// and the catch logs it.
        /// </summary>
        private void gridInvoicewidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "BillingAmount", "SNo,Select");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["SNo"].Width = 30;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["BillNo"].HeaderText = "BillNo";
                dgvDisplayPrint.Columns["BillNo"].Width = 50;
                dgvDisplayPrint.Columns["LastStatementBalance"].HeaderText = "LastStatBal";
                dgvDisplayPrint.Columns["LastStatementBalance"].Width = 60;
                dgvDisplayPrint.Columns["StatementDate"].HeaderText = "StatDate";
                dgvDisplayPrint.Columns["StatementDate"].Width = 90;
                dgvDisplayPrint.Columns["Patient Name"].Width = 150;
                dgvDisplayPrint.Columns["Patient Name"].HeaderText = "Patient";
                dgvDisplayPrint.Columns["Dated"].Width = 65;
                dgvDisplayPrint.Columns["Type"].Width = 70;
                dgvDisplayPrint.Columns["BillDateFrom"].Width = 65;
                dgvDisplayPrint.Columns["BillDateTo"].Width = 65;
                dgvDisplayPrint.Columns["BillingAmount"].Width = 70;
                dgvDisplayPrint.Columns["InvoiceNo"].Width = 65;
                dgvDisplayPrint.Columns["btnPayment"].Width = 40;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["SendBillingInfoAsMail"].Visible = false;
                dgvDisplayPrint.Columns["EmailID"].Visible = false;
            }

            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "gridInvoicewidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Layout for the RXP_GetPayments result. The columns hidden here (ids, transtype and the
        /// adjustment lists) are the ones GetPopup reads when editing a payment. Errors are logged
        /// under the name "gridwidth".
        /// </summary>
        private void gridwidthForEdit()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, false, "Amount Paid", "SNo");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["SNo"].Width = 40;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Dated"].Width = 80;
                dgvDisplayPrint.Columns["Patient"].Width = 300;
                dgvDisplayPrint.Columns["RoutID"].Width = 60;
                dgvDisplayPrint.Columns["Particular"].Width = 200;
                dgvDisplayPrint.Columns["Description"].Width = 150;
                dgvDisplayPrint.Columns["Remark"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;
                dgvDisplayPrint.Columns["Amount Paid"].Width = 200;
                dgvDisplayPrint.Columns["btnEditPayment"].Width = 60;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["transtype"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["RxIDsAdjusted"].Visible = false;
                dgvDisplayPrint.Columns["RxIDsTotalAdustedAmt"].Visible = false;
            }

            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "gridwidth", ex.Message, ex);
            }
        }

        //* Make All Columns But The First Read Only
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvDisplayPrint.Columns.Count; i++)
                {
                    dgvDisplayPrint.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "onlyread", ex.Message, ex);
            }
        }

        /// <summary>
        /// Keeps at most one row checked. Any checked row is cleared, the clicked row is toggled
        /// and recolored, and the click is then passed on to the remark popup and GetPopup. The
        /// clicked column's name decides the action: the Pay or Edit button opens the payment
        /// popup, and other columns open nothing.
        /// </summary>
        private void dgvDisplayPrint_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
                    {
                        // Column lookup by name ignores case, so "select" finds the Select column.
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[r.Index].Cells["select"].Value))
                        {
                            dgvDisplayPrint.Rows[r.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvDisplayPrint.Rows[r.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvDisplayPrint.Rows[r.Index].Cells["select"].Value = false;
                        }
                    }
                    // The loop above has already cleared the clicked row if it was checked.
                    // Clicking row 3 while it is checked therefore sets it false and then toggles
                    // it back to true, so it stays checked.
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                    // The remark popup opens only for a click on a Remark cell that has text. It
                    // shows the hidden ViewRemark value, upper-cased.
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                    {
                        if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                        {
                            BelmeRix.PopUp.PatientRemark RemarkUI = new BelmeRix.PopUp.PatientRemark();
                            RemarkUI.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                            RemarkUI.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                            ClsGeneral.MDIFormSetting(RemarkUI);
                            RemarkUI.ShowDialog();
                        }
                    }
                    DgvSNoChangeColor("");
                    // In the payments view, a click on any cell of a returned row shows GetPopup's
                    // "can not be edited" message, because those checks run before the column name
                    // is tested.
                    GetPopup(dgvDisplayPrint.Columns[e.ColumnIndex].Name, e.RowIndex);
                    try
                    {
                        // objPatientPayment keeps the last popup. When it reports a payment, the
                        // flag is reset to "0" so later clicks do not repeat this reset, and the
                        // grid and both search inputs are cleared.
                        if (objPatientPayment != null && objPatientPayment.IsPaymentMade == "1")
                        {
                            objPatientPayment.IsPaymentMade = "0";
                            dgvDisplayPrint.DataSource = null;
                            dgvDisplayPrint.Visible = false;
                            txtPatienName.TextBox1.Focus();
                            txtPatienName.TextBox1.Select();
                            txtInvoice.Text = "";
                            txtInvoice.Tag = "";
                            txtPatienName.TextBox1.Text = "";
                            txtPatienName.Tag = "";
                            lblRecord.Text = "";
                        }
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "dgvDisplayPrint_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Recolors the SNo and Select cells of every row from the Select value. EndEdit runs first
        /// so that a checkbox still being edited counts. Only the "find" flag uses selection colors
        /// for checked rows; any other flag uses plain back colors.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvDisplayPrint.EndEdit();
            foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        dgvr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayPrint.EndEdit();
        }

        /// <summary>
        /// Prepares the shared grid printer with the title "Charge Account Summary" and shows an
        /// 850 by 600 preview at 100% zoom. Pages are drawn by printDocument1_PrintPage.
        /// </summary>
        private void PrintReport()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, "Charge Account Summary", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl =
                    {
                        Zoom = 1
                    }
                });
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex);
            }
        }

        #endregion

        #region Events

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Only prints when the grid has rows; otherwise the user gets the not-found
                // message.
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.CV.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnPrintSummary_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Hides one helper column during drawing and restores it in finally. The else-if chain
        /// hides only the first one found: btnPayment, then btnEditPayment, then select.
        /// HasMorePages is set when the shared printer reports more rows, which makes the print
        /// engine call this handler again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                }
                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;
                }
                else if (dgvDisplayPrint.Columns["select"] != null)
                {
                    dgvDisplayPrint.Columns["select"].Visible = false;
                }
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                if (more == true) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnPayment"].Visible = true;
                }
                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnEditPayment"].Visible = true;
                }
                else if (dgvDisplayPrint.Columns["select"] != null)
                {
                    dgvDisplayPrint.Columns["select"].Visible = true;
                }
            }
        }

        /// <summary>
        /// Wired to the Export button's Leave event and does nothing.
        /// </summary>
        private void btnPrintSummary_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the preview dialog's Load event and does nothing.
        /// </summary>
        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Accepts only digits and control keys. Enter (a control character) looks up the typed
        /// serial number. A matching row opens the popup for whichever button column the current
        /// view has, so the same box works for both the balance and payments views.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == '\r')
            {

                if (dgvDisplayPrint.Controls.Count > 0 && dgvDisplayPrint.Visible)
                {
                    // The row count is handed to the shared helper before Search_SNo checks the
                    // typed value.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                        {
                            // Compares the helper's SearchSNo string with each row's SNo text, and
                            // every row is checked, not only the first match.
                            if (ClsGeneral.SearchSNo == dgvr.Cells["SNo"].Value.ToString())
                            {
                                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnPayment"].Name, dgvr.Index);
                                }
                                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnEditPayment"].Name, dgvr.Index);
                                }
                                txtSNo.Focus();
                                txtSNo.SelectAll();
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
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
            }
        }

        /// <summary>
        /// Kept after the popup closes so CellClick can read IsPaymentMade from the last payment
        /// popup.
        /// </summary>
        PatientPayment objPatientPayment;
        /// <summary>
        /// Opens the payment popup for one row. Returned transactions (transtype "2", or a
        /// Particular containing "returned") are refused first; those columns exist only in the
        /// payments view. Pay then uses BillingAmount as the balance in invoice mode and Balance in
        /// statement mode, and Edit loads an existing payment. IsSaved is read after
        /// BackGroundPopup returns and triggers a reload of the view that was showing.
        /// </summary>
        private void GetPopup(string type, int rowindex)
        {
            if (dgvDisplayPrint.Columns["transtype"] != null && dgvDisplayPrint.Rows[rowindex].Cells["transtype"].Value.ToString() == "2")
            {
                Validation.CV.MsgBox("'Credit Card Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (dgvDisplayPrint.Columns["particular"] != null && dgvDisplayPrint.Rows[rowindex].Cells["particular"].Value.ToString().ToLower().Contains("returned"))
            {
                Validation.CV.MsgBox("'Payment Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }

            else if (chkSearch.Checked && type == "btnPayment")
            {

                objPatientPayment = new PatientPayment();
                {
                    objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                    objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["billingID"].Value.ToString();
                    objPatientPayment.PName = dgvDisplayPrint.Rows[rowindex].Cells["Patient Name"].Value.ToString();
                    objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["BillingAmount"].Value.ToString();
                    // A blank mail flag becomes "false". Other text goes through
                    // Convert.ToBoolean, which accepts "True" or "false" in any case but throws on
                    // text such as "1".
                    objPatientPayment.IsMail = Convert.ToBoolean(dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString().Trim() == "" ? "false" : dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString());
                    objPatientPayment.MailID = dgvDisplayPrint.Rows[rowindex].Cells["EmailID"].Value.ToString();
                }
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    getdata();
                }
            }
            else if (type == "btnPayment")
            {
                objPatientPayment = new PatientPayment();
                {
                    objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                    objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["BillingID"].Value.ToString();
                    objPatientPayment.PName = dgvDisplayPrint.Rows[rowindex].Cells["Patient Name"].Value.ToString();
                    objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Balance"].Value.ToString();
                    objPatientPayment.IsMail = Convert.ToBoolean(dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString().Trim() == "" ? "false" : dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString());
                    objPatientPayment.MailID = dgvDisplayPrint.Rows[rowindex].Cells["EmailID"].Value.ToString();
                }
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    getdata();
                }
            }
            else if (type == "btnEditPayment")
            {
                objPatientPayment = new PatientPayment();
                {
                    objPatientPayment.type = "EditPayment";
                    // Replace is case-sensitive, so only upper-case "PAYMENT BY" is removed:
                    // "PAYMENT BY CHEQUE" becomes " CHEQUE", while mixed-case text is left whole.
                    objPatientPayment.Paymode = dgvDisplayPrint.Rows[rowindex].Cells["Particular"].Value.ToString().Replace("Payment by".ToUpper(), "");
                    // Any pay mode mentioning "credit" is refused here, before any payment fields
                    // are copied into the popup.
                    if (objPatientPayment.Paymode.ToLower().Contains("credit"))
                    {
                        Validation.CV.MsgBox("'Credit card' transactions can only be edited from POS..!!");
                        btnEditPayment.Focus();
                        ClsGeneral.SelectedButton(btnEditPayment);
                        return;
                    }
                    else
                    {
                        // These values come from the payments-view columns, including the ones
                        // gridwidthForEdit hides.
                        objPatientPayment.recordid = dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString();
                        objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                        objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["BillingID"].Value.ToString();
                        objPatientPayment.PName = dgvDisplayPrint.Rows[rowindex].Cells["Patient"].Value.ToString();
                        objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Amount Paid"].Value.ToString();
                        objPatientPayment.RxAdjusted = dgvDisplayPrint.Rows[rowindex].Cells["RxIDsAdjusted"].Value.ToString();
                        objPatientPayment.PaymentDate = dgvDisplayPrint.Rows[rowindex].Cells["Dated"].Value.ToString();
                        objPatientPayment.AmtAdjusted = dgvDisplayPrint.Rows[rowindex].Cells["RxIDsTotalAdustedAmt"].Value.ToString();
                    }
                }
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    // After an edit is saved, the payments list is reloaded without a message, and
                    // an empty result keeps the current grid.
                    getRetunData(false);
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing and pointing highlight the same
        /// way.
        /// </summary>
        private void btnPrintSummary_Enter(object sender, EventArgs e)
        {
            btnPrintSummary_MouseEnter(sender, e);
        }

        private void btnPrintSummary_Leave_1(object sender, EventArgs e)
        {
            btnPrintSummary_MouseLeave(sender, e);
        }

        /// <summary>
        /// Restores the button's normal look and keeps its current Enabled state.
        /// </summary>
        private void btnPrintSummary_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrintSummary_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Loads the payments of one billing ID into the grid with an "Edit" button column. In the
        /// balance view (no RoutID column) the ID comes from the checked rows; in the payments view
        /// it comes from the first row, since that list was loaded for a single billing ID. showmsg
        /// controls whether an empty result is reported.
        /// </summary>
        private void getRetunData(bool showmsg)
        {
            string BillingId = "0";
            if (dgvDisplayPrint.Columns["RoutID"] == null)
            {
                BillingId = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "billingid");
            }
            else
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    BillingId = dgvDisplayPrint.Rows[0].Cells["billingid"].Value.ToString();
                }
            }
            // An empty string from GetCheckedDetail means no row is checked, so nothing is loaded
            // and focus returns to Edit Payment.
            if (BillingId == "")
            {
                Validation.CV.MsgBox("No Record Selected..");
                btnEditPayment.Focus();
                btnEditPayment.Select();
                return;
            }
            if (BillingId == "") BillingId = "0";
            // Runs the RXP_GetPayments procedure with @BillingID set to the chosen ID.
            DataTable dt = GARLADOR.BLL.DB.GetData("RXP_GetPayments", "@BillingID", BillingId);
            if (dt.Rows.Count > 0)
            {

                // Removes the old button columns before rebinding, as getdata does, so that only
                // one Edit column remains.
                if (dgvDisplayPrint.Columns.Count > 1)
                {
                    if (dgvDisplayPrint.Columns["btnPayment"] != null)
                        dgvDisplayPrint.Columns.Remove("btnPayment");

                    if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                        dgvDisplayPrint.Columns.Remove("btnEditPayment");
                }
                dgvDisplayPrint.Visible = true;
                dgvDisplayPrint.DataSource = dt;
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                    dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                DataGridViewButtonColumn c = new DataGridViewButtonColumn();
                c.HeaderText = "Edit";
                c.Text = "Edit";
                c.Name = "btnEditPayment";
                c.UseColumnTextForButtonValue = true;
                dgvDisplayPrint.Columns.Add(c);
                // The layout and read-only rules are applied after the Edit column exists, because
                // gridwidthForEdit sets that column's width by name.
                gridwidthForEdit();
                onlyread();
                lblRecord.Text = "Total Record : " + dt.Rows.Count.ToString();
                label3.Visible = true;
                txtSNo.Visible = true;
                txtSNo.Focus();
                txtSNo.SelectAll();
                return;
            }
            else
            {
                if (showmsg) Validation.CV.MsgBox("No Record Found");
            }
        }
        /// <summary>
        /// Switches to edit mode before loading, so Cancel goes back to the balance list. The mode
        /// is set even when no row is selected and nothing loads.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            IsEditMode = true;
            getRetunData(true);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any pending cell edit so the export sees current values. The progress
                // bar is passed to the shared export helper.
                dgvDisplayPrint.EndEdit();
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDisplayPrint, "ChargeAccountPayment", progressBar1);
                }
                else
                {
                    Validation.CV.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.CV.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Charge Account Payment", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ChargeAccPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form directly, whatever view is showing.
            if (e.KeyChar == (char)Keys.Escape)
            {
             Close();
            }
        }

        #endregion

        /// <summary>
        /// Enter in the patient box moves focus to Generate, so a second Enter runs the search.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Switches between invoice and patient search and clears the input of the mode being left.
        /// Tag is set to 0 so getdata reads "0" and sends no patient.
        /// </summary>
        private void chkSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSearch.Checked)
            {
                lblPatientName.Text = "Invoice No : ";
                txtInvoice.Visible = true;
                txtPatienName.Visible = false;
                txtPatienName.TextBox1.Text = "";
                txtPatienName.Tag = 0;
                txtInvoice.Focus();
                txtInvoice.SelectAll();
            }
            else
            {
                lblPatientName.Text = "Patient : ";
                txtInvoice.Visible = false;
                txtPatienName.Visible = true;
                txtInvoice.Text = "";
                txtPatienName.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the invoice box moves focus to Generate, just as it does in the patient box.
        /// </summary>
        private void txtInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Maps the checkbox to 1 or 0 for the statement call. It is read only on the next
        /// Generate.
        /// </summary>
        private void chkCreditCardOnFile_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCreditCardOnFile.Checked)
            {
                CreditCradOnFile = 1;
            }
            else
            {
                CreditCradOnFile = 0;
            }
        }

        /// <summary>
        /// Re-applies the shared grid settings after a header-click sort, and any error there is
        /// ignored.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch { }
        }
    }
}
