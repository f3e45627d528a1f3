/*
 * Lists the insurance plans used by processed fills between two dates, lets the user tick one row,
 * and sends a detail-records request for that plan with a chosen transaction code and transmit
 * date. Generate Report must run first: it fills the grid that Transmit reads through its Select
 * column. Transmit builds the request with ClaimBillingProcess, saves it to
 * Rx_ReconciliationClaims, writes it to Request.txt in the RSI directory and waits on
 * DetailsWaitPage for the response. The parsed request and response are shown in a
 * ShowDetailResponse form loaded into the parent ProcessRx. The fields Request, CBP, RecID and
 * DetailRecordsResponse hold the state of the latest transmission, some of it mirrored into
 * GlobalVariables.
 */
using GARLADOR.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class DetailRecordsCheck : Form
    {
        string UserRightId = ""; 
        GARLADOR.BLL.RxTransmission ObjRxTransmission = new GARLADOR.BLL.RxTransmission();
        public string Flag = "";
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Comma-separated names of the columns PrintReport hid for printing;
        /// printDocument1_EndPrint reads it to show them again.
        /// </summary>
        string AllVisibleColumns = "";
        string DtpFromDate = "";
        string dtpToDate = "";
        /// <summary>
        /// Text of the last request built, with the STX and ETX characters already removed.
        /// </summary>
        string Request = "";
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Rebuilt for each transmission from the decoded DSN connection string.
        /// </summary>
        private GARLADOR.ClaimProcess.ClaimBillingProcess CBP;
        private ShowResponse2 frmResonse;
        public string EligibilityRes = "";
        /// <summary>
        /// Raw response from the last transmission; an empty string means the wait page returned
        /// nothing.
        /// </summary>
        public string DetailRecordsResponse = "";
        /// <summary>
        /// Record ID of the ticked insurance row. As a field it keeps its value between Transmit
        /// clicks, so with no row ticked the previous ID is used again.
        /// </summary>
        string RecID = "";
        /// <summary>
        /// Initialize Report Form.
        /// </summary>
        public DetailRecordsCheck()
        {
            try
            {
                Tag = true;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsuranceListReport", "InsuranceListReport", ex.Message, ex);
            }
        }

        #region CheckRights
        /// <summary>
        /// Check User Right For this Screen
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" let the user in; any other value, an empty one
                // included, shows the message and returns false.
                Flag = ClsGeneral.GetUserRights(UserRightId);
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsuranceListReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Setting the icon is wrapped on its own so a missing resource is reported and logged,
        /// while the finally block still gives the Generate Report button focus.
        /// </summary>
        private void InsuranceListReport_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    this.Icon = BelmeRix.Properties.Resources.logo;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("InsuranceListReport", "InsuranceListReport_Load", ex.Message, ex);
                }
            }
            finally
            {
                btnGetData.Focus();
            }
        }

        #region Control_Focus_Change_Backcolor


        /// <summary>
        /// Looks the sender up by Name through all nested controls and colours the first match;
        /// Allctrls is scratch space that each call overwrites.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        public void fillClaimTypes()
        {
            try
            {
                DataTable objDT = null;
                objDT = new DataTable();
                // Uses only active rows (a null Status counts as '0'); Desc is shown in the list
                // and TransmitCode is the value sent.
                objDT = GARLADOR.BLL.DB.GetData(" select Code as [Desc],TransmitCode from RX_Master where type = 'Identifies_Purpose_Of_Transaction' and isnull(Status,'0') = 1");
                if (objDT != null)
                {
                    // A placeholder row "Select" with value "0" goes in at index 0, and
                    // btnSendClaim_Click treats index 0 as "no code chosen".
                    DataRow dr = objDT.NewRow();
                    objDT.Rows.InsertAt(dr, 0);
                    objDT.Rows[0][0] = "Select";
                    objDT.Rows[0][1] = "0";
                    // Marks the inserted row as unchanged so the table has no pending edits once
                    // it is bound.
                    objDT.AcceptChanges();
                    cmbTransactionCode.DataSource = objDT;
                    cmbTransactionCode.DisplayMember = "Desc";
                    cmbTransactionCode.ValueMember = "TransmitCode";
                    cmbTransactionCode.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "fillVendor", ex.Message, ex);
            }
        }

        #region Generate Report
        /// <summary>
        /// Generate Report of child form.
        /// </summary>
        /// <param name="sender">
        /// This is object type parameter get all information about child form.
        /// </param>
        /// <param name="e">
        /// This is EventArgs type parameter.
        /// </param>
        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both sides are converted with style 101 (mm/dd/yyyy) and back to datetime, which
                // drops the time of day, so the range includes both end days in full. The nested
                // IN lists go from rx_process fills to their insurance plans and then to
                // RX_Insurance, so each insurance row appears at most once however many fills
                // match.
                string strSql = "SELECT RecordID,PlanCode, Phone, Plan_Bin AS 'Bin#', Processor_Control AS 'Proc Ctrl#',Software_Vendor_Id,GroupNo,CarrierId FROM RX_Insurance where RecordID in (select Plan_ID from RX_InsurancePlan where RecordID in (select InsurancePlanId from rx_process where convert(datetime,convert(varchar(50),Fill_Date,101)) between convert(datetime,convert(varchar(50),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(50),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101))))";

                DataTable dt = GARLADOR.BLL.DB.GetData(strSql);
                dt.DefaultView.RowFilter = "";
                if (dt.Rows.Count > 0)
                {
                    dt.DefaultView.RowFilter = "";
                    dgvReport.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvReport, true, "", "");                    
                    dgvReport.DefaultCellStyle.Font = new Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);                    
                    // The query returns no Select column, so these lines rely on the grid setup
                    // call above having added one; the checkbox is narrowed and its header left
                    // blank.
                    dgvReport.Columns["Select"].Width = 20;
                    dgvReport.Columns["Select"].HeaderText = "";
                    dgvReport.Columns["PlanCode"].Width = 200;
                    dgvReport.Columns["Phone"].Width = 50;
                    dgvReport.Columns["Bin#"].Width = 100;
                    dgvReport.Columns["Proc Ctrl#"].Width = 120;
                    // RecordID stays in the grid but hidden, because btnSendClaim_Click reads it
                    // from the ticked row.
                    dgvReport.Columns["RecordID"].Visible = false;

                    dgvReport.Columns["Software_Vendor_Id"].Visible = false;
                    dgvReport.Columns["GroupNo"].Visible = false;
                    dgvReport.Columns["CarrierId"].Visible = false;
                  
                }
                else
                {
                    // An empty result also clears any grid left from an earlier run, so Transmit
                    // finds no rows.
                    Validation.v.MsgBox("Records Not Found..!!");
                    dgvReport.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DynamicReport", "btnGetData_Click_1", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides every visible column whose name is not found inside the selected-columns string,
        /// then opens a print preview. The test is a substring check: with "PlanCode,Phone"
        /// selected, Phone and PlanCode stay visible and Bin# is hidden and recorded for restoring.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Reset first so that EndPrint restores only the columns hidden by this print.
                AllVisibleColumns = "";
                foreach( DataGridViewColumn dgvc in dgvReport.Columns)
                {
                    if (dgvReport.Columns[dgvc.Name].Visible == true)
                    {
                        if (!(visiblecolumns.Contains(dgvc.Name)))
                        {
                            dgvReport.Columns[dgvc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dgvc.Name +",";
                        }
                    }
                }
                // The dates passed to the printout come from DtpFromDate and dtpToDate as they
                // stand.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, label1.Text, DtpFromDate, dtpToDate);
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1 });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsuranceListReport", "PrintReport", ex.Message, ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {

                    // Lets the user choose at most 8 columns from the grid; an empty selection
                    // after the popup closes means the print is cancelled.
                    PrintSelectPopup obj = new PrintSelectPopup();
                    obj.originalGRDView = dgvReport;
                    ClsGeneral.MDIFormSetting(obj);
                    obj.maxcolallowed = 8;
                    obj.txtSNo.Focus();                    
                    obj.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(obj);
                    if (obj.selectedcolumns == "")
                        return;
                    try
                    {
                        PrintReport(obj.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsuranceListReport", "btnPrint_Click", ex.Message, ex);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Print Report.
        /// </summary>
        /// <param name="sender">
        /// This is object type parameter get all information about child form.
        /// </param>
        /// <param name="e">
        /// This is PrintPageEventArgs type parameter.
        /// </param>
        private void printDocument1_PrintPage(Object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain, and setting HasMorePages makes
                // the print document raise PrintPage again for the next page.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsuranceListReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Close form.
        /// </summary>
        /// <param name="sender">
        /// This is object type parameter get all information about child form.
        /// </param>
        /// <param name="e">
        /// This is EventArgs type parameter.
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Undoes PrintReport: each hidden column whose name appears in AllVisibleColumns is shown
        /// again once printing or preview ends.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvc in dgvReport.Columns)
            {
                if (dgvReport.Columns[dgvc.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dgvc.Name))
                    {
                        dgvReport.Columns[dgvc.Name].Visible = true;
                    }
                }
            }
        }

        #region Button Events Handled for Focus
        private void btnGetData_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover look, so tabbing and hovering highlight a
            // button the same way.
            btnGetData_MouseEnter(sender, e);
        }

        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }


        private void btnGetData_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGetData_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the normal look while keeping the button's Enabled state as it is.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void PrescriberListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Closes the form when Escape is pressed.
            if (e.KeyValue == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting errors are ignored so a header click never interrupts the user.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends one detail-records request and records it: checks the RSI settings, builds the
        /// request, inserts a row into Rx_ReconciliationClaims, writes Request.txt, waits for the
        /// response, stores it on that row and, when the response has no error, opens
        /// ShowDetailResponse in the parent ProcessRx. btnSendClaim_Click calls it with the
        /// transaction code and a yyMMdd date.
        /// </summary>
        private void DailyRecordCheckRequestForTotal(string RecID,string TransactionCode,string AdjudicationDate)
        {
            try
            {
                // Invalid transmission settings close the form before the message is shown, and no
                // request is built.
                if (!ClsGeneral.RSISetting())
                {
                    this.Close();
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    return;
                }               
                DetailsWaitPage frm;
                string strRes = "";
                // The trace number is the first five characters of a generated ID; for 1234567890
                // it is "12345". An ID with fewer than five digits makes Substring throw, and the
                // outer catch reports it.
                string TraceNo = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 5);               
                CBP = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.RXDefender, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                Request = CBP.GenerateRequestForDetailRecords(RecID, TransactionCode, AdjudicationDate, TraceNo);
                // A request marked with $hlserror$ is turned into an exception: the text is
                // lowercased and the marker and colons are removed, so "$HLSERROR$: Bad Plan"
                // becomes " bad plan".
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                }
                // Removes the STX (0x02) and ETX (0x03) framing characters before the request is
                // saved, written to file or shown.
                Request = Request.Replace("\x02", "").Replace("\x03", "");
                try
                {
                    // Saves the request with an empty response and quotes doubled, then returns
                    // SCOPE_IDENTITY() as RecID so that row can be updated later. AdjudicationDate
                    // stores the full picker value in invariant yyyyMMdd HH:mm:ss, not the yyMMdd
                    // string used in the request.
                    DataTable dtInsert = GARLADOR.BLL.DB.GetData("insert into Rx_ReconciliationClaims (TraceNo,PlanId,Request,Response,IsClaimAccepted,TransationType,CreatedDate,CreatedBy,AdjudicationDate) values ('" + TraceNo + "','" + (RecID ?? "").Replace("'", "''") + "','" + Request.Replace("'", "''") + "','','','" + (TransactionCode ?? "").Replace("'", "''") + "',getdate(),'" + (GlobalData.GlobalVariables.RPH_RecordID ?? "").Replace("'", "''") + "','" + dtpTransmitDate.Value.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "') ; select SCOPE_IDENTITY() as RecID");
                    if (!(dtInsert.Rows.Count > 0))
                    {
                        Validation.v.MsgBox("Error in Saving Request.");
                        return;
                    }
                    string RequestPath = GlobalData.GlobalVariables.RSIDirectoryPath + "\\" + "Request.txt";
                    // A non-empty Request.txt is deleted before the append, so the file ends up
                    // holding only this request; an empty one is simply appended to.
                    if (File.Exists(RequestPath))
                    {
                        long fileSizeString = new FileInfo(RequestPath).Length;
                        if (fileSizeString != 0)
                        {
                            if (File.Exists(RequestPath))
                                File.Delete(RequestPath);
                        }
                    }
                    File.AppendAllText(RequestPath, Request);
                    // Publishes the request globally before the wait page runs.
                    GlobalData.GlobalVariables.DetailRecordsRequest = Request;
                    frm = new DetailsWaitPage();
                    frm.CBP = CBP;
                    frm.Request = Request;
                    frm.InsRecID = RecID;
                    frm.TransType = "CBP";
                    ClsGeneral.BackGroundPopup(frm);
                    // DetailsWaitPage returns the response through DetailRecordsRes once the popup
                    // call returns.
                    DetailRecordsResponse = frm.DetailRecordsRes;
                    if (DetailRecordsResponse != "")
                    {
                        // The response is saved to the inserted row only when both it and the
                        // returned identity are non-empty, and this happens before the error
                        // check, so error responses are stored too.
                        if (dtInsert.Rows[0]["RecID"].ToString() != "")
                        {
                            GARLADOR.BLL.DB.GetData("update Rx_ReconciliationClaims set Response = '" + (DetailRecordsResponse ?? "").Replace("'", "''") + "' where recordid = '" + dtInsert.Rows[0]["RecID"].ToString() + "'");
                        }
                    }
                    // Mirrored globally; the check at 683 reads this copy, so it has the same
                    // value as the local response.
                    GlobalData.GlobalVariables.DetailRecordsResponse = DetailRecordsResponse;
                    if (DetailRecordsResponse.ToLower().Contains("$hlserror$"))
                    {
                        Validation.v.MsgBox(DetailRecordsResponse.ToLower().Replace("$hlserror$", "").Trim());
                        return;
                    }

                    if (GlobalData.GlobalVariables.DetailRecordsResponse != "")
                    {                      
                        // A fresh ClaimBillingProcess is created for parsing the request and
                        // response shown in the result form.
                        CBP = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.RXDefender, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                        BelmeRix.RxProcess.ShowDetailResponse obj = new BelmeRix.RxProcess.ShowDetailResponse();
                        ClsGeneral.MDIFormSetting(obj);                        
                        obj.TransType = "CBP";
                        obj.PlanID = RecID;
                        obj.TransactionCode1 = TransactionCode;
                        obj.DailyRecordDate = Convert.ToString(dtpTransmitDate.Value);							
                        obj.arrRequest = CBP.ExtactRequest(Request);
                        // Code "30", which is also the default when no code is chosen, is parsed
                        // with ExtactResponseDetail; every other code uses
                        // ExtactResponseForDetailedRecord.
                        if (TransactionCode == "30")
                        {
                            obj.arr = CBP.ExtactResponseDetail(GlobalData.GlobalVariables.DetailRecordsResponse);
                        }
                        else
                        {
                            obj.arr = CBP.ExtactResponseForDetailedRecord(GlobalData.GlobalVariables.DetailRecordsResponse);
                        }
                        
                        ((ProcessRx)this.ParentForm).LoadForm(obj);
                    }
                }
                catch (Exception ex)
                {
                    // Failures after the request is built are logged here without a message box.
                    Errorlog.WriteError("DetailRecordsCheck", "DailyRecordCheckRequestForTotal", ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRecordCheckRequestForTotal", "DailyRecordCheckRequestForTotal", ex.Message, ex);
            }
        }

        /// <summary>
        /// A variant of DailyRecordCheckRequestForTotal that writes no database rows. When the
        /// response holds an error or "Refresh RSI", it ends the RSI process unless RelayHealth is
        /// the active transmission. It closes this form after loading the result view.
        /// </summary>
        private void DailyRecordCheckRequestForDetail(string RecID,string TransactionCode,string AdjudicationDate)
        {
            try
            {
                if (!ClsGeneral.RSISetting())
                {
                    this.Close();
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");                   
                    return;
                }

                string strRes = "";
                string TraceNo = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 5);
                CBP = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.RXDefender, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                Request = CBP.GenerateRequestForDetailRecords(RecID, TransactionCode, AdjudicationDate, TraceNo);
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                }

                Request = Request.Replace("\x02", "").Replace("\x03", "");
                string RequestPath = GlobalData.GlobalVariables.RSIDirectoryPath + "\\" + "Request.txt";
                if (File.Exists(RequestPath))
                {
                    long fileSizeString = new FileInfo(RequestPath).Length;
                    if (fileSizeString != 0)
                    {
                        if (File.Exists(RequestPath))
                            File.Delete(RequestPath);
                    }
                }
                File.AppendAllText(RequestPath, Request);
                GlobalData.GlobalVariables.DetailRecordsRequest = Request;
                DetailsWaitPage frm = new DetailsWaitPage();
                frm.CBP = CBP;
                frm.Request = Request;
                frm.InsRecID = RecID;
                frm.TransType = "CBP";
                ClsGeneral.BackGroundPopup(frm);
                DetailRecordsResponse = frm.DetailRecordsRes;               
                if (DetailRecordsResponse.ToLower().Contains("$hlserror$") || DetailRecordsResponse.Contains("Refresh RSI"))
                {
                    // For RelayHealth the error is only shown; for other transmissions the RSI
                    // process is ended and the method goes on to the result check.
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                    {
                        Validation.v.MsgBox(DetailRecordsResponse.ToLower().Replace("$hlserror$", ""));
                        return;
                    }
                    if (!RefreshRSISetting())
                    {
                        Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                        return;
                    }                    
                }

                // Reads the shared global rather than the local response; in this file only
                // DailyRecordCheckRequestForTotal assigns that global.
                if (GlobalData.GlobalVariables.DetailRecordsResponse != "")
                {
                    BelmeRix.RxProcess.ShowDetailResponse obj = new BelmeRix.RxProcess.ShowDetailResponse();
                    ClsGeneral.MDIFormSetting(obj);
                    obj.TransType = "CBP";
                    obj.PlanID = RecID;
                    obj.arrRequest = CBP.ExtactRequest(Request);
                    obj.arr = CBP.ExtactResponseDetail(GlobalData.GlobalVariables.DetailRecordsResponse);
                    ((ProcessRx)this.ParentForm).LoadForm(obj);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRecordCheckRequestForTotal", "DailyRecordCheckRequestForTotal", ex.Message, ex);
            }
        }         
        /// <summary>
        /// Returns true at once for RelayHealth (compared ignoring case). Otherwise it ends every
        /// process whose main module is rsiwcomm.exe and returns true even when none is running. A
        /// failed Kill reports, logs and returns false. Processes whose MainModule cannot be read
        /// throw inside the inner try, and the empty catch skips them.
        /// </summary>
        public bool RefreshRSISetting()
        {
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
                return true;
            System.Diagnostics.Process[] pp = System.Diagnostics.Process.GetProcesses();
            try
            {
                foreach (System.Diagnostics.Process p in pp)
                {
                    try
                    {
                        if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                        {
                            try
                            {
                                p.Kill();
                            }
                            catch (Exception ex)
                            {
                                Validation.v.MsgBox(ex.Message);
                                Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex);
                                return false;
                            }

                        }
                    }
                    catch { }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex);
                return false;
            }
        }

        private void btnSendClaim_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(dgvReport.Rows.Count > 0))
                    return;
                // The loop does not stop at the first ticked row: the last ticked row with a
                // non-empty Recordid wins. DataGridView column names are matched without regard to
                // case, so "Recordid" finds RecordID.
                foreach (DataGridViewRow dgvr in dgvReport.Rows)
                {
                    if ((Convert.ToBoolean(dgvr.Cells["Select"].Value) == false))
                        continue;
                    if (dgvr.Cells["Recordid"].Value.ToString() != "")
                    {
                        RecID = dgvr.Cells["Recordid"].Value.ToString();
                    }
                }
                string TransactionCode = "";
                DateTime TraDate = dtpTransmitDate.Value;                
                try
                {
                    TraDate = dtpTransmitDate.Value;
                }
                catch
                {
                }
                // Index 0 is the "Select" placeholder, so only a real choice sends its
                // TransmitCode; otherwise "30" is used.
                if (cmbTransactionCode.SelectedIndex > 0)
                {
                    TransactionCode = cmbTransactionCode.SelectedValue.ToString();
                }
                else
                {
                    TransactionCode = "30";
                }

                // A transmit date that fails validation is replaced by the server date.
                if (!ClsGeneral.IsValidateDate(TraDate.ToString()))
                {
                    TraDate = ClsGeneral.ServerDate();
                }
                // Builds yyMMdd by padding each part to two digits: month 3 and day 7 become "03"
                // and "07", which follow the two-digit year.
                string TranDate = ClsGeneral.AddStringToLeft(TraDate.ToString("yy"), 2, "0") + ClsGeneral.AddStringToLeft(TraDate.Month.ToString(), 2, "0") + ClsGeneral.AddStringToLeft(TraDate.Day.ToString(), 2, "0");
                // Nothing is sent while RecID is empty; any error in this handler is swallowed
                // without a message.
                if (RecID != "")
                {
                    DailyRecordCheckRequestForTotal(RecID, TransactionCode, TranDate);
                }
            }
            catch
            {
            }
        }

        private void dgvReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Every tick is cleared first, so the clicked row's toggle always ends up true,
                // and at most one row is selected at a time. A header click (index -1) only clears
                // the ticks.
                foreach (DataGridViewRow dgvr in dgvReport.Rows)
                {
                    dgvr.Cells["Select"].Value = false;
                }
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvReport.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvReport.Rows[e.RowIndex].Cells["select"].Value);
                }
            }
            catch
            {
            }
        }

        private void DetailRecordsCheck_Load(object sender, EventArgs e)
        {
            try
            {
                // fillClaimTypes reports its own errors, and anything else is ignored so the form
                // still opens.
                fillClaimTypes();
            }
            catch
            {
            }
        }
    }
}
