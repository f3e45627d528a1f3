/*
 * Shows billed and received charge-account amounts for a date range in one of three modes picked
 * in cmbSearch: all accounts, one patient, or one nursing home. Load fills the nursing-home list,
 * sets the range from one month before the current date up to it, and selects the first mode.
 * Changing the mode swaps which selector is visible and clears the patient choice.
 * btnGenReport_Click builds SQL with the dates written into the text and runs it through
 * GARLADOR.BLL.DB.GetData. In "All" mode it fills three large read-only boxes; in the other modes
 * it binds dgvSearch, formats it through SetColumnWidth and sums the rows into grpTotal.
 */
#region "Using"

using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

#endregion

namespace BelmeRix.AccountReceivables
{
    public partial class ChgAccPaymentReceiveReport : Form
    {
        #region "Declaration"

        /// <summary>
        /// Holds the result of the latest name lookup in obj_KeyDown_Enter or obj_KeyDown_Leave;
        /// each call overwrites it, and it carries nothing between calls.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Running sums for the patient and nursing-home modes. btnGenReport_Click zeroes them
        /// before each run so amounts from an earlier run are not added in.
        /// </summary>
        decimal TotalBilled = 0;
        decimal TotalReceived = 0;

        #endregion

        #region "Constructor"

        public ChgAccPaymentReceiveReport()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region "Form Level Events"
        private void ChgAccPaymentReceiveReport_Load(object sender, EventArgs e)
        {
            try
            {
                // DateTime.AddMonths clamps the day to the length of the target month, so a
                // current date on the 31st gives a start on the last day of the previous month.
                DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // The result grid and the three "All" totals stay hidden until a report is
                // generated, so an empty form shows only the filter row.
                txtPName.Visible = false;
                dgvSearch.Visible = false;
                lblBalance.Visible = false;
                lblReceive.Visible = false;
                lblDifference.Visible = false;

                // DGVPName is the drop-down list for the patient search box. txtPName.SetCtr hands
                // it that grid, and it sits in panel1 over the result grid area.
                DGVPName.Location = new Point(221, 1);
                DGVPName.Size = new Size(712, 308);
                DGVPName.Visible = false;

                txtPName.SetCtr = DGVPName;
                txtPName.CtrlType = "Patient";
                txtPName.TextBox1.Width = txtPName.Width;

                // The nursing-home list must be filled before the mode is set, because
                // cmbSearch_SelectedIndexChanged sets cmbNursingHome.SelectedIndex to 0, which
                // needs at least one item.
                PopulateNursingHome();
                cmbSearch.SelectedIndex = 0;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception er)
            {
                GARLADOR.Validation.v.MsgBox(er.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", er.Message, er);
            }
        }

        private void PopulateNursingHome()
        {
            try
            {
                // Rows whose Status is '2' are left out. The rest are sorted by name so the
                // inserted placeholder is the only row out of order.
                DataTable dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2'  order by nursing_homename");
                if (dt != null)
                {
                    // A placeholder row goes at position 0 so that index 0 always means no nursing
                    // home is chosen; btnGenReport_Click rejects that index in nursing-home mode.
                    DataRow dr;
                    dr = dt.NewRow();

                    dt.Rows.InsertAt(dr, 0);

                    // The placeholder is filled by column position, not by name. This relies on
                    // the first two columns of RX_NursingHome lining up with RecordId and
                    // Nursing_HomeName.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select All";

                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";

                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception er)
            {
                GARLADOR.Validation.v.MsgBox(er.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", er.Message, er);
            }
        }

        #endregion

        #region "ControlSPSelectedIndex"
        /// <summary>
        /// Index 0 and index 2 show the nursing-home box and hide the patient search box, which
        /// sits at the same place on the form. Index 1 does the reverse. Every branch resets the
        /// patient text, sets txtPName.Tag to 0 and puts the nursing-home box back on its
        /// placeholder. An earlier choice therefore cannot leak into the next report.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSearch.SelectedIndex == 0) //All
                {
                    txtPName.Visible = false;
                    txtPName.TextBox1.Text = "";
                    // A Tag of 0 is the value that btnGenReport_Click treats as "no patient
                    // chosen".
                    txtPName.Tag = 0;
                    cmbNursingHome.SelectedIndex = 0;
                    lblNursingHome.Visible = true;
                    cmbNursingHome.Visible = true;
                    txtPName.TextBox1.Text = "";
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                if (cmbSearch.SelectedIndex == 1) //PName
                {
                    txtPName.Visible = true;
                    txtPName.TextBox1.Text = "";
                    txtPName.Tag = 0;
                    cmbNursingHome.SelectedIndex = 0;
                    lblNursingHome.Visible = true;
                    cmbNursingHome.Visible = false;

                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll(); 
                }
                if (cmbSearch.SelectedIndex == 2)
                {
                    txtPName.Visible = false;
                    txtPName.TextBox1.Text = "";
                    txtPName.Tag = 0;
                    cmbNursingHome.SelectedIndex = 0;
                    lblNursingHome.Visible = true;
                    cmbNursingHome.Visible = true;
                    txtPName.TextBox1.Text = "";

                    cmbNursingHome.Focus();
                    cmbNursingHome.SelectAll();
                }
            }
            catch (Exception er)
            {
                GARLADOR.Validation.v.MsgBox(er.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", er.Message, er);
            }
        }

        #endregion

        #region "Buttons"
        /// <summary>
        /// The three mode blocks each set dt. A shared block at the end then handles binding and
        /// totals for every mode except "All". Any exception is shown in a message box and logged,
        /// and the form's controls are left as they were at the moment it happened.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                string _query = "";
                DataTable dt = new DataTable();
                if (cmbSearch.SelectedIndex == 0)//All
                {
                    // Sums the amounts of transactions picked by a union of two sets. The first
                    // set has a non-zero rxid whose rx_process row has one of the listed rxstatus
                    // values. The second set has rows for which dbo.fn_IsNonZeroNumeric(rxid)
                    // returns 0. Each TransactionDate is cut to its day with style 101 before the
                    // compare, so the range includes both end days in full. For example, a
                    // transaction late in the afternoon on the To date passes. A null
                    // TransactionDate is replaced by the fixed fallback date, so it is counted
                    // only when the range covers that day.
                    _query = "select sum(convert(money,isnull(AmtDebited,0))) as 'AmtBilled', sum(convert(money,isnull(AmtCredited,0))) as 'AmtReceived' from RX_ChargeAccTransaction " +
                        " where recordid in ( select C.recordid from RX_ChargeAccTransaction C  left join rx_process R on R.recordid = c.Rxid    where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12)      and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "' )  union select C.recordid from RX_ChargeAccTransaction C  where dbo.fn_IsNonZeroNumeric(C.rxid) =0        and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "' )    )";

                    dt = GARLADOR.BLL.DB.GetData(_query);

                    dgvSearch.DataSource = null;
                    grpTotal.Visible = false;
                    lblBalance.Visible = true;
                    lblReceive.Visible = true;
                    lblDifference.Visible = true;
                    dgvSearch.Visible = false;

                    // The SUM columns come back NULL when no transaction matches, so IsNumeric
                    // fails; the three labels are cleared first so they do not keep the text of
                    // the previous run.
                    lblReceive.Text = "";
                    lblBalance.Text = "";
                    lblDifference.Text = "";
                    // With matching rows, the Balance line is billed minus received. For example,
                    // 1200.00 billed and 450.50 received gives "Balance : 749.50".
                    if (GARLADOR.ClsGeneral.IsNumeric(dt.Rows[0]["AmtReceived"].ToString().Trim()) && GARLADOR.ClsGeneral.IsNumeric(dt.Rows[0]["AmtBilled"].ToString().Trim()))
                    {
                        lblReceive.Text = "Total Amount Received : " + string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["AmtReceived"].ToString().Trim()));
                        lblBalance.Text = "Total Amount Billed : " + string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["AmtBilled"].ToString().Trim()));
                        lblDifference.Text = "Balance : " + string.Format("{0:0.00}", (Convert.ToDecimal(dt.Rows[0]["AmtBilled"].ToString().Trim()) - Convert.ToDecimal(dt.Rows[0]["AmtReceived"].ToString().Trim())));
                    }

                    lblReceive.Font = new Font("arial", 13, FontStyle.Bold);
                    lblBalance.Font = new Font("arial", 13, FontStyle.Bold);
                    lblDifference.Font = new Font("arial", 13, FontStyle.Bold);
                }
                if (cmbSearch.SelectedIndex == 1)//Patient
                {
                    // The patient mode needs both a non-zero Tag and some visible text. A Tag left
                    // at 0 by the mode switch stops the run before any query is sent.
                    if (txtPName.Tag.ToString().Trim() == "" || txtPName.Tag.ToString().Trim() == "0" || txtPName.TextBox1.Text.Trim() == "")
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Patient.");
                        return;
                    }

                    // Single quotes are doubled because the id is placed inside a quoted SQL
                    // string literal.
                    string patientId = txtPName.Tag.ToString().Trim().Replace("'", "''");

                    // Returns one row per transaction for the patient. It uses the same two-part
                    // rule on rxid and the same day-level date range as "All" mode. The joins add
                    // the patient name and build an upper-case address from the billing row and
                    // the state description.
                    _query = " select c.recordid,p.PName,upper(b.Address + ', ' + isnull(b.city,'')+ ' - ' + m.Description + ' - ' + isnull(b.Zip,'')) as 'Address', replace(convert(money,isnull(c.amtdebited,0)),'.oo','') as 'AmtBilled', replace(convert(money,isnull(c.amtcredited,0)),'.oo','') as 'AmtReceived', c.perticular as 'Description', c.TransactionDate as 'Date', upper(c.Remark) as 'Remark'  from RX_ChargeAccTransaction c   left join rx_process R on R.recordid = c.Rxid          left join rx_patient p on p.recordid=c.patientid  left join rx_billing b on b.recordid=c.billingid left join rx_master m on m.recordid=isnull(p.state,0)   where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12) and p.recordid='" + patientId + "'  and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))>=convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') " +
                            " union select c.recordid,p.PName,upper(b.Address + ', ' + isnull(b.city,'')+ ' - ' + m.Description + ' - ' + isnull(b.Zip,'')) as 'Address', replace(convert(money,isnull(c.amtdebited,0)),'.oo','') as 'AmtBilled', replace(convert(money,isnull(c.amtcredited,0)),'.oo','') as 'AmtReceived', c.perticular as 'Description', c.TransactionDate as 'Date', upper(c.Remark) as 'Remark'  from RX_ChargeAccTransaction c left join rx_patient p on p.recordid=c.patientid  left join rx_billing b on b.recordid=c.billingid left join rx_master m on m.recordid=isnull(p.state,0)   where  dbo.fn_IsNonZeroNumeric(c.rxid) =0    and p.recordid='" + patientId + "'  and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))>=convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') ";


                    // The outer query numbers the rows by recordid in descending order, so SNo 1
                    // is the transaction with the highest record id.
                    dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by recordid desc) as 'SNo', * from (" + _query + ") abc  order by recordid desc ");
                }
                if (cmbSearch.SelectedIndex == 2)//NursingHome
                {
                    // Index 0 of cmbNursingHome is the "Select All" placeholder added in
                    // PopulateNursingHome, so it is refused here.
                    if (cmbNursingHome.DataSource == null)
                        return;

                    if (cmbNursingHome.SelectedIndex == 0)
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Nurshing Home.");
                        return;
                    }

                    // The inner query totals amounts per patient and billing pair over the same
                    // transaction set as "All" mode. A null patientid or billingid is turned into
                    // 0 before grouping. The outer query keeps only patients whose NursingID
                    // equals the chosen home's RecordId and numbers them in PName order.
                    _query = "select row_number() over(order by p.PName) as 'SNo',p.PName,upper(b.Address + ', ' + isnull(b.city,'')+ ' - ' + m.Description + ' - ' + isnull(b.Zip,'')) as 'Address',AmtBilled,AmtReceived from ( select isnull(patientid,0) patientid ,isnull(billingid,0)  billingid,replace(sum(convert(money,isnull(amtdebited,0))),'.oo','') as 'AmtBilled', replace(sum(convert(money,isnull(amtcredited,0))),'.oo','') as 'AmtReceived'  " +
                            " from RX_ChargeAccTransaction where recordid in ( select C.recordid from RX_ChargeAccTransaction C  left join rx_process R on R.recordid = c.Rxid    where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12)      and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "' )  union select C.recordid from RX_ChargeAccTransaction C  where dbo.fn_IsNonZeroNumeric(C.rxid) =0        and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "' )    ) group by patientid,billingid  ) abc  left join rx_patient p on p.recordid=abc.patientid left join rx_billing b on b.recordid=abc.billingid  left join rx_master m on m.recordid=isnull(p.state,0) where p.NursingID='" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'  order by p.PName ";

                    dt = GARLADOR.BLL.DB.GetData(_query);
                }

                // Index 0 has already shown its totals, so this block serves only the patient and
                // nursing-home modes. It switches the display from the three large boxes to the
                // grid and the totals panel.
                if (cmbSearch.SelectedIndex != 0)
                {
                    TotalBilled = 0;
                    TotalReceived = 0;

                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    lblBalance.Visible = false;
                    lblReceive.Visible = false;
                    lblDifference.Visible = false;

                    if (dt.Rows.Count > 0)
                    {
                        dgvSearch.DataSource = dt;
                        // A true argument selects the per-transaction column layout (Description,
                        // Date, Remark). A false argument selects the grouped nursing-home layout.
                        if (cmbSearch.SelectedIndex == 1)
                        {
                            SetColumnWidth(true);
                        }
                        if (cmbSearch.SelectedIndex == 2)
                        {
                            SetColumnWidth(false);
                        }

                        // A DBNull amount turns into an empty string, so it is counted as 0
                        // instead of making Convert.ToDecimal throw. The totals are worked out
                        // once from the DataTable, so later edits in the editable grid do not
                        // change them.
                        foreach (DataRow dr in dt.Rows)
                        {
                            TotalBilled += Convert.ToDecimal(dr["AmtBilled"].ToString().Trim() == "" ? "0" : dr["AmtBilled"].ToString().Trim());
                            TotalReceived += Convert.ToDecimal(dr["AmtReceived"].ToString().Trim() == "" ? "0" : dr["AmtReceived"].ToString().Trim());
                        }
                        txtTotalReceived.Text = "Total Amount Received : " + string.Format("{0:0.00}", TotalReceived);
                        txtTotalBilled.Text = "Total Amount Billed : " + string.Format("{0:0.00}", TotalBilled);
                        txtTotalBalance.Text = "Balance : " + string.Format("{0:0.00}", (TotalBilled - TotalReceived));

                        
                    }
                    // With no rows, the totals show bare "0.00" without their captions. The early
                    // return also skips the font change below, and lblNote keeps its previous
                    // text.
                    if (dt.Rows.Count <= 0)
                    {
                        txtTotalReceived.Text = "0.00";
                        txtTotalBilled.Text = "0.00";
                        txtTotalBalance.Text = "0.00";
                        dgvSearch.DataSource = null;
                        GARLADOR.Validation.v.MsgBox("No Record Found.");
                        return;
                    }
                    txtTotalReceived.Font = new Font("arial", 13, FontStyle.Bold);
                    txtTotalBilled.Font = new Font("arial", 13, FontStyle.Bold);
                    txtTotalBalance.Font = new Font("arial", 13, FontStyle.Bold);
                }

            }
            catch (Exception er)
            {
                GARLADOR.Validation.v.MsgBox(er.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "btnGenReport_Click", er.Message, er);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region "function"
        /// <summary>
        /// The column names must match the aliases in the queries built by btnGenReport_Click. If a
        /// name is not there, the Columns lookup returns null and setting Width throws. The catch
        /// below then shows the error.
        /// </summary>
        private void SetColumnWidth(bool ByPatient)
        {
            try
            {
                // Names the amount columns and the SNo and Select columns for the shared grid
                // helper. Its use of these lists depends on GARLADOR.ClsGeneral.
                GARLADOR.ClsGeneral.DgvSetting(dgvSearch,false, "AmtBilled,AmtReceived", "SNo,Select");
                // The cell font keeps the family but drops to 6.75 points so the wide address
                // column fits.
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                // The grid is left editable, but it is bound to an in-memory DataTable. Edits stay
                // on screen and are not sent back by this class.
                dgvSearch.ReadOnly = false;

                if (!ByPatient)
                {


                    dgvSearch.Columns["SNo"].Width = 25;
                    dgvSearch.Columns["SNo"].HeaderText = "";

                    dgvSearch.Columns["PName"].Width = 150;
                    dgvSearch.Columns["Address"].Width = 180;
                    dgvSearch.Columns["AmtBilled"].Width = 100;
                    dgvSearch.Columns["AmtReceived"].Width = 100;
                }
                else
                {
                    dgvSearch.Columns["SNo"].Width = 25;
                    dgvSearch.Columns["SNo"].HeaderText = "";

                    dgvSearch.Columns["PName"].Width = 120;
                    dgvSearch.Columns["Address"].Width = 150;
                    dgvSearch.Columns["AmtBilled"].Width = 60;
                    dgvSearch.Columns["AmtReceived"].Width = 100;
                    dgvSearch.Columns["Description"].Width = 100;
                    dgvSearch.Columns["Date"].Width = 60;
                    dgvSearch.Columns["Remark"].Width = 100;
                }
                // Only the patient query returns a recordid column, so the check is needed for the
                // grouped nursing-home result.
                if (dgvSearch.Columns["Recordid"] != null) dgvSearch.Columns["Recordid"].Visible = false;
                // This is the only place lblNote is updated, so the note shows the range of the
                // last run that returned rows.
                lblNote.Text = "Account Summary from '" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "' to '" + DtpToDate.Value.ToString("MM/dd/yyyy") + "' (Does not include previous balance if any)";

                
            }
            catch (Exception er)
            {
                GARLADOR.Validation.v.MsgBox(er.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", er.Message, er);
            }
        }
        #endregion

        #region "Control level events"

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is looked up again by name across all nested controls, and the first
            // match gets the highlight colour through GARLADOR.ClsGeneral. If no control has that
            // name, nothing changes.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on a button gets the same look as mouse hover, and losing focus undoes
        /// it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // The button is passed back to GARLADOR.ClsGeneral.EnabledButton with its current
            // Enabled value, so leaving does not change whether it can be clicked.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        /// <summary>
        /// Character 13 is the Enter key. These handlers chain focus from the search mode through
        /// the name or home selector and both dates to the Generate button.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) txtPName.Focus();
        }

        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) DtpFromDate.Focus();
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) DtpFromDate.Focus();
        }

        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) DtpToDate.Focus();
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) btnGenReport.Focus();
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the shared sorting helper is swallowed, so a failed sort
                // leaves the grid unchanged and shows no message.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }
    }
}
