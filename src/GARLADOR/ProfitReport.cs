/*
 * Builds a prescription profit report over a date range and shows it as detail, grouped and
 * summary grids plus a chart. btnGenReport_Click drives each run. GetDynamicQuery turns the filter
 * controls into a SQL condition string, and objReports.ProcessProfitReport returns a DataSet whose
 * tables are read by position: 0 details, 1 to 3 summary sections, 4 chart data, 5 the
 * NetCostApply flag. The formatting, grouping and grid-setup methods then work on those tables in
 * a fixed order, and all of them read the first row of dtNetCostApply. Print and export act on
 * whichever of the detail or summary tabs is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using System.Linq;

namespace GARLADOR
{
    public partial class ProfitReport : Form
    {
        #region VariableDefinations
        /// <summary>
        /// Source of the report DataSet. Each call to ProcessProfitReport replaces dsReport
        /// wholesale.
        /// </summary>
        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Used only by ComboFiller, as the lookup when the filtered master table is null.
        /// </summary>
        Master objMaster = new Master();
        /// <summary>
        /// Its OnKeyPress is attached to txt1 and txt2 in ProfitReport_Load, on top of their own
        /// Enter-key handlers.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// List() supplies the plan rows that FillPlanCombo binds to cmb1.
        /// </summary>
        Insurance objIns = new Insurance();
        /// <summary>
        /// Holds the latest query result. The code reads at least six tables by index (0 to 5), so
        /// a result with fewer tables throws inside btnGenReport_Click and is reported there.
        /// </summary>
        DataSet dsReport = new DataSet();
        /// <summary>
        /// Table 0 of the current result. formateDetails writes Profit (%) into it before it is
        /// bound to dgvReport and copied into the grouped views.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Schema is defined once in ProfitReport_Load. Allsummary clears and rebuilds its rows on
        /// every run, interleaving banner and header rows with the rows of tables 1 to 3.
        /// </summary>
        DataTable dtSummary = new DataTable();
        /// <summary>
        /// Table 4 of the current result. ChartView draws only when it has rows, and a chart-type
        /// change redraws from it without querying again.
        /// </summary>
        DataTable dtChart = new DataTable();
        /// <summary>
        /// Table 5 of the current result. Every place that reads it uses Rows[0]["NetCostApply"],
        /// so it must have at least one row. The value "1" turns the NetCost columns and totals
        /// labels on; any other value hides them and makes formateSummary divide by Acq Cost
        /// instead.
        /// </summary>
        DataTable dtNetCostApply = new DataTable();
        /// <summary>
        /// Rights string returned for this screen. Only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Rebuilt from scratch by each GetDynamicQuery call. Every clause begins with " and", so
        /// the string is a chain of extra conditions.
        /// </summary>
        private string dynamicquery = string.Empty;
        /// <summary>
        /// Scratch rows used by Allsummary to build the banner, header and blank separator rows. It
        /// resets them to null between sections.
        /// </summary>
        DataRow tempdr = null;
        DataRow tempdr1 = null;
        DataRow tempdr2 = null;
        /// <summary>
        /// Comma-separated names of columns that PrintReport or PrintSummary hid for the current
        /// print job. The EndPrint handlers turn these columns back on. Columns that were already
        /// hidden before printing are not recorded, so they stay hidden.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Result of the name lookup in the focus-colour handlers. Only the first match is used.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Assigned table 1 in btnGenReport_Click. getTotal has a parameter of the same name that
        /// hides this field, and it is passed dtDetails.
        /// </summary>
        private DataTable dtTotal;
        /// <summary>
        /// Scratch references for the three loops in GetDynamicQuery, which find cmb1/cmb2,
        /// txtSearch1..3 and txt1/txt2 by name.
        /// </summary>
        private Control[] ctrlCmb;
        private ComboBox cmb;
        private Control[] ctrlsearch;
        private SearchCombo search1;
        private Control[] ctrltxt;
        private TextBox txt;
        #endregion

        public ProfitReport()
        {
            try
            {
                // The rights result is kept in Tag. When it is false the form closes before
                // InitializeComponent runs, so none of the controls exist.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                { Close(); }
                else
                {
                    InitializeComponent();
                    // The default range is one month back from the application's current date up
                    // to that date. For example, a current date of 15 March gives From 15 February
                    // and To 15 March. Both pickers are set through their Text as short date
                    // strings.
                    dtpFrom.Text = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.Date).AddMonths(-1).ToShortDateString();
                    dtpTo.Text = GlobalData.GlobalVariables.CurrentDate.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                // Construction errors are shown to the user and logged. They are not rethrown, so
                // the caller still gets a form object.
                MessageBox.Show(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "ProfitReport", ex.Message, ex);
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                // The rights lookup is keyed by the code "218". Whatever string comes back is kept
                // in Flag.
                Flag = ClsGeneral.GetUserRights("218");
                // Any value other than the two accepted ones, including an empty string, refuses
                // access with a message.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "CheckUserRights", ex.Message, ex);
                // A failure during the rights lookup is treated the same as no rights.
                return false;
            }
        }
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // The search is recursive because most inputs sit inside grpProfitReport, not directly
            // on the form. The first control with the sender's name gets the current-control back
            // colour.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Mirror of obj_KeyDown_Enter. It finds the same control by name and puts back its
            // normal back colour.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void ChartView()
        {
            try
            {
                // With no chart rows the viewer is left as it was. btnGenReport_Click clears
                // ReportSource itself when the detail table is empty.
                if (dtChart.Rows.Count > 0)
                {
                    // Create the report document
                    BelmeRix.Reports.ProfitReport xReprot = new BelmeRix.Reports.ProfitReport();

                    // Set data source for the created report
                    xReprot.SetDataSource(dtChart);


                    // Index 0 is "Bar Chart", which shows Graph3 and suppresses Graph1. Any other
                    // index ("Line Chart") does the reverse. Both graphs live in the same report
                    // section, so exactly one is visible.
                    if (cmbChartType.SelectedIndex == 0)
                    {
                        xReprot.ReportDefinition.Sections["Section1"].ReportObjects["Graph3"].ObjectFormat.EnableSuppress = false;
                        xReprot.ReportDefinition.Sections["Section1"].ReportObjects["Graph1"].ObjectFormat.EnableSuppress = true;
                    }
                    else
                    {
                        xReprot.ReportDefinition.Sections["Section1"].ReportObjects["Graph3"].ObjectFormat.EnableSuppress = true;
                        xReprot.ReportDefinition.Sections["Section1"].ReportObjects["Graph1"].ObjectFormat.EnableSuppress = false;
                    }

                    // Set the created report as a source for the report viewer
                    ChartViewer.ReportSource = xReprot;

                    // Refresh the report
                    ChartViewer.Refresh();
                    // Assigning the source, refreshing and showing happen on every call. Switching
                    // the chart type therefore rebuilds the report object from dtChart each time.
                    ChartViewer.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Chart failures are shown and logged without affecting the grids that were
                // already filled.
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "ChartView", ex.Message, ex);
            }
        }
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Both bounds come from the pickers' Value, including the time part. The
                // comparison rejects only a From that is strictly later than To. Equal values,
                // giving a single-day report, pass.
                DateTime dtpfrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime dtpto = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(dtpfrom, dtpto) > 0)
                {
                    // An invalid range returns before any query runs. Focus is not moved back to
                    // the From picker in this case.
                    MessageBox.Show("From Date should be less than To Date");
                    return;
                }
                // The wait cursor is not reset in this method. It stays until the UI resets it.
                Cursor.Current = Cursors.WaitCursor;
                // Clearing the old DataSet also empties the tables still bound to the grids. If
                // the query then fails, those grids go blank instead of showing the previous run.
                dsReport.Clear();
                dtDetails.Clear();
                dtChart.Clear();
                // GetDynamicQuery returns an empty string if building the filter throws, and that
                // empty string is what gets passed here.
                dsReport = objReports.ProcessProfitReport(GetDynamicQuery());

                // A null result leaves every grid, the totals panel and the chart as they were
                // after the clears above.
                if (dsReport != null)
                {
                    // Table positions are fixed: 0 details, 4 chart, 1 first summary section, 5
                    // the NetCostApply flag. Tables 2 and 3 are read directly from dsReport by the
                    // summary methods.
                    dtDetails = dsReport.Tables[0];
                    dtChart = dsReport.Tables[4];
                    dtTotal = dsReport.Tables[1];
                    dtNetCostApply = dsReport.Tables[5];
                    // Must run before Allsummary, because Allsummary merges tables 1 to 3 into
                    // dtSummary. Percentages written afterwards would not reach the summary grid.
                    formateSummary();
                    Allsummary();
                    // Both grouped grids are unbound first, so a run with no detail rows does not
                    // leave the previous run's groups on screen.
                    dgvLtcWise.DataSource = null;
                    dgvPatientWise.DataSource = null;
                    if (dtDetails.Rows.Count > 0)
                    {
                        pnlTotal.Visible = true;
                        // Profit (%) is filled into dtDetails before it is bound and before the
                        // grouped copies are made, so all three detail views carry the percentage.
                        formateDetails();
                        // Both grouped views copy dtDetails into tables of their own, so the
                        // AcqCost rewriting done later by each grid's setup touches only that
                        // grid's table.
                        formatReportLTCWise(dtDetails);
                        formatReportPatientWise(dtDetails);
                        dgvReport.DataSource = dtDetails;
                        // Runs after binding because it sizes, hides and rewrites cells of the
                        // grid columns, which exist only once DataSource is set.
                        SetReportGridWidth();
                        // Totals are summed over the detail rows (one per prescription), not taken
                        // from summary table 1.
                        getTotal(dtDetails);
                    }
                    else
                    {
                        // With no detail rows the totals panel is hidden and the chart viewer is
                        // emptied before ChartView runs.
                        pnlTotal.Visible = false;
                        ChartViewer.ReportSource = null;
                    }
                    // The summary grid is rebound on every run, even with no detail rows, because
                    // dtSummary always holds at least its banner and header rows.
                    dgvSummary.DataSource = dtSummary;
                    // Formats only when the Summary tab is the selected one. Otherwise
                    // tabpageGrid_SelectedIndexChanged applies the same formatting when that tab
                    // is opened.
                    SetSummaryGridWidth();
                    ChartView();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown. Execution then continues to the focus reset below.
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "btnGenReport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
            // After every run that passed the date check, including failed ones, focus returns to
            // the From picker so the next filter pass can start.
            dtpFrom.Focus(); dtpFrom.Select();
        }
        private void formatReportLTCWise(DataTable dt)
        {
            try
            {
                // Clone copies only the schema, so the grouped table has the same columns,
                // including the empty SNo and AcqCost% columns that are filled later.
                DataTable dtGrouped = dt.Clone();
                // Comma-terminated list of NursingIDs already grouped. Wrapping it and each ID in
                // commas makes the test match whole IDs. With "12," stored, ",12,," contains
                // ",12," but not ",1,", so ID 1 still gets its own group.
                string addedIds = "";
                DataRow[] groupRows;
                DataRow newRow;
                int serialNo = 1;
                DataView dvSorted = new DataView(dt);
                // Rows are visited in LTC-name order, so groups appear alphabetically. Grouping is
                // keyed by NursingID, though, so two homes with the same name stay separate
                // groups.
                dvSorted.Sort = "LTC";
                DataTable dtSorted = dvSorted.ToTable();
                foreach (DataRow sortedRow in dtSorted.Rows)
                {
                    if (!("," + addedIds + ",").Contains("," + sortedRow["NursingID"].ToString() + ","))
                    {
                        addedIds = addedIds + sortedRow["NursingID"].ToString() + ",";
                        // The group's rows are selected from the unsorted source, so the rows
                        // inside a group keep their original detail order. The ID is compared as a
                        // quoted string.
                        groupRows = dt.Select("NursingID='" + sortedRow["NursingID"].ToString() + "'");
                        if (groupRows.Length > 0)
                        {
                            newRow = dtGrouped.NewRow();
                            // The group banner fills only DrugName, for example "<LTC name> (3 Rx)
                            // ". Its SNo stays empty, and SetLTCWiseReportGridWidth uses that to
                            // colour it.
                            newRow["DrugName"] = groupRows[0]["LTC"].ToString() + " (" + groupRows.Length.ToString() + " Rx) ";
                            dtGrouped.Rows.Add(newRow);
                            // Serial numbers restart at 1 for each group.
                            serialNo = 1;
                            foreach (DataRow groupRow in groupRows)
                            {
                                newRow = dtGrouped.NewRow();
                                foreach (DataColumn col in dtGrouped.Columns)
                                {
                                    // Each column is copied through its string form and converted
                                    // back to the cloned column's type. SNo is then overwritten
                                    // with the per-group serial.
                                    newRow[col.ColumnName] = groupRow[col.ColumnName].ToString();
                                    if (col.ColumnName == "SNo")
                                    {
                                        newRow[col.ColumnName] = serialNo.ToString();
                                    }
                                }
                                dtGrouped.Rows.Add(newRow);
                                serialNo++;
                            }
                        }
                    }
                }
                // An empty detail table produces no groups, and the grid is unbound.
                if (dtGrouped.Rows.Count > 0)
                {
                    dgvLtcWise.DataSource = dtGrouped;
                    SetLTCWiseReportGridWidth();
                }
                else
                {
                    dgvLtcWise.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "ChartView", ex.Message, ex);
            }
        }
        private void SetLTCWiseReportGridWidth()
        {
            try
            {
                // The shared grid setup receives the numeric column names and SNo. Every column
                // name used below must exist in the detail table, or the indexer throws and the
                // catch reports it.
                ClsGeneral.DgvSetting(dgvLtcWise, false, "Rx#,Qty,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,Fee,Profit (%),AWP,AWP%", "SNo");
                // Detail rows use a 6.75 point font so the wide column set fits the tab.
                dgvLtcWise.DefaultCellStyle.Font = new System.Drawing.Font(dgvLtcWise.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                // Auto-sizing is switched off, otherwise the fixed widths set below would be
                // overridden.
                dgvLtcWise.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvLtcWise.Columns["SNo"].Width = 35;
                dgvLtcWise.Columns["SNo"].HeaderText = "";
                dgvLtcWise.Columns["FillDate"].Width = 70;
                dgvLtcWise.Columns["Rx#"].Width = 70;
                dgvLtcWise.Columns["DrugName"].Width = 167;
                dgvLtcWise.Columns["InsPlan"].Width = 70;
                dgvLtcWise.Columns["Qty"].Width = 50;
                dgvLtcWise.Columns["InsPaid"].Width = 80;
                dgvLtcWise.Columns["PatPaid"].Width = 80;
                dgvLtcWise.Columns["Total"].Width = 90;
                dgvLtcWise.Columns["AcqCost"].Width = 90;
                // The same NetCostApply test also shows or hides the totals pair
                // lblNetCost/label23. All three detail grid setups write those labels from the
                // same flag, so whichever runs last gives the same result.
                if (dtNetCostApply.Rows[0]["NetCostApply"].ToString().Trim() == "1")
                {
                    dgvLtcWise.Columns["NetCost"].Visible = true;
                    dgvLtcWise.Columns["NetCost"].Width = 90;
                    lblNetCost.Visible = true;
                    label23.Visible = true;
                }
                else
                {
                    dgvLtcWise.Columns["NetCost"].Visible = false;
                    lblNetCost.Visible = false;
                    label23.Visible = false;
                }
                dgvLtcWise.Columns["NetProfit"].Width = 100;
                dgvLtcWise.Columns["Fee"].Width = 70;
                dgvLtcWise.Columns["PkgSize"].Visible = false;
                dgvLtcWise.Columns["PatientID"].Visible = false;
                // The LTC view keeps the patient name visible, because its groups are by home. The
                // patient view hides it.
                dgvLtcWise.Columns["Pname"].Width = 120;
                dgvLtcWise.Columns["LTC"].Visible = false;
                dgvLtcWise.Columns["NursingID"].Visible = false;
                dgvLtcWise.Columns["AcqCost%"].Width = 50;

                dgvLtcWise.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["NetCost"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["Profit (%)"].Width = 80;

                // Holds the acquisition cost priced for the dispensed quantity, not a count.
                decimal quantity;

                // Runs over grid rows, including banner rows. A banner has empty PkgSize, so it
                // fails the numeric test and gets "0.00" in AcqCost.
                foreach (DataGridViewRow row in dgvLtcWise.Rows)
                {
                    quantity = 0;
                    if (ClsGeneral.IsNumeric(row.Cells["PkgSize"].Value.ToString().Trim()))
                    {
                        if (Convert.ToDecimal(row.Cells["PkgSize"].Value.ToString().Trim()) != 0)
                        {
                            if (ClsGeneral.IsNumeric(row.Cells["AcqCost"].Value.ToString().Trim()))
                            {
                                if (Convert.ToDecimal(row.Cells["AcqCost"].Value.ToString().Trim()) != 0)
                                {
                                    // AcqCost is taken as the package cost and prorated to the
                                    // quantity: AcqCost / PkgSize * Qty. For example, 100.00 for a
                                    // package of 50 with Qty 30 gives 100 / 50 * 30 = 60.00.
                                    quantity = Convert.ToDecimal(row.Cells["AcqCost"].Value.ToString().Trim()) / Convert.ToDecimal(row.Cells["PkgSize"].Value.ToString().Trim()) * Convert.ToDecimal(row.Cells["Qty"].Value.ToString().Trim());
                                    if (Convert.ToDecimal(row.Cells["InsPaid"].Value.ToString().Trim()) != 0)
                                    {
                                        // Percentage of the priced cost not covered by the
                                        // insurance payment. Continuing the example, InsPaid 45.00
                                        // gives (60 - 45) * 100 / 60 = 25.00 %. It is stored as
                                        // text with a trailing " %".
                                        row.Cells["AcqCost%"].Value = (string.Format("{0:0.00}", (Convert.ToDouble((quantity - Convert.ToDecimal(row.Cells["InsPaid"].Value.ToString().Trim())) * 100 / quantity)))) + " %";
                                    }
                                    else
                                    {
                                        // With no insurance payment the percentage cell is left
                                        // blank rather than showing 100 %.
                                        row.Cells["AcqCost%"].Value = "";
                                    }
                                    // The priced cost replaces the package cost in the cell, so
                                    // AcqCost now shows the cost for this fill.
                                    row.Cells["AcqCost"].Value = string.Format("{0:0.00}", (Convert.ToDouble(quantity)));
                                }
                            }
                        }
                    }
                    else
                    {
                        // A non-numeric PkgSize zeroes the cost. A numeric PkgSize of 0, or an
                        // AcqCost that is zero or non-numeric, leaves both cells untouched.
                        row.Cells["AcqCost"].Value = "0.00";
                    }
                    // Only banner rows have an empty SNo, so this paints each group heading light
                    // green.
                    if (row.Cells["SNo"].Value.ToString().Trim() == "")
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
                dgvLtcWise.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvLtcWise.Columns["PkgSize"].DefaultCellStyle.Format = "0.00##";
            }
            catch (Exception ex)
            {
                // Failures here are logged and shown, but the grid stays bound with whatever
                // columns were already set.
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "SetReportGridWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void formatReportPatientWise(DataTable dt)
        {
            try
            {
                // Same construction as formatReportLTCWise, grouped by patient instead of by home.
                DataTable dtGrouped = dt.Clone();
                string addedIds = "";
                DataRow[] groupRows;
                DataRow newRow;
                int serialNo = 1;
                DataView dvSorted = new DataView(dt);
                // Sorting by patient name orders the groups. Grouping is by PatientID, so patients
                // with the same name stay separate.
                dvSorted.Sort = "Pname";
                DataTable dtSorted = dvSorted.ToTable();
                foreach (DataRow sortedRow in dtSorted.Rows)
                {
                    // Same comma-wrapped whole-ID test as the LTC grouping. For example, stored
                    // "7," does not match ID "77".
                    if (!("," + addedIds + ",").Contains("," + sortedRow["PatientID"].ToString() + ","))
                    {
                        addedIds = addedIds + sortedRow["PatientID"].ToString() + ",";
                        // Rows are pulled from the unsorted source in their original order, with
                        // the PatientID compared as a quoted string.
                        groupRows = dt.Select("PatientID='" + sortedRow["PatientID"].ToString() + "'");
                        if (groupRows.Length > 0)
                        {
                            newRow = dtGrouped.NewRow();
                            // The banner carries the patient name and prescription count in
                            // DrugName, for example "<patient name> (2 Rx) ". All other cells are
                            // left empty.
                            newRow["DrugName"] = groupRows[0]["Pname"].ToString() + " (" + groupRows.Length.ToString() + " Rx) ";
                            dtGrouped.Rows.Add(newRow);
                            // Serial numbering starts again for each patient.
                            serialNo = 1;
                            foreach (DataRow groupRow in groupRows)
                            {
                                newRow = dtGrouped.NewRow();
                                foreach (DataColumn col in dtGrouped.Columns)
                                {
                                    // Copies every column as text, then replaces SNo with the
                                    // per-patient serial.
                                    newRow[col.ColumnName] = groupRow[col.ColumnName].ToString();
                                    if (col.ColumnName == "SNo")
                                    {
                                        newRow[col.ColumnName] = serialNo.ToString();
                                    }
                                }
                                dtGrouped.Rows.Add(newRow);
                                serialNo++;
                            }
                        }
                    }
                }
                if (dtGrouped.Rows.Count > 0)
                {
                    // The grid is bound before its setup runs, because the setup indexes the
                    // grid's columns and rows.
                    dgvPatientWise.DataSource = dtGrouped;
                    SetPatientWiseReportGridWidth();
                }
                else
                {
                    dgvLtcWise.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "ChartView", ex.Message, ex);
            }
        }
        private void SetPatientWiseReportGridWidth()
        {
            try
            {
                // Same shared setup as the other detail grids. It fails into the catch if any
                // named column is missing from the detail table.
                ClsGeneral.DgvSetting(dgvPatientWise, false, "Rx#,Qty,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,Fee,Profit (%),AWP,AWP%", "SNo");
                dgvPatientWise.DefaultCellStyle.Font = new System.Drawing.Font(dgvPatientWise.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                dgvPatientWise.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvPatientWise.Columns["SNo"].Width = 35;
                dgvPatientWise.Columns["SNo"].HeaderText = "";
                dgvPatientWise.Columns["FillDate"].Width = 70;
                dgvPatientWise.Columns["Rx#"].Width = 70;
                // DrugName is wider here because it also holds the patient banner text, while the
                // Pname column itself is hidden.
                dgvPatientWise.Columns["DrugName"].Width = 180;
                dgvPatientWise.Columns["InsPlan"].Width = 70;
                dgvPatientWise.Columns["Qty"].Width = 50;
                dgvPatientWise.Columns["InsPaid"].Width = 80;
                dgvPatientWise.Columns["PatPaid"].Width = 80;
                dgvPatientWise.Columns["Total"].Width = 90;
                dgvPatientWise.Columns["AcqCost"].Width = 90;
                // Same NetCostApply switch as the other detail grids, covering both the NetCost
                // column and the totals labels.
                if (dtNetCostApply.Rows[0]["NetCostApply"].ToString().Trim() == "1")
                {
                    dgvPatientWise.Columns["NetCost"].Visible = true;
                    dgvPatientWise.Columns["NetCost"].Width = 90;
                    lblNetCost.Visible = true;
                    label23.Visible = true;
                }
                else
                {
                    dgvPatientWise.Columns["NetCost"].Visible = false;
                    lblNetCost.Visible = false;
                    label23.Visible = false;
                }
                dgvPatientWise.Columns["NetProfit"].Width = 100;
                dgvPatientWise.Columns["Fee"].Width = 70;
                dgvPatientWise.Columns["PkgSize"].Visible = false;
                dgvPatientWise.Columns["PatientID"].Visible = false;
                dgvPatientWise.Columns["Pname"].Visible = false;
                dgvPatientWise.Columns["LTC"].Visible = false;
                dgvPatientWise.Columns["NursingID"].Visible = false;
                dgvPatientWise.Columns["AcqCost%"].Width = 50;

                dgvPatientWise.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["NetCost"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["Profit (%)"].Width = 80;

                decimal quantity;

                foreach (DataGridViewRow row in dgvPatientWise.Rows)
                {
                    quantity = 0;
                    if (ClsGeneral.IsNumeric(row.Cells["PkgSize"].Value.ToString().Trim()))
                    {
                        if (Convert.ToDecimal(row.Cells["PkgSize"].Value.ToString().Trim()) != 0)
                        {
                            if (ClsGeneral.IsNumeric(row.Cells["AcqCost"].Value.ToString().Trim()))
                            {
                                if (Convert.ToDecimal(row.Cells["AcqCost"].Value.ToString().Trim()) != 0)
                                {
                                    // Same proration as the LTC grid. For example, AcqCost 20.00,
                                    // PkgSize 100, Qty 60 gives 20 / 100 * 60 = 12.00.
                                    quantity = Convert.ToDecimal(row.Cells["AcqCost"].Value.ToString().Trim()) / Convert.ToDecimal(row.Cells["PkgSize"].Value.ToString().Trim()) * Convert.ToDecimal(row.Cells["Qty"].Value.ToString().Trim());
                                    if (Convert.ToDecimal(row.Cells["InsPaid"].Value.ToString().Trim()) != 0)
                                    {
                                        // For example, InsPaid 9.00 on that 12.00 gives (12 - 9) *
                                        // 100 / 12 = 25.00 %.
                                        row.Cells["AcqCost%"].Value = (string.Format("{0:0.00}", (Convert.ToDouble((quantity - Convert.ToDecimal(row.Cells["InsPaid"].Value.ToString().Trim())) * 100 / quantity)))) + " %";
                                    }
                                    else
                                    {
                                        row.Cells["AcqCost%"].Value = "";
                                    }
                                    row.Cells["AcqCost"].Value = string.Format("{0:0.00}", (Convert.ToDouble(quantity)));
                                }
                            }
                        }
                    }
                    else
                    {
                        // A non-numeric PkgSize (banner rows and bad data) gives a zero cost.
                        row.Cells["AcqCost"].Value = "0.00";
                    }
                    // Patient banner rows are recognised by their empty SNo and highlighted.
                    if (row.Cells["SNo"].Value.ToString().Trim() == "")
                    {
                        row.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
                dgvPatientWise.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvPatientWise.Columns["PkgSize"].DefaultCellStyle.Format = "0.00##";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "SetReportGridWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private string RemoveComma(string val)
        {
            // Runs of commas are collapsed in descending length, then leading and trailing commas
            // are stripped. For example, ",,a,,,b," becomes ",,a,b," after the ",,," pass, then
            // ",a,b," after the ",," pass, and finally "a,b".
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            // A string that collapses to a single comma becomes empty, so the substring checks
            // below run only on non-empty text.
            if (val == ",") val = "";
            if (val.Length > 0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }
                // For a one-character string that is not a comma, both checks look at the same
                // character and leave it unchanged.
                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0, val.Length - 1);
                }
            }
            return val;
        }
        /// <summary>
        /// The parameter hides the field of the same name. The caller passes dtDetails, so Rx is
        /// the detail row count and each money total is a column sum.
        /// </summary>
        public void getTotal(DataTable dtTotal)
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    pnlTotal.Visible = true;
                    // All total labels are painted blue on every filled run. The NetCost pair's
                    // visibility is set by the grid setup methods, not here.
                    lblRx.ForeColor = System.Drawing.Color.Blue;
                    lblInsPaid.ForeColor = System.Drawing.Color.Blue;
                    lblCopay.ForeColor = System.Drawing.Color.Blue;
                    lblTotal.ForeColor = System.Drawing.Color.Blue;
                    lblAcqCost.ForeColor = System.Drawing.Color.Blue;
                    lblNetProfit.ForeColor = System.Drawing.Color.Blue;
                    lblNetCost.ForeColor = System.Drawing.Color.Blue;
                    double insPaid = 0.00;
                    double copay = 0.00;
                    double acqcost = 0.00;
                    double total = 0.00;
                    double netProfit = 0.00;
                    double netCost = 0.00;

                    lblRx.Text = dtTotal.Rows.Count.ToString();
                    // Empty and null cells (DBNull prints as "") are skipped. Any other text that
                    // is not a number throws, and the catch hides the panel.
                    for (int i = 0; i <= dtTotal.Rows.Count - 1; i++)
                    {
                        if (!string.IsNullOrEmpty(dtTotal.Rows[i]["InsPaid"].ToString()))
                        {
                            insPaid = insPaid + Convert.ToDouble(dtTotal.Rows[i]["InsPaid"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dtTotal.Rows[i]["PatPaid"].ToString()))
                        {
                            copay = copay + Convert.ToDouble(dtTotal.Rows[i]["PatPaid"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dtTotal.Rows[i]["Total"].ToString()))
                        {
                            total = total + Convert.ToDouble(dtTotal.Rows[i]["Total"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dtTotal.Rows[i]["AcqCost"].ToString()))
                        {
                            acqcost = acqcost + Convert.ToDouble(dtTotal.Rows[i]["AcqCost"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dtTotal.Rows[i]["NetProfit"].ToString()))
                        {
                            netProfit = netProfit + Convert.ToDouble(dtTotal.Rows[i]["NetProfit"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dtTotal.Rows[i]["NetCost"].ToString()))
                        {
                            netCost = netCost + Convert.ToDouble(dtTotal.Rows[i]["NetCost"].ToString());
                        }
                    }

                    // Sums are kept as double and shown with two decimals. For example, 12.5 +
                    // 3.456 = 15.956 is shown as "15.96".
                    lblInsPaid.Text = string.Format("{0:0.00}", insPaid);
                    lblCopay.Text = string.Format("{0:0.00}", copay);
                    lblTotal.Text = string.Format("{0:0.00}", total);
                    lblAcqCost.Text = string.Format("{0:0.00}", acqcost);
                    lblNetProfit.Text = string.Format("{0:0.00}", netProfit);
                    lblNetCost.Text = string.Format("{0:0.00}", netCost);
                }
                else
                {
                    pnlTotal.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // On a parse failure no partial totals are shown. The whole panel is hidden.
                pnlTotal.Visible = false;
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("CustomLog", "getTotal", ex.Message, ex);
            }
        }
        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";
                // Status and fill-date limits are always present. Fill_Date and both bounds are
                // cut to date-only text with SQL Server style 101 (mm/dd/yyyy), so the range
                // includes the whole To day. The bounds go in as the current culture's short date
                // strings, which style 101 must be able to read.
                dynamicquery = " and rxstatus in (1,3,5,8,9,10) and  convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) ";
                for (int i = 0; i < 2; i++)
                {
                    // Finds cmb1 (plan) and cmb2 (LTC) by name. Index 0 in each is the placeholder
                    // row inserted by FillPlanCombo or FillNursingCombo, so only a real selection
                    // (index above 0) adds a clause.
                    ctrlCmb = Controls.Find("cmb" + Convert.ToString(i + 1), true);
                    cmb = (ComboBox)ctrlCmb[0];
                    if (cmb.SelectedIndex > 0)
                    {
                        if (i == 0)
                        {
                            // The plan combo's RecordID value becomes the PlanID condition. If the
                            // combo was never bound, its index is -1 and no clause is added.
                            dynamicquery = dynamicquery + " and PlanID=" + cmb.SelectedValue.ToString();
                        }
                        else if (i == 1)
                        {
                            // The LTC combo's RecordId becomes the NursingID condition. This
                            // applies whenever a home is selected, whether or not the combo is
                            // enabled.
                            dynamicquery = dynamicquery + " and NursingID=" + cmb.SelectedValue;
                        }
                    }
                }

                for (int i = 0; i < 3; i++)
                {
                    // Finds txtSearch1 (drug), txtSearch2 (patient) and txtSearch3 (prescriber) by
                    // name. The loop index decides which column the Tag value is matched against.
                    ctrlsearch = Controls.Find("txtSearch" + Convert.ToString(i + 1), true);
                    search1 = (SearchCombo)ctrlsearch[0];

                    // A clause is added only when the control's Tag and its text box are both
                    // non-empty. The Tag text is inserted as the id value, so clearing the text
                    // box turns the filter off even if the Tag is still set.
                    if (search1.Tag.ToString() != "" && search1.Tag.ToString() != null)
                    {
                        if (search1.TextBox1.Text != "" && search1.TextBox1.Text != null)
                        {
                            if (i == 0)
                            {
                                dynamicquery = dynamicquery + " and DrugId =" + search1.Tag.ToString();
                            }
                            else if (i == 1)
                            {
                                // The patient id is qualified with rxv_process, unlike the other
                                // columns, so the condition names that table's PatientID.
                                dynamicquery = dynamicquery + " and rxv_process.PatientID =" + search1.Tag.ToString();
                            }

                            else if (i == 2)
                            {
                                dynamicquery = dynamicquery + " and PrescriberId=" + search1.Tag.ToString();
                            }
                        }
                    }
                }

                for (int i = 0; i < 2; i++)
                {
                    // Finds txt1 (Rx number) and txt2 by name. Their text is matched as a
                    // substring with LIKE.
                    ctrltxt = Controls.Find("txt" + Convert.ToString(i + 1), true);
                    txt = (TextBox)ctrltxt[0];
                    if (txt.Text.Trim() != "")
                    {
                        if (i == 0)
                        {
                            // Hyphens are removed and single quotes doubled before matching. For
                            // example, "12-34" becomes like '%1234%'.
                            dynamicquery = dynamicquery + " and RxsearchID like '%" + txt.Text.Trim().Replace("-", "").Replace("'", "''") + "%'";
                        }
                        else if (i == 1)
                        {
                            // Single quotes are doubled. txt2 is hidden in the form layout, so
                            // this clause applies only if its text is set some other way.
                            dynamicquery = dynamicquery + " and DigCode like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }
                    }
                }

                // Index 0 ("All") adds nothing. Indexes 1 and 2 add the fixed patienttype codes
                // marked beside them.
                if (cmbPatientType.SelectedIndex == 1) // LTC
                {
                    dynamicquery += " and patienttype ='234' ";
                }
                else if (cmbPatientType.SelectedIndex == 2) // Retail
                {
                    dynamicquery += " and patienttype ='233' ";
                }

                return dynamicquery;
            }
            catch
            {
                // Any failure, such as a search control whose Tag is null, discards the whole
                // filter and returns an empty string.
                return "";
            }
        }

        private void SetReportGridWidth()
        {
            try
            {
                // Same shared setup as the grouped grids, applied to the flat detail grid.
                ClsGeneral.DgvSetting(dgvReport, false, "Rx#,Qty,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,Fee,Profit (%),AWP,AWP%", "SNo");
                dgvReport.DefaultCellStyle.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvReport.Columns["SNo"].Width = 35;
                dgvReport.Columns["SNo"].HeaderText = "";
                dgvReport.Columns["FillDate"].Width = 70;
                dgvReport.Columns["Rx#"].Width = 70;
                dgvReport.Columns["DrugName"].Width = 167;
                dgvReport.Columns["InsPlan"].Width = 70;
                dgvReport.Columns["Qty"].Width = 50;
                dgvReport.Columns["InsPaid"].Width = 80;
                dgvReport.Columns["PatPaid"].Width = 80;
                dgvReport.Columns["Total"].Width = 90;
                dgvReport.Columns["AcqCost"].Width = 90;
                // NetCostApply decides both the NetCost column and the totals pair
                // lblNetCost/label23, as in the grouped grids.
                if (dtNetCostApply.Rows[0]["NetCostApply"].ToString().Trim() == "1")
                {
                    dgvReport.Columns["NetCost"].Visible = true;
                    dgvReport.Columns["NetCost"].Width = 90;
                    lblNetCost.Visible = true;
                    label23.Visible = true;
                }
                else
                {
                    dgvReport.Columns["NetCost"].Visible = false;
                    lblNetCost.Visible = false;
                    label23.Visible = false;
                }
                dgvReport.Columns["NetProfit"].Width = 100;
                dgvReport.Columns["Fee"].Width = 70;
                dgvReport.Columns["PkgSize"].Visible = false;
                dgvReport.Columns["PatientID"].Visible = false;
                // The flat grid hides the patient name, the home name and both IDs. The grouped
                // grids use these columns for their banners.
                dgvReport.Columns["Pname"].Visible = false;
                dgvReport.Columns["LTC"].Visible = false;
                dgvReport.Columns["NursingID"].Visible = false;
                dgvReport.Columns["AcqCost%"].Width = 50;

                dgvReport.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["NetCost"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["Profit (%)"].Width = 80;

                decimal quantity;

                // The flat grid has no banner rows, so unlike the grouped grids no row colouring
                // is done here.
                foreach (DataGridViewRow row in dgvReport.Rows)
                {
                    quantity = 0;
                    if (ClsGeneral.IsNumeric(row.Cells["PkgSize"].Value.ToString().Trim()))
                    {
                        if (Convert.ToDecimal(row.Cells["PkgSize"].Value.ToString().Trim()) != 0)
                        {
                            if (ClsGeneral.IsNumeric(row.Cells["AcqCost"].Value.ToString().Trim()))
                            {
                                if (Convert.ToDecimal(row.Cells["AcqCost"].Value.ToString().Trim()) != 0)
                                {
                                    // Prorates package cost to the dispensed quantity. For
                                    // example, AcqCost 30.00, PkgSize 10, Qty 4 gives 30 / 10 * 4
                                    // = 12.00.
                                    quantity = Convert.ToDecimal(row.Cells["AcqCost"].Value.ToString().Trim()) / Convert.ToDecimal(row.Cells["PkgSize"].Value.ToString().Trim()) * Convert.ToDecimal(row.Cells["Qty"].Value.ToString().Trim());
                                    if (Convert.ToDecimal(row.Cells["InsPaid"].Value.ToString().Trim()) != 0)
                                    {
                                        // Share of the priced cost left after the insurance
                                        // payment. With InsPaid 15.00 on 12.00 this gives (12 -
                                        // 15) * 100 / 12 = -25.00 %.
                                        row.Cells["AcqCost%"].Value = (string.Format("{0:0.00}", (Convert.ToDouble((quantity - Convert.ToDecimal(row.Cells["InsPaid"].Value.ToString().Trim())) * 100 / quantity)))) + " %";
                                    }
                                    else
                                    {
                                        row.Cells["AcqCost%"].Value = "";
                                    }
                                    row.Cells["AcqCost"].Value = string.Format("{0:0.00}", (Convert.ToDouble(quantity)));
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only a non-numeric PkgSize forces the cost to zero. A numeric PkgSize of
                        // 0 leaves AcqCost as it came.
                        row.Cells["AcqCost"].Value = "0.00";
                    }
                }
                dgvReport.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvReport.Columns["PkgSize"].DefaultCellStyle.Format = "0.00##";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "SetReportGridWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void SetSummaryGridWidth()
        {
            try
            {
                // Formatting needs both rows and the Summary tab selected. Either missing leaves
                // the grid unformatted until tabpageGrid_SelectedIndexChanged calls this again.
                if (dgvSummary.Rows.Count > 0)
                {
                    if (tabpageGrid.SelectedTab.Name == "tabPageSummary")
                    {

                        // Sorting is disabled because the row order is the layout: banner, header
                        // row and data for each section. Sorting would separate the headers from
                        // their rows.
                        ClsGeneral.DgvSetting(dgvSummary, false, "Rx Count,Acq Cost,NetCost,Pat Paid,Ins Paid,Total,Profit Amt,Profit (%)", "");
                        ClsGeneral.DisableDGVSorting(dgvSummary);
                        dgvSummary.DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                        dgvSummary.Columns["Rx Type"].Width = 150;
                        dgvSummary.Columns["Rx Count"].Width = 100;
                        dgvSummary.Columns["Acq Cost"].Width = 120;
                        // Only the NetCost column depends on the flag here. The totals labels are
                        // handled by the detail grid setups.
                        if (dtNetCostApply.Rows[0]["NetCostApply"].ToString().Trim() == "1")
                        {
                            dgvSummary.Columns["NetCost"].Visible = true;
                            dgvSummary.Columns["NetCost"].Width = 120;

                        }
                        else
                        {
                            dgvSummary.Columns["NetCost"].Visible = false;

                        }
                        dgvSummary.Columns["Pat Paid"].Width = 120;
                        dgvSummary.Columns["Ins Paid"].Width = 120;
                        dgvSummary.Columns["Total"].Width = 120;
                        dgvSummary.Columns["Profit Amt"].Width = 120;
                        dgvSummary.Columns["Profit (%)"].Width = 120;
                        // Row styling runs after widths are set and reapplies every time the tab
                        // is opened, because the colours are set per row.
                        Summaryformate();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "SetSummaryGridWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void Summaryformate()
        {
            try
            {
                // Each row is first reset to white, then styled by its lower-cased Rx Type text. A
                // data row whose Rx Type happened to equal one of these words would get that style
                // too.
                for (int i = 0; i <= dgvSummary.Rows.Count - 1; i++)
                {

                    dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    dgvSummary.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                    // Section banners ("New Prescriptions", "Refills", "All Prescriptions") get a
                    // steel-blue band with an 11 point bold font.
                    if (dgvSummary.Rows[i].Cells["Rx Type"].Value.ToString().ToLower() == "new prescriptions")
                    {
                        dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                        dgvSummary.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                        // CellBorderStyle belongs to the whole grid, not the row, so this sets
                        // raised horizontal borders for every row once a New Prescriptions banner
                        // is present.
                        dgvSummary.Rows[i].DataGridView.CellBorderStyle = DataGridViewCellBorderStyle.RaisedHorizontal;
                        dgvSummary.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 11f, System.Drawing.FontStyle.Bold);
                    }
                    else if (dgvSummary.Rows[i].Cells["Rx Type"].Value.ToString().ToLower() == "refills")
                    {
                        dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                        dgvSummary.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                        dgvSummary.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 11f, System.Drawing.FontStyle.Bold);
                    }
                    else if (dgvSummary.Rows[i].Cells["Rx Type"].Value.ToString().ToLower() == "all prescriptions")
                    {
                        dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                        dgvSummary.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                        dgvSummary.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 11f, System.Drawing.FontStyle.Bold);
                    }

                    else if (dgvSummary.Rows[i].Cells["Rx Type"].Value.ToString().ToLower() == "total")
                    {
                        // Rows labelled "total" in the query tables get a lighter band and an 8
                        // point bold font.
                        dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MintCream;
                        dgvSummary.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.MintCream;
                        dgvSummary.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8f, System.Drawing.FontStyle.Bold);
                    }
                    else if (dgvSummary.Rows[i].Cells["Rx Type"].Value.ToString().ToLower() == "rx type")
                    {
                        // The in-data "Rx Type" rows stand in for the column headers, which are
                        // hidden on this grid, and are styled grey.
                        dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
                        dgvSummary.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGray;
                        dgvSummary.Rows[i].DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 10f, System.Drawing.FontStyle.Regular);
                    }
                    else if (dgvSummary.Rows[i].Cells["Rx Type"].Value.ToString().ToLower() == "") 
                    {
                        dgvSummary.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "Summaryformate", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void formateDetails()
        {
            try
            {
                if (dtDetails.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetails.Rows.Count; i++)
                    {
                        // The comparison with "0.00" is on exact text. A zero shown as "0" or
                        // "0.0000" goes through the division instead.
                        if (dtNetCostApply.Rows[0]["NetCostApply"].ToString().Trim() == "1")
                        {
                            if (dtDetails.Rows[i]["NetProfit"].ToString() == "0.00")
                            {
                                dtDetails.Rows[i]["Profit (%)"] = "0.00%".ToString();
                            }
                            else
                            {
                                // The minus sign is stripped before dividing, so a loss shows as a
                                // positive figure. For example, NetProfit -5.00 on NetCost 20.00
                                // gives "25.00%". A NetCost of 0 is a double division, so it does
                                // not throw.
                                dtDetails.Rows[i]["Profit (%)"] = string.Format("{0:0.00}", (Convert.ToDouble(dtDetails.Rows[i]["NetProfit"].ToString().Replace("-", "")) * 100 / (Convert.ToDouble(dtDetails.Rows[i]["NetCost"].ToString())))) + "%";
                            }
                        }
                        else
                        {
                            if (dtDetails.Rows[i]["NetProfit"].ToString() == "0.00")
                            {
                                dtDetails.Rows[i]["Profit (%)"] = "0.00%".ToString();
                            }
                            else
                            {
                                // without a net cost percent NetCost is the Rx's acquisition cost (AcqCost is its drug's package cost, priced for the quantity by the grid)
                                dtDetails.Rows[i]["Profit (%)"] = string.Format("{0:0.00}", (Convert.ToDouble(dtDetails.Rows[i]["NetProfit"].ToString().Replace("-", "")) * 100 / (Convert.ToDouble(dtDetails.Rows[i]["NetCost"].ToString())))) + "%";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "formateDetails", ex.Message, ex);
            }
        }
        private void formateSummary()
        {
            try
            {
                // Tables 1 to 3 are the New, Refill and All sections. Each is edited in place
                // before Allsummary copies it into dtSummary.
                for (int dtloop = 1; dtloop <= 3; dtloop++)
                {
                    if (dsReport.Tables[dtloop].Rows.Count > 0)
                    {
                        for (int i = 0; i < dsReport.Tables[dtloop].Rows.Count; i++)
                        {
                            if (dtNetCostApply.Rows[0]["NetCostApply"].ToString().Trim() == "1")
                            {
                                // An exact "0.00" Profit Amt gives "0.00%". A blank or "0.00" Acq
                                // Cost leaves the query's own Profit (%) value untouched.
                                if (dsReport.Tables[dtloop].Rows[i]["Profit Amt"].ToString().Trim() == "0.00")
                                {
                                    dsReport.Tables[dtloop].Rows[i]["Profit (%)"] = "0.00%".ToString();
                                }
                                else if (dsReport.Tables[dtloop].Rows[i]["Acq Cost"].ToString().Trim() != "0.00" && dsReport.Tables[dtloop].Rows[i]["Acq Cost"].ToString().Trim() != "")
                                {
                                    // With NetCostApply "1" the divisor is NetCost, even though
                                    // the guard above tests Acq Cost. For example, Profit Amt
                                    // 40.00 on NetCost 160.00 gives "25.00%".
                                    dsReport.Tables[dtloop].Rows[i]["Profit (%)"] = string.Format("{0:0.00}", (Convert.ToDouble(dsReport.Tables[dtloop].Rows[i]["Profit Amt"].ToString().Replace("-", "")) * 100 / (Convert.ToDouble(dsReport.Tables[dtloop].Rows[i]["NetCost"].ToString())))) + "%";
                                }
                            }
                            else
                            {
                                if (dsReport.Tables[dtloop].Rows[i]["Profit Amt"].ToString().Trim() == "0.00")
                                {
                                    dsReport.Tables[dtloop].Rows[i]["Profit (%)"] = "0.00%".ToString();
                                }
                                else if (dsReport.Tables[dtloop].Rows[i]["Acq Cost"].ToString().Trim() != "0.00" && dsReport.Tables[dtloop].Rows[i]["Acq Cost"].ToString().Trim() != "")
                                {
                                    // Without net cost the divisor is Acq Cost. For example,
                                    // Profit Amt -30.00 on Acq Cost 120.00 gives "25.00%", because
                                    // the sign is stripped.
                                    dsReport.Tables[dtloop].Rows[i]["Profit (%)"] = string.Format("{0:0.00}", (Convert.ToDouble(dsReport.Tables[dtloop].Rows[i]["Profit Amt"].ToString().Replace("-", "")) * 100 / (Convert.ToDouble(dsReport.Tables[dtloop].Rows[i]["Acq Cost"].ToString())))) + "%";
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "formateSummary", ex.Message, ex);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also has DialogResult.Cancel. Here it simply closes the form.
            Close();
        }
        private void ProfitReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Enter-key chaining is hooked to each search control's inner TextBox1, because
                // that box, not the SearchCombo, receives the keystrokes.
                txtSearch1.TextBox1.KeyPress += new KeyPressEventHandler(this.txtSearch1_KeyPress);
                txtSearch3.TextBox1.KeyPress += new KeyPressEventHandler(this.txtSearch3_KeyPress);
                txtSearch2.TextBox1.KeyPress += new KeyPressEventHandler(this.txtSearch2_KeyPress);
                pnlTotal.Visible = false;
                // The inner text boxes are stretched to the full width of their search controls.
                txtSearch1.TextBox1.Width = txtSearch1.Width;
                txtSearch2.TextBox1.Width = txtSearch2.Width;
                txtSearch3.TextBox1.Width = txtSearch3.Width;
                // Setting the index fires cmbChartType_SelectedIndexChanged. dtChart is still
                // empty at that point, so ChartView draws nothing.
                cmbChartType.SelectedIndex = 0;
                dtpFrom.Focus();
                txtSearch2.CtrlType = "Patient";
                txtSearch1.CtrlType = "Drug";
                txtSearch3.CtrlType = "prescriber";
                // txt1 and txt2 get the numeric key filter in addition to their own Enter-key
                // handlers.
                txt1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txt2.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // Both filter combos are filled here, each with a placeholder at index 0 that
                // GetDynamicQuery treats as no filter.
                FillPlanCombo();
                FillNursingCombo();
                // Every summary column is a string, so header text such as "Rx Count" and numbers
                // can share a column. Allsummary's merges match by these exact names, so tables 1
                // to 3 must use them too.
                dtSummary.Columns.Add("Rx Type", typeof(string));
                dtSummary.Columns.Add("Rx Count", typeof(string));
                dtSummary.Columns.Add("Acq Cost", typeof(string));
                dtSummary.Columns.Add("NetCost", typeof(string));
                dtSummary.Columns.Add("Pat Paid", typeof(string));
                dtSummary.Columns.Add("Ins Paid", typeof(string));
                dtSummary.Columns.Add("Total", typeof(string));
                dtSummary.Columns.Add("Profit Amt", typeof(string));
                dtSummary.Columns.Add("Profit (%)", typeof(string));
                dtSummary.AcceptChanges();
                // Setting the index fires cmbPatientType_SelectedIndexChanged, which enables the
                // LTC combo for "All".
                cmbPatientType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "ProfitReport_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void Allsummary()
        {
            try
            {
                // Rebuilt from empty on every run. The final layout is: New Prescriptions banner,
                // header row, table 1 rows, blank row, Refills banner, header row, table 2 rows,
                // blank row, All Prescriptions banner, header row, table 3 rows.
                dtSummary.Clear();
                tempdr = dtSummary.NewRow();
                tempdr1 = dtSummary.NewRow();
                tempdr2 = dtSummary.NewRow();
                tempdr["Rx Type"] = "New Prescriptions";
                tempdr["Rx Count"] = "";
                tempdr["Acq Cost"] = "";
                tempdr["NetCost"] = "";
                tempdr["Pat Paid"] = "";
                tempdr["Ins Paid"] = "";
                tempdr["Total"] = "";
                tempdr["Profit Amt"] = "";
                tempdr["Profit (%)"] = "";

                // Header row that stands in for the grid's hidden column headers. Summaryformate
                // styles it through its "Rx Type" text.
                tempdr1["Rx Type"] = "Rx Type";
                tempdr1["Rx Count"] = "Rx Count";
                tempdr1["Acq Cost"] = "Acq Cost";
                // The NetCost header reads "Net Cost", with a space, unlike the column name.
                tempdr1["NetCost"] = "Net Cost";
                tempdr1["Pat Paid"] = "Pat Paid";
                tempdr1["Ins Paid"] = "Ins Paid";
                tempdr1["Total"] = "Total";
                tempdr1["Profit Amt"] = "Profit Amt";
                tempdr1["Profit (%)"] = "Profit (%)";
                dtSummary.Rows.Add(tempdr);
                dtSummary.Rows.Add(tempdr1);
                // dtSummary has no primary key, so Merge appends the table's rows after the rows
                // added so far. Columns in the source that dtSummary lacks are added to its
                // schema.
                dtSummary.Merge(dsReport.Tables[1]);
                tempdr = null;
                tempdr1 = null;


                // Blank separator row. Its values are all empty strings, which Summaryformate
                // paints white.
                tempdr2["Rx Type"] = "";
                tempdr2["Rx Count"] = "";
                tempdr2["Acq Cost"] = "";
                tempdr2["NetCost"] = "";
                tempdr2["Pat Paid"] = "";
                tempdr2["Ins Paid"] = "";
                tempdr2["Total"] = "";
                tempdr2["Profit Amt"] = "";
                tempdr2["Profit (%)"] = "";

                tempdr = dtSummary.NewRow();
                tempdr1 = dtSummary.NewRow();
                tempdr["Rx Type"] = "Refills";
                tempdr["Rx Count"] = "";
                tempdr["Acq Cost"] = "";
                tempdr["NetCost"] = "";
                tempdr["Pat Paid"] = "";
                tempdr["Ins Paid"] = "";
                tempdr["Total"] = "";
                tempdr["Profit Amt"] = "";
                tempdr["Profit (%)"] = "";

                tempdr1["Rx Type"] = "Rx Type";
                tempdr1["Rx Count"] = "Rx Count";
                tempdr1["Acq Cost"] = "Acq Cost";
                tempdr1["NetCost"] = "Net Cost";
                tempdr1["Pat Paid"] = "Pat Paid";
                tempdr1["Ins Paid"] = "Ins Paid";
                tempdr1["Total"] = "Total";
                tempdr1["Profit Amt"] = "Profit Amt";
                tempdr1["Profit (%)"] = "Profit (%)";
                // The order of the three adds sets the layout: separator, then the Refills banner,
                // then its header row, followed by table 2's rows.
                dtSummary.Rows.Add(tempdr2);
                dtSummary.Rows.Add(tempdr);
                dtSummary.Rows.Add(tempdr1);
                dtSummary.Merge(dsReport.Tables[2]);
                tempdr = null;
                tempdr1 = null;
                tempdr2 = null;


                tempdr = dtSummary.NewRow();
                tempdr1 = dtSummary.NewRow();
                tempdr2 = dtSummary.NewRow();
                tempdr2["Rx Type"] = "";
                tempdr2["Rx Count"] = "";
                tempdr2["Acq Cost"] = "";
                tempdr2["NetCost"] = "";
                tempdr2["Pat Paid"] = "";
                tempdr2["Ins Paid"] = "";
                tempdr2["Total"] = "";
                tempdr2["Profit Amt"] = "";
                tempdr2["Profit (%)"] = "";

                tempdr = dtSummary.NewRow();
                tempdr["Rx Type"] = "All Prescriptions";
                tempdr["Rx Count"] = "";
                tempdr["Acq Cost"] = "";
                tempdr["NetCost"] = "";
                tempdr["Pat Paid"] = "";
                tempdr["Ins Paid"] = "";
                tempdr["Total"] = "";
                tempdr["Profit Amt"] = "";
                tempdr["Profit (%)"] = "";


                tempdr1["Rx Type"] = "Rx Type";
                tempdr1["Rx Count"] = "Rx Count";
                tempdr1["Acq Cost"] = "Acq Cost";
                tempdr1["NetCost"] = "Net Cost";
                tempdr1["Pat Paid"] = "Pat Paid";
                tempdr1["Ins Paid"] = "Ins Paid";
                tempdr1["Total"] = "Total";
                tempdr1["Profit Amt"] = "Profit Amt";
                tempdr1["Profit (%)"] = "Profit (%)";
                // Same separator, banner and header sequence for the All Prescriptions section,
                // followed by table 3's rows.
                dtSummary.Rows.Add(tempdr2);
                dtSummary.Rows.Add(tempdr);
                dtSummary.Rows.Add(tempdr1);
                dtSummary.Merge(dsReport.Tables[3]);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "Allsummary", ex.Message, ex);
            }
        }
        private void FillPlanCombo()
        {
            try
            {
                // With an empty plan list the combo is left unbound. GetDynamicQuery then sees
                // index -1 and adds no plan clause.
                DataTable dt = objIns.List();
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    // The placeholder is written by column position. Position 0 must be RecordID
                    // and position 2 PlanCode for "All Plan" to show with value 0.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][2] = "All Plan";
                    dt.AcceptChanges();
                    // AcceptChanges before binding makes the placeholder an ordinary unchanged row
                    // of the bound table.
                    cmb1.DataSource = dt;
                    cmb1.DisplayMember = "PlanCode";
                    cmb1.ValueMember = "RecordID";
                    cmb1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "FillPlanCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void FillNursingCombo()
        {
            try
            {
                // Lists nursing homes whose status is neither 2 nor 0, ordered by name, so the
                // combo is alphabetical after the placeholder.
                DataTable dt = DB.GetData("select * from rx_nursinghome where status != 2 and status != 0 order by Nursing_HomeName");
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    // Position 0 must be RecordId and position 1 Nursing_HomeName for the "Select"
                    // placeholder to show with value 0.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmb2.DataSource = dt;
                    cmb2.DisplayMember = "Nursing_HomeName";
                    cmb2.ValueMember = "RecordId";
                    cmb2.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "FillNursingCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void ComboFiller(ComboBox cmb, String strMasterType)
        {
            try
            {
                DataTable dtTypeDescription = null;
                DataRow dr;

                // Takes the master rows of the given Type from the global master table. The type
                // text is placed inside quotes in the filter expression.
                DataRow[] drT = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                DataTable dtNew = null;
                dtNew = GlobalData.GlobalVariables.DTRxMaster.Clone();

                // Each matching row is copied into the clone one column at a time, so the clone
                // keeps the master schema.
                foreach (DataRow tempdr in drT)
                {
                    dtNew.Rows.Add();
                    foreach (DataColumn j in dtNew.Columns)
                    {
                        dtNew.Rows[dtNew.Rows.Count - 1][j.ColumnName] = tempdr[j.ColumnName];
                    }
                }

                dtTypeDescription = dtNew;

                if (dtTypeDescription == null) dtTypeDescription = objMaster.List(strMasterType);
                if (dtTypeDescription != null)
                {
                    dr = dtTypeDescription.NewRow();
                    dtTypeDescription.Rows.InsertAt(dr, 0);
                    // The placeholder is set by column name, so the table must have recordid and
                    // code columns. Column name lookup in a DataTable ignores case.
                    dtTypeDescription.Rows[0]["recordid"] = "0";
                    dtTypeDescription.Rows[0]["code"] = "Select";
                    dtTypeDescription.AcceptChanges();
                    cmb.DataSource = dtTypeDescription;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "ComboFiller", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtDrug_Enter(object sender, System.EventArgs e)
        {
        }

        private void txtSearch2_Enter(object sender, System.EventArgs e)
        {
        }

        private void txtSearch3_Enter(object sender, System.EventArgs e)
        {
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        private void tabpageGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Summary formatting is deferred until its tab is shown, because
                // SetSummaryGridWidth does nothing while another tab is selected.
                if (tabpageGrid.SelectedTab.Name == "tabPageSummary")
                {
                    SetSummaryGridWidth();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "tabpageGrid_SelectedIndexChanged", ex.Message, ex);
            }
        }

        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Redraws from the cached dtChart, so changing the chart type never queries again.
                ChartView();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "cmbChartType_SelectedIndexChanged", ex.Message, ex);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing follows the selected tab. The details tab offers every grid column, and
                // the summary tab offers at most 8.
                if (dgvReport.Rows.Count > 0 && tabpageGrid.SelectedTab.Name == "tabPageDetails")
                { 
                    PrintSelectPopup objPopup = new PrintSelectPopup();
                    objPopup.originalGRDView = dgvReport;
                    ClsGeneral.MDIFormSetting(objPopup);
                    objPopup.maxcolallowed = dgvReport.Columns.Count;
                    objPopup.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(objPopup);
                    // selectedcolumns is read right after BackGroundPopup returns. An empty string
                    // cancels the print.
                    if (objPopup.selectedcolumns == "") return;
                    PrintReport(objPopup.selectedcolumns);
                }
                else if (dgvSummary.Rows.Count > 0 && tabpageGrid.SelectedTab.Name == "tabPageSummary")
                {
                    PrintSelectPopup objPopup = new PrintSelectPopup();
                    objPopup.originalGRDView = dgvSummary;
                    ClsGeneral.MDIFormSetting(objPopup);
                    // Summary printing is capped at 8 columns of the 9 in dtSummary.
                    objPopup.maxcolallowed = 8;
                    objPopup.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(objPopup);
                    if (objPopup.selectedcolumns == "") return;
                    PrintSummary(objPopup.selectedcolumns);
                }
                else
                {
                    // Any other tab, or an empty grid on the details or summary tab, gets this
                    // message.
                    Validation.v.MsgBox("No Record Found");
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "btnPrintSummary_Click", ex.Message, ex);
            }
        }
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                AllVisibleColumns = "";
                // Every visible column that the selection does not name is hidden and recorded for
                // restoring. The test is a substring match, so a selection containing "AcqCost%"
                // also keeps "AcqCost" visible.
                foreach (DataGridViewColumn dr in dgvReport.Columns)
                {
                    if (dgvReport.Columns[dr.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dr.Name))
                        {
                            dgvReport.Columns[dr.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dr.Name + ",";
                        }
                    }
                }

                // printDocument1_PrintPage draws through ClsGeneral.MyDataGridViewPrinter, so the
                // preview depends on this call having prepared it for dgvReport with the current
                // columns.
                ClsGeneral.DgvPrintingLandScape(dgvReport, printDocument1, "Profit Report", true);
                // The preview dialog renders the document, which fires PrintPage for each page and
                // EndPrint at the end.
                ClsGeneral.BackGroundPopup( new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
            }
            catch (Exception ex)
            {
              Validation.v.MsgBox( ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }
        private void PrintSummary(string visiblecolumns)
        {
            try
            {
                AllVisibleColumns = "";
                // Same hide-and-record step as PrintReport, applied to the summary grid's columns.
                foreach (DataGridViewColumn dr in dgvSummary.Columns)
                {
                    if (dgvSummary.Columns[dr.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dr.Name))
                        {
                            dgvSummary.Columns[dr.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dr.Name + ",";
                        }
                    }
                }

                // The summary printout carries the From and To dates, formatted as MM/dd/yyyy.
                ClsGeneral.DgvPrinting(dgvSummary, printDocument2, "Profit Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup( new PrintPreviewDialog() { Document = printDocument2, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The shared printer reports whether rows remain. HasMorePages keeps PrintPage
                // firing until the whole grid is drawn.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Same paging loop as printDocument1, drawing whichever grid the shared printer
                // was last prepared with.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void txt2_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblDigCode_Click(object sender, EventArgs e)
        {

        }

        private void lblRxNo_Click(object sender, EventArgs e)
        {

        }

        private void txt1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSearch1_Load(object sender, EventArgs e)
        {

        }

        private void txtSearch3_Load(object sender, EventArgs e)
        {

        }

        private void txtSearch2_Load(object sender, EventArgs e)
        {

        }

        private void cmb1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cmb2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblPrescriber_Click(object sender, EventArgs e)
        {

        }

        private void lblNursingHome_Click(object sender, EventArgs e)
        {

        }

        private void lblPlan_Click(object sender, EventArgs e)
        {

        }

        private void lblPatient_Click(object sender, EventArgs e)
        {

        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblTo_Click(object sender, EventArgs e)
        {

        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblFrom_Click(object sender, EventArgs e)
        {

        }

        private void lblStatusToDisplay_Click(object sender, EventArgs e)
        {

        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Re-shows only the columns that PrintReport recorded as hidden. This check is also a
            // substring match against the recorded list.
            foreach (DataGridViewColumn dr in dgvReport.Columns)
            {
                if (!dgvReport.Columns[dr.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dr.Name))
                    {
                        dgvReport.Columns[dr.Name].Visible = true;
                    }
                }
            }
        }

        private void printDocument2_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Restores the summary columns hidden for printing, using the same recorded list.
            foreach (DataGridViewColumn dr in dgvSummary.Columns)
            {
                if (!dgvSummary.Columns[dr.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dr.Name))
                    {
                        dgvSummary.Columns[dr.Name].Visible = true;
                    }
                }
            }
        }

        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same highlight as mouse hover. Cancel, Print and Export
            // share these handlers too.
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            // The sender cast means these handlers must only be wired to Button controls.
            ClsGeneral.MouseHoverSelect( ((Button)sender));
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to its current Enabled state.
            ClsGeneral.EnabledButton( new Button[]{((Button)sender)}, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export follows the same tab and row-count rule as printing, with the progress
                // bar passed in for the export to use.
                if (dgvReport.Rows.Count > 0 && tabpageGrid.SelectedTab.Name == "tabPageDetails")
                   ClsGeneral.ExportReport(dgvReport, "ProfitReportsDetails", progressBar1);
                else if (dgvSummary.Rows.Count > 0 && tabpageGrid.SelectedTab.Name == "tabPageSummary")
                    ClsGeneral.ExportReport(dgvSummary, "ProfitReportsSummary", progressBar1);
                else
                    Validation.v.MsgBox("No Record Found..!!");
            }
            catch(Exception ex)
            {
                // Export failures are logged without a message to the user.
                BLL.Errorlog.WriteError("ProfitReports", "btnExport_Click", ex.Message, ex);
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) moves focus along a fixed chain: From, To, Drug, Patient,
            // Prescriber, txt2, txt1, Plan, Patient Type, LTC, Chart Type, then Generate Report.
            if (e.KeyChar == Convert.ToChar(13))
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // From To, Enter goes to the drug search.
                txtSearch1.Focus();
                txtSearch1.Select();
            }
        }

        private void txtSearch1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // These handlers are attached to the inner text boxes in ProfitReport_Load, so
                // Enter inside a search box moves to the next search box.
                txtSearch2.Focus();
                txtSearch2.Select();
            }
        }

        private void txtSearch2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                txtSearch3.Focus();
                txtSearch3.Select();
            }
        }
        private void txtSearch3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // After the prescriber search, focus goes to txt2, which is hidden in the layout.
                txt2.Focus();
                txt2.Select();
            }
        }

        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                txt1.Focus();
                txt1.Select();
            }
        }
        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // From the Rx number box, Enter goes to the plan combo.
                cmb1.Focus();
                cmb1.Select();
            }
        }
        private void cmb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // The plan combo leads to Patient Type, not straight to the LTC combo beside it.
                cmbPatientType.Focus();
                cmbPatientType.Select();
            }
        }

        private void cmb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // From the LTC combo, Enter goes to the chart type.
                cmbChartType.Focus();
                cmbChartType.Select();
            }
        }

        private void cmbChartType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // The last step of the chain lands on Generate Report.
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void ProfitReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from its KeyDown event.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void txtSearch1_Enter(object sender, EventArgs e)
        {
            try
            {
                // All three search controls share one dropdown grid. Only the control being
                // entered keeps DgvsearchGrid as its SetCtr, so results from one search never show
                // in another's grid.
                this.txtSearch1.SetCtr = null;
                this.txtSearch2.SetCtr = null;
                this.txtSearch3.SetCtr = null;
                ((SearchCombo)sender).SetCtr = this.DgvsearchGrid;
                                // The shared grid is brought in front of grpProfitReport so its
                                // results draw over the filter panel.
                                this.DgvsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeletedRxReport", "txtSearch3_Enter", ex.Message, ex);
            }
        }

        private void txtSearch2_Enter_1(object sender, EventArgs e)
        {
            try
            {
                // Same hand-over of the shared results grid, for the patient search.
                this.txtSearch1.SetCtr = null;
                this.txtSearch2.SetCtr = null;
                this.txtSearch3.SetCtr = null;
                ((SearchCombo)sender).SetCtr = this.DgvsearchGrid;
                this.DgvsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeletedRxReport", "txtSearch3_Enter", ex.Message, ex);
            }
        }

        private void txtSearch3_Enter_1(object sender, EventArgs e)
        {
            try
            {
                // Same hand-over of the shared results grid, for the prescriber search.
                this.txtSearch1.SetCtr = null;
                this.txtSearch2.SetCtr = null;
                this.txtSearch3.SetCtr = null;
                ((SearchCombo)sender).SetCtr = this.DgvsearchGrid;
                this.DgvsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeletedRxReport", "txtSearch3_Enter", ex.Message, ex);
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any error from the shared sort setup is ignored, so a header click never
                // interrupts the user.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch
            {
            }
        }

        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Summary headers are hidden and sorting is disabled when the summary is
                // formatted, so this runs only if headers become visible.
                ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch
            {
            }
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // Patient Type leads to the LTC combo in the Enter chain.
                cmb2.Focus();
                cmb2.Select();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is "Retail", which disables the LTC combo. "All" and "LTC" enable it. The
            // combo keeps its current selection either way.
            if(cmbPatientType.SelectedIndex==2)
            {
                cmb2.Enabled = false;
            }
            else
            {
                cmb2.Enabled = true;
            }
        }
    }
}
