/*
 * Shows a pop-up grid of the fills that belong to one prescription and lets the user deactivate
 * it, reactivate it, or pick a fill to edit. The caller sets the public fields before showing the
 * form, and on load GetData fills a header label from database totals and binds DtRefills to the
 * grid. DgvWidth then styles the columns and moves each Status value into the cell's Tag, which
 * ChangeRstateColor reads when it colours the rows. Clicking a Status cell checks the fills, asks
 * for a reason and writes the change; clicking a reason cell records the fill to edit. Both paths
 * close the form, so the caller reads returnValue or RxRecordIDForEdit afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;


namespace GARLADOR
{
    public class ProfileHistory : Form
    {
        /// <summary>
        /// Generic drug name shown above the grid. When left empty, the label is hidden.
        /// </summary>
        public string GenericDrug = "";
        public bool IsRefill = false;
        /// <summary>
        /// Parent prescription id whose order totals go into the header label. The value "0" skips
        /// that lookup entirely.
        /// </summary>
        public string parentrxid = "0";
        /// <summary>
        /// When true the grid is history only: the Status and reason columns are hidden and cell
        /// clicks do nothing.
        /// </summary>
        public bool IsDrugHistory = false;
        /// <summary>
        /// Rows bound to the grid. It must be assigned before the form loads, because GetData reads
        /// its row count directly.
        /// </summary>
        public DataTable DtRefills;
        /// <summary>
        /// Target state chosen by the last Status click: "0" deactivates and "1" reactivates.
        /// </summary>
        string status = "";
        /// <summary>
        /// Record id of the fill chosen for editing. It stays empty unless a non-empty reason cell
        /// was clicked.
        /// </summary>
        public string RxRecordIDForEdit = "";
        /// <summary>
        /// Becomes true only after an activate or deactivate update has been sent to the database.
        /// </summary>
        public bool returnValue = false;
        /// <summary>
        /// Pending prescriptions. Grid rows whose Rxid appears in this table get a green
        /// background.
        /// </summary>
        public DataTable dtPendingRx = null;
        /// <summary>
        /// Web service client, created on first use when a deactivation has to be passed on through
        /// the service.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef = null;
        /// <summary>
        /// Dialog from the latest ShowReasonPopUp call. The click handler reads its FlagClose after
        /// the call returns.
        /// </summary>
        private Rx_Reason frmReason;
        public ProfileHistory()
        {
            InitializeComponent();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Windows key-down and system-key-down messages. Escape in
            // either closes the form and is marked as handled.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void ProfileHistory_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual, so this fixed screen location is used as given.
            this.Location = new Point(5, 260);
            GetData();
        }

        #region "METHODS"
        /// <summary>
        /// To get all data
        /// </summary>
        private void GetData()
        {
            try
            {
                // The label is cleared first, so with no generic name nothing from a previous
                // value remains.
                lblGeneric.Text = "";
                if (GenericDrug != "")
                {
                    lblGeneric.Text = GenericDrug;
                    lblGeneric.Visible = true;
                }
                else
                {
                    lblGeneric.Visible = false;
                }
                lblRxinfo.Visible = false;              
                
                if (parentrxid != "0")
                {
                    string QtyFilled = "0";
                    string QTYRem = "0";
                    // The stored procedure supplies one row of order totals for the parent. With
                    // no row, the header label stays hidden and only the grid is filled.
                    DataTable dtrxdetail = DB.GetData("RXP_RefillQtyAllowed", "@parentrxid", parentrxid);
                    if (dtrxdetail.Rows.Count > 0)
                    {
                        // Sums QtyFilled over this parent's fills whose rxstatus is 6, counting
                        // nulls as 0. A result that is not numeric is replaced by "0".
                        DataTable DtRxDetails = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxid + " and rxstatus=6");
                        if (DtRxDetails.Rows.Count > 0) QtyFilled = DtRxDetails.Rows[0]["QtyFilled"].ToString();
                        if (!ClsGeneral.IsNumeric(QtyFilled)) QtyFilled = "0";

                        // QTYRem is the procedure's QTYFilled minus that sum; for example, 90
                        // minus 30 gives 60. If the procedure value is not numeric, it is copied
                        // unchanged and turned into "0" a few lines below.
                        if (ClsGeneral.IsNumeric(dtrxdetail.Rows[0]["QTYFilled"].ToString()) && ClsGeneral.IsNumeric(QtyFilled))
                        {
                            QTYRem = (Convert.ToDecimal(dtrxdetail.Rows[0]["QTYFilled"].ToString()) - Convert.ToDecimal(QtyFilled)).ToString().Trim();
                        }
                        else
                        {
                            QTYRem = dtrxdetail.Rows[0]["QTYFilled"].ToString();
                        }

                        lblGeneric.Visible = false;
                        lblRxinfo.Visible = true;
                        string TransferedOut = "0";
                        // TotalQTYRem is used as is unless it is a negative number, which is
                        // clamped to "0". For example, -5 becomes 0 and 12 stays 12.
                        TransferedOut = dtrxdetail.Rows[0]["TotalQTYRem"].ToString();

                        if (ClsGeneral.IsNumeric(dtrxdetail.Rows[0]["TotalQTYRem"].ToString()))
                        {
                            if (Convert.ToDecimal(dtrxdetail.Rows[0]["TotalQTYRem"].ToString()) < 0) TransferedOut = "0";
                        }

                        if (!ClsGeneral.IsNumeric(QTYRem)) QTYRem = "0";
                        if (!ClsGeneral.IsNumeric(TransferedOut)) TransferedOut = "0";
                        // The decimal conversions depend on the IsNumeric checks above having
                        // replaced every non-numeric value with "0". The label then strips
                        // trailing ".0000" and ".00", so "60.0000" is shown as "60".
                        QTYRem = Convert.ToDecimal(QTYRem).ToString();
                        QtyFilled = Convert.ToDecimal(QtyFilled).ToString();
                        TransferedOut = Convert.ToDecimal(TransferedOut).ToString();

                        lblRxinfo.Text = " Written Date : " + dtrxdetail.Rows[0]["WrittenDate"].ToString().Trim() + "                     Total Qty Ordered : " + dtrxdetail.Rows[0]["QTYOrdererd"].ToString().Replace(".00", "") + "                     Qty Filled : " + QTYRem.Replace(".0000", "").Replace(".00", "") + "                     Qty Hold : " + QtyFilled.Replace(".0000", "").Replace(".00", "") + "                     Transfered Out : " + dtrxdetail.Rows[0]["TransferedOut"].ToString().Replace(".00", "") + "                     Qty Rem : " + TransferedOut.Replace(".0000", "").Replace(".00", "");
                    }
                }
                // Grid setup runs whether or not a header was built.
                if (DtRefills.Rows.Count > 0)
                {
                    dgvRefills.DataSource = ClsGeneral.AutoNumberedTable(DtRefills);
                    ClsGeneral.DgvSetting(dgvRefills, false, "rxprintid,rem,qty,total,copay", "Sno,select,rxs,dis,MAR,days,ref,reason");
                    DgvWidth(dgvRefills, "", IsRefill);
                    ChangeRstateColor(dgvRefills, "");
                    // Grids of up to 20 rows are sized to fit: row count times row height, plus
                    // header height, plus 20. For example, 5 rows of 22 pixels with a 20-pixel
                    // header give 150. Larger grids are fixed at 400 and scroll.
                    if (dgvRefills.Rows.Count < 21)
                    {
                        dgvRefills.ClientSize = new Size(dgvRefills.Width, (dgvRefills.Rows.Count * dgvRefills.Rows[0].Height) + dgvRefills.ColumnHeadersHeight + 20);

                    }
                    else
                    {
                        dgvRefills.ClientSize = new Size(dgvRefills.Width, 400);
                    }
                    // The form takes the grid's width, which DgvWidth set to 1150, and the grid's
                    // height plus 5.
                    this.Size = new Size(dgvRefills.Width, dgvRefills.Height + 5); ;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown. The form stays open with whatever had been
                // applied before the exception.
                Errorlog.WriteError("profileHistory", "GetData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void DgvWidth(DataGridView DgvName, string prefix, bool IsRefillHistory)
        {
            try
            {
                // Columns accessed without a null check must exist in DtRefills. A missing name
                // gives a null column, and the access throws into the catch below, which skips
                // every later setting.
                DgvName.DefaultCellStyle.Font = new System.Drawing.Font(DgvName.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Bold);
                // The prefix argument is overwritten, so every lookup uses the bare column names.
                prefix = "";
                DgvName.Width = 1150;
                DgvName.Columns["recordid"].Visible = false;
                DgvName.Columns["rxid"].Visible = false;
                DgvName.Columns["parentrxid"].Visible = false;
                DgvName.Columns["PrescriberID"].Visible = false;
                DgvName.Columns["patient"].Visible = false;
                if (DgvName.Columns["sortdate"] != null) DgvName.Columns["sortdate"].Visible = false;
                DgvName.Columns["SNo"].Width = 25;
                DgvName.Columns["SNo"].HeaderText = "";
                DgvName.Columns["RxPrintID"].HeaderText = "Rx#";
                DgvName.Columns["RxPrintID"].Width = 70;
                DgvName.Columns["FillDate" + prefix].Width = 65;
                DgvName.Columns["DrugName" + prefix].Width = 150;
                DgvName.Columns["Qty" + prefix].Width = 35;
                DgvName.Columns["REM" + prefix].Width = 40;
                DgvName.Columns["Ref" + prefix].Width = 30;
                DgvName.Columns["Plan" + prefix].Width = 60;
                DgvName.Columns["Days" + prefix].Width = 30;


                if (DgvName.Columns["InsPaid" + prefix] != null)
                    DgvName.Columns["InsPaid" + prefix].Width = 52;

                if (DgvName.Columns["PatPaid" + prefix] != null)
                    DgvName.Columns["PatPaid" + prefix].Width = 52;
                
                DgvName.Columns["Total" + prefix].Width = 52;
                DgvName.Columns["RxS" + prefix].Width = 35;
                DgvName.Columns["Dis" + prefix].Width = 35;
                DgvName.Columns["Dis" + prefix].HeaderText = "DisS";
                DgvName.Columns["MAR" + prefix].Width = 35;
                DgvName.Columns["MAR" + prefix].HeaderText = "MAR";
                DgvName.Columns["Prescriber" + prefix].Width = 120;
                DgvName.Columns["Rxstatus" + prefix].Visible = false;
                DgvName.Columns["Dispense_Status" + prefix].Visible = false;
                DgvName.Columns["HoldRemarks" + prefix].Visible = false;
                DgvName.Columns["pendingstatus" + prefix].Visible = false;
                DgvName.Columns["Status" + prefix].Width = 80;
                DgvName.Columns["reason" + prefix].Width = 40;

                DgvName.Columns["reason" + prefix].Visible = true;
                DgvName.Columns["reason" + prefix].HeaderText = "";

                DgvName.Columns["Status" + prefix].Width = 80;
                DgvName.Columns["Status" + prefix].HeaderText = "";
                
                // In history mode the two clickable columns are hidden, matching the early return
                // in the click handler.
                if (IsDrugHistory)
                {
                    DgvName.Columns["Status" + prefix].Visible = false;
                    DgvName.Columns["reason" + prefix].Visible = false;
                }

                // Each Status value moves into the cell's Tag and the visible text is cleared.
                // ChangeRstateColor reads that Tag, so this loop must run before it.
                foreach (DataGridViewRow DgvRow in DgvName.Rows)
                {
                    DgvRow.Cells["Status" + prefix].Tag = DgvRow.Cells["Status" + prefix].Value.ToString();
                    DgvRow.Cells["Status" + prefix].Value = "";
                    DgvRow.Cells["Status" + prefix].Style.BackColor = Color.Maroon;
                    DgvRow.Cells["Status" + prefix].Style.ForeColor = Color.White;

                    // Rows with RxStatus 11 get a red DisS cell and a blank reason cell. Every
                    // other row shows "Edit", which the click handler treats as a request to edit
                    // that fill.
                    if (DgvRow.Cells["RxStatus" + prefix].Value.ToString() != "11")
                    {
                        DgvRow.Cells["reason" + prefix].Value = "Edit";
                        DgvRow.Cells["reason" + prefix].Style.BackColor = Color.Salmon;
                        DgvRow.Cells["reason" + prefix].Style.ForeColor = Color.White;
                    }
                    else
                    {
                        DgvRow.Cells["Dis" + prefix].Style.BackColor = Color.Red;
                        DgvRow.Cells["reason" + prefix].Value = "";
                        DgvRow.Cells["reason" + prefix].Style.BackColor = Color.Crimson;
                    }
                }
                // Only the first row receives Status text. The click handler ignores blank Status
                // cells, so activation changes can start only from row 0.
                if (DgvName.Rows.Count > 0)
                {
                    if (DgvName.Rows[0].Cells["Status" + prefix].Tag.ToString() == "1")
                    {
                        DgvName.Rows[0].Cells["Status" + prefix].Value = "Make Inactive";
                    }
                    else
                    {
                        DgvName.Rows[0].Cells["Status" + prefix].Value = "Make Inactive";
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void ChangeRstateColor(DataGridView dgv, string prefix)
        {
            // The prefix argument is overwritten here as well.
            prefix = "";
            foreach (DataGridViewRow DgvRow in dgv.Rows)
            {
                // RxS "T-A" is painted blue and "T-R" crimson. Any other value is pale gold.
                if (DgvRow.Cells["RxS" + prefix].Value.ToString() == "T-A")
                {
                    DgvRow.Cells["RxS" + prefix].Style.BackColor = System.Drawing.Color.DodgerBlue;
                }
                else if (DgvRow.Cells["RxS" + prefix].Value.ToString() == "T-R")
                {
                    DgvRow.Cells["RxS" + prefix].Style.BackColor = System.Drawing.Color.Crimson;
                }
                else
                {
                    DgvRow.Cells["RxS" + prefix].Style.BackColor = System.Drawing.Color.PaleGoldenrod;
                }

                if (dtPendingRx != null)
                {
                    if (dtPendingRx.Rows.Count > 0)
                    {
                        // The filter expression is built from the row's Rxid value, so a matching
                        // pending row turns the whole grid row green.
                        if (dtPendingRx.Select("RxID = " + DgvRow.Cells["Rxid" + prefix].Value.ToString()).Length > 0)
                        {
                            DgvRow.DefaultCellStyle.BackColor = System.Drawing.Color.DarkSeaGreen;
                        }
                    }
                }
                // Reads the Tag stored by DgvWidth. A status of "0" greys the row's text; any
                // other value keeps it black.
                if (DgvRow.Cells["Status"].Tag.ToString() == "0")
                {
                    DgvRow.DefaultCellStyle.ForeColor = Color.DarkGray;
                }
                else
                {
                    DgvRow.DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }
        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
            // Closes without touching returnValue or RxRecordIDForEdit.
            Close();
        }
     
        private void dgvRefills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // History mode ignores all clicks.
                if (IsDrugHistory) return;
                // Header clicks (row -1) and clicks in the first column are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > 0)
                {
                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower() == "Status".ToLower())
                    {
                        // A blank Status cell means a row other than the first, so nothing
                        // happens.
                        if (dgvRefills.Rows[e.RowIndex].Cells["Status"].Value.ToString().Trim() == "") return;
                        // Stops when the user answers No to any warning about an insured fill.
                        if (!IsUnbilledORCashRx(dgvRefills.Rows[e.RowIndex].Cells["ParentRXID"].Value.ToString()))
                        {
                            return;
                        }
                        // The code continues only when the dialog's FlagClose is empty; any other
                        // value leaves everything unchanged and the form open.
                        string reasoncode = ShowReasonPopUp("Please mention reason for Deactivating Rx# ?");
                        if (frmReason.FlagClose == "")
                        {
                            // A blank reason is replaced by default text ending in today's date.
                            if (reasoncode.Trim() == "") reasoncode = "Rx InActive on - " + System.DateTime.Now.ToString("MM/dd/yyyy");
                            // Status text "Make Inactive", compared ignoring case and spaces,
                            // selects target "0". Any other text selects "1".
                            if (dgvRefills.Rows[e.RowIndex].Cells["Status"].Value.ToString().ToLower().Replace(" ", "") == "makeinactive")
                            {
                                status = "0";
                            }
                            else
                            {
                                status = "1";
                            }

                            if (status == "0")
                            {

                                // With EzMAR enabled, the newest fill's ezmaruniqueid is used to
                                // send an encoded update through the web service. Fills without
                                // that id skip this step.
                                if (GlobalData.GlobalVariables.IsEzMARImplemented)
                                {

                                    DataTable dtez = DB.GetData("select top 1 ezmaruniqueid from rx_process where parentrxid =" + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + " order by recordid desc ");
                                    string ezmaruniqueid = ClsGeneral.GetDataField(dtez, "ezmaruniqueid", 0);
                                    if (!string.IsNullOrEmpty(ezmaruniqueid))
                                    {
                                        if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("Update rx_mar set isdownloaded = 0,status = 0 where winrxrecid ='" + ezmaruniqueid.Trim() + "'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                                    }
                                }

                                // One batch records history through rxp_setRxHistory and clears
                                // the MAR, timing and auto-refill settings on every fill of the
                                // parent. It also appends an inactive note to Remarks, stores the
                                // reason with single quotes doubled and sets status 0, then runs
                                // ManageMarRx.
                                DB.GetData("rxp_setRxHistory '0', '" + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + reasoncode.Replace("'", "''") + "',status = '" + status + "'  where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "; exec ManageMarRx  " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "   ");

                                // Also removes queued auto-transmits and auto-refill requests for
                                // every fill of the same parent.
                                DB.GetData("delete from Rx_AutoTransmitQueue where rxid in ( SELECT recordid from RX_Process where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + ")");
                                DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid in ( SELECT recordid from RX_Process where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + ")");

                            }
                            else if (status == "1")
                            {
                                if (reasoncode.Trim() == "") reasoncode = "Rx Active on - " + System.DateTime.Now.ToString("MM/dd/yyyy");
                                // Reactivation only sets status, reason and modified date before
                                // rerunning ManageMarRx. Settings cleared on deactivation stay
                                // cleared.
                                DB.GetData("Update rx_process set  modifieddate=getdate(),Reason = '" + reasoncode.Replace("'", "''") + "',status = '" + status + "'  where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "; exec ManageMarRx  " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "   ");
                            }
                            // The caller checks this after the form closes to learn that an update
                            // was written.
                            returnValue = true;
                            Close();
                        }
                    }

                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower() == "reason".ToLower())
                    {
                       
                        try
                        {
                            // Only rows showing "Edit" have a non-empty reason, so rows with
                            // RxStatus 11 cannot be chosen for editing.
                            if (dgvRefills.Rows[e.RowIndex].Cells["reason"].Value.ToString() != "")
                            {
                                RxRecordIDForEdit = dgvRefills.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                                Close();
                            }
                            
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("ProfileHistory", "dgvRefills_CellClick", ex.Message, ex);
                            Validation.v.MsgBox(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("profileHistory", "dgvRefills_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// To check unbilled/Cash Rx before making active/deactive
        /// </summary>
        /// <returns></returns>
        private bool IsUnbilledORCashRx(string ParentRxID)
        {
            try
            {
                // Walks the parent's fills from newest to oldest. Fills with insurancePlanid "0"
                // never raise a warning.
                DataTable dt = DB.GetData("select RxStatus,RxPrintID,insurancePlanid from rx_process where ParentRxID=" + ParentRxID + " order by recordid desc");
                foreach (DataRow dr in dt.Rows)
                {
                    // Insured fills in status 2, 4, 6 or 7 each raise one Yes/No warning. Yes
                    // moves on to the next fill and No returns false at once; two unbilled fills
                    // therefore need two Yes answers.
                    if (dr["insurancePlanid"].ToString() != "0")
                    {
                        if (dr["RxStatus"].ToString() == "2")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Transmit Q' status " + "\r\n\r\n" + "Do you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (dr["RxStatus"].ToString() == "4")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Trans Rejected' status " + "\r\n\r\n" + "Do you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (dr["RxStatus"].ToString() == "6")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Hold' status " + "\r\n\r\n" + "Do you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else if (dr["RxStatus"].ToString() == "7")
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Unbilled' status " + "\r\n\r\n" + "Do you want to continue.. ?") == DialogResult.Yes)
                            {
                                continue;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
                // Reached when every warning was accepted or none applied, including when the
                // parent has no fills.
                return true;
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so the click handler's catch logs the same error again and
                // shows it.
                Errorlog.WriteError("profileHistory", "IsUnbilledORCashRx", ex.Message, ex);
                throw ex;
            }
        }

        private string ShowReasonPopUp(string caption)
        {
            // A new dialog on each call, kept in frmReason so the caller can read FlagClose
            // afterwards.
            frmReason = new Rx_Reason();
            ClsGeneral.MDIFormSetting(frmReason);
            frmReason.label1.Text = caption;
            frmReason.StartPosition = FormStartPosition.CenterScreen;
            ClsGeneral.BackGroundPopup(frmReason);
            // ReasonCode is read as soon as BackGroundPopup returns, so the result is whatever the
            // dialog holds at that point.
            return frmReason.ReasonCode;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvRefills;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblGeneric;
        private System.Windows.Forms.Label lblRxinfo;
        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only when disposing explicitly.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
               
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvRefills = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.lblGeneric = new System.Windows.Forms.Label();
            this.lblRxinfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRefills
            // 
            this.dgvRefills.AllowUserToAddRows = false;
            this.dgvRefills.AllowUserToDeleteRows = false;
            this.dgvRefills.AllowUserToResizeColumns = false;
            this.dgvRefills.AllowUserToResizeRows = false;
            this.dgvRefills.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvRefills.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRefills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefills.Location = new System.Drawing.Point(0, 22);
            this.dgvRefills.MultiSelect = false;
            this.dgvRefills.Name = "dgvRefills";
            this.dgvRefills.ReadOnly = true;
            this.dgvRefills.Size = new System.Drawing.Size(1242, 194);
            this.dgvRefills.TabIndex = 8;
            this.dgvRefills.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefills_CellClick);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(2, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 54);
            this.button1.TabIndex = 15;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblGeneric
            // 
            this.lblGeneric.AutoSize = true;
            this.lblGeneric.Location = new System.Drawing.Point(206, 4);
            this.lblGeneric.Name = "lblGeneric";
            this.lblGeneric.Size = new System.Drawing.Size(53, 13);
            this.lblGeneric.TabIndex = 16;
            this.lblGeneric.Text = "Generic : ";
            // 
            // lblRxinfo
            // 
            this.lblRxinfo.AutoSize = true;
            this.lblRxinfo.Location = new System.Drawing.Point(206, 4);
            this.lblRxinfo.Name = "lblRxinfo";
            this.lblRxinfo.Size = new System.Drawing.Size(34, 13);
            this.lblRxinfo.TabIndex = 17;
            this.lblRxinfo.Text = "---------";
            // 
            // ProfileHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1244, 228);
            this.ControlBox = false;
            this.Controls.Add(this.lblRxinfo);
            this.Controls.Add(this.lblGeneric);
            this.Controls.Add(this.dgvRefills);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ProfileHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ProfileHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
