/*
 * Lists prescription transfers out to and in from other pharmacies for a date range, optionally
 * narrowed by Rx number and patient, and lets the user act on them. Generate Report builds a SQL
 * filter fragment from the inputs and passes it with both dates to BLL.Reports.TransferedRx.
 * GetData binds the first returned table to the "To" grid and the second to the "From" grid, and
 * puts row counts in the tab captions. Rows are ticked through a Select column that toggles on any
 * cell click; those ticks drive cancelling transfer-outs (after a confirm and a password check,
 * then a refetch) and Rx log printing. Printing and Excel export act on the grid of the selected
 * tab, and the Cancel T/F Rx button's enabled state is set both by GetData and by tab switching.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace GARLADOR
{
    public partial class TransferredRxReport : Form
    {
        Control[] Allctrls;
        /// <summary>
        /// Report data source; GetData calls TransferedRx on it for every refresh, including the
        /// one after a cancel.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Rights string filled by CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// build its controls.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// One password dialog instance is reused for every cancel, so its resp flag is reset
        /// before showing it and again after a success, keeping an earlier success from carrying
        /// over.
        /// </summary>
        Inventory.VerifyCredential objVerifyCredential = new Inventory.VerifyCredential();
        private string visibleControl = "";
        /// <summary>
        /// Rights are checked before InitializeComponent, so a refused user gets Close called and
        /// no controls are built. Tag keeps the boolean result, readable by whoever creates the
        /// form.
        /// </summary>
        public TransferredRxReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!((bool)this.Tag))
                    Close();
                else
                    InitializeComponent();
            }
            catch (Exception ex)
            {
                // Errors are shown, then logged; the constructor still returns normally.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "TransferredRxReport", ex.Message,ex);
            }
        }

        //Check User Rights
        bool CheckUserRights()
        {
            try
            {
                // GetUserRights is given the code "220" and returns a rights string; anything
                // other than the two accepted values, including an empty string, refuses access.
                Flag = ClsGeneral.GetUserRights("220");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failed rights lookup counts as no access.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }



        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
               
            
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

        }



        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel.
            Close();
        }

        private void TransferredRxReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Cancelling stays disabled until GetData finds transfer-out rows. The Enabled
                // property and ClsGeneral.EnabledButton are both set, because the shared
                // MouseLeave handler restyles buttons from Enabled.
                btnDeleteTransferRx.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnDeleteTransferRx },false);
                // The default range runs one month back from the application's current date; for
                // example, 15 March gives 15 February to 15 March.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                // Typing happens in the combo's inner TextBox1, so Enter handling and grid
                // repositioning are hooked there as well as on the outer control.
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);
                txtPatient.TextBox1.TextChanged += new System.EventHandler(Change_Location);
                dtpFrom.Focus();
                // Sets the search type to "Patient" at run time, replacing the empty value the
                // designer gives it.
                txtPatient.CtrlType = "Patient";
                txtPatient.TextBox1.Width = 161;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "TransferredRxReport_Load", ex.Message, ex);
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // The tab is matched by its Name property ("ToAnother" or "fromPharmacy"), so renaming
            // a tab page in the designer sends every request to the "Record not found" branch.
            if (dgvToPharmacy.Rows.Count > 0 && tabControl1.SelectedTab.Name == "ToAnother")
            {
                PrintToPharmacy();
            }
            else if (dgvFromPharmacy.Rows.Count > 0 && tabControl1.SelectedTab.Name == "fromPharmacy")
            {
                PrintFromPharmacy();
            }
            else
            {
                Validation.v.MsgBox("Record not found..!!");
            }
        }

        private void PrintToPharmacy()
        {
            try
            {
                // The Select checkbox column is hidden while DgvPrinting prepares the document, so
                // it stays off the printout. The finally block shows it again even when the
                // preview fails.
                Cursor.Current = Cursors.WaitCursor;
                dgvToPharmacy.Columns["Select"].Visible=false;
                ClsGeneral.DgvPrinting(dgvToPharmacy, printDocument1, "Transfer To Another Pharmacy", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                // The preview is 850×600 at zoom 1; printDocument1_PrintPage draws its pages.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom =1} });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "PrintToPharmacy", ex.Message, ex);
            }
            finally {
                dgvToPharmacy.Columns["Select"].Visible = true;
            }
        }
        private void PrintFromPharmacy()
        {
            try
            {
                // Same steps as PrintToPharmacy, but for the transfer-in grid and printDocument2.
                Cursor.Current = Cursors.WaitCursor;
                dgvFromPharmacy.Columns["Select"].Visible = false;
                ClsGeneral.DgvPrinting(dgvFromPharmacy, printDocument2, "Transfer From Another Pharmacy", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog { Document = printDocument2, Width = 850, Height = 600, PrintPreviewControl = { Zoom =1 } });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "PrintFromPharmacy", ex.Message, ex);
            }
            finally {
                dgvFromPharmacy.Columns["Select"].Visible = true;
            }
        }

        private void btnGenReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                DateTime d1 = dtpFrom.Value;
                DateTime d2 = dtpTo.Value;
                // Compare uses the full DateTime values. A From later than To is rejected, while
                // equal values pass.
                int result = DateTime.Compare(d1, d2);
                if (result > 0)
                {
                    MessageBox.Show("From Date should be less than To date");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Filter fragment for TransferedRx. Each clause begins with " and " and uses
                    // the alias p; an empty string filters by dates only.
                    string q = "";

                    // Dashes are stripped first, so "123-45" becomes 12345. Text that is still not
                    // a whole number stops the report with "Invalid Rx#" before any query, so only
                    // digits reach the SQL text.
                    if (txtRx.Text.Trim().Replace("-", "") != "")
                    {
                        long rxGroupId;
                        if (!long.TryParse(txtRx.Text.Trim().ToString().Replace("-", ""), out rxGroupId))
                        {
                            Validation.v.MsgBox("Invalid Rx#");
                            return;
                        }
                        q = q + " and p.RxGroupID = " + rxGroupId;
                    }
                    // The patient filter applies only when the combo holds a nonzero id in Tag and
                    // its text box is not blank, so clearing the text drops the filter even if Tag
                    // still holds an old id.
                    if (txtPatient.Tag != null && txtPatient.Tag.ToString() != "" && txtPatient.TextBox1.Text.Trim() != "" && txtPatient.Tag.ToString() != "0")
                    {
                        q = q + " and p.PatientID = " + txtPatient.Tag.ToString();
                    }
                    GetData(q);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "btnGenReport_Click", ex.Message, ex);
            }
        }

        private void GetData(string query)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The dataset is read by position: table 0 is transfers out, table 1 is transfers
                // in. A null dataset leaves both grids and captions unchanged.
                DataSet ds = objReport.TransferedRx(dtpFrom.Value, dtpTo.Value, query);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Cancelling is allowed only when there are transfer-out rows to tick.
                        btnDeleteTransferRx.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnDeleteTransferRx }, true);
                        dgvToPharmacy.DataSource = ds.Tables[0];
                        // Column setup must come after binding, because the columns come from the
                        // bound table.
                        SetToPharColumnWidth();
                        // The row count goes into the caption; 12 rows give "To Another Pharmacy
                        // (12)".
                        tabControl1.TabPages[0].Text = "To Another Pharmacy (" + ds.Tables[0].Rows.Count + ")";
                    }
                    else
                    {
                        btnDeleteTransferRx.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnDeleteTransferRx }, false);
                        dgvToPharmacy.DataSource = null;
                        tabControl1.TabPages[0].Text = "To Another Pharmacy (0)";
                    }
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dgvFromPharmacy.DataSource = ds.Tables[1];
                        SetFromPharColumnWidth();
                        tabControl1.TabPages[1].Text = "From Another Pharmacy (" + ds.Tables[1].Rows.Count + ")";
                    }
                    else
                    {
                        // With no transfer-in rows, focus returns to the From date for a new
                        // search.
                        dtpFrom.Focus();
                        dgvFromPharmacy.DataSource = null;
                        tabControl1.TabPages[1].Text = "From Another Pharmacy (0)";
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "GetData", ex.Message, ex);
            }
           
        }

        private void SetToPharColumnWidth()
        {
            try
            {
                // Every column named below, except the optional Rxid, must exist in the table. A
                // missing one throws, is caught and logged, and leaves the later widths unset.
                if (dgvToPharmacy.Rows.Count > 0)
                {
                    
                     // Passes "Rx#" and the list "SNo,Select,Canceled" to the shared grid setup
                     // before the widths below are applied.
                     ClsGeneral.DgvSetting(dgvToPharmacy, true, "Rx#", "SNo,Select,Canceled");
                    dgvFromPharmacy.DefaultCellStyle.Font = new System.Drawing.Font(dgvFromPharmacy.DefaultCellStyle.Font.FontFamily, (float)(6.75), System.Drawing.FontStyle.Regular);
                    dgvToPharmacy.Columns["RecordID"].Visible = false;
                    dgvToPharmacy.Columns["SNo"].Width = 30;
                    dgvToPharmacy.Columns["SNo"].HeaderText = "";
                    dgvToPharmacy.Columns["Select"].Width = 30;
                    dgvToPharmacy.Columns["Select"].HeaderText = "";
                    dgvToPharmacy.Columns["FillDate"].Width = 65;
                    dgvToPharmacy.Columns["Rx#"].Width = 55;
                    // Rxid may be absent from the result, so it is checked before being hidden.
                    if (dgvToPharmacy.Columns["Rxid"] != null)
                    {
                        dgvToPharmacy.Columns["Rxid"].Visible = false;
                    }
                    dgvToPharmacy.Columns["PatientName"].Width = 130;
                    dgvToPharmacy.Columns["DrugName"].Width = 170;
                    dgvToPharmacy.Columns["Transferred"].Width = 70;
                    dgvToPharmacy.Columns["QtyTransfered"].Width = 80;
                    dgvToPharmacy.Columns["Type"].Width = 55;
                    dgvToPharmacy.Columns["Remark"].Width = 140;
                    dgvToPharmacy.Columns["RPH"].Width = 50;

                    dgvToPharmacy.Columns["Canceled"].Width = 60;
                    // The Canceled column is shown under the header "Deleted".
                    dgvToPharmacy.Columns["Canceled"].HeaderText = "Deleted";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "SetToPharColumnWidth", ex.Message, ex);
            }
        }

        private void SetFromPharColumnWidth()
        {
            try
            {
                if (dgvFromPharmacy.Rows.Count > 0)
                {

                     // Only "SNo" is passed as the column list here, unlike the To grid's three.
                     ClsGeneral.DgvSetting(dgvFromPharmacy, true, "Rx#", "SNo");
                    dgvFromPharmacy.DefaultCellStyle.Font = new System.Drawing.Font(dgvFromPharmacy.DefaultCellStyle.Font.FontFamily, (float)(6.75), System.Drawing.FontStyle.Regular);
                    // Turning auto-size off keeps the fixed widths below from being recalculated.
                    dgvFromPharmacy.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    dgvFromPharmacy.Columns["SNo"].Width = 40;
                    dgvFromPharmacy.Columns["Select"].Width = 30;
                    dgvFromPharmacy.Columns["Select"].HeaderText = "";
                    dgvFromPharmacy.Columns["SNo"].HeaderText = "";
                    dgvFromPharmacy.Columns["FillDate"].Width = 70;
                    dgvFromPharmacy.Columns["Rx#"].Width = 60;
                    // Rxid may be missing, so it is checked before being hidden.
                    if (dgvFromPharmacy.Columns["Rxid"] != null)
                    {
                        dgvFromPharmacy.Columns["Rxid"].Visible = false;
                    }
                    dgvFromPharmacy.Columns["PatientName"].Width = 200;
                    dgvFromPharmacy.Columns["DrugName"].Width = 200;
                    dgvFromPharmacy.Columns["Transferred"].Width = 70;
                    dgvFromPharmacy.Columns["PharmacyName"].Width = 200;
                    dgvFromPharmacy.Columns["Address"].Width = 150;
                    dgvFromPharmacy.Columns["City"].Width = 100;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "SetFromPharColumnWidth", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView draws the next page and returns true while rows remain. Setting
                // HasMorePages makes PrintDocument raise PrintPage again, which continues until it
                // returns false.
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Uses the same shared ClsGeneral.MyDataGridViewPrinter as printDocument1, so it
                // prints whichever grid DgvPrinting prepared last.
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

     

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing onto a button gets the same
        /// highlight as the mouse.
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
            // Every button on the panel shares these handlers through the Button cast on sender,
            // so attaching them to a control that is not a Button throws InvalidCastException.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restyles the button from its current Enabled state, so a disabled button keeps its
            // disabled look after the hover ends.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);           
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The tab index picks the grid and the export name passed to ExportReport;
                // progressBar1 is handed over for progress display.
                if (tabControl1.SelectedIndex==0)
                {
                    if (dgvToPharmacy.Rows.Count > 0)
                         ClsGeneral.ExportReport(dgvToPharmacy, "TransferredRxReportToPharmacy", progressBar1);
                    else
                        Validation.v.MsgBox("Record Not Found..!!");
                }
                else if (tabControl1.SelectedIndex==1)
                {
                    if (dgvFromPharmacy.Rows.Count > 0)
                        ClsGeneral.ExportReport(dgvFromPharmacy, "TransferredRxReportFromPharmacy", progressBar1);
                    else
                        Validation.v.MsgBox("Record Not Found..!!");
                }
                else
                    Validation.v.MsgBox("Record Not Found..!!");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "btnExport_Click", ex.Message, ex);
                
            }
            finally
            {
                // The cursor is reset even when the export throws.
                Cursor.Current = Cursors.Default;
            }
           
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus along From date, To date, then Generate Report.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void TransferredRxReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form.
            if (e.KeyValue == (char)(Keys.Escape))
            {
                Close();
            }
        }

        private void btnDeleteTransferRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Collects the Recordid values of ticked rows in the transfer-out grid as a
                // comma-separated string; an empty result means nothing is ticked.
                string RID = ClsGeneral.GetCheckedDetail(dgvToPharmacy, "Select", "Recordid");
                if (RID == "")
                {
                    Validation.v.MsgBox("No Record Selected."); 
                    return;

                }
                if (Validation.v.MsgBoxWarningYesNo("Are you sure to delete transfer out rx ?") ==
                        DialogResult.Yes)
                {
                    // The cancel goes ahead only if resp is true after the dialog closes, so it is
                    // cleared first.
                    objVerifyCredential.resp = false;
                    ClsGeneral.FormSetting(objVerifyCredential);
                    objVerifyCredential.txtPassword.Focus();
                    objVerifyCredential.txtPassword.Select();
                    ((System.Windows.Forms.Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).Text = "To Cancel Transfer Out Rx. Verify password";
                    ((System.Windows.Forms.Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).ForeColor = System.Drawing.Color.Blue;
                    ClsGeneral.BackGroundPopup(objVerifyCredential);
                    if (objVerifyCredential.resp)
                    {
                        objVerifyCredential.resp = false;
                        // Each id is trimmed and parsed, and non-numeric entries are skipped; "12,
                        // x,15" processes 12 and 15.
                        string[] arrRecordid = RID.Split(',');
                        foreach (string id in arrRecordid)
                        {
                            long recordId;
                            if (!long.TryParse(id.Trim(), out recordId))
                                continue;

                            // The transfer row is only flagged IsDeleted, so the subqueries that
                            // follow can still find it through its RecordID.
                            BLL.DB.GetData("update rx_transferin set IsDeleted=1 where RecordID=" + id.Trim() + "");
                            
                            // Clears IsTransferOut on every rx_process row that shares a
                            // parentrxid with the transferred rx.
                            BLL.DB.GetData("update rx_process set IsTransferOut=0 where parentrxid in (select parentrxid from rx_process where recordid in (select rxid from rx_transferin where RecordID=" + id.Trim() + "))");
                            // Also clears the held rx; isnull turns a missing holdrxid into 0.
                            BLL.DB.GetData("update rx_process set IsTransferOut=0 where recordid in (select isnull(holdrxid,0) from rx_transferin where RecordID=" + id.Trim() + ")");
                            // The first parentrxid found is passed to the rxp_UpdateQtyRem stored
                            // procedure; if none is found, the call is skipped.
                            DataTable dt = BLL.DB.GetData("select parentrxid from rx_process where recordid in (select rxid from rx_transferin where RecordID=" + id.Trim() + ")");
                            if (dt.Rows.Count > 0)
                            {
                                BLL.DB.GetData("rxp_UpdateQtyRem", "@ParentRxID", dt.Rows[0]["parentrxid"].ToString().Trim());
                            }
                        
                        }
                        // The reload uses an empty filter, so the Rx# and patient filters are
                        // dropped while the current dates are kept.
                        GetData("");
                    }

                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "btnDeleteTransferRx_Click", ex.Message, ex);
            }
            finally {
                // The cursor is reset even when a step above throws.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dgvToPharmacy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have an index of -1 and are ignored. A click on any other cell
                // toggles the tick, so clicking a DrugName cell on an unticked row ticks it.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // DataGridView looks up column names without regard to case, so "select" finds
                    // the Select column.
                    dgvToPharmacy.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvToPharmacy.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvToPharmacy.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // The Select and SNo cells are tinted so ticked rows stay visible while
                        // selected.
                        dgvToPharmacy.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvToPharmacy.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvToPharmacy.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvToPharmacy.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "btnDeleteTransferRx_Click", ex.Message, ex);
            }

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to tab 0 enables cancelling and tab 1 disables it, because cancelling
            // works only on the To grid's ticks.
            if (tabControl1.SelectedIndex == 0)
            {
                btnDeleteTransferRx.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnDeleteTransferRx }, true);
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                btnDeleteTransferRx.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnDeleteTransferRx }, false);
            }
        }

        void Change_Location(object sender, EventArgs e)
        {
            // Runs on every change to the patient text. In both branches it raises the hidden
            // search grid above the tabs at 677×74, placed at (400,115).
            if (tabControl1.SelectedIndex == 0)
            {
                DGVsearchGrid.BringToFront();
                DGVsearchGrid.Size = new System.Drawing.Size(677, 74);
                DGVsearchGrid.Location = new System.Drawing.Point(400, 115);
            }
            else
            {
                DGVsearchGrid.BringToFront();
                DGVsearchGrid.Size = new System.Drawing.Size(677, 74);
                DGVsearchGrid.Location = new System.Drawing.Point(400, 115);
            }
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient box jumps to Generate Report.
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void txtPatient_Enter(object sender, EventArgs e)
        {
        }

        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in Rx# moves to the patient box and selects its text so that typing replaces
            // it.
            if (e.KeyChar == 13)
            {
                txtPatient.TextBox1.Focus();
                txtPatient.TextBox1.SelectAll();
            }
        }

        private void btnRxLog_Click(object sender, EventArgs e)
        {
            string RxID = "";
            // Reads RxId from the ticked rows of the selected tab's grid; when nothing is ticked,
            // it returns without a message.
            if (tabControl1.SelectedIndex == 0)
            {
                RxID = ClsGeneral.GetCheckedDetail(dgvToPharmacy, "select", "RxId");
            }
            else
            {
                RxID = ClsGeneral.GetCheckedDetail(dgvFromPharmacy, "select", "RxId");
            }
            if (RxID == "")
            {
                return;
            }
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Logs print only when the first RX_Miscellaneous row's IsPharmacyLog reads "1";
                // otherwise nothing prints and no message appears.
                DataTable dtLog = BLL.DB.GetData("select top 1 isnull(IsPharmacyLog,'') as 'IsPharmacyLog' from RX_Miscellaneous");
                if (dtLog.Rows.Count > 0 && dtLog.Rows[0]["IsPharmacyLog"].ToString() == "1")
                {
                    BelmeRix.Administration.PharmacyLogLabelSetting objPharmacyLogLabel = new BelmeRix.Administration.PharmacyLogLabelSetting();
                    int Row=0;int rxLen = 0;
                    string[] arrRecordid = RxID.Split(Convert.ToChar(","));
                    // Ids that are "" or "0" count as not filled and are not printed. For example,
                    // "101,0,102" reports 2 printed and 1 not filled.
                    foreach (string id in arrRecordid)
                    {
                        if (id != "" && id != "0")
                        {
                            rxLen++;
                            // A failure on one label is swallowed, so that id still counts as
                            // printed and the loop continues.
                            try
                            {
                                if (objPharmacyLogLabel == null)
                                {
                                    objPharmacyLogLabel = new BelmeRix.Administration.PharmacyLogLabelSetting();
                                }
                                objPharmacyLogLabel.printPHLabel("", id);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            Row++;
                        }
                        
                    }
                    Validation.v.MsgBox("Total Rx Log Printed : " + rxLen.ToString() + "\r\n\r\n Total Rx Not Filled : " + Row.ToString());
                }
            }
            catch (Exception ex)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                BLL.Errorlog.WriteError("profile", "btnLabelPrint_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void dgvFromPharmacy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Same toggle and tint as the transfer-out grid. These ticks feed only the Rx log
                // here, since cancelling uses the other grid.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvFromPharmacy.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvFromPharmacy.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvFromPharmacy.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvFromPharmacy.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvFromPharmacy.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvFromPharmacy.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvFromPharmacy.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("TransferredRxReport", "btnDeleteTransferRx_Click", ex.Message, ex);
            }

        }

        private void dgvToPharmacy_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Applies the shared sort setup on a header click; any error is ignored.
                ClsGeneral.DgvSortingSetting(dgvToPharmacy);
            }
            catch { }
        }

        private void dgvFromPharmacy_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same sort setup for the transfer-in grid, also ignoring errors.
                ClsGeneral.DgvSortingSetting(dgvFromPharmacy);
            }
            catch { }
        }
    }
}
