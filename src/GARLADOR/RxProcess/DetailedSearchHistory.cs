/*
 * Shows the reconciliation claims created in a chosen date range and opens detail views for them.
 * The constructor checks user rights before building any controls. The Search button queries the
 * claims table, joined with users and insurance plans, and binds the result to dgvHistory. It then
 * adds three display-only columns, which DgvHisWidth and fillGridColor format and label. Clicking
 * a labelled cell, or typing a serial number and pressing Enter, opens a detail form through the
 * parent ProcessRx form's LoadForm. The cell click stores the row's request, plan, date and
 * transaction code in fields that ShowResponseReport and ShowResponseReportRecords read. The
 * serial-number path does not refresh those fields, so it uses the values from the last clicked
 * row, or empty strings if no row was clicked.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using GARLADOR.BLL;
using System.Drawing.Printing;
using System.Management;

namespace GARLADOR.RxProcess
{
    public partial class DetailedSearchHistory : Form
    {
        /// <summary>
        /// Holds the result of the last Controls.Find call made by the focus handlers.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        public String RxNo = "";
        /// <summary>
        /// Holds the last query result. It is bound to dgvHistory, its row count decides which
        /// buttons are enabled, and the Claim Req/Res handler reads from it.
        /// </summary>
        private DataTable DtSearchRx;
        /// <summary>
        /// Holds the rights string returned for right code "234". Only "FullAccess" and "ReadOnly"
        /// let the form open.
        /// </summary>
        public string Flag = "";
        DataTable Dt = null;
        private Rxprocessing objRx;
        /// <summary>
        /// Set to the Recordid of a double-clicked dgvSearchRx row and cleared on Load.
        /// </summary>
        public string selectedRecordID = "";
        public string isDeleted = "";
        /// <summary>
        /// Filled by dgvHistory_CellClick from the clicked row and read by both response-report
        /// methods, so a click must set them before a report opens.
        /// </summary>
        string Request = "", Planid = "", AdjudicationDate = "", TransactionCode1 = "";
        /// <summary>
        /// Keeps a reference to the last RequestResponseView handed to the parent form.
        /// </summary>
        RequestResponseView frmobj;

        /// <summary>
        /// The rights check runs before InitializeComponent. On failure, Close is called and the
        /// constructor returns, so no controls are created.
        /// </summary>
        public DetailedSearchHistory()
        {
            // Tag stores the boolean result of the rights check.
            Tag = CheckUserRights();

            if ((bool)Tag == false)
            {
                this.Close();
                return;
            }
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the rights string is "FullAccess" or "ReadOnly". Any other value,
        /// including an empty one, shows the message and returns false.
        /// </summary>
        private Boolean CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("234");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Controls.Find searches child controls too, which is what finds the text box inside the
        /// panel. The first match gets the current-control highlight.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of the Enter handler: it restores the normal background color of the control
        /// losing focus.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Runs the date-range query and switches the view to dgvHistory. Row_Number ordered by
        /// recordid gives SNo values 1..n, which the serial-number search matches against.
        /// </summary>
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dgvSearchRx.DataSource = null;

                // CreatedDate is converted to a style-101 date string and back, which drops the
                // time of day. A claim created late on the To day therefore still falls inside
                // BETWEEN, because both ends compare as whole days.
                DtSearchRx = DB.GetData("select Row_Number() Over(order by rec.recordid asc) AS 'SNo',rec.recordid,TraceNo,Request,Response,us.Username, ins.PlanName,ins.PlanCode, AdjudicationDate,rec.planid ,rec.TransationType from Rx_ReconciliationClaims rec left join RX_User us on rec.CreatedBy = us.RecordID  left join RX_Insurance ins on rec.planid = ins.RecordID where convert(datetime,convert(varchar(15),rec.CreatedDate,101)) between convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToString("yyyy-MM-dd") + "',101)) and convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToString("yyyy-MM-dd") + "',101))");
                if (DtSearchRx.Rows.Count > 0)
                {
                    dgvHistory.DataSource = DtSearchRx;
                    // The columns are added after binding. The grid's columns come from the bound
                    // table, and DgvHisWidth and fillGridColor look up these three names, so they
                    // must exist before either runs.
                    DtSearchRx.Columns.Add("Claim Req/Res");
                    DtSearchRx.Columns.Add("Claim");
                    DtSearchRx.Columns.Add("Claim Response");
                    // DgvHisWidth returns at once when the grid has no rows, so it only formats a
                    // non-empty result.
                    DgvHisWidth();
                    dgvHistory.Visible = true;
                    dgvSearchRx.Visible = false;
                    btnPrint.Enabled = true;
                    btnBack.Enabled = true;
                    Button[] buttons =
                                    {btnSearchRx,btnClose,btnPrint,btnExport,btnBack};
                    ClsGeneral.EnabledButton(buttons, true);
                }
                else
                {
                    Validation.v.MsgBox("Record not found");
                    dgvHistory.Visible = false;
                }
                // This block runs whether or not rows were found. It leaves Print, Export and Back
                // enabled only when rows were found, and Search and Close enabled.
                fillGridColor();
                txtSerialNo1.Focus();
                txtSerialNo1.SelectAll();
                dgvHistory.Visible = true;
                btnPrint.Enabled = DtSearchRx.Rows.Count > 0;
                btnBack.Enabled = DtSearchRx.Rows.Count > 0;

                // Only dgvSearchRx gets the smaller 6.75-point font here; dgvHistory keeps its
                // default.
                dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);

                Button[] buttons1 = { btnPrint, btnExport, btnBack };
                ClsGeneral.EnabledButton(buttons1, DtSearchRx.Rows.Count > 0);

                Button[] button2 = { btnSearchRx, btnClose };
                ClsGeneral.EnabledButton(button2, true);
            }
            catch (Exception ex)
            {
                // Any failure in the query or the formatting is logged under this handler's name
                // and shown to the user.
                Errorlog.WriteError("SearchRxHistory", "btnSearchRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Resets selection state and hides both grids until a search runs.
        /// </summary>
        private void SearchRxHistory_Load(object sender, EventArgs e)
        {
            try
            {
                btnSearchRx.Enabled = true;
                selectedRecordID = "";
                objRx = new Rxprocessing();
                dgvHistory.Visible = false;
                dgvSearchRx.Visible = false;

                GlobalData.GlobalVariables.IsAddButton = false;
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    dgvSearchRx.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // The finally block runs even if setup throws. It leaves Print and Back disabled
                // and Search and Close enabled.
                btnPrint.Enabled = false;
                btnBack.Enabled = false;

                Button[] button1 = { btnPrint, btnBack };
                ClsGeneral.EnabledButton(button1, false);

                Button[] button2 = { btnSearchRx, btnClose };
                ClsGeneral.EnabledButton(button2, true);
            }
        }

        /// <summary>
        /// Writes the link text "View" and "Claim Req/Res" into every row's display cells and
        /// colors them red. On an empty grid the loop does nothing. It needs the columns added in
        /// btnSearchRx_Click.
        /// </summary>
        public void fillGridColor()
        {
            foreach (DataGridViewRow r in dgvHistory.Rows)
            {
                dgvHistory.Rows[r.Index].Cells["Claim Response"].Value = "View";
                dgvHistory.Rows[r.Index].Cells["Claim Req/Res"].Value = "Claim Req/Res";
                dgvHistory.Rows[r.Index].Cells["Claim Response"].Style.BackColor = Color.Red;
                dgvHistory.Rows[r.Index].Cells["Claim Req/Res"].Style.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Hides the RecordID column of dgvSearchRx. If that column does not exist, the lookup
        /// throws and the error is logged and shown.
        /// </summary>
        private void DgVisible()
        {
            try
            {
                dgvSearchRx.Columns["RecordID"].Visible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgVisible", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets fixed widths on dgvSearchRx by column name. The first missing name throws, so the
        /// widths after it are not applied and the catch shows the error.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearchRx, false, "", "SNo");
                dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvSearchRx.Columns["SNo"].HeaderText = "";
                dgvSearchRx.Columns["SNo"].Width = 25;
                dgvSearchRx.Columns["Rx#"].Width = 60;
                dgvSearchRx.Columns["FillDate"].Width = 70;
                dgvSearchRx.Columns["Patient"].Width = 120;
                dgvSearchRx.Columns["DOB"].Width = 70;
                dgvSearchRx.Columns["Drug"].Width = 120;
                dgvSearchRx.Columns["Address"].Width = 120;
                dgvSearchRx.Columns["Phone#"].Width = 50;
                dgvSearchRx.Columns["City"].Width = 50;
                dgvSearchRx.Columns["State"].Width = 50;
                dgvSearchRx.Columns["Zip"].Width = 50;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// A header double-click has RowIndex -1, so the row lookup throws and lands in the catch
        /// instead of changing selectedRecordID.
        /// </summary>
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                selectedRecordID = dgvSearchRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Formats dgvHistory after a search. It hides the raw Request, Response, TransationType
        /// and recordid columns, which stay readable by the handlers. The Claim column is shrunk to
        /// 5 pixels with a blank header. The loop does the same labelling as fillGridColor.
        /// </summary>
        public void DgvHisWidth()
        {
            if (dgvHistory == null || dgvHistory.Rows.Count <= 0)
                return;

            try
            {
                // DgvSetting gets the grid, a flag, the name "Rx#" and a comma-separated list of
                // column names. The list names the three display columns and SNo.
                ClsGeneral.DgvSetting(dgvHistory, false, "Rx#", "SNo,Claim Response,Claim Req/Res");
                dgvHistory.Columns["recordid"].Visible = false;
                dgvHistory.Columns["SNo"].Width = 30;
                dgvHistory.Columns["SNo"].HeaderText = "";

                dgvHistory.Columns["Request"].Visible = false;
                dgvHistory.Columns["Response"].Visible = false;
                dgvHistory.Columns["TransationType"].Visible = false;
                dgvHistory.Columns["Claim Req/Res"].Width = 70;
                dgvHistory.Columns["Claim Req/Res"].Visible = false;
                dgvHistory.Columns["Claim"].Width = 5;
                dgvHistory.Columns["Claim"].HeaderText = "";
                dgvHistory.Columns["Claim Response"].Width = 130;
                foreach (DataGridViewRow r in dgvHistory.Rows)
                {
                    dgvHistory.Rows[r.Index].Cells["Claim Response"].Value = "View";
                    dgvHistory.Rows[r.Index].Cells["Claim Req/Res"].Value = "Claim Req/Res";
                    dgvHistory.Rows[r.Index].Cells["Claim Response"].Style.BackColor = Color.Red;
                    dgvHistory.Rows[r.Index].Cells["Claim Req/Res"].Style.BackColor = Color.Red;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form; btnClose also carries DialogResult Cancel from the designer.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refuses to print an empty grid. Otherwise DgvPrinting prepares the grid under the title
        /// "Rx# History Report", and the preview dialog drives printDocument1.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                ClsGeneral.DgvPrinting(dgvHistory, printDocument1, "Rx# History Report", "", "");
                PrintPreviewDialog Preview = new PrintPreviewDialog();
                Preview.Document = printDocument1;
                Preview.Width = 850;
                Preview.Height = 600;
                // Zoom 1 shows the preview pages at full size inside the 850×600 dialog.
                Preview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(Preview);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "btnPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Each PrintPage call draws the next page through the shared MyDataGridViewPrinter.
        /// Setting HasMorePages makes PrintDocument raise the event again for the following page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        #region Events on MouseMove

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing and hovering look the same.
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

        /// <summary>
        /// Reapplies the style for the button's current Enabled state, so a disabled button keeps
        /// its disabled look after the pointer leaves.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        /// <summary>
        /// Swaps the view back from dgvHistory to dgvSearchRx and disables Back until the next
        /// successful search.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {

            btnBack.Enabled = false;
            Button[] button1 = { btnBack };
            ClsGeneral.EnabledButton(button1, false);
            dgvSearchRx.Visible = true;
            dgvHistory.Visible = false;
        }

        /// <summary>
        /// Filters the text box to digits and control keys. On Enter it opens the response report
        /// for the row whose SNo matches the typed number.
        /// </summary>
        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') is a control character, so it is not swallowed here and reaches the
            // search branch below.
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                if ((dgvHistory.Controls.Count > 0) && (dgvHistory.Visible == true))
                {
                    DataGridView dgv = dgvHistory;

                    // MaxRowCount is set to the current row count before Search_SNo runs;
                    // SearchSNo is then compared with each row's SNo text.
                    ClsGeneral.MaxRowCount = dgv.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1) == true)
                    {
                        foreach (DataGridViewRow r in dgv.Rows)
                        {
                            // The match uses the SNo value, not the row position. After a column
                            // sort, typing 3 still finds the row numbered 3, the third recordid in
                            // ascending order, wherever it now sits.
                            if (ClsGeneral.SearchSNo == r.Cells["SNo"].Value.ToString())
                            {
                                if (r.Cells["SNo"].Value.ToString() != "")
                                {
                                    // This path passes the "Response" cell straight to
                                    // ShowResponseReport. Unlike the click handler, it does not
                                    // choose the viewer by transaction type.
                                    String ClamID = dgv.Rows[r.Index].Cells["Response"].Value.ToString();
                                    if (dgv.Rows[r.Index].Cells["Response"].Value.ToString() != "")
                                    {
                                        ShowResponseReport(ClamID);
                                    }
                                }
                            }
                        }
                        // Focus returns to the text box with its text selected, so the next number
                        // replaces it.
                        txtSerialNo1.Focus();
                        txtSerialNo1.SelectAll();
                    }
                }
                else
                {
                    txtSerialNo1.Focus();
                    txtSerialNo1.SelectAll();
                }
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
        }

        /// <summary>
        /// Clicks on headers or the row-header column have an index of -1 and are ignored.
        /// </summary>
        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // All row values are read before the column check, so the shared fields hold
                    // this row's data whichever branch runs next.
                    String RequestResponse = dgvHistory.Rows[e.RowIndex].Cells["Response"].Value.ToString();
                    Request = dgvHistory.Rows[e.RowIndex].Cells["Request"].Value.ToString();
                    Planid = dgvHistory.Rows[e.RowIndex].Cells["Planid"].Value.ToString();
                    AdjudicationDate = dgvHistory.Rows[e.RowIndex].Cells["AdjudicationDate"].Value.ToString();
                    String RecordID = dgvHistory.Rows[e.RowIndex].Cells["recordid"].Value.ToString();
                    TransactionCode1 = dgvHistory.Rows[e.RowIndex].Cells["Transationtype"].Value.ToString();
                    if (dgvHistory.Columns[e.ColumnIndex].Name == "Claim Response")
                    {
                        // Transaction code "30" uses the ExtactResponseDetail parser; every other
                        // code uses ExtactResponseForDetailedRecord.
                        if (TransactionCode1 == "30")
                            ShowResponseReport(RequestResponse);
                        else
                            ShowResponseReportRecords(RequestResponse);
                    }
                    else if (dgvHistory.Columns[e.ColumnIndex].Name == "Claim Req/Res")
                    {
                        // The Response cell text is passed to the view as ClaimID. The view is
                        // shown through the parent ProcessRx, and a different parent makes the
                        // cast throw into the catch.
                        frmobj = new RequestResponseView();
                        frmobj.ClaimID = RequestResponse;
                        frmobj.RxId = DtSearchRx.Rows[0]["Rx#"].ToString() ;
                        frmobj.DrugName = DtSearchRx.Rows[0]["Drug"].ToString() ;
                        frmobj.PatientName = DtSearchRx.Rows[0]["Patient"].ToString()  ;
                        GlobalData.GlobalVariables.ControlRemoved = false;                        
                        ((ProcessRx)this.ParentForm).LoadForm(frmobj);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DetailedSearchHistory", "dgvHistory_CellClick", ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Builds a ClaimBillingProcess in ECAPTURERX835 mode, using the "DSN" connection string
        /// passed through DecodePassword. It parses the stored request and the given response text
        /// into the detail form's arrays, then hands the form to the parent ProcessRx. Planid,
        /// TransactionCode1, AdjudicationDate and Request come from the shared fields.
        /// </summary>
        public void ShowResponseReport(string ClamID)
        {
            GARLADOR.ClaimProcess.ClaimBillingProcess obj = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.ECAPTURERX835, @ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            BelmeRix.RxProcess.ShowDetailResponse frm = new BelmeRix.RxProcess.ShowDetailResponse();
            ClsGeneral.MDIFormSetting(frm);
            frm.TransType = "CBP";
            frm.PlanID = Planid;
            frm.TransactionCode1 = TransactionCode1;
            frm.DailyRecordDate = AdjudicationDate;
            frm.arrRequest = obj.ExtactRequest(Request);
            frm.arr = obj.ExtactResponseDetail(ClamID);
            ((ProcessRx)this.ParentForm).LoadForm(frm);
        }
        /// <summary>
        /// Same steps as ShowResponseReport, except that the response is parsed with
        /// ExtactResponseForDetailedRecord.
        /// </summary>
        public void ShowResponseReportRecords(string ClamID)
        {
            GARLADOR.ClaimProcess.ClaimBillingProcess obj = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.ECAPTURERX835, @ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            BelmeRix.RxProcess.ShowDetailResponse frm = new BelmeRix.RxProcess.ShowDetailResponse();
            ClsGeneral.MDIFormSetting(frm);
            frm.TransType = "CBP";
            frm.PlanID = Planid;
            frm.TransactionCode1 = TransactionCode1;
            frm.DailyRecordDate = AdjudicationDate;
            frm.arrRequest = obj.ExtactRequest(Request);
            frm.arr = obj.ExtactResponseForDetailedRecord(ClamID);
            ((ProcessRx)this.ParentForm).LoadForm(frm);
        }
        /// <summary>
        /// Exports the grid only when it has rows; progressBar1 is passed in to show progress. The
        /// finally block restores the cursor whether the export succeeds or fails.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvHistory, "SearchRxHistory", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to the Search button.
        /// </summary>
        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to the Search button, the same as txtSearchRx_KeyPress.
        /// </summary>
        private void cmbRxFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        /// <summary>
        /// Escape closes the form from anywhere that raises the form's KeyDown.
        /// </summary>
        private void SearchRxHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27) //Esc
            {
                this.Close();
            }
        }
        /// <summary>
        /// Header clicks apply the shared sorting setup. Any exception it raises is silently
        /// ignored.
        /// </summary>
        private void dgvHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvHistory);
            }
            catch { }
        }

        /// <summary>
        /// Same sorting setup for dgvSearchRx, with errors also ignored.
        /// </summary>
        private void dgvSearchRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearchRx);
            }
            catch { }
        }

    }
}
