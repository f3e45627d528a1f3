/*
 * Windows Forms screen that lists prescriptions from the verification queue for a date range and
 * hands chosen ones to the verification or edit screens. The constructor checks the user's rights
 * first. On load, the date range runs from one year before the application's current date up to
 * that date, and GetData fills the grid from the Reports layer. A prescription reaches
 * verification in one of four ways: checking rows and pressing Verify, double-clicking a row,
 * typing its SNo in the Find box, or typing an Rx number and searching; the last three go through
 * GetVerifiedRxData, which queries the queue directly. The verify and edit paths build an array of
 * record IDs, clear the global ControlRemoved flag and load the next screen into the parent
 * ProcessRx form, while the Enter handler later reads that flag to decide whether to reload.
 */
namespace GARLADOR
{
    using GARLADOR.BLL;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the grid's data, the current selection as comma-separated record IDs and the arrays
    /// handed to the next screen as fields, so the verify, edit and print paths share and overwrite
    /// the same state on each call.
    /// </summary>
    public class UnbilledVerificationLog : Form
    {
        /// <summary>
        /// Scratch result of the latest name lookup in the focus handlers; only its first element
        /// is used.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Verification screen created on each verify request and handed to the parent ProcessRx
        /// form; each request replaces the previous reference.
        /// </summary>
        private Rx_VerificationQueue frmVeriQRx;
        /// <summary>
        /// One slot per comma-separated piece of the selection; slots for pieces that fail the
        /// numeric test stay null at the end of the array.
        /// </summary>
        private VerifyRX[] arrRx;
        private string[] arrrxid;
        /// <summary>
        /// Edit requests built by EditRx, one per checked record, each with OpenMode "2".
        /// </summary>
        private RefillAction[] arrRxEdit;
        private Button btnCancel1;
        private Button btnEdit;
        private Button btnExport;
        private Button btnGenReport;
        private Button btnSearch;
        private Button btnSelectAll;
        private Button btnUnSelect;
        private Button btnVerifyAll;
        private DataGridView dgvSearch;
        /// <summary>
        /// Replaced on each GetData call; dtReport is set to the first table of this set and
        /// becomes the grid's data source when it has rows.
        /// </summary>
        private DataSet dsReport = null;
        private DataTable dtReport = null;
        private DataTable dtTotal = new DataTable();
        private Date dtpFromDate;
        private Date dtpToDate;
        /// <summary>
        /// Rights level read for rights code "251"; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        private Label label1;
        private Label label4;
        private Label lblFrom;
        private Label lblHeader;
        private Label lblTo;
        private Panel grpUnbilledPrescriptionLog;
        /// <summary>
        /// Data layer whose UnVerifiedQ call supplies the grid rows for the chosen date range.
        /// </summary>
        private GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        private PrintDocument printDocument1;
        private ProgressBar progressBar1;
        private TextBox txtPlan;
        public TextBox txtSearch;
        private TextBox txtSNo;
        private ToolTip toolTip1;
        private string strRXStatus = string.Empty;
        private string planId = string.Empty;
        /// <summary>
        /// Comma-separated IDs chosen across pages; while it is empty the verify paths take IDs
        /// from the grid or from the looked-up row, and otherwise they pass it through CorrectIDS.
        /// </summary>
        private string AllPagesSelectedRx = "";
        /// <summary>
        /// When true, Load skips the first query, so the grid stays empty until Generate is pressed
        /// or the form is re-entered with ControlRemoved set.
        /// </summary>
        public bool statusFiltervisible = false;
        private string Newstr = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The rights check runs before InitializeComponent; on denial the constructor calls Close
        /// and returns without creating any controls, and the bool result stays in Tag.
        /// </summary>
        public UnbilledVerificationLog(bool visiblestatusfilter, string Caption)
        {
            try
            {
                this.Tag = CheckUserRights();
                if (((bool)this.Tag) == false)
                {
                    Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception exp)
            {
                // Any failure, including one inside InitializeComponent, is shown to the user and
                // logged, and construction still completes.
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(UnbilledVerificationLog), exp.Message, exp);
            }
        }

        /// <summary>
        /// Asks ClsGeneral for this user's rights on code "251" and stores the answer in Flag. Any
        /// value other than "FullAccess" or "ReadOnly" shows a message and gives false; an
        /// exception while reading the rights is shown, logged and also gives false, so a failed
        /// lookup denies access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                {
                    Flag = ClsGeneral.GetUserRights("251");
                    if ((this.Flag != "FullAccess") && (this.Flag != "ReadOnly"))
                    {
                        Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                        return false;
                    }
                    else
                        return true;
                }

            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(CheckUserRights), exp.Message, exp);
                return false;
            }
        }
        /// <summary>
        /// Enter and Leave handlers shared by the two text boxes: they find the control by the
        /// sender's name, searching nested controls, and recolour the first match, so the focused
        /// box is highlighted and gets its normal colour back when focus moves on.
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
        /// Fills the date pickers before the first query, because GetData reads them; the query
        /// runs without a "not found" message, and only while statusFiltervisible is false.
        /// </summary>
        private void UnbilledVerificationLog_Load(object sender, EventArgs e)
        {
            try
            {
                DefaultSettings();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(-1);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                if (!statusFiltervisible)
                {
                    GetData(false);
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(UnbilledVerificationLog_Load), exp.Message, exp);
            }
        }

        private void BindPlans()
        {
            try
            {

            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(BindPlans), exp.Message, exp);
            }
        }

        /// <summary>
        /// Reloads the grid from objReport.UnVerifiedQ for the From and To dates, using only the
        /// first table of the returned set. With rows, the table is bound, the columns are laid out
        /// and focus goes to the Rx box. With none, the grid is unbound and hidden, and the message
        /// appears only when showmsg is true, so Load and the Enter refresh stay silent while
        /// Generate reports an empty result.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {    //clear everything
                this.dsReport = new DataSet();
                this.dtReport = new DataTable();

                this.dsReport = objReport.UnVerifiedQ(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value));

                this.dtReport = this.dsReport.Tables[0];

                if (this.dtReport.Rows.Count > 0)
                {
                    this.dgvSearch.Visible = true;
                    this.dgvSearch.DataSource = this.dtReport;
                    SetDisplayColumnWidth();
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
                else
                {
                    if (showmsg)
                        Validation.v.MsgBox("Record not Found..!!");

                    dgvSearch.DataSource = null;
                    this.dgvSearch.Visible = false;
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(GetData), exp.Message, exp);
            }
        }

        /// <summary>
        /// Lays out the columns after binding. Columns are read by name, so the query result must
        /// contain every column named below; a missing one throws, and the catch then shows and
        /// logs the error, leaving the rest of the layout undone.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                // Cell text drops to 6.75 points but keeps the current font family.
                this.dgvSearch.DefaultCellStyle.Font = new Font(this.dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                // The grid is made editable, then every column except the check-box column is
                // locked, so users can change only the selection.
                this.dgvSearch.ReadOnly = false;
                foreach (DataGridViewColumn dgvc in this.dgvSearch.Columns)
                {
                    if (dgvc.Name.ToLower() == "select")
                    {
                    }
                    else
                        dgvc.ReadOnly = true;
                }
                // recordid is the column that the Verify and Edit paths collect from checked rows,
                // so it stays in the grid but hidden.
                this.dgvSearch.Columns["recordid"].Visible = false;
                this.dgvSearch.Columns["Select"].Width = 30;
                this.dgvSearch.Columns["Select"].HeaderText = "";

                this.dgvSearch.Columns["SNo"].Width = 30;
                this.dgvSearch.Columns["SNo"].HeaderText = "";

                this.dgvSearch.Columns["FillDate"].Width = 75;
                this.dgvSearch.Columns["CreatedDate"].Visible = false;

                this.dgvSearch.Columns["Rx#"].Width = 60;
                this.dgvSearch.Columns["Patient Name"].Width = 150;
                this.dgvSearch.Columns["DrugName"].Width = 180;
                this.dgvSearch.Columns["Prescriber"].Width = 100;
                this.dgvSearch.Columns["Qty"].Width = 50;
                this.dgvSearch.Columns["Plan"].Width = 80;
                this.dgvSearch.Columns["Total"].Width = 60;
                this.dgvSearch.Columns["status"].Visible = false;
                this.dgvSearch.Columns["Isverified"].HeaderText = "Verify Status";
                this.dgvSearch.Columns["Isverified"].Width = 100;

                this.dgvSearch.Columns["Action"].Visible = false;
                this.dgvSearch.Columns["RxS"].Visible = false;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(SetDisplayColumnWidth), exp.Message, exp);
            }
        }

        public void RXStatus()
        {
            try
            {

            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(RXStatus), exp.Message, exp);
            }
        }

        private void DefaultSettings()
        {
        }



        /// <summary>
        /// Rejects a range whose From date is later than its To date and returns focus to From;
        /// equal dates pass, because DateTime.Compare then gives 0. Otherwise it reloads with the
        /// "not found" message turned on.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime dtFrom = Convert.ToDateTime(dtpFromDate.Value);
                DateTime dtTo = Convert.ToDateTime(dtpToDate.Value);

                if (DateTime.Compare(dtFrom, dtTo) > 0)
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
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(btnGenReport_Click), exp.Message, exp);
            }
            finally
            {

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void txtPlan_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the column-choice popup for the grid with at most eight columns allowed, and
        /// prints only when the popup leaves a non-empty selectedcolumns string; an empty grid
        /// shows a message instead. A printing failure is shown and logged by the inner catch, and
        /// the outer catch handles popup failures.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    // Print the grid
                    PrintSelectPopup frmpopup = new PrintSelectPopup();
                    frmpopup.originalGRDView = dgvSearch;
                    ClsGeneral.MDIFormSetting(frmpopup);
                    frmpopup.maxcolallowed = 8;
                    frmpopup.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(frmpopup);
                    if (frmpopup.selectedcolumns == "")
                        return;
                    else
                        try { PrintReport(frmpopup.selectedcolumns); }
                        catch (Exception exp)
                        {
                            Validation.v.MsgBox(exp.Message);
                            Errorlog.WriteError("UnbilledVerificationLog", nameof(btnPrintReport_Click), exp.Message, exp);
                        }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(btnPrintReport_Click), exp.Message, exp);
            }

        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Comma-terminated names of the columns PrintReport hid, kept so EndPrint can show them
        /// again.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Hides each visible column whose name does not occur in visiblecolumns and records it in
        /// AllVisibleColumns. It then has ClsGeneral set up printDocument1 with the title and date
        /// range, and shows a print preview. The match is a substring test: with visiblecolumns
        /// "Rx#,Patient Name,Qty", a visible Plan column is hidden and recorded as "Plan,", while
        /// Qty stays.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared first so that only columns hidden by this run are restored afterwards.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dgvc.Name].Visible)
                        if (!visiblecolumns.Contains(dgvc.Name))
                        {
                            dgvSearch.Columns[dgvc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dgvc.Name + ",";
                        }
                }

                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                // The preview dialog drives the PrintPage and EndPrint handlers below, which draw
                // the pages and then restore the hidden columns.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 },
                });
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(PrintReport), exp.Message, exp);

            }


        }

        /// <summary>
        /// Hides the check-box column while the shared printer object draws the next page, then
        /// shows it again. HasMorePages is set only when the drawer reports more to come, so
        /// printing continues until it returns false.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["select"].Visible = false;
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages == true) e.HasMorePages = true;
                dgvSearch.Columns["select"].Visible = true;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("UnbilledVerificationLog", nameof(printDocument1_PrintPage), exp.Message, exp);
            }


        }

        private void btnEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Comma-separated record IDs of the current verify or edit request; selectedRecord2 is
        /// cleared on each request before the two are combined into Newstr.
        /// </summary>
        string selectedRecord = "";
        string selectedRecord2 = "";
        /// <summary>
        /// Runs when printing or preview rendering ends and shows again every hidden column whose
        /// name occurs in AllVisibleColumns, undoing the hiding done in PrintReport.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dgvc.Name].Visible)
                    if (AllVisibleColumns.Contains(dgvc.Name))
                    {
                        dgvSearch.Columns[dgvc.Name].Visible = true;
                    }
            }
        }

        /// <summary>
        /// A click on any data cell, not only the check box, flips that row's select value; header
        /// clicks give index -1 and are ignored. The row's check and SNo cells get the marked or
        /// unmarked selection colour, and DgvSNoChangeColor then repaints every row.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // Convert.ToBoolean treats a null cell value as false, so a box that was never set
                // becomes checked on the first click.
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Colours the check and SNo cells of each row from its select value. With flag "find",
        /// checked rows get the marked selection colours and unchecked rows the empty back colour;
        /// any other flag, such as the "" every caller here passes, sets back colours instead.
        /// EndEdit first commits a pending check-box edit, so the value read is current.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;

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
        /// Keyboard focus on a button gets the same highlight as hovering, and losing focus gets
        /// the same reset as the mouse leaving.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // The normal look is reapplied through EnabledButton, passing the button's current
            // Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Accepts only digits and control keys. On Enter with the grid shown, every row whose SNo
        /// text equals the typed number sends its Rx#, minus dashes, to GetVerifiedRxData; the loop
        /// does not stop at the first match. With the grid hidden, focus and selection return to
        /// the box.
        /// </summary>
        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)));
            if (e.KeyChar == (char)13)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        if (txtSNo.Text == dr.Cells["SNo"].Value.ToString())
                        {
                            GetVerifiedRxData(dr.Cells["Rx#"].Value.ToString().Replace("-", ""));
                        }
                    }
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }

        /// <summary>
        /// On returning to this form, a set ControlRemoved flag triggers a silent reload and is
        /// then cleared; the verify and edit paths clear the flag before handing off. The Rx box is
        /// then emptied and focused.
        /// </summary>
        private void UnbilledVerificationLog_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            txtSearch.Focus();
            txtSearch.Text = "";
        }

        /// <summary>
        /// Checks every row, then repaints all marker cells to match.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Unchecks every row, then repaints all marker cells to match.
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Double-clicking a data cell runs the same lookup as Search, on that row's Rx# with
        /// dashes removed.
        /// </summary>
        private void dgvSearch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                GetVerifiedRxData(dgvSearch.Rows[e.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", ""));
            }
        }

        /// <summary>
        /// An empty Rx box shows "Invalid Rx#" and is refocused. Otherwise the text is trimmed and
        /// its dashes removed before the lookup, so "12-34 " becomes "1234".
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                Validation.v.MsgBox("Invalid Rx#..!!");
                txtSearch.Focus();
                txtSearch.Text = "";
            }
            else
            {
                if (txtSearch.Text != "")
                {
                    GetVerifiedRxData(txtSearch.Text.ToString().Trim().Replace("-", ""));
                }
                else
                {
                    if (txtSNo.Text != "")
                    {
                        if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                        {
                            foreach (DataGridViewRow dr in dgvSearch.Rows)
                            {
                                if (txtSNo.Text == dr.Cells["SNo"].Value.ToString())
                                {
                                    GetVerifiedRxData(dr.Cells["Rx#"].Value.ToString().Replace("-", ""));
                                    return;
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
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
            }
        }
        ////////////////////////////////////////////////Getting Patient, Insurance and other informations
        private void GetVerifiedRxData(string Rx)
        {
            // Looks up the Rx in the verification queue and acts on its latest status. Verified
            // shows who verified it and when; NotVerified or Reopen sends its RxID to the
            // verification screen; a Rejectd row does nothing. When no queue row matches, a second
            // query on rx_process tells whether the Rx exists in another status or not at all. Any
            // exception ends the method silently in the final catch.
            try
            {
                DataTable dt;
                // The query's WHERE brackets the Barcode and RxsearchID matches, so either match
                // is tested together with the latest-queue-row and Status filters. Quotes
                // are doubled before the value is put into the SQL text, and dashes are removed
                // from both the input and the stored Barcode so that "12-34" and "1234" give the
                // same match.
                var dtCheck = DB.GetData(@"select RX_Process.*, Rx_VerificationQueue.*,  s.status PrescriptionStatus,d.status as 'DispenseStatus',  
case Rx_VerificationQueue.isVerified when '0' then 'NotVerified' when '1' then  'Verified' when '2' then 'Rejectd' when 3 then 'Reopen' end as 'Verified' , U.UserName 
 from Rx_VerificationQueue  left join RX_Process on dbo.RX_Process.RecordID=dbo.Rx_VerificationQueue.RXId 
 inner join mrxdeliverystatus d on d.ID = RX_Process.Dispense_Status 
 left join mrxstatus s on s.id = RX_Process.rxstatus 
 left outer join Rx_User U on U.RecordID=Rx_VerificationQueue.VerifiedBy
 where Rx_VerificationQueue.Recordid in(select  max(recordID) from Rx_VerificationQueue  group by RxID) and RX_Process.Status <> 2 and 
 (rtrim(ltrim(replace(dbo.RX_Process.Barcode,'-','')))='" + Rx.Replace("'", "''") + "' or  dbo.RX_Process.RxsearchID='" + Rx.Replace(@"-", "").Replace("'", "''") + "')  order by Rx_VerificationQueue.recordId desc ");

                // Rows come highest queue record first, so when several prescriptions match, row 0
                // decides the outcome.
                if (dtCheck.Rows.Count > 0)
                {//Open Rx to Edit
                    if (dtCheck.Rows[0]["Verified"].ToString() == "Verified")
                    {
                        // RxPrintID, UserName and VerifiedDate come from the joined row; because
                        // of the outer join, UserName prints empty when no user matches
                        // VerifiedBy.
                        Validation.v.MsgBox("This Rx # :- " + dtCheck.Rows[0]["RxPrintID"].ToString().Trim() + " has been already verified.\r\nVerified By " + dtCheck.Rows[0]["UserName"].ToString().Trim() + ".\r\nVerified on " + dtCheck.Rows[0]["VerifiedDate"].ToString().Trim() + " ..!!");
                        txtSearch.Focus();
                        txtSearch.Select();
                        return;
                    }
                    else if (dtCheck.Rows[0]["Verified"].ToString() == "NotVerified" || dtCheck.Rows[0]["Verified"].ToString() == "Reopen")
                    {
                        //VERIFY RX

                        try
                        {
                            // With no cross-page selection, only the looked-up row's RxID is sent,
                            // whatever is checked in the grid.
                            selectedRecord = "";
                            if (AllPagesSelectedRx == "")
                                selectedRecord = dtCheck.Rows[0]["RxID"].ToString();
                            else
                                selectedRecord = CorrectIDS(AllPagesSelectedRx);
                            selectedRecord2 = "";
                            if (selectedRecord == "" && selectedRecord2 == "")
                            {
                                Validation.v.MsgBox("No Record Selected..!!");
                                txtSNo.Focus();
                                txtSNo.Select();
                                return;
                            }
                            if (selectedRecord == "" && selectedRecord2 != "")
                                Newstr = selectedRecord2;
                            else if (selectedRecord != "" && selectedRecord2 == "")
                                Newstr = selectedRecord;
                            else
                                Newstr = selectedRecord + "," + selectedRecord2;

                            if (selectedRecord == "")
                                return;

                            // The ID list is split on commas and non-numeric pieces are skipped,
                            // so i counts the filled slots. The first entry becomes both the
                            // record to verify and the compare record, and the whole array goes
                            // along with it.
                            this.arrrxid = null;
                            this.arrrxid = this.selectedRecord.Split(Convert.ToChar(","));
                            this.arrRx = new VerifyRX[this.arrrxid.Length];

                            int i = 0;
                            foreach (string fc in this.arrrxid)
                            {
                                if (ClsGeneral.IsNumeric(fc) == false)
                                    continue;

                                this.arrRx[i] = new VerifyRX();
                                this.arrRx[i].RxRecordIDForVerify = fc;
                                i++;
                            }

                            if (this.arrRx.Length > 0)
                            {
                                this.frmVeriQRx = new Rx_VerificationQueue();
                                this.frmVeriQRx.RxRecordIDForVerify = this.arrRx[0].RxRecordIDForVerify;
                                this.frmVeriQRx.RxRecordIDForCompare = this.arrRx[0].RxRecordIDForVerify;
                                this.frmVeriQRx.ArrRxIDs = this.arrRx;
                                // ControlRemoved is cleared before the parent loads the
                                // verification screen. The cast needs this form's ParentForm to be
                                // a ProcessRx; if it is not, the exception is caught below.
                                GlobalData.GlobalVariables.ControlRemoved = false;
                                ((ProcessRx)this.ParentForm).LoadForm(frmVeriQRx);
                            }

                        }
                        catch (Exception exp)
                        {
                            // Failures in the verify branch are logged under the
                            // btnVerifyAll_Click name and shown, and do not reach the outer silent
                            // catch.
                            Errorlog.WriteError("Verification Q", nameof(btnVerifyAll_Click), exp.Message, exp);
                            Validation.v.MsgBox(exp.Message);

                        }
                    }
                }
                else
                {
                    // This fallback filter is built from the txtSearch text, trimmed, with dashes
                    // removed and quotes doubled, rather than from the Rx argument. It has no
                    // status filter, so a match means the Rx exists but was not returned by the
                    // queue query.
                    dt = DB.GetData("Select  p.barcode,s.status PrescriptionStatus,d.status as 'DispenseStatus',* from rx_process  p " +
                        " left join mrxdeliverystatus d on d.ID = p.Dispense_Status   " +
                        " left join mrxstatus s on s.id = p.rxstatus" +
                        " where (p.barcode='" + txtSearch.Text.Trim().Replace(@"-", "").Replace("'", "''") + "' or p.RxsearchID='" + txtSearch.Text.Trim().Replace(@"-", "").Replace("'", "''") + "')");
                    if (dt.Rows.Count > 0)
                    {
                        // GetDataField reads PrescriptionStatus from row 0 to name the status in
                        // the message.
                        Validation.v.MsgBox("Invalid Rx#..!!\r\n\r\nSince Rx# is in '" + ClsGeneral.GetDataField(dt, "PrescriptionStatus", 0) + "' Status");
                        txtSearch.Focus();
                        txtSearch.SelectAll();
                        return;
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");

                        txtSearch.Focus();
                        txtSearch.Text = "";

                        return;
                    }


                }

            }
            catch
            {
 
            }
        }

        /// <summary>
        /// Collects the recordid values of checked rows through GetCheckedDetail, or the cleaned
        /// cross-page list, and turns them into VerifyRX entries. It then opens the verification
        /// screen in the parent ProcessRx on the first entry, passing the whole array. With nothing
        /// checked, it shows "No Record Selected" and returns focus to the Find box.
        /// </summary>
        private void btnVerifyAll_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                else
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                    Newstr = selectedRecord2;
                else if (selectedRecord != "" && selectedRecord2 == "")
                    Newstr = selectedRecord;
                else
                    Newstr = selectedRecord + "," + selectedRecord2;

                if (selectedRecord == "")
                    return;

                // This uses the same numeric filter as GetVerifiedRxData: if IsNumeric rejects x,
                // the list "12,x,34" fills slots 0 and 1 and leaves slot 2 null.
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new VerifyRX[arrrxid.Length];

                int i = 0;
                foreach (string fc in arrrxid)
                {
                    if (ClsGeneral.IsNumeric(fc) == false)
                        continue;

                    arrRx[i] = new VerifyRX();
                    arrRx[i].RxRecordIDForVerify = fc;
                    i++;
                }

                if (arrRx.Length > 0)
                {
                    frmVeriQRx = new Rx_VerificationQueue();
                    frmVeriQRx.RxRecordIDForVerify = arrRx[0].RxRecordIDForVerify;
                    frmVeriQRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForVerify;
                    frmVeriQRx.ArrRxIDs = arrRx;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(frmVeriQRx);
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("Verification Q", nameof(btnVerifyAll_Click), exp.Message, exp);
                Validation.v.MsgBox(exp.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }



        }

        /// <summary>
        /// Keeps only the pieces ClsGeneral.IsNumeric accepts and rejoins them with commas,
        /// dropping the trailing one. For "12,ab,34", if ab is rejected, newstring becomes "12,34,"
        /// and "12,34" is returned. Empty input, or input with no accepted piece, returns an empty
        /// string.
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "")
                return mystring;
            string newstring = "";
            string[] arr = mystring.Split(',');
            foreach (string fc in arr)
            {
                if (ClsGeneral.IsNumeric(fc) == false)
                    continue;
                newstring = newstring + fc + ",";
            }
            if (newstring.Length > 0)
                return newstring.Substring(0, newstring.Length - 1);
            else
                return newstring;
        }

        /// <summary>
        /// A first press clears a non-empty Rx box; a press with the box already empty closes the
        /// form.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text != "")
                txtSearch.Text = "";
            else
                Close();
        }

        /// <summary>
        /// Exports the grid through ClsGeneral.ExportReport, which is given progressBar1, and
        /// reports success only when it returns true; the finally block resets the wait cursor
        /// whatever happens.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvSearch.Rows.Count > 0)
                {

                    if (ClsGeneral.ExportReport(dgvSearch, "AutoTransmitQueue", progressBar1))
                    {
                        Validation.v.MsgBox("Verification Log Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Verification Log not found.");
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("Verification Log", "btnExport_Click", exp.Message, exp);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Enter in the Rx box moves focus to the Search button instead of searching directly.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Enter walks the date fields in order: From, then To, then Generate.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void UnbilledVerificationLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            EditRx();
        }

        /// <summary>
        /// Sends the checked rows to the parent ProcessRx for editing. Each recordid becomes a
        /// RefillAction with OpenMode "2". The parent gets open mode 2, FromProfile 1, the first ID
        /// as both the edit and compare record, and the whole array, all set before LoadRxForm
        /// runs; this form then closes and the parent's cursor is reset. Unlike the verify paths,
        /// the IDs are not filtered for being numeric, and any exception is dropped silently.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");

                    return;
                }

                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRxEdit = new RefillAction[arrrxid.Length];

                int i = 0;
                foreach (string fc in arrrxid)
                {
                    arrRxEdit[i] = new RefillAction();
                    arrRxEdit[i].OpenMode = "2";
                    arrRxEdit[i].RxRecordIDForEdit = fc;
                    i += 1;
                }


                if (arrRxEdit.Length > 0)
                {
                    ProcessRx f = (ProcessRx)this.ParentForm;
                    f.OpenMode = 2;
                    f.FromProfile = 1;
                    f.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    f.ArrRxIDs = arrRxEdit;
                    f.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    f.LoadRxForm();
                    this.Close();
                    f.SetCursor(false);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Sorting is handed to ClsGeneral, and any error there is ignored.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base form disposes its
        /// controls.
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
        /// Builds the header panel, which holds the search box, date range and action buttons,
        /// above the grid, and wires every handler used above. The Search, Generate, Select All,
        /// Unselect, Verify, Export and Cancel buttons share the hover and focus highlight
        /// handlers. The Edit button is wired only for Click, the plan box is created hidden, and
        /// the date pickers get fixed values that Load replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new Label();
            this.grpUnbilledPrescriptionLog = new Panel();
            this.btnEdit = new Button();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.btnUnSelect = new Button();
            this.btnSelectAll = new Button();
            this.btnVerifyAll = new Button();
            this.btnCancel1 = new Button();
            this.txtSearch = new TextBox();
            this.btnSearch = new Button();
            this.label1 = new Label();
            this.dtpToDate = new Date();
            this.txtSNo = new TextBox();
            this.dtpFromDate = new Date();
            this.lblTo = new Label();
            this.btnGenReport = new Button();
            this.label4 = new Label();
            this.lblFrom = new Label();
            this.txtPlan = new TextBox();
            this.dgvSearch = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.printDocument1 = new PrintDocument();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(8, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(116, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "VERIFICATION Q";
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnUnSelect);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSelectAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnVerifyAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtSearch);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSearch);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtSNo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new Point(8, 12);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new Size(1088, 61);
            this.grpUnbilledPrescriptionLog.TabIndex = 1;
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new Point(853, 28);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(76, 29);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Click to Verify Rx\r\nAlt + V");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click_1);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(186, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(813, 13);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(932, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(79, 29);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new Point(698, 28);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new Size(71, 29);
            this.btnUnSelect.TabIndex = 7;
            this.btnUnSelect.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelect, "Unselect All\r\nAlt + U");
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnUnSelect.Click += new EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnUnSelect.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnUnSelect.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(612, 28);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(83, 29);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Sel &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnVerifyAll
            // 
            this.btnVerifyAll.Location = new Point(772, 28);
            this.btnVerifyAll.Name = "btnVerifyAll";
            this.btnVerifyAll.Size = new Size(78, 29);
            this.btnVerifyAll.TabIndex = 8;
            this.btnVerifyAll.Text = "&Verify";
            this.toolTip1.SetToolTip(this.btnVerifyAll, "Unselect All\r\nAlt + V");
            this.btnVerifyAll.UseVisualStyleBackColor = true;
            this.btnVerifyAll.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnVerifyAll.Click += new EventHandler(this.btnVerifyAll_Click);
            this.btnVerifyAll.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnVerifyAll.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnVerifyAll.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel1
            // 
            this.btnCancel1.FlatAppearance.BorderSize = 0;
            this.btnCancel1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel1.Location = new Point(1014, 28);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new Size(72, 29);
            this.btnCancel1.TabIndex = 11;
            this.btnCancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel1, "Click to close \r\nAlt + C");
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel1.Click += new EventHandler(this.btnCancel1_Click);
            this.btnCancel1.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnCancel1.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnCancel1.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Location = new Point(53, 31);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(128, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtSearch.KeyPress += new KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new Point(186, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(88, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Click to Search Rx#\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnSearch.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnSearch.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(10, 35);
            this.label1.Name = "label1";
            this.label1.Size = new Size(34, 13);
            this.label1.TabIndex = 767564953;
            this.label1.Text = "Rx #";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            this.dtpToDate.Format = DateTimePickerFormat.Short;
            this.dtpToDate.Location = new Point(424, 33);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(89, 18);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtSNo.Location = new Point(1037, 5);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new Size(44, 20);
            this.txtSNo.TabIndex = 10;
            this.txtSNo.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtSNo.KeyPress += new KeyPressEventHandler(this.txtSNo_KeyPress_1);
            this.txtSNo.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            this.dtpFromDate.Format = DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new Point(311, 33);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(82, 18);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Value = new DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(398, 36);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new Point(518, 28);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new Size(92, 29);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Get Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(1005, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Find";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(277, 35);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // txtPlan
            // 
            this.txtPlan.Location = new Point(106, 12);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new Size(116, 20);
            this.txtPlan.TabIndex = 2;
            this.txtPlan.Visible = false;
            this.txtPlan.TextChanged += new EventHandler(this.txtPlan_TextChanged);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(8, 75);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(1088, 525);
            this.dgvSearch.TabIndex = 564250;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.CellClick += new DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvSearch_CellMouseDoubleClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // UnbilledVerificationLog
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1105, 617);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.txtPlan);
            this.Name = "UnbilledVerificationLog";
            this.Text = "UnbilledPrescriptionLog";
            this.Load += new EventHandler(this.UnbilledVerificationLog_Load);
            this.Enter += new EventHandler(this.UnbilledVerificationLog_Enter);
            this.KeyDown += new KeyEventHandler(this.UnbilledVerificationLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
