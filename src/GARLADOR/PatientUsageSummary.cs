/*
 * Builds a patient usage report. The form opens only when the user has FullAccess or ReadOnly
 * rights; the default range runs from one month before the current date to the current date.
 * Generate Report turns the dates, patient, plan, city and zip into a SQL WHERE fragment and hands
 * it to the Reports object, then binds the first table of the result to dgvList and recomputes its
 * totals. Print hides the columns the user did not pick, shows a preview and turns them back on.
 * Export writes the bound grid out. Pressing Enter moves focus through the inputs in a fixed
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class PatientUsageSummary : Form
    {
        #region Variable Declaration
        Prescriber objPrescriber = new Prescriber();
        Insurance objInsurance = new Insurance();
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Holds the rights string returned for this screen; CheckUserRights sets it before any
        /// controls exist.
        /// </summary>
        public string Flag = "";
        string dynamicquery = string.Empty;
        /// <summary>
        /// Keeps the last report result; GenReport clears it and then replaces it with each new
        /// query result.
        /// </summary>
        DataSet dsSummary = new DataSet();
        NumericTextBox objNumericTextBox = new NumericTextBox();
        #endregion


        #region constructor
        public PatientUsageSummary()
        {

            try
            {
                // Tag keeps the boolean result of the rights check, so the outcome can still be
                // read after the constructor returns.
                Tag = CheckUserRights();

                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    // Controls are created only on the authorised path, so a refused form closes
                    // without building its layout.
                    InitializeComponent();

                    // Keep the start date and end date to 1 month
                    dtpFrom.Text = GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                    // AddMonths clamps to the end of the month, so a current date of the 31st of a
                    // 30-day month's successor gives the 30th (or the 28th/29th after a 31-day
                    // month before February) as the start date.
                    dtpTo.Text = GlobalData.GlobalVariables.CurrentDate.ToShortDateString();
                }
            }
            catch (Exception x)
            {
                Errorlog.WriteError("PatientUsageSummary", "PatientUsageSummary", x.Message, x);
                Validation.v.MsgBox(x.Message);
            }
        }

        #endregion

        #region UserRight
        /// <summary>
        /// This function check user right against this page
        /// </summary>
        /// <returns>True = if any user right, False = if no user right </returns>
        private Boolean CheckUserRights()
        {
            try
            {
                // Check the user availability and user right.
                Flag = ClsGeneral.GetUserRights("210");
                // Any value other than these two exact strings counts as no access, including an
                // empty result.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception x)
            {
                Errorlog.WriteError("PatientUsageSummary", "CheckUserRights", x.Message, x);
                Validation.v.MsgBox(x.Message);
                // A failed rights lookup is treated the same as being refused.
                return false;
            }
        }
        #endregion

        #region Functions

        #region Fill

        #region Plan List
        private void FillPlanCombo()
        {
            try
            {
                // When the plan list is empty the combo is left unbound, so SelectedIndex stays at
                // -1 and GetDynamicQuery adds no plan filter.
                DataTable InsList = objInsurance.List();
                if (InsList.Rows.Count > 0)
                {
                    DataRow drAll = InsList.NewRow();
                    // A synthetic first row with RecordID "0" is inserted at position 0;
                    // GetDynamicQuery filters by plan only when SelectedIndex > 0, so this row
                    // means no plan filter.
                    InsList.Rows.InsertAt(drAll, 0);
                    InsList.Rows[0][0] = "0";
                    InsList.Rows[0][2] = "All Plan";
                    // AcceptChanges marks the inserted row as unchanged, so the table carries no
                    // pending edits when it is bound.
                    InsList.AcceptChanges();
                    cmbPlan.DataSource = InsList;
                    cmbPlan.DisplayMember = "PlanCode";
                    cmbPlan.ValueMember = "RecordID";
                    cmbPlan.SelectedIndex = 0;
                }

            }
            catch (Exception x)
            {
                Errorlog.WriteError("PatientUsageSummary", "FillPlanCombo", x.Message, x);
                Validation.v.MsgBox(x.Message);
            }
        }

        #endregion
        #endregion
        #region general events

        /// <summary>
        /// Scratch fields shared by the focus handlers and GetDynamicQuery; each call overwrites
        /// them.
        /// </summary>
        Control[] Allctrls;
        Control[] ctrltxt;
        TextBox txt;

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree by name because the inputs sit inside the panel, not
            // directly on the form; the first match gets the highlight colour.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        #region PatientUsageSummary_Load
        /// <summary>
        /// This function fires when this page is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PatientUsageSummary_Load(object sender, EventArgs e)
        {
            try
            {
                // The search control is a composite, so the Enter-key navigation is hooked onto
                // its inner TextBox1, which is the part that receives keystrokes.
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);
                txtPatient.TextBox1.Width=txtPatient.Width;
                dtpFrom.Focus();
                FillPlanCombo();
                txtPatient.CtrlType = "Patient";
                // txt1 (Zip) then has two KeyPress handlers: the numeric filter added here and
                // txt1_KeyPress from the designer, which moves focus on Enter.
                txt1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            }
            catch (Exception x)
            {
                Errorlog.WriteError("PatientUsageSummary", "PatientUsageSummary_Load", x.Message, x);
                Validation.v.MsgBox(x.Message);
            }
        }
        #endregion

        #region GenReport
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Moving focus away first raises Leave on whichever input was active, so its
                // highlight is restored before the report runs.
                dtpFrom.Focus(); dtpFrom.Select();
                Cursor.Current = Cursors.WaitCursor;
                GenReport();
            }
            catch (Exception x)
            {
                Errorlog.WriteError("PatientUsageSummary", "btnGenReport_Click", x.Message, x);
                Validation.v.MsgBox(x.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region GetDynamicQuery

        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";
                // Both sides are converted with SQL Server style 101 and back to datetime, which
                // drops the time of day, so the range includes every fill on the To date.
                dynamicquery = " Where convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) ";

                // The patient filter is applied only when the search control has a stored id in
                // Tag and its text box is not blank; clearing the text drops the filter even if
                // Tag still holds an earlier id.
                if (txtPatient.Tag.ToString() != "" && txtPatient.Tag.ToString() != null && txtPatient.TextBox1.Text.Trim() != "")
                {
                    dynamicquery = dynamicquery + " and Patientid =" + txtPatient.Tag.ToString();
                }
                if (cmbPlan.SelectedIndex > 0)
                {
                    // For example, choosing the plan at index 2 whose RecordID is 7 appends " and
                    // PlanID=7".
                    dynamicquery = dynamicquery + " and PlanID=" + cmbPlan.SelectedValue.ToString();
                }
                // j = 0 looks up txt1 and filters Zip, j = 1 looks up txt2 and filters City; both
                // use a contains match.
                for (int j = 0; j < 2; j++)
                {
                    ctrltxt = Controls.Find("txt" + Convert.ToString(j + 1), true);
                    
                    txt = (TextBox)ctrltxt[0];
                    if (txt.Text.Trim() != "")
                    {
                        if (j == 0)
                        {
                            // Single quotes are doubled to fit the quoted SQL literal, so a city
                            // typed as O'Neil becomes "like '%O''Neil%'".
                            dynamicquery = dynamicquery + " and Zip like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }
                        else if (j == 1)
                        {
                            dynamicquery = dynamicquery + " and City like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }
                    }
                   
                }
                return dynamicquery;
            }
            catch
            {
                // On any error the method returns an empty string, so GenReport runs
                // PatientSummary with no WHERE fragment.
                return "";
            }
        }
        #endregion
        #region sorting
        public void GetAllColumnData(DataTable dt)
        {
            try
            {
                cmbSort.Visible = true;
                lblSort.Visible = true;
                // The column list is bound only once; later calls keep the existing list and its
                // current selection.
                if (cmbSort.DataSource == null)
                {
                    cmbSort.DataSource = ClsGeneral.GetAllColumn(dt);
                }
                cmbSort.DisplayMember = "Columns";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region GenReport
        public void GenReport()
        {
            try
            {
                DateTime FromDate = Convert.ToDateTime(dtpFrom.Text);
                DateTime ToDate = Convert.ToDateTime(dtpTo.Text);
                // Only a From date later than the To date is rejected; equal dates run a one-day
                // report.
                if (DateTime.Compare(FromDate, ToDate) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                }
                else
                {
                   
                    dsSummary.Clear();
                    #region Create Dynamic Query
                    // The filter must be set on objReport before PatientSummary is called, since
                    // that call reads DynamicQuery.
                    objReport.DynamicQuery = GetDynamicQuery();
                    #endregion
                    dsSummary = objReport.PatientSummary();

                    // A null result leaves the grid showing the previous report, and no message is
                    // shown.
                    if (dsSummary != null)
                    {
                        if (dsSummary.Tables[0].Rows.Count > 0)
                        {
                            // cmbSort.Text is used as the DataView sort expression; while the sort
                            // combo is empty the sort string is empty and rows keep their query
                            // order.
                            dsSummary.Tables[0].DefaultView.Sort = cmbSort.Text.Trim();
                            dgvList.DataSource = dsSummary.Tables[0];
                            setgridwidth();
                        }
                        else
                        {
                            Validation.v.MsgBox("No Record found");
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Errorlog.WriteError("PatientUsageSummary", "GenReport", x.Message, x);
                Validation.v.MsgBox(x.Message);
            }
        }
        #endregion

        #region Setting Grid

        /// <summary>
        /// This property sets the width of gridcolumns
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                // Column lookups below are by name and throw if the query did not return that
                // column; the exception is caught further down and the remaining settings are
                // skipped.
                ClsGeneral.DgvSetting(dgvList, false, "Refills,NewRefills,Total,copay", "SNo,State");
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Patient Name"].Width = 200;
                dgvList.Columns["Address"].Width = 250;
                dgvList.Columns["City"].Width = 100;
                dgvList.Columns["State"].Width = 60;
                dgvList.Columns["Zip"].Width = 50;
                dgvList.Columns["Phone"].Width = 85;
                dgvList.Columns["Refills"].Width = 50;
                dgvList.Columns["NewRefills"].Width = 80;
                dgvList.Columns["Total"].Width = 85;
                dgvList.Columns["Copay"].Width = 70;
                // Each row's Total is rebuilt from the integer parts, e.g. Refills 3 and
                // NewRefills 2 give 5, and Copay is reformatted with two decimals, e.g. 4.5
                // becomes "4.50"; a non-numeric cell throws and stops the loop for the remaining
                // rows.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Check the total & count only for Integer value.
                    dgvList.Rows[i].Cells["Total"].Value = (Convert.ToInt32(dgvList.Rows[i].Cells["Refills"].Value.ToString()) + Convert.ToInt32(dgvList.Rows[i].Cells["NewRefills"].Value.ToString()));
                    dgvList.Rows[i].Cells["Copay"].Value = string.Format("{0:0.00}", Convert.ToDouble(dgvList.Rows[i].Cells["Copay"].Value.ToString()));
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PatientUsageSummary", "setgridwidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Print and Export
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup pspup = new PrintSelectPopup();
                pspup.originalGRDView = this.dgvList;
                ClsGeneral.MDIFormSetting(pspup);
                // The popup limits the selection to at most eight columns.
                pspup.maxcolallowed = 8;
                pspup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(pspup);
                // An empty selection means no columns were chosen, so nothing is printed.
                if (pspup.selectedcolumns == "") return;
                try
                {
                    PrintPatientSummary(pspup.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("PatientUsageSummary", "btnPrintSummary_Click", ex.Message, ex);
                }
            }
        }

      
        /// <summary>
        /// Comma-separated names of the columns hidden for printing; the print handlers read it to
        /// know which columns to turn back on.
        /// </summary>
        string AllVisibleColumns="";
        private void PrintPatientSummary(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                #region for visible column setting
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    // If the column is visible . 
                    //if not visible then the column is already not selected visible columns.. 
                    if (dgvList.Columns[col.Name].Visible)
                    {
                        // Columns are matched by substring against the selection string, so any
                        // selected name that contains this column's name also keeps it visible.
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            // Only columns that were visible and are now hidden are recorded, so
                            // columns the user had already hidden stay hidden after printing.
                            dgvList.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }
                #endregion

                // The printer setup is built after the unwanted columns are hidden, so it works
                // from the reduced column set.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Patient Usage Summary",dtpFrom.Value.ToString("MM/dd/yyyy"),dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog()
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }

        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The helper draws as much of the grid as fits on this page and reports whether
                // rows remain; HasMorePages makes the print engine raise this event again.
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages)
                    e.HasMorePages = true;
                // Hidden columns are turned back on once a page has been drawn, using the names
                // recorded in AllVisibleColumns.
                foreach (DataGridViewColumn col in dgvList.Columns)
                {
                    if (!dgvList.Columns[col.Name].Visible)
                    {
                        if (AllVisibleColumns.Contains(col.Name))
                        {
                            dgvList.Columns[col.Name].Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Repeats the column restore when the whole print job ends, so the grid is back to its
            // earlier layout after printing.
            foreach (DataGridViewColumn col in dgvList.Columns)
            {
                if (!dgvList.Columns[col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvList.Columns[col.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// All four buttons share these handlers, so keyboard focus gives the same highlight as a
        /// mouse hover.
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
            // Leaving re-applies the button's style for its current Enabled state, which removes
            // the hover highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {

                    // progressBar1 is passed so the export can report its progress; the success
                    // message appears only when the export returns true.
                    if (ClsGeneral.ExportReport(dgvList, "PatientUsageSummery", progressBar1) == true)
                    {
                        Validation.v.MsgBox("Patient Usage Summery Report Exported Successfully..!!");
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
                Errorlog.WriteError("GARLADOR.PatientUsageSummery", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The combo index is offset by one, so item 0 maps to grid column 1, the column
                // after the first one; any error is ignored.
                ClsGeneral.SortingGrid(dgvList, dgvList.Columns[cmbSort.SelectedIndex + 1], dgvList.SortOrder);
            }
            catch { }
        }
        #endregion

        #region enter key press

        /// <summary>
        /// Pressing Enter moves focus through From, To, Patient, Plan, City (txt2), Zip (txt1) and
        /// then Generate Report.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPatient.Focus();
                txtPatient.Select();
            }
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPlan.Focus();
                cmbPlan.Select();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt2.Focus();
                txt2.Select();
            }
        }

        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txt1.Focus();
                txt1.Select();
            }
        }

        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #endregion
        #region keydown esc to cancel
        private void PatientUsageSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        #endregion
        #region Grid Sorting
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting settings are left to the shared helper after a header click; any error
                // it raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
        #endregion
        #endregion

    }
}
