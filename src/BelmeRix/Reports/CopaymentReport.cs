/*
 * Builds a per-patient copay report for a date range, shows it in a grid with footer totals, and
 * prints or exports that grid. Get Data puts together an inner per-prescription query and a filter
 * string read from the form's controls. That same filter text closes both the grouped per-patient
 * query and the totals query. Printing hides the columns the user did not select and records them
 * in AllVisibleColumns, and the EndPrint handler shows them again. Pressing Enter in each input
 * moves focus along a fixed chain that ends at the Get Data button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;

namespace BelmeRix.Reports
{
    public partial class CopaymentReport : Form
    {
        #region "<=========== Class Variable ===========>"

        /// <summary>
        /// Last per-patient result from Get Data, bound to dgvList; FillNursing uses a local of the
        /// same name and leaves this field alone.
        /// </summary>
        private DataTable dt;
        /// <summary>
        /// Comma-separated names of the columns hidden for a print run, written by PrintReport and
        /// read by printDocument1_EndPrint to show them again.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by every focus Enter and Leave event.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Mirrors chkCopayAlert; when true, Get Data keeps only prescriptions with a copay of at
        /// least 20.
        /// </summary>
        private bool isCopayAlert = false;
        #endregion "<=========== Class Variable ===========>"

        #region "<=========== Constructor ===========>"

        /// <summary>
        /// Starts with a one-month window ending on the program's current date, and puts the
        /// charge-account list on its first entry, so an unchanged form filters to patchargeaccount
        /// = 1.
        /// </summary>
        public CopaymentReport()
        {
            InitializeComponent();
            this.Tag = true;
            dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
            dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
            this.txtPatienName.Focus();
            txtPatienName.CtrlType = "patient";
            // Stretches the search control's inner text box to the control's full width; Load does
            // the same again.
            txtPatienName.TextBox1.Width = txtPatienName.Width;

            this.cmbChargeAcc.SelectedIndex = 0;
        }

        #endregion "<=========== Constructor ===========>"

        #region "<=========== UI Events ===========>"

        /// <summary>
        /// Checks the dates, builds the report SQL, runs the grid and totals queries, then fills
        /// the grid and footer. Any exception is shown and logged, and the grid keeps whatever it
        /// showed before, because it is only changed after both queries succeed.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlDtStr = "";

                // Only a From date later than To is rejected; equal dates give a single-day
                // report.
                if (DateTime.Compare(Convert.ToDateTime(dtpFrom.Value),
                                                 Convert.ToDateTime(dtpTo.Value)) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                #region "<===== Query 1 ======>"

                // Query 1 is an inner subquery that is left open here; filter conditions are
                // appended to its WHERE clause, and Query 2 closes it, joins patient names, groups
                // per patient and numbers rows by patient name. A row with no insurance plan
                // counts its total as cash (CaRx) and zero copay; a row with a plan counts its
                // copay and zero cash.
                sqlDtStr = @"select * from ( select row_number() over (order by pname asc) as 'SNo',abc.patientID,pat.PName as 'Patient',abc.PatientType, " +
                           @" cast(ROUND(sum(convert(money,isnull(InsCopay,'0.00'))),2) as float) as 'Copay', cast(ROUND(sum(convert(money,isnull(CasxCopay,'0.00'))),2) as float) as 'CaRx', " +
                           @" cast(ROUND(sum(convert(money,isnull(InsCopay,'0.00'))),2) as float) + cast(ROUND(sum(convert(money,isnull(CasxCopay,'0.00'))),2) as float) as 'Total' " +
                           @" from ( select patientID, m.code as 'PatientType',case isnull(InsurancePlanId,'0') when 0 then  '0.00' else  CONVERT(Money,isnull(Copay,0.00)) end as 'InsCopay', " +
                           @" case isnull(InsurancePlanId,'0')  when 0 then  CONVERT(Money, isnull(total,'0.00')) else   '0.00' end as 'CasxCopay' from " +
                           @" rxv_process rx left join rx_master m on isnull(rx.Patienttype,'0') = isnull(m.recordid,'0') " +
                           @" WHERE  isnull(pstatus,'0')='1' and RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')" +
                           @") AND  CONVERT(DATETIME,Fill_Date) BETWEEN CONVERT(DATETIME, '" + @dtpFrom.Value.ToString("MM/dd/yyyy")
                            + @"') AND CONVERT(DATETIME, '" + @dtpTo.Value.ToString("MM/dd/yyyy") + @"') ";

                #endregion "<===== Query 1 ======>"

                string filter = "";
                // The search control's Tag is read as the chosen patient id. An empty Tag, a Tag
                // of "0" or an empty text box adds no patient filter. Quotes are doubled so the id
                // stays inside its SQL literal.
                if (txtPatienName.Visible && !(txtPatienName.Tag.ToString() == "" || txtPatienName.Tag.ToString() == "0")
                    && txtPatienName.TextBox1.Text != "")
                {
                    filter = filter + " and patientid='" + txtPatienName.Tag.ToString().Replace("'", "''") + "'";
                }
                // This threshold tests each prescription's own copay before grouping, unlike the
                // Amount box, which tests the per-patient sums.
                if (isCopayAlert)
                {
                    filter += " and convert(money,copay) >= '20'";
                }
                // The charge-account list is visible only while the Patient box is unchecked, so a
                // patient filter and a charge-account filter are never both added. Index 0 keeps
                // patchargeaccount 1, index 1 keeps 0, and index 2 adds nothing.
                if (this.cmbChargeAcc.Visible)
                {
                    if (this.cmbChargeAcc.SelectedIndex == 0)
                    {
                        filter += " and patchargeaccount = 1 ";
                    }
                    if (this.cmbChargeAcc.SelectedIndex == 1)
                    {
                        filter += " and patchargeaccount = 0 ";
                    }
                }

                // The first patient type adds PatientType = 234 and, unless cmbLtc is on its
                // placeholder row, that row's NursingID too. The second type adds PatientType =
                // 233, and the third adds no type filter.
                if (cmbPatientType.SelectedIndex == 0)
                {
                   
                    // cmbLtc's values come from FillNursing, where "0" is the inserted placeholder
                    // row.
                    if (cmbLtc.SelectedValue.ToString() == "0")
                    {
                        filter +=" and PatientType = 234";
                    }
                    else
                    {
                        filter = filter + " and PatientType = 234 and NursingID = '" + cmbLtc.SelectedValue.ToString().Replace("'", "''") + "'";
                    }
                }
                else if (cmbPatientType.SelectedIndex == 1)
                {
                    filter += " and PatientType = 233";
                }

                // With a numeric Amount, a patient is kept when either summed Copay or summed CaRx
                // reaches it. With Amount 50, Copay 30 and CaRx 60 is kept, while Copay 30 and
                // CaRx 40 is dropped even though Total is 70. Without a numeric Amount, every
                // grouped patient is returned.
                if (ClsGeneral.IsNumeric(txtAmount.Text.ToString()))
                {
                    #region "<===== Query 2 ======>"

                    dt = GARLADOR.BLL.DB.GetData(sqlDtStr + filter + " )abc left join rx_patient pat on pat.recordid=abc.patientid " +
                        @"group by abc.patientID ,PName,abc.PatientType )aaa  Where convert(money,isnull(Copay,0)) >= " + Convert.ToDecimal(txtAmount.Text.Trim()) +
                                    @" or convert(money,isnull(CaRx,0)) >= " + Convert.ToDecimal(txtAmount.Text.Trim()) + "   order by Patient asc ");

                    #endregion "<===== Query 2 ======>"
                }
                else
                {
                    #region "<===== Query 2 ======>"

                    dt = GARLADOR.BLL.DB.GetData(sqlDtStr + filter + "  )abc left join rx_patient pat on pat.recordid=abc.patientid " +
                        @"  group by abc.patientID ,PName,abc.PatientType )aaa  order by Patient asc");

                    #endregion "<===== Query 2 ======>"
                }

                #region "<===== Query 3 ======>"

                // Query 3 repeats the same inner filter without grouping, so the footer totals
                // cover every matching row. Because filter is appended here too, both queries must
                // keep the same column names (patientid, copay, patchargeaccount, PatientType,
                // NursingID) available in rxv_process.
                string sqlTotalsStr = "select replace(sum(isnull(InsCopay,0)),'.00','.00') as 'InsCopay', " +
                                   "replace(sum(isnull(CasxCopay,0)),'.00','.00') as 'CasxCopay'," +
                                   "replace((sum(isnull(InsCopay,0)) + sum(isnull(CasxCopay,0))),'.00','.00') as 'Total' " +
                                   "from ( select  case isnull(InsurancePlanId,'0') " +
                                   "when 0 then  '0.00' else  CONVERT(Money,isnull(Copay,0.00)) end as 'InsCopay', " +
                                   "case isnull(InsurancePlanId,'0') " +
                                   "when 0 then  CONVERT(Money, isnull(total,'0.00')) else   '0.00' end as 'CasxCopay' from  rxv_process " +
                                   "WHERE  isnull(pstatus,'0')='1' and RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')) " +
                                    "AND   CONVERT(DATETIME,Fill_Date) BETWEEN CONVERT(DATETIME, '" + dtpFrom.Value.ToString("MM/dd/yyyy")
                                    + "') AND CONVERT(DATETIME, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";

                DataTable dtTotals = GARLADOR.BLL.DB.GetData(sqlTotalsStr + filter + " ) abc");

                #endregion "<===== Query 3 ======>"

                // The footer reads row 0 of dtTotals only when the grid has rows. A SUM over no
                // rows would give nulls, and the footer is hidden in that case anyway.
                if (dt.Rows.Count > 0)
                {
                    // Binding replaces the grid's columns with dt's, so dgvWidth must run after
                    // DataSource is set.
                    this.dgvList.Visible = true;
                    this.dgvList.DataSource = dt;
                    dgvWidth();
                    txtPatienName.Focus();
                    grpTotal.Visible = true;
                    lblCopay.Text = "Copay : " + dtTotals.Rows[0]["InsCopay"];
                    lblCaRx.Text = "CaRx : " + dtTotals.Rows[0]["CasxCopay"];
                    lblTotal.Text = "Total : " + dtTotals.Rows[0]["Total"];
                }
                else
                {
                    // Clearing DataSource empties the grid, so Print and Export then report that
                    // no records exist.
                    dgvList.DataSource = null;
                    grpTotal.Visible = false;
                    v.MsgBox("No record found..!!");
                    txtPatienName.Focus();
                    txtPatienName.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountPayHistory", "btnGenReport_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Column names here must match the aliases in Query 2. The DataGridView name indexer
        /// returns null for an unknown name, and the next property access would then throw.
        /// patientID stays bound but hidden, so PrintReport never hides or restores it.
        /// </summary>
        public void dgvWidth()
        {
            GARLADOR.ClsGeneral.DgvSetting(dgvList, false, "Copay,CaRX,Total", "SNo");
            dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

            dgvList.Columns["patientID"].Visible = false;
            dgvList.Columns["SNo"].Width = 40;
            dgvList.Columns["SNo"].HeaderText = "";
            dgvList.Columns["Patient"].Width = 300;
            dgvList.Columns["Copay"].Width = 180;
            dgvList.Columns["CaRX"].Width = 180;
            dgvList.Columns["Total"].Width = 180;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a focused button looks the same as a
        /// hovered one. Every subscriber wired in the designer is a Button, which the casts below
        /// rely on.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Looks the sender up again by name through all nested controls and highlights the first
        /// match; Leave below uses the same lookup to restore the normal colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Setting cmbPatientType to its third entry raises SelectedIndexChanged, which disables
        /// cmbLtc before FillNursing binds it; FillNursing then selects the placeholder row.
        /// Setting chkPatient to false raises CheckedChanged only if the box was checked.
        /// </summary>
        private void CopaymentReport_Load(object sender, EventArgs e)
        {
            try
            {
                isCopayAlert = false;
                txtPatienName.TextBox1.Width = txtPatienName.Width;

                // Focus goes to the search box or the charge-account list, whichever the Patient
                // box currently puts in use.
                if (chkPatient.Checked)
                {
                    this.txtPatienName.Focus();
                    this.txtPatienName.Select();
                }
                else
                {
                    this.cmbChargeAcc.Focus();
                    this.cmbChargeAcc.Select();
                }

                cmbPatientType.SelectedIndex = 2;
                chkPatient.Checked = false;
                dgvList.Visible = false;

                FillNursing();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CopaymentReport", "CopaymentReport_Load", ex.Message, ex);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads the active nursing homes into cmbLtc and inserts a placeholder row with id "0" and
        /// text "Select" at index 0, which btnGenReport treats as no home chosen. If GetData
        /// returns null, the list keeps its previous contents.
        /// </summary>
        private void FillNursing()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                dt = GARLADOR.BLL.DB.GetData("Select recordid,Nursing_HomeName from Rx_NursingHome where Status = 1");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";

                    dt.AcceptChanges();
                    this.cmbLtc.DataSource = dt;
                    this.cmbLtc.DisplayMember = "Nursing_HomeName";
                    this.cmbLtc.ValueMember = "RecordID";
                    this.cmbLtc.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "FillReference", ex.Message, ex);
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form in the same way as Cancel.
        /// </summary>
        private void CopaymentReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Switches between choosing one patient and filtering by charge account. Both controls sit
        /// at the same spot on the panel, so only one is shown. Unchecking resets the
        /// charge-account list to its first entry, and checking clears the previous search text.
        /// </summary>
        private void chkPatient_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPatient.Checked)
            {
                this.txtPatienName.Focus();
                this.txtPatienName.Select();
                lblPatientName.Visible = true;
                txtPatienName.Visible = true;
                txtPatienName.TextBox1.Text = "";
                labChargeAcc.Visible = false;
                cmbChargeAcc.Visible = false;
            }
            else
            {
                this.cmbChargeAcc.Focus();
                this.cmbChargeAcc.Select();
                lblPatientName.Visible = false;
                this.cmbChargeAcc.SelectedIndex = 0;
                txtPatienName.Visible = false;
                labChargeAcc.Visible = true;
                cmbChargeAcc.Visible = true;
            }
        }

        /// <summary>
        /// Enter steps focus along the chain: patient or charge account, Amount, patient type, LTC,
        /// From, To, Copay Alert, then Get Data. Each KeyPress handler below takes one step of it.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtAmount.Focus();
                this.txtAmount.Select();
            }
        }

        private void cmbChargeAcc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtAmount.Focus();
                this.txtAmount.Select();
            }
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmbPatientType.Focus();
                this.cmbPatientType.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpTo.Focus();
                this.dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.chkCopayAlert.Focus();
                this.chkCopayAlert.Select();
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmbLtc.Focus();
                this.cmbLtc.Select();
            }
        }

        /// <summary>
        /// Only the LTC entry enables the nursing-home list. Other types disable it and reset it to
        /// the placeholder value "0", so a NursingID filter never survives a change of type.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.Text.Trim().ToString().ToLower() == "ltc".ToLower())
            {
                cmbLtc.Enabled = true;
            }
            else
            {
                cmbLtc.Enabled = false;
                cmbLtc.SelectedValue = "0";
            }
        }

        private void cmbLtc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpFrom.Focus();
                this.dtpFrom.Select();
            }
        }

        private void chkCopayAlert_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnGenReport.Focus();
                this.btnGenReport.Select();
            }
        }

        #endregion "<=========== UI Events ===========>"

        #region "<=========== Print ===========>"

        /// <summary>
        /// Runs only when the grid has rows. The column popup receives the grid and maxcolallowed
        /// 8. Its selectedcolumns is read after BackGroundPopup returns, and an empty value stops
        /// without printing.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    PrintSelectPopup popup = new PrintSelectPopup();
                    popup.originalGRDView = dgvList; ;
                    ClsGeneral.MDIFormSetting(popup);
                    popup.maxcolallowed = 8;
                    popup.txtSNo.Focus();
                    popup.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(popup);

                    if (popup.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(popup.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugListReport", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Hides each visible column whose name is not found in the selected list and records it
        /// for EndPrint. The test is a substring match on the comma string. For example, with
        /// "SNo,Patient,Copay,Total" selected, PatientType and CaRx are hidden and recorded, while
        /// patientID, already hidden, is skipped.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region "<===== changing visibility of column ======>"

                // Reset on each run so that only this run's hidden columns are restored
                // afterwards.
                AllVisibleColumns = "";

                foreach (DataGridViewColumn column in dgvList.Columns)
                {
                    if (dgvList.Columns[column.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            dgvList.Columns[column.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + column.Name + ",";
                        }
                    }
                }

                #endregion "<===== changing visibility of column ======>"

                // DgvPrinting receives the grid, printDocument1, the report name and the date
                // range before the preview dialog is built around printDocument1.
                GARLADOR.ClsGeneral.DgvPrinting(dgvList, printDocument1, "CopaymentReport",
                    dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog pre = new PrintPreviewDialog() { Document = printDocument1 };
                ClsGeneral.BackGroundPopup(pre);
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugListReport", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Each call draws the next part of the grid. Setting HasMorePages makes the print system
        /// call this handler again, and leaving it false ends the job, after which EndPrint fires.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {

                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Event is triggered after printing is finished
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // Brings the grid back to its state before PrintReport. Columns that were hidden
            // before printing, such as patientID, are not in the list and stay hidden.
            foreach (DataGridViewColumn column in dgvList.Columns)
            {
                //changing column visibilty as previous given
                if (!dgvList.Columns[column.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(column.Name))
                    {
                        dgvList.Columns[column.Name].Visible = true;
                    }
                }
            }
        }

        #endregion "<=========== Print ===========>"

        #region "<=========== Export ===========>"

        /// <summary>
        /// Resets and shows the progress bar before handing it to ExportReport. The success message
        /// appears only when ExportReport returns true, and the finally block restores the cursor
        /// on every path.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                this.progressBar1.Minimum = 0;
                this.progressBar1.Value = 0;
                this.progressBar1.Visible = true;
                this.Cursor = Cursors.WaitCursor;
                if (this.dgvList.Rows.Count > 0)
                {
                    if (GARLADOR.ClsGeneral.ExportReport(this.dgvList, "CopayMentReport", this.progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                    v.MsgBox("No Record Found..!!");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CopayMentReport", "btnExport_Click", ex.Message, ex);
                v.MsgBox(ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion "<=========== Export ===========>"

        /// <summary>
        /// Copay Alert narrows the date range to the program's current date alone and turns on the
        /// copay filter of 20. Unchecking restores the one-month window the constructor sets; for
        /// example, a current date of 15 March gives 15 February to 15 March.
        /// </summary>
        private void chkCopayAlert_CheckedChanged(object sender, EventArgs e)
        {


            if (chkCopayAlert.Checked)
            {
                isCopayAlert = true;
                dtpFrom.Text = GlobalVariables.CurrentDate.ToShortDateString();
                dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
            }
            else
            {
                isCopayAlert = false;
                dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
            }
        }

        /// <summary>
        /// Any exception from the sorting setup is discarded, so a header click never shows an
        /// error.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }
    }
}
