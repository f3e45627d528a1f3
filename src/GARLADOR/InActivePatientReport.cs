/*
 * Shows a grid of inactive patients filtered by two date pickers, and lets the user print or
 * export it; the form is only built if the user-rights check passes. Generate Report copies both
 * picker dates into a shared Reports object, binds the first table it returns to the grid, then
 * hides and sizes columns by name. Print Summary lets the user pick columns, hides the other
 * visible ones while a landscape print preview is rendered, and EndPrint shows them again using
 * the names kept in AllVisibleColumns. Export and header sorting work on whatever the grid holds
 * at that moment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class InActivePatientReport : Form
    {
        /// <summary>
        /// Scratch result of the by-name control search in the focus handlers; each call overwrites
        /// it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// One Reports instance is reused for every generation; its FromDate and ToDate are set
        /// again before each query.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Holds the rights string from the last check; only "FullAccess" or "ReadOnly" lets the
        /// form build.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Comma-separated names of columns hidden for printing, e.g. "State,Zip,". EndPrint reads
        /// it to unhide them.
        /// </summary>
        string AllVisibleColumns = "";
        public InActivePatientReport()
        {
            try
            {
                // check rights
                this.Tag = (bool)CheckUserRights();
                // When rights are denied, InitializeComponent never runs, so this instance has no
                // child controls.
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();

                    // The default window is one month back from the shared current date up to that
                    // date, e.g. 2024-03-15 gives a From date of 2024-02-15.
                    this.dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    this.dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "InActivePatientReport", ex.Message, ex);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                // The rights code is passed as given. Any other result, or an exception, counts as
                // no access.
                Flag = ClsGeneral.GetUserRights("221");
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
                Errorlog.WriteError("InActivePatientReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested containers by the sender's name and applies the highlight to the
            // first match.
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

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, so it is restored even if getdata throws.
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "btnGenReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        void getdata()
        {
            try
            {
                // Both pickers are read at click time, so changes since the last run take effect
                // without reloading.
                objReport.FromDate = Convert.ToDateTime(dtpFrom.Value);
                objReport.ToDate = Convert.ToDateTime(dtpTo.Value);
                DataSet ds = objReport.InactivePatient();
                // When the DataSet is null, the grid keeps its previous rows and column settings.
                if (ds != null)
                {
                    if (ds.Tables[0] != null)
                    {
                        // Binding replaces the grid's columns with those of the new table, so
                        // column settings must be applied again after every bind.
                        dgvList.DataSource = ds.Tables[0];
                        SetDisplayColumnWidth();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "getdata", ex.Message, ex);
            }
        }
        private void SetDisplayColumnWidth()
        {
            try
            {
                // The same grid setup helper is called here before the local font and width
                // overrides, so those overrides take effect last.
                ClsGeneral.DgvSetting(dgvList, false, "Qty,Zip", "SNo,State,Sex");

                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                // Every column name below must exist in the returned table. A missing name throws
                // at that line, and any settings after it are skipped.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["Address"].Visible = false;
                dgvList.Columns["Time"].Visible = false;
                dgvList.Columns["Sex"].Visible = false;

                // SNo gets an empty header, so only its values show.
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 80;
                dgvList.Columns["PatientName"].Width = 200;
                dgvList.Columns["City"].Width = 100;
                dgvList.Columns["State"].Width = 50;
                dgvList.Columns["Zip"].Width = 50;
                dgvList.Columns["Phone"].Width = 100;
                dgvList.Columns["DOB"].Width = 80;
                dgvList.Columns["Last Fill"].Width = 90;
                dgvList.Columns["Last Filled Drug"].Width =200;
                dgvList.Columns["DIN"].Width =90;
                dgvList.Columns["Qty"].Width =70;
                dgvList.Columns["PlanName"].Width =100;
                dgvList.Columns["BIN"].Width =100;
                dgvList.Columns["CardID"].Width = 150;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grpHeader_Paint(object sender, PaintEventArgs e)
        {

        }

        private void InActivePatientReport_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "InActivePatientReport_Load", ex.Message, ex);
            }
            finally
            {
                // This runs whatever happens in the try block. It resets the From date to one
                // month back, replacing the constructor's value and any earlier choice, and puts
                // focus there.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // Needs at least one grid row. The popup gets the live grid and the column count as
            // its limit.
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup objPS = new PrintSelectPopup();
                objPS.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(objPS);
                objPS.maxcolallowed = dgvList.Columns.Count;
                objPS.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(objPS);
                // An empty selection after the popup closes means nothing is printed.
                if (objPS.selectedcolumns == "") return;
                try
                {
                    PrintInactivePatientList((objPS.selectedcolumns));
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("InActivePatientReport", "btnPrintSummary_Click", ex.Message, ex);
                }
            }
            else
            {
                Validation.v.MsgBox("No Record Found");
            }
        }
        private void PrintInactivePatientList(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // A column is hidden when it is visible but its name is not found in the selection
                // string, tested with string.Contains. Example: with selection
                // "Rx#,PatientName,City", State is hidden and appended, giving "State,".
                foreach (DataGridViewColumn Col in dgvList.Columns)
                {
                    if (dgvList.Columns[Col.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(Col.Name))
                        {
                            dgvList.Columns[Col.Name].Visible = false;
                            AllVisibleColumns += Col.Name + ",";
                        }
                    }
                }
                // The landscape printing helper is given this grid and printDocument1. PrintPage
                // then draws through the helper's shared printer object.
                ClsGeneral.DgvPrintingLandScape(dgvList, printDocument1, "Inactive Patient Report", true);

                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Width = 850;
                printPreviewDialog1.Height = 600;
                printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                // The preview renders by running printDocument1, so PrintPage and EndPrint fire
                // while it builds its pages.
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "PrintInactivePatientList", ex.Message, ex);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The printer reports whether rows remain. Setting HasMorePages requests another
                // PrintPage call, and leaving it false ends the job.
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only hidden columns whose names appear in AllVisibleColumns are made visible again.
            // RecordId, Address, Time and Sex, hidden in SetDisplayColumnWidth, are never added to
            // that list, so they stay hidden.
            foreach (DataGridViewColumn Col in dgvList.Columns)
            {
                if (!dgvList.Columns[Col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(Col.Name))
                    {
                        dgvList.Columns[Col.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a button looks the same when focused as
        /// when hovered. All four toolbar buttons share these handlers, and each one casts sender
        /// to Button.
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
            // On leave, the button's style is reset according to its current Enabled state.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Export uses the grid's current rows and columns as displayed, with the progress
                // bar passed in.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "InActivePatientReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter, which moves from the From date to the To date and then to
            // Generate Report.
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

        private void InActivePatientReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sort helper is swallowed, so a failed sort leaves the
                // grid as it was without a message.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }
    }
}
