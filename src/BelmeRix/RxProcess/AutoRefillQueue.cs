/*
 * Shows automatic refill records for a date range in two tabbed grids: queue entries that produced
 * a refill, and one-time refill entries with their process dates. The constructor checks user
 * rights before building any controls. Load and the Generate button run both queries, and each
 * query is filtered by the same date pickers and status combo. Users check rows by clicking them
 * or with the select-all buttons. Checked rows feed label printing on either tab and deletion on
 * the one-time tab, and each action reads the key columns that the layout methods hide.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelmeRix.Administration;


namespace BelmeRix.RxProcess
{
    public partial class AutoRefillQueue : Form
    {
        /// <summary>
        /// Copies the rights check result so code holding the form can tell whether it was
        /// admitted; it stays false when CheckUserRights denies access or throws.
        /// </summary>
        public bool Val = false;

        /// <summary>
        /// Latest result of GetAutoRefill, bound to dgvRefillStatus while it has rows and replaced
        /// on every query.
        /// </summary>
        DataTable dtAutomaticRefillStatus;
        /// <summary>
        /// Latest result of GetFutureAutoRefill, bound to dgvFutureRefillStatus in the same way.
        /// </summary>
        DataTable dtFutureAutomaticRefillStatus;

        /// <summary>
        /// Scratch array reused by the Enter and Leave handlers to hold the controls found by name.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Built by RefillSettings with one entry per requested id; the whole array is handed to
        /// the process form as ArrRxIDs.
        /// </summary>
        GARLADOR.RefillAction[] arrRx;
        /// <summary>
        /// Scratch result of the per-id lookup in RefillSettings.
        /// </summary>
        DataRow[] dtrows;
        string[] arrrxid;

        /// <summary>
        /// Parent ProcessRx form, read from ParentForm the first time RefillSettings needs it and
        /// reused afterwards.
        /// </summary>
        GARLADOR.ProcessRx frmRx;
        /// <summary>
        /// Access level returned by the rights lookup; only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";
        GARLADOR.BLL.Reports objreport = new GARLADOR.BLL.Reports();




        /// <summary>
        /// Runs the rights check before any control exists. On denial Close is called and
        /// InitializeComponent is skipped, so the designer controls are never created; Tag and Val
        /// both carry the boolean result.
        /// </summary>
        public AutoRefillQueue()
        {
            this.Tag = CheckUserRights();
            Val = (bool)this.Tag;

            if ((bool)this.Tag == false)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Returns true only when the rights lookup for "258" yields FullAccess or ReadOnly. Any
        /// other value shows the not-authorized message and returns false; an exception is shown
        /// and logged, and also yields false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("258");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        private void AutoRefillQueue_Load(object sender, EventArgs e)
        {
            // Both pickers start at the application's current date, so the first load covers that
            // single day.
            DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
            DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
            this.tabpageDetails.Size = new System.Drawing.Size(1100, 488);
            // Status choices for the combo; it is only bound when the table has at least one row.
            DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID,[Desc] from mAutoRefillStatus");
           
            if (dt.Rows.Count > 0)
            {
                // A row with RecordID "0" is inserted at position 0 so the first entry means no
                // status filter; AcceptChanges marks it unchanged, so it is not treated as a
                // pending insert.
                DataRow dr = dt.NewRow();
                dt.Rows.InsertAt(dr, 0);
                dt.Rows[0][0] = "0";
                dt.Rows[0][1] = "--Select All--";
                dt.AcceptChanges();
                this.cmbRefillStatus.DataSource  = dt;
                cmbRefillStatus.DisplayMember = "Desc";
                cmbRefillStatus.ValueMember = "RecordID";
               
            }

            // Both grids are filled without the "No Record Found" popup; an empty result only
            // shows (0) in the tab caption.
            GetAutoRefill(false);
            GetFutureAutoRefill(false);
           DtpFromDate.Focus();
             DtpFromDate.Select();
            
        }

        /// <summary>
        /// Colors the Status cell of each row from the hidden AutoRefillStatus code: 1 Thistle, 2
        /// Red, 3 LightSkyBlue, 4 Orange, 5 DodgerBlue. Other codes keep the default color. It
        /// reads cells by column name, so the grid must already be bound.
        /// </summary>
        public void color(DataGridView dg)
        {
            foreach (DataGridViewRow dr in dg.Rows)
            {
                if (dr.Cells["AutoRefillStatus"].Value.ToString() == "1")
                    dr.Cells["Status"].Style.BackColor = Color.Thistle;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString().ToLower() == "2")
                    dr.Cells["Status"].Style.BackColor = Color.Red;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString() == "3")
                    dr.Cells["Status"].Style.BackColor = Color.LightSkyBlue;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString() == "4")
                    dr.Cells["Status"].Style.BackColor = Color.Orange;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString() == "5")
                    dr.Cells["Status"].Style.BackColor = Color.DodgerBlue;

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads both grids from the current filter.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetAutoRefill(false);
            GetFutureAutoRefill(false);

            // One combined message replaces the per-grid popups. When only one grid has rows, its
            // tab is selected; when both have rows, the current tab is kept.
            if (dgvRefillStatus.RowCount == 0 && dgvFutureRefillStatus.RowCount==0)
            {
                GARLADOR.Validation.v.MsgBox("No Record Found");
                return;
            }
            else if (dgvRefillStatus.RowCount>0 && dgvFutureRefillStatus.RowCount ==0)
            {
                tabDailyRxAnlysis.SelectedIndex = 0;
            }
            else if (dgvFutureRefillStatus.RowCount > 0 && dgvRefillStatus.RowCount == 0)
            {
                tabDailyRxAnlysis.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Runs the history query for the picked dates and status, then binds or clears
        /// dgvRefillStatus and puts the row count in the first tab's caption. IsShowMsg controls
        /// the popup for an empty result. Errors are shown and logged, and the wait cursor is reset
        /// in finally.
        /// </summary>
        public void GetAutoRefill(bool IsShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Dates are sent as MM/dd/yyyy text and SQL turns them back into datetime.
                // ProcessedDate is cut to its day text in the same way, so time of day is ignored
                // and both ends of the range are inclusive.
                string Fdate = DtpFromDate.Value.ToString("MM/dd/yyyy").Trim();
                string Tdate = DtpToDate.Value.ToString("MM/dd/yyyy").Trim();
                // The filter is the combo's list position, not its RecordID: position 0 is the
                // Select All row, and position N is compared with status N. With an empty status
                // table nothing is bound, the index is -1, and the query filters on status '-1'.
                string Status = cmbRefillStatus.SelectedIndex.ToString();

                // p1 is the Rx the queue entry came from (a.RxID) and supplies Rx#, fill date and
                // patient. p2 is the refill it produced (a.RefRxID) and supplies the refilled Rx#,
                // Rx status and plan. Only rows whose patient status is '1' are kept, and SNo
                // numbers the rows from the newest RecordID down.
                string strSql = "select row_number() over (order by a.recordid desc) as 'SNo',a.RecordID,isnull(p1.rxprintid,'') as 'Rx#Refill',"+
                    "convert(varchar(15),isnull(p1.fill_date,''),101) as 'AutoRefillFillDate' ,a.RxID as 'RxRecordid',isnull(a.RefRxID,'0') as 'RefRxID',"+
                    "isnull(p2.rxprintid,'') as 'Rx#AutoRefill',isnull(m.Shortdesc,'') as 'RxStatus',"+
                    "case isnull(p2.fill_date,'') when '' then '' else convert(varchar(15),isnull(p2.fill_date,''),101) end as 'RefRefillFillDate', "+
                    "convert(varchar(15),isnull(a.ProcessedDate,''),101) as 'AutoRefillDate',i.PlanName,"+
                    "isnull(rx_patient.PName,'') as 'Patient',isnull(ms.[desc],'') as 'Status',"+
                    "isnull(a.Remarks,'') as 'Remark',a.status as 'AutoRefillStatus' from RX_autorefillqueue a "+
                    "left join rx_process p2 on p2.recordid=a.RefRxID left join mAutoRefillStatus ms on ms.Recordid=a.Status  " +
                    "left join rx_process p1 on p1.recordid=a.rxid left join mrxstatus m on m.id=p2.rxstatus "+
                    "left join rx_patient on rx_patient.recordid=p1.patientid "+
                   " left join RX_InsurancePlan ip on p2.InsurancePlanID = ip.recordID left join RX_Insurance i on i.recordID= ip.Plan_ID " +
                    " where isnull(rx_patient.status,'0')='1' and convert(varchar(50),isnull(ProcessedDate,''),101) >= convert(datetime,'" + Fdate + "') and convert(varchar(50),isnull(ProcessedDate,''),101) <=convert(datetime,'" + Tdate + "') ";

                // Position 0 (Select All) runs the query with no status condition.
                if (Status == "0")
                {
                    dtAutomaticRefillStatus = GARLADOR.BLL.DB.GetData(strSql + " order by a.recordid desc");
                }
                else
                {
                    dtAutomaticRefillStatus = GARLADOR.BLL.DB.GetData(strSql + " and a.status='" + Status.Trim() + "' order by a.recordid desc");
                }

                if (dtAutomaticRefillStatus.Rows.Count > 0)
                {
                    dgvRefillStatus.DataSource = dtAutomaticRefillStatus;
                    // The caption carries the count, for example "Auto Refilled History (12)" for
                    // twelve rows.
                    tabDailyRxAnlysis.TabPages[0].Text = "Auto Refilled History (" + dtAutomaticRefillStatus.Rows.Count + ")";
                    // Column setup comes after binding because it addresses columns by the query's
                    // aliases.
                    dgvSetting();
                }
                else
                {
                    // Unbinding empties the grid so the previous result is not left beside a (0)
                    // caption.
                    dgvRefillStatus.DataSource = null;
                    tabDailyRxAnlysis.TabPages[0].Text = "Auto Refilled History (0)";
                    if (IsShowMsg)
                        GARLADOR.Validation.v.MsgBox("No Record Found");
                }
            }
            catch(Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "dgvSetting", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as GetAutoRefill for the one-time refill table, filtered on its ProcessDate
        /// and filling the second tab. It has no try/catch of its own, so a query error reaches
        /// whichever caller ran it.
        /// </summary>
        public void GetFutureAutoRefill(bool IsShowMsg)
        {
          
            Cursor.Current = Cursors.WaitCursor;

            string Status = cmbRefillStatus.SelectedIndex.ToString();
       
            // Unlike the history query, this one has no patient-status filter. PlanName falls back
            // to a fixed label when InsurancePlanID is null or 0. For status 1, Remark reads "To
            // Be Processed On - " plus the process date; for other statuses it shows the stored
            // remark.
            string strSql = "select row_number() over (ORDER BY  a.ProcessDate DESC) as 'SNo',a.RecordID,isnull(a.RxID,'0') as 'RxID', "+
                " isnull(p2.rxprintid,'') as 'Rx#', convert(varchar(15),isnull(p2.fill_date,''),101) as 'FillDate', "+
                " case isnull(p2.InsurancePlanID,0) when 0 then 'CASX' else i.PlanName end as 'PlanName', isnull(m.Shortdesc,'') as 'RxStatus', isnull(rx_patient.PName,'') as 'Patient',dr.Drug_Name as DrugName, "+
                " isnull(ms.[desc],'') as 'RefillStatus',convert(varchar(15),isnull(a.ProcessDate,''),101) as 'RefillDate', "+
                " case isnull(a.Status,0) when 1 then 'To Be Processed On - ' +convert(varchar(15),isnull(a.ProcessDate,''),101) else isnull(a.Remarks,'') end as 'Remark', a.Status as AutoRefillStatus "+
                " from  RX_Onceautorefill  a "+
                " left join rx_process p2 on p2.recordid=a.RxID left join mAutoRefillStatus ms on a.Status=ms.Recordid"+
                " left join mrxstatus m on m.id=p2.rxstatus " +
                " left join rx_patient on p2.patientid= rx_patient.recordid "+
                " left join rx_drug dr on  p2.DrugID=dr.RecordID "+
                " left join RX_InsurancePlan ip on p2.InsurancePlanID = ip.recordID left join RX_Insurance i on i.recordID= ip.Plan_ID " +
                "  where convert(datetime,convert(varchar(50),a.ProcessDate,101)) >= convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "')"+
                " and convert(datetime,convert(varchar(50),a.ProcessDate,101)) <=convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') ";

            // Status again comes from the combo position; here it is compared with ms.RecordID
            // without quotes.
            if (Status == "0")
            {
                dtFutureAutomaticRefillStatus = GARLADOR.BLL.DB.GetData(strSql + " order by a.ProcessDate DESC");
            }
            else
            {
                dtFutureAutomaticRefillStatus = GARLADOR.BLL.DB.GetData(strSql + " and ms.RecordID=" + Status.Trim() + " order by a.ProcessDate DESC");
            }

            if (dtFutureAutomaticRefillStatus.Rows.Count > 0)
            {
                // The second tab page is shown whenever it has rows to display.
                tabDailyRxAnlysis.TabPages[1].Show();
                dgvFutureRefillStatus.DataSource = dtFutureAutomaticRefillStatus;
                tabDailyRxAnlysis.TabPages[1].Text = "Auto Refill(OneTime) (" + dtFutureAutomaticRefillStatus.Rows.Count + ")";
                dgvSettingForFutureRefill();

            }
            else
            {
                dgvFutureRefillStatus.DataSource = null;
                tabDailyRxAnlysis.TabPages[1].Text = "Auto Refill(OneTime) (0)";
                if (IsShowMsg)
                    GARLADOR.Validation.v.MsgBox("No Record Found");
            }

            
        }
        private void getRefillDueData()
        {
            try
            {
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "getRefillDueData", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void SetNonAutoRefillDueColumnWidth()
        {
        }

        private void SetSummaryColumnWidth()
        {
        }
        /// <summary>
        /// Lays out dgvRefillStatus after binding: a smaller font, hidden key columns, set widths
        /// and headers, and then status colors. The grid is made editable here, although the
        /// designer sets it read-only.
        /// </summary>
        private void dgvSetting()
        {
            // The query returns no Select column, so the Select column addressed below must exist
            // after this shared helper runs.
            GARLADOR.ClsGeneral.DgvSetting(dgvRefillStatus, true, "", "SNo,Select");

           dgvRefillStatus.DefaultCellStyle.Font = new Font
                (dgvRefillStatus.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
            dgvRefillStatus.ReadOnly = false;
            dgvRefillStatus.Columns["Select"].Width = 25;
            dgvRefillStatus.Columns["Select"].HeaderText="";
            dgvRefillStatus.Columns["RecordID"].Visible = false;
            dgvRefillStatus.Columns["RefRxID"].Visible = false;
            dgvRefillStatus.Columns["RecordID"].Visible = false;
            // RxRecordid stays in the grid while hidden because btnPrintLabel_Click reads it from
            // the checked rows.
            dgvRefillStatus.Columns["RxRecordid"].Visible = false;
            dgvRefillStatus.Columns["Rx#Refill"].Visible = true;
            dgvRefillStatus.Columns["AutoRefillFillDate"].Visible = false;
            
            dgvRefillStatus.Columns["Status"].Visible = true;
            dgvRefillStatus.Columns["Remark"].Visible = true;
            dgvRefillStatus.Columns["AutoRefillStatus"].Visible = false;


            dgvRefillStatus.Columns["SNo"].Width = 30;
            dgvRefillStatus.Columns["SNo"].HeaderText = "";
            dgvRefillStatus.Columns["RxStatus"].Width = 50;
            dgvRefillStatus.Columns["RxStatus"].HeaderText = "RxStatus";
            dgvRefillStatus.Columns["Rx#AutoRefill"].Width = 60;
            dgvRefillStatus.Columns["Rx#AutoRefill"].HeaderText = "RxRefilled#";
            dgvRefillStatus.Columns["RefRefillFillDate"].Width = 50;
            dgvRefillStatus.Columns["RefRefillFillDate"].HeaderText = "Fill Date";
            dgvRefillStatus.Columns["AutoRefillDate"].Width = 70;
            dgvRefillStatus.Columns["AutoRefillDate"].HeaderText = "Process Date";
            
            dgvRefillStatus.Columns["Patient"].Width = 100;
            dgvRefillStatus.Columns["PlanName"].Width = 90;
            dgvRefillStatus.Columns["Rx#Refill"].Width = 50;
            dgvRefillStatus.Columns["Rx#Refill"].HeaderText = "Rx#";
            dgvRefillStatus.Columns["Status"].Width = 70;
            dgvRefillStatus.Columns["Status"].HeaderText = "Status";
            dgvRefillStatus.Columns["Remark"].Width = 150;
            dgvRefillStatus.Columns["Remark"].HeaderText = "Remark";
            // Coloring runs last so it reads the AutoRefillStatus cells of the rows now bound.
            color(dgvRefillStatus);

        }

        /// <summary>
        /// Layout for dgvFutureRefillStatus, which stays read-only; its CellClick handler toggles
        /// the selection in code. Errors are shown and logged under their own form label.
        /// </summary>
        private void dgvSettingForFutureRefill()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvFutureRefillStatus, true, "", "Select,SNo");

                dgvFutureRefillStatus.DefaultCellStyle.Font = new Font
                     (dgvFutureRefillStatus.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);

                dgvFutureRefillStatus.ReadOnly = true;
                // RxID and RecordID stay in the grid while hidden: label printing reads RxID and
                // btnDelete_Click reads RecordID from the checked rows.
                dgvFutureRefillStatus.Columns["RxID"].Visible = false;
                dgvFutureRefillStatus.Columns["RecordID"].Visible = false;
                dgvFutureRefillStatus.Columns["AutoRefillStatus"].Visible = false;
                dgvFutureRefillStatus.Columns["Select"].Width = 25;
                dgvFutureRefillStatus.Columns["Select"].HeaderText = "";
                dgvFutureRefillStatus.Columns["Rx#"].Visible = true;
                dgvFutureRefillStatus.Columns["DrugName"].Width = 60;
                dgvFutureRefillStatus.Columns["DrugName"].HeaderText = "Drug";
                dgvFutureRefillStatus.Columns["SNo"].Width = 30;
                dgvFutureRefillStatus.Columns["SNo"].HeaderText = "";
                dgvFutureRefillStatus.Columns["Rx#"].Width = 60;
                dgvFutureRefillStatus.Columns["RxStatus"].Width = 50;
                dgvFutureRefillStatus.Columns["RxStatus"].HeaderText = "RxStatus";

                dgvFutureRefillStatus.Columns["FillDate"].Width = 60;
                dgvFutureRefillStatus.Columns["FillDate"].HeaderText = "FillDate";
                dgvFutureRefillStatus.Columns["Patient"].Width = 100;
                dgvFutureRefillStatus.Columns["RefillStatus"].Width = 70;
                dgvFutureRefillStatus.Columns["RefillStatus"].HeaderText = "RefillStatus";
                dgvFutureRefillStatus.Columns["Remark"].Width = 100;
                dgvFutureRefillStatus.Columns["Remark"].HeaderText = "Remark";
                dgvFutureRefillStatus.Columns["RefillDate"].Width = 80;
                dgvFutureRefillStatus.Columns["RefillDate"].HeaderText = "Refill Date";
                colorDgvSettingForFuture(dgvFutureRefillStatus);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("FutureAutoRefillQueue", "dgvSettingForFutureRefill", ex.Message, ex);
            }
        }

        /// <summary>
        /// Same 1–5 color mapping as color, applied to the RefillStatus column of the one-time
        /// grid.
        /// </summary>
        public void colorDgvSettingForFuture(DataGridView dgFuture)
        {
            foreach (DataGridViewRow dr in dgFuture.Rows)
            {
                if (dr.Cells["AutoRefillStatus"].Value.ToString() == "1")
                    dr.Cells["RefillStatus"].Style.BackColor = Color.Thistle;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString().ToLower() == "2")
                    dr.Cells["RefillStatus"].Style.BackColor = Color.Red;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString() == "3")
                    dr.Cells["RefillStatus"].Style.BackColor = Color.LightSkyBlue;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString() == "4")
                    dr.Cells["RefillStatus"].Style.BackColor = Color.Orange;
                else if (dr.Cells["AutoRefillStatus"].Value.ToString() == "5")
                    dr.Cells["RefillStatus"].Style.BackColor = Color.DodgerBlue;

            }
        }


        /// <summary>
        /// Searches all nested controls for the sender's name and highlights the first match as the
        /// current control; the Leave handler below restores the normal color. The name must be
        /// unique for the right control to be picked.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing to a button looks the same as
        /// hovering over it.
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
        /// <summary>
        /// Restores the button's normal look by passing its current Enabled state back to the
        /// shared helper.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);

        }

        /// <summary>
        /// Export works only from the first tab; with the one-time tab selected, the click does
        /// nothing. Rows go to the shared exporter, with progressBar1 showing progress.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tabDailyRxAnlysis.SelectedIndex == 0)
                {
                    if (dgvRefillStatus.Rows.Count > 0)
                    {
                        GARLADOR.ClsGeneral.ExportReport(dgvRefillStatus, "AutoRefillQueue", progressBar1);
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Auto Refill Queue", "btnExport_Click", ex.Message, ex);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

     
    

        private void btnSelectAll_Click(object sender, EventArgs e)
        {

        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {

        }

        private void btnFax_Click(object sender, EventArgs e)
        {
            FaxPrint();
        }
        public  void FaxPrint()
        {
       
        }

        public void FaxMultyRefill(DataTable dt)
        {

        }

        private void BtnRefill_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the process form for a comma-separated list of Rx record ids. Each id gets a
        /// RefillAction with OpenMode "4", or "2" when dtRx has a row with that RecordID whose
        /// Rxstatus is "6". Only the first action is loaded into the parent form, with the full
        /// array passed along, and this form then closes.
        /// </summary>
        public void RefillSettings(string Newstr, DataTable dtRx)
        {
            try
            {
                arrrxid = null;
                // Example: "15, 22" splits into two ids, so arrRx gets two slots. The loop splits
                // the same string again, so index i stays in range. Trim removes the space for the
                // lookup, but the stored RxRecordIDForEdit keeps " 22".
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int i = 0;

                foreach (string id in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new GARLADOR.RefillAction();
                    arrRx[i].OpenMode = "4";
                    dtrows = dtRx.Select("RecordID = '" + id.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {
                            arrRx[i].OpenMode = "2";
                        }
                    }

                    arrRx[i].RxRecordIDForEdit = id;
                    i++;
                }

                if (arrRx.Length > 0)
                {
                    // ParentForm must be a ProcessRx; any other parent makes the cast throw, and
                    // the catch below shows and logs it.
                    if (frmRx == null)
                        frmRx = (GARLADOR.ProcessRx)this.ParentForm;
                    // The break after the first non-null action means LoadRxForm runs once; the
                    // remaining ids reach the process form only through ArrRxIDs.
                    foreach (GARLADOR.RefillAction language in arrRx)
                    {
                        if (language != null)
                        {
                            frmRx.OpenMode = Convert.ToInt32(language.OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = language.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = language.RxRecordIDForEdit; ;
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            this.Close();
                            frmRx.SetCursor(false);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "RefillSettings", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
         
        }

        private void DgvSNoChangeColor(string flag)
        {
          

        }

        /// <summary>
        /// Enter moves focus from the From date to the To date, then the status combo, then
        /// Generate, so the filter can be filled in from the keyboard.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Enter)
            {
                DtpToDate.Focus(); DtpToDate.Select();
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Enter)
            {
                cmbRefillStatus.Focus(); cmbRefillStatus.Select();
            }
        }

        private void cmbRefillStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Enter)
            {
                btnGenerate.Focus(); btnGenerate.Select();
            }
        }

        private void AutoRefillQueue_KeyDown(object sender, KeyEventArgs e)
        {
        
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Deletes every checked row of the one-time grid from Rx_OnceAutoRefill in one batch keyed
        /// by the hidden recordID, then reloads that grid. With nothing checked, no statement runs
        /// and a message is shown.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
                
            string querystring="";
            DataTable dt;
            string LoginMachineDate = GlobalData.GlobalVariables.CurrentDateTime.ToString();

            string str = "";
            foreach (DataGridViewRow dr in dgvFutureRefillStatus.Rows)
            {
                if (Convert.ToBoolean(dgvFutureRefillStatus.Rows[dr.Index].Cells["select"].Value))
                {
                    // Each checked row adds one statement; two checked rows with ids 8 and 9 give
                    // "delete … recordID=8; delete … recordID=9;".
                    str = str + " delete from Rx_OnceAutoRefill where recordID=" + dgvFutureRefillStatus.Rows[dr.Index].Cells["recordID"].Value + ";";
                }
            }

            if (str == "")
            {
                GARLADOR.Validation.v.MsgBox("No Record Deleted..!!");
                btnDelete.Focus();
                return;
            }
            GARLADOR.BLL.DB.ExecuteQuery(str);

            // The reload runs after the delete so the grid and the tab count match the table.
            GetFutureAutoRefill(false);
            GARLADOR.Validation.v.MsgBox("Deleted Successfully..!!");

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// A click on any data cell toggles that row's select box; header clicks have index -1 and
        /// are ignored. Convert.ToBoolean turns an empty cell into false, so the first click checks
        /// the row. The selection highlight of the select and SNo cells follows the new state.
        /// </summary>
        private void dgvFutureRefillStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvFutureRefillStatus.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvFutureRefillStatus.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvFutureRefillStatus.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvFutureRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvFutureRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvFutureRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvFutureRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Prints noofcopies labels for one Rx. Both arguments must be numeric, or the method
        /// returns without a message. The patient's labellanguage picks the printer class: "2" uses
        /// NHLabelDesignSetting, "3" uses RxOPUSLabelSetting, and anything else prints the retail
        /// label.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!GARLADOR.ClsGeneral.IsNumeric(noofcopies))
                    return;
                if (!GARLADOR.ClsGeneral.IsNumeric((RxID == null) ? "" : RxID.ToString()))
                    return;



                // The patient is found through the Rx's patientid, so one row is expected per Rx.
                DataTable dt = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt.Rows.Count > 0)
                {

                    // Each copy's print call has its own empty catch, so a failure on one copy
                    // does not stop the others or reach the outer handler.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {

                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                NHLabelDesignSetting objDataLabel = new NHLabelDesignSetting(true);

                                objDataLabel.printNHLabel(RxID, "", "");
                            }
                            catch
                            {
                            }

                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {

                            try
                            {
                                RxOPUSLabelSetting ObjRxOpusLabel = new RxOPUSLabelSetting();

                                ObjRxOpusLabel.printRxOpusLabel("", RxID, false, "");
                            }
                            catch
                            {


                            }

                        }
                        else
                        {

                            try
                            {
                                GARLADOR.PrintQueue ObjPrintLabel = new GARLADOR.PrintQueue(false);
                                ObjPrintLabel.printRetailLabel("", RxID, false, "");
                            }

                            catch
                            {

                            }
                        }
                    }

                }
                else
                {
                    // With no patient row found, one retail label prints whatever noofcopies says.
                    try
                    {
                        GARLADOR.PrintQueue ObjPrintLabel = new GARLADOR.PrintQueue(false);
                        ObjPrintLabel.printRetailLabel("", RxID, false, "");
                    }

                    catch
                    {

                    }
                }
                
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "PrintLabel", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }

        }

        /// <summary>
        /// Prints one label for each checked row of the history grid, using its hidden RxRecordID.
        /// Blank entries in the comma-separated list from GetCheckedDetail are skipped, and the
        /// cursor returns to the arrow in finally.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {


            try
            {

                string checkedRx = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRefillStatus, "Select", "RxRecordID");

                if (checkedRx.ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                foreach (string RxRecordID in checkedRx.Split(','))
                {
                    if ((RxRecordID.Trim() == ""))
                        continue;

                    PrintLabel("1",RxRecordID.Trim());

                }

            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnPrintLabel_Click", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();

            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same as btnPrintLabel_Click for the one-time grid, reading its RxID column instead.
        /// </summary>
        private void btnPrintFutureRefill_Click(object sender, EventArgs e)
        {
            try
            {

                string checkedRx = GARLADOR.ClsGeneral.GetCheckedDetail(dgvFutureRefillStatus, "Select", "RxID");

                if (checkedRx.ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                foreach (string RxRecordID in checkedRx.Split(','))
                {
                    if ((RxRecordID.Trim() == ""))
                        continue;

                    
                    PrintLabel("1", RxRecordID.Trim());

                }

            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ListMaintainRx", "btnPrintLabel_Click", Ex.Message, Ex);
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();

            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same toggle and highlight as the one-time grid's CellClick, applied to the history grid.
        /// </summary>
        private void dgvRefillStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvRefillStatus.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Checks every row of the one-time grid and colors the select and SNo cells through
        /// BackColor, whereas a click changes SelectionBackColor.
        /// </summary>
        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvFutureRefillStatus.Rows)
                {

                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears every check in the one-time grid and resets the same two cell colors.
        /// </summary>
        private void btnUnselect_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvFutureRefillStatus.Rows)
                {

                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "btnUnselect_Click", ex.Message, ex);
            }
        }

      
        /// <summary>
        /// Select-all for the history grid, with the same steps as btnSelectAll_Click_1.
        /// </summary>
        private void btnAurtoRefSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvRefillStatus.Rows)
                {

                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "btnAurtoRefSelect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Unselect-all for the history grid, mirroring btnUnselect_Click_1.
        /// </summary>
        private void btnAutoRefillUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvRefillStatus.Rows)
                {

                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AutoRefillQueue", "btnAutoRefillUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Each header click calls the shared sorting helper for this grid; any exception is
        /// swallowed, so sorting never shows an error.
        /// </summary>
        private void dgvRefillStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                GARLADOR.ClsGeneral.DgvSortingSetting(dgvRefillStatus);
            }
            catch
            { }
        }

        private void dgvFutureRefillStatus_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                GARLADOR.ClsGeneral.DgvSortingSetting(dgvFutureRefillStatus);
            }
            catch
            { }
        }

        /// <summary>
        /// Disposes the designer container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel with the date pickers, status combo and the Generate, Export and
        /// Cancel buttons, then a two-page tab control holding each grid and its select, print and
        /// delete buttons. Every button shares the same focus and hover handlers. The grids' cell
        /// and header clicks are wired here, and the form's Load and KeyDown are wired at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblTagVal = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbRefillStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvRefillStatus = new System.Windows.Forms.DataGridView();
            this.tabDailyRxAnlysis = new System.Windows.Forms.TabControl();
            this.tabpageDetails = new System.Windows.Forms.TabPage();
            this.btnAutoRefillUnselect = new System.Windows.Forms.Button();
            this.btnAurtoRefSelect = new System.Windows.Forms.Button();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.tabFutureRefill = new System.Windows.Forms.TabPage();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnPrintFutureRefill = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvFutureRefillStatus = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).BeginInit();
            this.tabDailyRxAnlysis.SuspendLayout();
            this.tabpageDetails.SuspendLayout();
            this.tabFutureRefill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFutureRefillStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblTagVal);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.cmbRefillStatus);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.DtpToDate);
            this.grpHeader.Controls.Add(this.DtpFromDate);
            this.grpHeader.Controls.Add(this.lblToDate);
            this.grpHeader.Controls.Add(this.lblFromDate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(12, 12);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1093, 65);
            this.grpHeader.TabIndex = 8;
            // 
            // lblTagVal
            // 
            this.lblTagVal.AutoSize = true;
            this.lblTagVal.Location = new System.Drawing.Point(1056, 49);
            this.lblTagVal.Name = "lblTagVal";
            this.lblTagVal.Size = new System.Drawing.Size(0, 13);
            this.lblTagVal.TabIndex = 84;
            this.lblTagVal.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(184, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(902, 16);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(862, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 28);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // cmbRefillStatus
            // 
            this.cmbRefillStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefillStatus.FormattingEnabled = true;
            this.cmbRefillStatus.Location = new System.Drawing.Point(528, 31);
            this.cmbRefillStatus.Name = "cmbRefillStatus";
            this.cmbRefillStatus.Size = new System.Drawing.Size(159, 21);
            this.cmbRefillStatus.TabIndex = 2;
            this.cmbRefillStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRefillStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefillStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRefillStatus_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(431, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Auto Refill Status";
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(701, 27);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(153, 28);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "&Generate Report";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(309, 31);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(117, 20);
            this.DtpToDate.TabIndex = 1;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(121, 31);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(133, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.Value = new System.DateTime(2012, 11, 25, 0, 0, 0, 0);
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(260, 35);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 12;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(62, 35);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 11;
            this.lblFromDate.Text = "From Date";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(982, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(103, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(173, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Automatic Refill Report";
            // 
            // dgvRefillStatus
            // 
            this.dgvRefillStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefillStatus.Location = new System.Drawing.Point(3, 3);
            this.dgvRefillStatus.Name = "dgvRefillStatus";
            this.dgvRefillStatus.ReadOnly = true;
            this.dgvRefillStatus.Size = new System.Drawing.Size(1079, 448);
            this.dgvRefillStatus.TabIndex = 9;
            this.dgvRefillStatus.TabStop = false;
            this.dgvRefillStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRefillStatus_ColumnHeaderMouseClick);
            this.dgvRefillStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellClick);
            // 
            // tabDailyRxAnlysis
            // 
            this.tabDailyRxAnlysis.Controls.Add(this.tabpageDetails);
            this.tabDailyRxAnlysis.Controls.Add(this.tabFutureRefill);
            this.tabDailyRxAnlysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDailyRxAnlysis.ItemSize = new System.Drawing.Size(250, 25);
            this.tabDailyRxAnlysis.Location = new System.Drawing.Point(12, 80);
            this.tabDailyRxAnlysis.Name = "tabDailyRxAnlysis";
            this.tabDailyRxAnlysis.SelectedIndex = 0;
            this.tabDailyRxAnlysis.Size = new System.Drawing.Size(1093, 521);
            this.tabDailyRxAnlysis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDailyRxAnlysis.TabIndex = 80;
            this.tabDailyRxAnlysis.TabStop = false;
            // 
            // tabpageDetails
            // 
            this.tabpageDetails.Controls.Add(this.btnAutoRefillUnselect);
            this.tabpageDetails.Controls.Add(this.btnAurtoRefSelect);
            this.tabpageDetails.Controls.Add(this.btnPrintLabel);
            this.tabpageDetails.Controls.Add(this.dgvRefillStatus);
            this.tabpageDetails.Location = new System.Drawing.Point(4, 29);
            this.tabpageDetails.Name = "tabpageDetails";
            this.tabpageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabpageDetails.Size = new System.Drawing.Size(1085, 488);
            this.tabpageDetails.TabIndex = 0;
            this.tabpageDetails.Text = "Auto Refilled";
            this.tabpageDetails.UseVisualStyleBackColor = true;
            // 
            // btnAutoRefillUnselect
            // 
            this.btnAutoRefillUnselect.Location = new System.Drawing.Point(478, 454);
            this.btnAutoRefillUnselect.Name = "btnAutoRefillUnselect";
            this.btnAutoRefillUnselect.Size = new System.Drawing.Size(114, 29);
            this.btnAutoRefillUnselect.TabIndex = 7;
            this.btnAutoRefillUnselect.Text = "&Unselect All";
            this.btnAutoRefillUnselect.UseVisualStyleBackColor = true;
            this.btnAutoRefillUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnAutoRefillUnselect.Click += new System.EventHandler(this.btnAutoRefillUnselect_Click);
            this.btnAutoRefillUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAutoRefillUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAutoRefillUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnAurtoRefSelect
            // 
            this.btnAurtoRefSelect.Location = new System.Drawing.Point(347, 454);
            this.btnAurtoRefSelect.Name = "btnAurtoRefSelect";
            this.btnAurtoRefSelect.Size = new System.Drawing.Size(114, 29);
            this.btnAurtoRefSelect.TabIndex = 6;
            this.btnAurtoRefSelect.Text = "&Select All";
            this.btnAurtoRefSelect.UseVisualStyleBackColor = true;
            this.btnAurtoRefSelect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnAurtoRefSelect.Click += new System.EventHandler(this.btnAurtoRefSelect_Click);
            this.btnAurtoRefSelect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAurtoRefSelect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAurtoRefSelect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(606, 454);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(114, 29);
            this.btnPrintLabel.TabIndex = 8;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // tabFutureRefill
            // 
            this.tabFutureRefill.Controls.Add(this.btnUnselect);
            this.tabFutureRefill.Controls.Add(this.btnSelectAll);
            this.tabFutureRefill.Controls.Add(this.btnPrintFutureRefill);
            this.tabFutureRefill.Controls.Add(this.btnDelete);
            this.tabFutureRefill.Controls.Add(this.dgvFutureRefillStatus);
            this.tabFutureRefill.Location = new System.Drawing.Point(4, 29);
            this.tabFutureRefill.Name = "tabFutureRefill";
            this.tabFutureRefill.Size = new System.Drawing.Size(1085, 488);
            this.tabFutureRefill.TabIndex = 1;
            this.tabFutureRefill.Text = "Future Auto Refill";
            this.tabFutureRefill.UseVisualStyleBackColor = true;
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(398, 453);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(132, 30);
            this.btnUnselect.TabIndex = 7;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click_1);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(259, 453);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(132, 30);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnPrintFutureRefill
            // 
            this.btnPrintFutureRefill.Location = new System.Drawing.Point(676, 453);
            this.btnPrintFutureRefill.Name = "btnPrintFutureRefill";
            this.btnPrintFutureRefill.Size = new System.Drawing.Size(132, 30);
            this.btnPrintFutureRefill.TabIndex = 9;
            this.btnPrintFutureRefill.Text = "Print &Label";
            this.btnPrintFutureRefill.UseVisualStyleBackColor = true;
            this.btnPrintFutureRefill.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrintFutureRefill.Click += new System.EventHandler(this.btnPrintFutureRefill_Click);
            this.btnPrintFutureRefill.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintFutureRefill.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintFutureRefill.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(537, 453);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(132, 30);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // dgvFutureRefillStatus
            // 
            this.dgvFutureRefillStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFutureRefillStatus.Location = new System.Drawing.Point(3, 4);
            this.dgvFutureRefillStatus.Name = "dgvFutureRefillStatus";
            this.dgvFutureRefillStatus.ReadOnly = true;
            this.dgvFutureRefillStatus.Size = new System.Drawing.Size(1079, 444);
            this.dgvFutureRefillStatus.TabIndex = 10;
            this.dgvFutureRefillStatus.TabStop = false;
            this.dgvFutureRefillStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFutureRefillStatus_ColumnHeaderMouseClick);
            this.dgvFutureRefillStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFutureRefillStatus_CellClick);
            // 
            // AutoRefillQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 604);
            this.Controls.Add(this.tabDailyRxAnlysis);
            this.Controls.Add(this.grpHeader);
            this.Name = "AutoRefillQueue";
            this.Text = "AutoRefillQueue";
            this.Load += new System.EventHandler(this.AutoRefillQueue_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoRefillQueue_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).EndInit();
            this.tabDailyRxAnlysis.ResumeLayout(false);
            this.tabpageDetails.ResumeLayout(false);
            this.tabFutureRefill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFutureRefillStatus)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        /// <summary>
        /// Public, like cmbRefillStatus and dgvFutureRefillStatus, so code outside the form can
        /// reach it.
        /// </summary>
        public  System.Windows.Forms.DataGridView dgvRefillStatus;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TabControl tabDailyRxAnlysis;
        private System.Windows.Forms.TabPage tabpageDetails;
        public System.Windows.Forms.ComboBox cmbRefillStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabFutureRefill;
        public System.Windows.Forms.DataGridView dgvFutureRefillStatus;
        private System.Windows.Forms.Button btnDelete;
        public System.Windows.Forms.Label lblTagVal;
        /// <summary>
        /// Designer component container, released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Button btnPrintFutureRefill;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnAutoRefillUnselect;
        private System.Windows.Forms.Button btnAurtoRefSelect;
    
    }
}
