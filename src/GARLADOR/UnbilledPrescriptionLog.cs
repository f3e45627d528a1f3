/*
 * Lists prescriptions filtered by date range, plan, patient type and status checkboxes, and lets
 * the user check rows to edit, transmit, print or export them. Generate calls GetData, which asks
 * RXStatus for the status list, fetches two tables from objReport.UnbilledReport (rows and a
 * total), binds the first to the grid, then formats it through SetDisplayColumnWidth,
 * SetColumnColor and Total. Rows are checked in the select column by clicking or by typing an SNo.
 * EditRx and the transmit path both read the checked recordid values as a comma-separated string
 * and hand them to the parent ProcessRx form or the transmit forms. PrintReport hides the columns
 * the user did not choose and records them in AllVisibleColumns so that printDocument1_EndPrint
 * can show them again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class UnbilledPrescriptionLog : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find call made by the focus-colour
        /// handlers.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Used by BindGrid; BindPlans creates its own local Insurance instead.
        /// </summary>
        Insurance objInsurance = new Insurance();
        private ProcessRx frmRx;
        /// <summary>
        /// Recordids split from the checked rows in EditRx, one element per checked row.
        /// </summary>
        private string[] arrrxid;
        BLL.Reports objReport=new BLL.Reports();
        /// <summary>
        /// Built in EditRx with one RefillAction per checked recordid, in the same order, and
        /// passed to the parent ProcessRx form.
        /// </summary>
        private RefillAction[] arrRx;
        /// <summary>
        /// Shared by BindPlans (plan list for cmbPlan) and BindGrid (plan search results); each
        /// call replaces it.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Second table returned by UnbilledReport; Total reads the "Total" column of its first
        /// row.
        /// </summary>
        DataTable dtTotal = new DataTable();
        private Rx_COBNew frmCOB = null;
        private RxTransmit frmRxTransmit = null;
        /// <summary>
        /// Comma-separated status codes written by RXStatus and read by GetData right after; empty
        /// when no status box is checked.
        /// </summary>
        string strRXStatus = string.Empty;
        /// <summary>
        /// Empty when the "All Plans" row is selected, otherwise the RecordID of the chosen plan.
        /// </summary>
        string planId = string.Empty;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; only "FullAccess" or "ReadOnly" let the
        /// form open.
        /// </summary>
        public string  Flag="";
        /// <summary>
        /// Chooses which branch of RXStatus builds the status list and whether pnlDisplayInfo is
        /// shown in Load. The constructor leaves it false in both of its cases, so it is true only
        /// if other code sets this public field before Load runs.
        /// </summary>
        public  bool statusFiltervisible=false;
        /// <summary>
        /// Null until the first GetData call; dgvSearch_CellMouseEnter tests dtReport for null to
        /// skip hovering before any report exists.
        /// </summary>
        DataSet dsReport = null;
        DataTable dtReport = null;
        /// <summary>
        /// Comma-terminated list of columns hidden for printing, for example "Prescriber,NhName,",
        /// read back by printDocument1_EndPrint.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Comma-separated recordids of checked rows, filled by EditRx and btnTransmit_Click.
        /// </summary>
        string selectedRecord = "";
        public UnbilledPrescriptionLog(bool visiblestatusfilter, string Caption)
        {
            
            try
            {
                // The rights check runs before InitializeComponent, so when it fails the form is
                // closed with no controls created and the boolean result stays in Tag for the
                // caller to read.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
                statusFiltervisible = visiblestatusfilter;
                // Passing true leaves only Hold checked and statusFiltervisible false, so RXStatus
                // takes its second branch and returns "6".
                if (visiblestatusfilter)
                {  //Only RxStatus will show.
                    statusFiltervisible = false;
                    chkUnbilled.Checked = false;
                    chkRejected.Checked = false;
                    chkHold.Checked = true;
                }
                lblHeader.Text = Caption;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "UnbilledPrescriptionLog", ex.Message, ex);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                // "212" is passed as given to GetUserRights; any returned value other than the two
                // accepted strings, including an empty one, denies access.
                Flag = ClsGeneral.GetUserRights("212");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else { return true; }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "CheckUserRights", ex.Message, ex);
                // Exceptions count as a denial, so the constructor closes the form.
                return false;
            }
        }
        

         /// <summary>
         /// Shared by cmbPlan, cmpPatType and txtSNo; the sender is found again by name with a
         /// recursive search and the first match gets the current-control colour.
         /// </summary>
         private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal colour on leaving, using the same recursive name lookup as
        /// obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        
        private void UnbilledPrescriptionLog_Load(object sender, EventArgs e)
        {
            try
            {
                // The plan list is bound before the rest so cmbPlan has its "All Plans" row at
                // index 0 before any report is run.
                BindPlans();
                DefaultSettings();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                grpTotal.Visible = false;
                 // The default range runs from one month before the global current date up to that
                 // date, for example 2024-02-10 to 2024-03-10.
                 dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // Index 2 is "All", which GetData maps to an empty patient type so every type is
                // included.
                cmpPatType.SelectedIndex = 2;
                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                lblTotalValue.Text = "";
                // The status panel stays hidden while statusFiltervisible is false; the checkbox
                // values set in the constructor still apply to RXStatus.
                pnlDisplayInfo.Visible = statusFiltervisible;
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "UnbilledPrescriptionLog_Load", ex.Message, ex);
            }
        }
        /// <summary>
        /// To Bind Plans
        /// </summary>
        private void BindPlans()
        {
            try
            {
                // This local hides the objInsurance field for the rest of the method.
                Insurance objInsurance = new Insurance();
                dt = objInsurance.ListCombo();
                DataRow dr = dt.NewRow();
                // The extra row only fills column 1; its RecordID stays empty, so GetData checks
                // SelectedIndex == 0 rather than the value to detect "All Plans".
                dr[1] = "All Plans";
                dt.Rows.InsertAt(dr, 0);
                // AcceptChanges marks the inserted row as unchanged, so the table has no pending
                // changes when bound.
                dt.AcceptChanges();
                cmbPlan.DataSource = dt;
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindPlans", ex.Message, ex);
            }
        }
        /// <summary>
        /// To Get Unbilled Records of Reports
        /// </summary>
        /// <param name="showmsg">True - To Show Msg "No Record Found" if No Records</param>
        private void GetData(bool showmsg)
        {
            try
            {
                dsReport = new DataSet();
                dtReport = new DataTable();


                RXStatus();  //To Get RxStatus
                // Index 0 is the "All Plans" row inserted by BindPlans; any other index passes the
                // plan RecordID.
                if (cmbPlan.SelectedIndex == 0)
                    planId = "";
                else
                    planId = cmbPlan.SelectedValue.ToString();
                                string PatTypeId = "";
                // Index 0 ("LTC") sends "234", index 1 ("Retail") sends "233", and "All" sends an
                // empty string.
                if (cmpPatType.SelectedIndex == 0)
                {
                    PatTypeId = "234";
                }
                else if (cmpPatType.SelectedIndex == 1)
                {
                    PatTypeId = "233";
                }
                else
                {
                    PatTypeId = "";
                }

                // The dataset is expected to carry at least two tables: the report rows first and
                // a one-row total second; fewer tables throw and are caught below.
                dsReport = objReport.UnbilledReport(planId, Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value), strRXStatus, PatTypeId);
                dtReport = dsReport.Tables[0];
                dtTotal = dsReport.Tables[1];
                if (dtReport.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    dgvSearch.DataSource = dtReport;
                    // Formatting must follow binding, because it looks up grid columns by the
                    // names of the returned table's columns.
                    SetDisplayColumnWidth();
                    Total();
                    txtSNo.Focus();
                    txtSNo.Select();
                    lblTotalSNo.Text = dtReport.Rows.Count.ToString();
                    lblTotalQty.Text = "0";
                    // Qty is summed over grid rows, for example 30 and 12.5 give "Total Qty :
                    // 42.50"; a Qty that is not numeric throws and lands in the catch.
                    double Qty = 0;
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        Qty = Qty + Convert.ToDouble(dr.Cells["Qty"].Value.ToString());
                    }
                    lblTotalQty.Text = "Total Qty : " + string.Format("{0:0.00}", Qty);
                }
                else
                {
                    // Reloads from the Enter handler pass false, so an empty result there clears
                    // the grid without a message.
                    if (showmsg)
                        Validation.v.MsgBox("Record not Found..!!");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    grpTotal.Visible = false;
                    lblTotalQty.Text = "0";
                    lblTotalSNo.Text = "";
                    lblTotalValue.Text = "";
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "GetData", ex.Message, ex);
            }
        }
        /// <summary>
        /// To Set DataGridView Display columns & DataTable Columns
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                // Column lists are passed as given to ClsGeneral.DgvSetting before the widths
                // below are set.
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty", "SNo,Select,RxS,Action,AutoTransmitDate");
                dgvSearch.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                // The grid is made editable and then every column except "select" is locked, so
                // the checkbox is the only cell a user can change.
                dgvSearch.ReadOnly = false;
                foreach (DataGridViewColumn dgc in dgvSearch.Columns)
                {
                    if (dgc.Name.ToLower() == "select")
                    { }
                    else
                        dgc.ReadOnly = true;
                }

                // Each named column must exist in the report table; a missing one throws and the
                // remaining widths and SetColumnColor are skipped.
                dgvSearch.Columns["recordid"].Visible = false;
                dgvSearch.Columns["Select"].Width = 30;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["FillDate"].Width = 70;
                dgvSearch.Columns["Rx#"].Width = 60;
                dgvSearch.Columns["Patient Name"].Width = 150;
                dgvSearch.Columns["DrugName"].Width = 180;
                dgvSearch.Columns["Prescriber"].Width = 100;
                dgvSearch.Columns["Qty"].Width = 50;
                dgvSearch.Columns["Plan"].Width = 70;
                dgvSearch.Columns["AutoTransmitDate"].Width = 100;
                dgvSearch.Columns["Total"].Width = 60;
                dgvSearch.Columns["status"].Visible = false;
                dgvSearch.Columns["RxS"].Width = 40;
                dgvSearch.Columns["NhName"].Width = 100;
                // Action is hidden, but SetColumnColor still writes to it and the click handler
                // reads it.
                dgvSearch.Columns["Action"].Visible = false;

                SetColumnColor();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }
        /// <summary>
        /// Fills the Action cell of every row: rows whose RxS is "T-R" get "View" on red, all
        /// others an empty value on pale goldenrod. It runs after binding and again after every
        /// sort so the values and colours match the reordered rows.
        /// </summary>
        public void SetColumnColor()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    if (dr.Cells["RxS"].Value.ToString() == "T-R")
                    {
                        dr.Cells["Action"].Value = "View";

                        dr.Cells["Action"].Style.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        dr.Cells["Action"].Value = "";
                        dr.Cells["Action"].Style.BackColor = System.Drawing.Color.PaleGoldenrod;
                    }
                    dr.Cells["Action"].Style.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetColumnColor", ex.Message, ex);
            }
        }
        /// <summary>
        /// To Get Total Record Count 
        /// </summary>
        public void Total()
        {
            try
            {
                // An empty total table or a blank Total shows "0.00"; a value such as 1234.5 is
                // shown as "Total : 1234.50".
                if (dtTotal.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        lblTotalValue.Text = "0.00";
                    }
                    else
                    {
                        lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }
                }
                else
                {
                    lblTotalValue.Text = "0.00";
                }
                lblTotalValue.Text = "Total : " + lblTotalValue.Text;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "Total", ex.Message, ex);
            }

        }
        /// <summary>
        /// To Set RX Status # 4: Rejected #6: Hold #7:UnBilled
        /// </summary>
        public void RXStatus()
        {
            try
            {
                // Both branches build the same lists except when only Unbilled is checked: this
                // branch sends "7" while the other sends "7,4". With all three boxes checked, both
                // add "9" to the list.
                if (statusFiltervisible)
                {
                    if (chkUnbilled.Checked && chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked && chkHold.Checked)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "6,4";
                    }
                    else if (chkHold.Checked)
                    {
                        strRXStatus = "6";
                    }
                    else if (chkRejected.Checked)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked)
                    {
                        strRXStatus = "7";
                    }
                    else
                    {
                        strRXStatus = "";
                    }
                }
                else
                {
                    if (chkUnbilled.Checked && chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked && chkHold.Checked)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "6,4";
                    }
                    else if (chkHold.Checked)
                    {
                        strRXStatus = "6";
                    }
                    else if (chkRejected.Checked)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked)
                    {
                        strRXStatus = "7,4";
                    }
                    else
                    {
                        strRXStatus = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "RXStatus", ex.Message, ex);
            }
        }
        /// <summary>
        /// Extra Code
        /// </summary>
        private void DefaultSettings()
        {
        }
        private void btnGenReport_Click(object sender, EventArgs e)
        {
           
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                    // Equal dates pass; only a From date later than the To date is refused.
                    DateTime dtFromDate = Convert.ToDateTime(dtpFromDate.Value);
                    DateTime dtToDate = Convert.ToDateTime(dtpToDate.Value);
                    if (DateTime.Compare(dtFromDate, dtToDate) > 0)
                    {
                        MessageBox.Show("From Date should be less than To Date");
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                    }
                    else
                    {
                        GetData(true);
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                    }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnGenReport_Click", ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Replaces the grid contents with the plans matching the text in txtPlan and hides the
        /// totals panel.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                dgvSearch.Visible = true;
                grpTotal.Visible = false;
                dt = new DataTable();
                dt = objInsurance.ListofAllPlanacplanname(txtPlan.Text.Trim());
                dgvSearch.DataSource = dt;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindGrid", ex.Message, ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtPlan_TextChanged(object sender, EventArgs e)
        { 
        }
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            { //For print showing column selection popup
                // Nothing is printed unless the grid has rows.
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup gen = new PrintSelectPopup();
                    gen.originalGRDView = dgvSearch;
                    ClsGeneral.MDIFormSetting(gen);
                    // The popup limits the user to eight columns and leaves their names in
                    // selectedcolumns; an empty value ends without printing.
                    gen.maxcolallowed = 8;
                    gen.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(gen);
                    if (gen.selectedcolumns == "") return;
                    try
                    {
                        PrintReport(gen.selectedcolumns);
                    }
                    catch (Exception esub)
                    {
                        Validation.v.MsgBox(esub.Message);
                        Errorlog.WriteError("UnbilledPrescriptionLog", "btnPrintReport_Click", esub.Message, esub);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnPrintReport_Click", ex.Message, ex);
            }
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        ///Printing 
        /// </summary>
        /// <param name="visiblecolumns"></param>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // A visible column stays visible when its name appears anywhere in the selection
                // string, since Contains matches substrings; for example a selection containing
                // "NhName" keeps a column named "Name".
                foreach (DataGridViewColumn dgc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dgc.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dgc.Name))
                        {
                            dgvSearch.Columns[dgc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dgc.Name + ",";
                        }
                    }
                }
                // Page setup is handed to ClsGeneral.DgvPrinting with the title and the date range
                // in MM/dd/yyyy form; the preview below then draws through
                // printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                System.Windows.Forms.PrintPreviewDialog pp = new System.Windows.Forms.PrintPreviewDialog();
                pp.Document = printDocument1;
                pp.Width = 850;
                pp.Height = 600;
                pp.PrintPreviewControl.Zoom = 1.00;
                ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "PrintReport", ex.Message, ex);
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The checkbox column is hidden while each page is drawn and shown again
                // afterward, so it never appears on paper.
                dgvSearch.Columns["select"].Visible = false;

                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // DrawDataGridView returns true while rows remain, which asks the print system for
                // another page.
                if (more == true)
                    e.HasMorePages = true;
                dgvSearch.Columns["select"].Visible = true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditRx();
        }

        /// <summary>
        /// Edit Unbilled Records in Rx forms
        /// </summary>
        private void EditRx()
        {
            try
            {
                // GetCheckedDetail supplies the recordids of the checked rows; the split below
                // assumes they are comma-separated.
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int cc = 0;
                foreach (string selectedRows in arrrxid)
                {
                    arrRx[cc] = new GARLADOR.RefillAction();
                    // "2" opens each prescription for editing, matching OpenMode = 2 on the parent
                    // below.
                    arrRx[cc].OpenMode = "2"; //Edit
                    arrRx[cc].RxRecordIDForEdit = selectedRows;
                    cc = cc + 1;
                }
                if (arrRx.Length > 0)
                {
                    // The form must be hosted in a ProcessRx parent; any other parent makes the
                    // cast throw, and the empty catch below ends the edit without a message.
                    frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1; //IMP
                    // The first checked row is the one the Rx form opens first; the whole array
                    // lets the parent step through the rest.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit; //IMP initial record which will pop up.
                    frmRx.ArrRxIDs = arrRx; //IMP
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // Cleared before the Rx form loads; UnbilledPrescriptionLog_Enter reloads the
                    // grid only when this flag is true again.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.Close();// Close after editing
                    frmRx.SetCursor(false);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Printing Column Setting
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shows again only the columns PrintReport hid, found by substring match in
            // AllVisibleColumns, leaving columns such as recordid and status hidden.
            foreach (DataGridViewColumn dgc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dgc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgc.Name))
                    {
                        dgvSearch.Columns[dgc.Name].Visible = true;
                    }
                }
            }
        }
        //Toggle Checkbox for individual Row & change backcolors
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry a negative index and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // All checks are cleared first, so by this handler's own steps a click on a
                // non-Action cell leaves the clicked row as the only checked row, whether or not
                // it was checked before.
                foreach (DataGridViewRow dg in dgvSearch.Rows)
                {
                    if (Convert.ToBoolean(dgvSearch.Rows[dg.Index].Cells["select"].Value) == true)
                    {
                        dgvSearch.Rows[dg.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dg.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dg.Index].Cells["select"].Value = false;
                    }
                }
                if (dgvSearch.Columns[e.ColumnIndex].Name != "Action")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // Repaints every row's select and SNo back colours to match the checkbox
                    // values just set.
                    DgvSNoChangeColor("");
                }
                else
                {
                    // A click on a "View" cell opens the response for that row's recordid; other
                    // Action clicks only clear the checks.
                    if (dgvSearch.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                    {
                        ShowResponseReport(dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Shows the most recent claim transmission for the prescription that is not accepted, not
        /// reversed and not COB. A non-numeric id returns at once, and when no such claim exists
        /// nothing is shown.
        /// </summary>
        public void ShowResponseReport(string Rxid)
        {
            long rxNumber;
            if (!long.TryParse(Rxid, out rxNumber))
                return;

            ShowResponse2 frmResponse1 = new ShowResponse2();
            // The response form's action buttons are hidden so it is shown for viewing only.
            frmResponse1.btnSendToPrintQueue.Visible = false;
            frmResponse1.button2.Visible = false;
            frmResponse1.button3.Visible = false;
            frmResponse1.btnReturnToRx.Visible = false;
            frmResponse1.Rxid = Rxid;
            frmResponse1.IsFromUnBilledForm = true;
            DataTable dtblclaimids = DB.GetData("select top 1 * from rx_claimtransmission where rxid= "+rxNumber+" and isclaimaccepted =0 and isreversed =0 and iscob=0 order by recordid desc ");
            if (dtblclaimids.Rows.Count > 0)
            {
                frmResponse1.ClaimIDs = dtblclaimids.Rows[0]["RecordID"].ToString();
                ((ProcessRx)this.ParentForm).LoadForm(frmResponse1);
            }
        }

        //To Change Back Color for DGV SNo and check box while Mouse click and Finding SNO
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a pending checkbox edit so the Value read below reflects the latest
            // click.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                // Every shown caller passes an empty string, so the "find" branch, which sets
                // SelectionBackColor for checked rows, is not reached here.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        
        /// <summary>
        /// Keyboard focus on any of the five buttons wired to it gets the same highlight as a mouse
        /// hover.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender,e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Leaving restores the button's look according to whether it is enabled.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box; Enter passes as a control key and starts
            // the search below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == '\r')
            {
                // The search runs only while the grid is visible, that is after a report returned
                // rows.
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    // Search_SNo is given the row count before it validates the typed number and
                    // sets SearchSNo.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {

                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {

                                // The matching row's check is toggled and then EditRx opens every
                                // checked row; toggling off the only checked row makes EditRx
                                // report "No Record Selected".
                                dgvSearch.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value);
                                if (Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value) == true)
                                {
                                    dgvSearch.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                                }
                                else
                                {
                                    dgvSearch.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    dgvSearch.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                }
                                DgvSNoChangeColor("");
                                this.EditRx();
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                            }
                        }
                    }
                   
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {

                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }
        private void UnbilledPrescriptionLog_Enter(object sender, EventArgs e)
        {
            // When the shared ControlRemoved flag is true on entry, the report is rebuilt quietly
            // with the current filters and the flag is cleared so the next entry does not reload
            // again.
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved=false;
            } 
            dtpFromDate.Focus();
            dtpFromDate.Select();
        }

        private void dgvSearch_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dtReport == null)
                return;
            // The hand cursor is set if any row of the whole result has RxS "T-R", whatever cell
            // the pointer is over.
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                if (dtReport.Rows[i]["RxS"].ToString() == "T-R")
                {
                    Cursor.Current = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// To Export Excel Report
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvSearch.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true;
                    // progressBar1 is passed for it to report progress.
                    if (ClsGeneral.ExportReport(dgvSearch, "UnbilledPrescriptionLog", progressBar1))
                    {
                        Validation.v.MsgBox("Unbilled Prescription Log Report Exported Successfully..!!");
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
                Errorlog.WriteError("GARLADOR.UnbilledPrescriptionLog", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sorting reorders the rows, so the Action values and colours are applied again.
        /// </summary>
        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            SetColumnColor();
        }

        private void btnTransmit_Click(object sender, EventArgs e)
        {
            selectedRecord = "";
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            DataTable dtblRxstatus=null;
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            else
            {
                // (SelectAllRecords is for the Transmit Q's own queue ids, not these Rx ids.)
                foreach(string rxids in selectedRecord.Split(','))
                {
                    // Ids that are not numeric are skipped without a message.
                    long rxNumber;
                    if (!long.TryParse(rxids, out rxNumber))
                        continue;
                    dtblRxstatus = DB.GetData("select isnull(status,0) status,RxPrintID from rx_process where recordid in ("+rxNumber+")");
                    // A status of 0, or a null status read as 0 by isnull, marks the prescription
                    // inactive; it gets a message and is skipped while the other selected ids
                    // continue. An id with no rx_process row is still passed to TransmitRx.
                    if (dtblRxstatus.Rows.Count > 0 && dtblRxstatus.Rows[0]["status"].ToString() == "0")
                    {
                        Validation.v.MsgBox("Inactive Rx# '"+dtblRxstatus.Rows[0]["RxPrintID"].ToString()+"' can not be transmitted..!!");
                        
                    }
                    else
                    {
                        TransmitRx(rxids);
                    }

                }
            }
            
        }

        private void TransmitRx(string RxRecordIDForEdit)
        {
            try
            {
                long rxNumber;
                if (!long.TryParse(RxRecordIDForEdit, out rxNumber))
                    return;
                
                // count(*) returns one row, so Ctr holds a number; a count above zero means a
                // non-reversed accepted claim exists and the COB path is used.
                DataTable dt = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + rxNumber + " and isnull(isreversed,0) = 0");
                string Ctr = GetDataField(dt, "Total", 0);

                if (Convert.ToInt32(Ctr) > 0)
                {
                    frmCOB = new Rx_COBNew("0", "0");
                    ClsGeneral.FormSetting(frmCOB);                  
                    frmCOB.RxId = RxRecordIDForEdit;
                    frmCOB.IsFromRx = true;
                    frmCOB.PatientID = "";
                    frmCOB.FromRx = true;

                    // Each COB step runs only if the previous one returns true: load, save without
                    // prompting, then process the claim.
                    if (frmCOB.LoadData())
                    {
                        if (frmCOB.saveCOB(false))
                        {
                            frmCOB.ProcessCOBClaim();

                            frmCOB.Trasmittedclicked = true;
                        }
                    }
                }
                else
                {
                    // With no accepted claim, the prescription goes through the single-Rx transmit
                    // form instead.
                    transmission(RxRecordIDForEdit);
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnTransmit_Click", ex.Message, ex);
            } 
        }

        /// <summary>
        /// Queues one prescription for transmission with its patient and drug names and status "1",
        /// returning the new queue recordid, or "0" for a non-numeric id or any failure.
        /// </summary>
        private string AddtoTransmissionQueue(string RxID)
        {
            string PatientName = "";
            string DrugName = "";
            string recordid = "";
            try
            {
                long rxNumber;
                if (!long.TryParse(RxID, out rxNumber))
                    return "0";

                // Missing patient or drug rows leave the names empty rather than stopping the
                // queue entry.
                DataTable Dt1 = DB.GetData("select Pname from rx_patient left join rx_process on rx_patient.recordid =rx_process.patientid where rx_process.recordid =" + rxNumber);
                if (Dt1.Rows.Count > 0)
                    PatientName = Dt1.Rows[0]["Pname"].ToString().Trim();

                DataTable Dt2 = DB.GetData("select Drug_Name from rx_drug left join rx_process on rx_drug.recordid =rx_process.drugid where rx_process.recordid =" + rxNumber);
                if (Dt2.Rows.Count > 0)
                    DrugName = Dt2.Rows[0]["Drug_Name"].ToString().Trim();

                RxTransmission objRx = new RxTransmission();

                objRx.RxID = RxID;
                objRx.PatientName = PatientName;
                objRx.DrugName = DrugName;
                objRx.Status = "1";
                objRx.CreatedBy = GlobalData.GlobalVariables.UserRID;
                objRx.RPHID = GlobalData.GlobalVariables.RPH_RecordID;

                recordid = objRx.AddRxTransmission(objRx);
                return recordid;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "AddtoTransmissionQueue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return "0";
            }
        }

       
        /// <summary>
        /// Returns the trimmed text of one field, for example "  12 " gives "12". A null table, no
        /// rows, DBNull or blank text all return an empty string; an exception, such as a missing
        /// column or an index past the last row, returns null after showing the message.
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null)
                {
                    if (Dt.Rows.Count > 0)
                    {
                        if (Dt.Rows[rowindex][Field] == System.DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "")
                            return string.Empty;
                        return Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty ? string.Empty : Dt.Rows[rowindex][Field].ToString().Trim();
                    }
                    else return string.Empty;
                }
                else { return string.Empty; }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetDataField", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);

                return null;
            }

        }

        private void transmission(string RxRecordID)
        {
            // The transmit form is given the ProcessRx parent, so this path also needs that parent
            // type.
            frmRxTransmit = new RxTransmit("Transmission");
            frmRxTransmit.mdiparent = (ProcessRx)this.ParentForm;
            frmRxTransmit.IsFromRx = false;
            frmRxTransmit.TransmitSingleRx(RxRecordID);
        } 

        /// <summary>
        /// Enter moves focus along From date, To date, Plan, PatType and then the Generate button,
        /// through this handler and the next three.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPlan.Focus();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmpPatType.Focus();
                cmpPatType.Select();
            }
        }

                /// <summary>
                /// The status checkboxes form their own Enter chain: Unbilled, Rejected, Hold, then
                /// back to the From date.
                /// </summary>
                private void chkUnbilled_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkRejected.Focus();
                chkRejected.Select();
            }
        }

        private void chkRejected_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkHold.Focus();
                chkHold.Select();
            }
        }

        private void chkHold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
        }

        private void UnbilledPrescriptionLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form just like Cancel.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void cmpPatType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting setup errors are ignored so a header click never shows a message.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

	}
}
