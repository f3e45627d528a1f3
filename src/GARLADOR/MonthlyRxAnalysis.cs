/*
 * Runs the monthly Rx analysis screen. The constructor checks the user's rights before the form is
 * built. Generate Report turns the From and To month pickers into a date range running from the
 * first day of one month to the last day of the other, and turns the Rx# Status choice into a
 * status ID list. GetData then fetches four tables from Reports.rxDailyAnalysisMonthly. The detail
 * table is reshaped in place by formateSummary, bound to the Details grid, colored by FormatGrid
 * and given two-decimal text by formateDetail; the totals table fills the footer labels, the
 * summary table fills the Summary grid, and the chart table feeds a Crystal report. Print and
 * Export act on the grid of the selected tab, and printing hides unchosen columns until EndPrint
 * restores them.
 */
namespace GARLADOR
{
    #region Namespaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
    #endregion

    #region Class MonthlyRxAnalysis
    public partial class MonthlyRxAnalysis : Form
    {
        #region Defined Variables
        /// <summary>
        /// objMaster is used only in ComboFiller, as a fallback list source. objReport supplies the
        /// result set that GetData unpacks.
        /// </summary>
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();

        /// <summary>
        /// Scratch array for the focus handlers, which overwrite it on every Enter and Leave.
        /// </summary>
        private Control[] Allctrls;

        /// <summary>
        /// dtDetail, dtTotal, dtSummary and dtChart are replaced by the tables of each GetData
        /// result. dtChart keeps pointing at the last chart table, so changing the chart type can
        /// redraw the chart without a new query.
        /// </summary>
        DataTable dtSource = new DataTable();
        DataTable dtDetail = new DataTable();
        DataTable dtTotal = new DataTable();
        DataTable dtSummary = new DataTable();
        DataTable dtChart = new DataTable();

        /// <summary>
        /// dsDetail holds the last result set. Its Tables[0] is the same object as dtDetail, so
        /// formateSummary sees the rows it inserts under both names.
        /// </summary>
        DataSet dsDetail;
        DataSet dsSummary;

        string strDate = string.Empty;
        string strTotal = string.Empty;
        string strBlank = string.Empty;
        string strHeader = string.Empty;
        string strMonthsName = string.Empty;
        string strDaysOFMonth = string.Empty;
        string strRXStatus = string.Empty;
        string strmonthFrom = string.Empty;
        string strmonthto = string.Empty;
        /// <summary>
        /// Access level string returned by ClsGeneral.GetUserRights. Only "FullAccess" and
        /// "ReadOnly" let the form build its controls.
        /// </summary>
        public string Flag = "";
        #endregion
        /// <summary>
        /// Working state for formateSummary: the Date text of the current group, that date parsed
        /// for the header caption, the row being built, and running sums for the group. The sums
        /// are fields, not locals, and are set back to zero only right after a Total row is
        /// written.
        /// </summary>
        string DetailDate = string.Empty;
        DateTime DtDate;
        DataRow drDetail;
        int TotalRxs = 0;
        decimal TotalCost = 0;
        decimal TotalFee = 0;
        decimal TotalCopay = 0;
        decimal Total = 0;
        decimal TotalAcqCost = 0;
        decimal TotalNetProfit = 0;
        /// <summary>
        /// Comma-separated names of the columns hidden for a print. Both print paths write it, and
        /// both EndPrint handlers read it to show those columns again.
        /// </summary>
        string AllVisibleColumns = "";
        #region Constructor
        /// <summary>
        /// The rights check runs before InitializeComponent. When access is denied, Close is called
        /// and the method returns, so no controls are ever created. Tag holds the boolean result of
        /// the check.
        /// </summary>
        public MonthlyRxAnalysis()
        {
            try
            {
                this.Tag = CheckUserRights();
                // The cast is safe here only because the line above has just stored a bool in Tag.
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception exp)
            {
                // Any exception is shown and logged, and construction ends at whatever step it had
                // reached.
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.MonthlyRxAnalysis", "MonthlyRxAnalysis", exp.Message, exp);
            }
        }

        #region CheckUserRights
        /// <summary>
        /// Returns true only when GetUserRights yields exactly "FullAccess" or "ReadOnly". Any
        /// other value, including an empty one, shows the not-authorized message and returns false.
        /// An exception also returns false, after it is shown and logged.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("215");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.MonthlyRxAnalysis", "CheckUserRights", exp.Message, exp);
                return false;
            }
        }
        #endregion
        #endregion

        #region Object_KeyDown_Enter
        /// <summary>
        /// Wired to the Enter event of the Rx# Status and Chart Type combos. It looks the sender up
        /// by Name through all nested controls and highlights the first match. If two controls
        /// shared a name, the first one found would be the one highlighted.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        #endregion

        #region Object_KeyDown_Leave
        /// <summary>
        /// Counterpart of the Enter handler. It finds the control the same way and hands it to
        /// ClsGeneral.setctrlbackcoloronControl when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region MonthlyRxAnalysis_Load
        private void MonthlyRxAnalysis_Load(object sender, EventArgs e)
        {
            try
            {
                //Format a Date
                dtpFrom.Format = DateTimePickerFormat.Custom;
                // Replaces the designer's "MMMM" format with "MMMM yyyy", so the year shows and a
                // range that crosses a year boundary can be read.
                dtpFrom.CustomFormat = "MMMM yyyy";
                dtpTo.Format = DateTimePickerFormat.Custom;
                dtpTo.CustomFormat = "MMMM yyyy";

                // Both pickers start on day 1 of the current month, so the default range is the
                // current month alone. btnGenReport_Click normalizes the days anyway.
                dtpFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtpTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dtpFrom.Focus();
                dtpFrom.Select();
                
                // The grids and the totals panel stay hidden until a report has produced rows.
                dgvDetails.Visible = false;
                panel1.Visible = false;
                dgvSummary.Visible = false;
                // Setting the index raises SelectedIndexChanged and so calls ChartView. dtChart is
                // still an empty new table at this point, so no report is built.
                cmbChartType.SelectedIndex = 0;

                // Index 0 is the "Select" item, for which RXStatusId produces an empty status
                // list.
                cmbSelect.SelectedIndex = 0;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.MonthlyRxAnalysis", "MonthlyRxAnalysis_Load", exp.Message, exp);
            }
        }
        #endregion

        #region fillCombos
        private void fillCombos()
        {
        }
        #endregion

        #region ComboFiller Function
        /// <summary>
        /// Copies the rows of the global DTRxMaster whose Type equals strMasterType into a clone.
        /// The combo is bound to that clone, so inserting the placeholder row leaves the global
        /// table unchanged. A "Select" row with recordid 0 is put first, and the combo shows Code
        /// and returns RecordID.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;

                DataRow dr1;
                // The filter expression is built by concatenating strMasterType inside single
                // quotes.
                DataRow[] dr = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable dtTemp = null;
                dtTemp = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow r in dr)
                {
                    dtTemp.Rows.Add();
                    foreach (DataColumn c in dtTemp.Columns)
                    {
                        // Copies each value by column name, from the matched row into the row that
                        // was just added at the end of the clone.
                        dtTemp.Rows[dtTemp.Rows.Count - 1][c.ColumnName] = r[c.ColumnName];
                    }
                }
                dt = dtTemp;

                if (dt == null)
                    dt = objMaster.List(strMasterType);

                if (dt != null)
                {
                    dr1 = dt.NewRow();
                    // Inserting at index 0 makes the placeholder the first item in the list.
                    // AcceptChanges then marks every row as unchanged.
                    dt.Rows.InsertAt(dr1, 0);

                    // DataTable column lookup ignores case when the name is unique, so "recordid"
                    // and "RecordID" refer to the same column.
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";

                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();

                    DataColumn dc1 = new DataColumn();
                    DataColumn dc2 = new DataColumn();

                    dt1.Columns.Add(dc1);
                    dt1.Columns.Add(dc2);

                    dr1 = dt1.NewRow();
                    dt1.Rows.InsertAt(dr1, 0);

                    dt1.Rows[0]["recordid"] = "0";
                    dt1.Rows[0]["code"] = "Select";
                    dt1.AcceptChanges();

                    cmb.DataSource = dt1;
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.MonthlyRxAnalysis", "ComboFiller", exp.Message, exp);
            }
        }
        #endregion

        
        #region Events
        #region Cancel_Button
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without any check. The Escape key in MonthlyRxAnalysis_KeyDown does
            // the same.
            this.Close();
        }
        #endregion
        #endregion

        #region RXStatusId
        /// <summary>
        /// Maps the position of the selected cmbSelect item to a comma-separated status ID list,
        /// which GetData passes to the query. It depends on the item order set in the designer:
        /// Select, All Status, Paid &amp; Transmitted, On Hold, Profile Only. Index 0 or -1 gives
        /// an empty string. Reordering those items would change which list is sent.
        /// </summary>
        public void RXStatusId()
        {
            try
            {
                if (cmbSelect.SelectedIndex == 1)
                {
                    strRXStatus = "1,2,3,4,5,6,7,8,9,10";
                }
                else if (cmbSelect.SelectedIndex == 2)
                {
                    strRXStatus = "1,3,5";
                }
                else if (cmbSelect.SelectedIndex == 3)
                {
                    strRXStatus = "6";
                }
                else if (cmbSelect.SelectedIndex == 4)
                {
                    strRXStatus = "12";
                }
                else
                {
                    strRXStatus = "";
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "RXStatusId", exp.Message, exp);
            }
        }
        #endregion

        #region getTotal
        /// <summary>
        /// Fills the footer labels from the first row of the dtTotal field. It works like the
        /// overload that takes a table, but it does not make panel1 visible. When the table has no
        /// rows, the labels keep their old text and color.
        /// </summary>
        public void getTotal()
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    lblRx.ForeColor = Color.Blue;
                    lblAWP.ForeColor = Color.Blue;
                    lblFee.ForeColor = Color.Blue;
                    lblCopay.ForeColor = Color.Blue;
                    lblTotal.ForeColor = Color.Blue;
                    lblAcqCost.ForeColor = Color.Blue;
                    lblNetProfit.ForeColor = Color.Blue;

                    // An empty or null Rxs value shows "0". Otherwise the raw text is shown
                    // unformatted.
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Rxs"].ToString()))
                    {
                        lblRx.Text = "0";
                    }
                    else
                    {
                        lblRx.Text = dtTotal.Rows[0]["Rxs"].ToString();
                        lblRx.ForeColor = Color.Blue;
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["InsPaid"].ToString()))
                    {
                        lblAWP.Text = "0.00";
                    }
                    else
                    {
                        lblAWP.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["InsPaid"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Fee"].ToString()))
                    {
                        lblFee.Text = "0.00";
                    }
                    else
                    {
                        lblFee.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["PatPaid"].ToString()))
                    {
                        lblCopay.Text = "0.00";
                    }
                    else
                    {
                        lblCopay.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PatPaid"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        lblTotal.Text = "0.00";
                    }
                    else
                    {
                        lblTotal.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["AcqCost"].ToString()))
                    {
                        lblAcqCost.Text = "0.00";
                    }
                    else
                    {
                        lblAcqCost.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["AcqCost"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["NetProfit"].ToString()))
                    {
                        lblNetProfit.Text = "0.00";
                    }
                    else
                    {
                        lblNetProfit.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["NetProfit"].ToString()));
                        
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "getTotal", exp.Message, exp);
            }
        }
        #endregion

        #region Generate Report Button
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The range starts on day 1 of the From month and ends on the last day of the To
                // month. For example, a To month of April gives DaysInMonth 30, so strmonthto
                // becomes 04/30 followed by the year.
                strmonthFrom = new DateTime(dtpFrom.Value.Year, dtpFrom.Value.Month, 1).ToString("MM/dd/yyyy");
                var end = dtpTo.Value;
                // DaysInMonth accounts for months of 28, 29, 30 and 31 days, so February of a leap
                // year ends on day 29.
                DateTime monthtoEnd = new DateTime(end.Year, end.Month, DateTime.DaysInMonth(end.Year, end.Month));
                strmonthto = monthtoEnd.ToString("MM/dd/yyyy");
                // The wait cursor stays on through the query, and the finally block sets it back
                // to Default on both success and failure.
                Cursor.Current = Cursors.WaitCursor;
                // GetData reads strmonthFrom and strmonthto, so they must be set before this call.
                GetData();
            }
            catch (System.Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "btnGenReport_Click", exp.Message, exp);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion

        #region Get Rexult
        private void GetData()
        {
            try
            {
                // Each run gets fresh DataSets. The old tables are cleared before their fields are
                // pointed at the new result.
                dsDetail = new DataSet();
                dsSummary = new DataSet();

                dtDetail.Clear();
                dtSummary.Clear();

                // RXStatusId must run before the query so that strRXStatus matches the current
                // combo choice.
                RXStatusId();

                // The result is expected to hold four tables in this order: detail, totals,
                // summary and chart. With fewer tables, the indexing below throws, and the catch
                // at the end shows the error.
                dsDetail = objReport.rxDailyAnalysisMonthly(strmonthFrom, strmonthto, strRXStatus);

                if (dsDetail != null)
                {
                    dtDetail = dsDetail.Tables[0];
                    dtTotal = dsDetail.Tables[1];
                    dtSummary = dsDetail.Tables[2];
                    dtChart = dsDetail.Tables[3];

                    if (dtDetail.Rows.Count > 0)
                    {
                        // formateSummary runs before binding, so its month header rows and Total
                        // rows are part of the bound table. The tab caption counts them too. For
                        // example, three data rows spread over two Date values become 3 + 2
                        // headers + 2 totals = 7, shown as "Details (7)".
                        formateSummary();

                        dgvDetails.Visible = true;
                        dgvDetails.DataSource = dtDetail;

                        tabDailyRxAnlysis.TabPages[0].Text = "Details (" + dtDetail.Rows.Count + ")";
                        // Sets the column widths and then calls FormatGrid, which colors the rows
                        // that formateSummary inserted.
                        SetDetailsDisplayColumnWidth();

                        // Passes the totals table explicitly, so the overload that shows panel1 is
                        // the one used.
                        getTotal(dsDetail.Tables[1]);
                        // formateDetail runs after binding. Its rewrites to the bound table reach
                        // the grid through the binding. It also formats dtSummary before that
                        // table is bound below.
                        formateDetail();
                        
                    // ChartView uses the dtChart field assigned just above.
                    ChartView();
                    dtDetail.Dispose();
                        dtChart.Dispose();
                        dtTotal.Dispose();
                    }
                    else
                    {
                        // With no detail rows, the footer panel and the chart are cleared. The
                        // summary table is still checked below on its own.
                        Validation.v.MsgBox("Record not found..!!");
                        tabDailyRxAnlysis.TabPages[0].Text = "Details";
                        panel1.Visible = false;
                        ChartViewer.ReportSource = null;
                    }

                    // The summary grid is bound whenever its table has rows, even with no detail
                    // rows. In that case formateDetail has not run, so its values keep their raw
                    // text.
                    if (dtSummary.Rows.Count > 0)
                    {
                        dgvSummary.Visible = true;
                        dgvSummary.DataSource = dtSummary;
                        tabDailyRxAnlysis.TabPages[1].Text = "Summary (" + dtSummary.Rows.Count + ")";
                        dtSummary.Dispose();
                    }
                    else
                    {
                        dgvSummary.DataSource = null;
                        tabDailyRxAnlysis.TabPages[1].Text = "Summary";
                    }
                    dsDetail.Dispose();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Report.MonthlyRxAnalysis", "GetData()", exp.Message, exp);
            }
        }
        #endregion

        #region getTotal
        /// <summary>
        /// The parameter hides the dtTotal field. Only the first row is read. Unlike the overload
        /// without parameters, this one makes panel1 visible, and it sets Fee last.
        /// </summary>
        public void getTotal(DataTable dtTotal)
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    lblRx.ForeColor = Color.Blue;
                    lblAWP.ForeColor = Color.Blue;
                    lblFee.ForeColor = Color.Blue;
                    lblCopay.ForeColor = Color.Blue;
                    lblTotal.ForeColor = Color.Blue;
                    lblAcqCost.ForeColor = Color.Blue;
                    lblNetProfit.ForeColor = Color.Blue;
                    panel1.Visible = true;
                    // An empty Rxs value shows "0". The money columns below show "0.00" when empty
                    // and two decimals otherwise, for example 98.1 shown as "98.10".
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Rxs"].ToString()))
                    {
                        lblRx.Text = "0";
                    }
                    else
                    {
                        lblRx.Text = dtTotal.Rows[0]["Rxs"].ToString();
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["InsPaid"].ToString()))
                    {
                        lblAWP.Text = "0.00";
                    }
                    else
                    {
                        lblAWP.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["InsPaid"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["PatPaid"].ToString()))
                    {
                        lblCopay.Text = "0.00";
                    }
                    else
                    {
                        lblCopay.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PatPaid"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        lblTotal.Text = "0.00";
                    }
                    else
                    {
                        lblTotal.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["AcqCost"].ToString()))
                    {
                        lblAcqCost.Text = "0.00";
                    }
                    else
                    {
                        lblAcqCost.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["AcqCost"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["NetProfit"].ToString()))
                    {
                        lblNetProfit.Text = "0.00";
                    }
                    else
                    {
                        lblNetProfit.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["NetProfit"].ToString()));
                        
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Fee"].ToString()))
                    {
                        lblFee.Text = "0.00";
                    }
                    else
                    {
                        lblFee.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
                        
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "getTotal", exp.Message, exp);
            }
        }
        #endregion
        #region ChartView
        private void ChartView()
        {
            try
            {
                // With an empty chart table the viewer is left as it was. GetData clears it
                // separately when no detail rows come back.
                if (dtChart.Rows.Count > 0)
                {
                    // A new report object is built on each call. This local objReport hides the
                    // field of the same name.
                    BelmeRix.Reports.MonthlyRxAnalysisChart objReport = new BelmeRix.Reports.MonthlyRxAnalysisChart();
                    objReport.SetDataSource(dtChart);
                    // Index 0 ("Bar Graph") shows Graph2 and hides Graph5; any other index does
                    // the reverse. Both object names must exist in Section1 of the report, or the
                    // lookup throws and the error is shown.
                    if (cmbChartType.SelectedIndex == 0)
                    {
                        objReport.ReportDefinition.Sections["Section1"].ReportObjects["Graph2"].ObjectFormat.EnableSuppress = false;
                        objReport.ReportDefinition.Sections["Section1"].ReportObjects["Graph5"].ObjectFormat.EnableSuppress = true;
                    }
                    else
                    {
                        objReport.ReportDefinition.Sections["Section1"].ReportObjects["Graph2"].ObjectFormat.EnableSuppress = true;
                        objReport.ReportDefinition.Sections["Section1"].ReportObjects["Graph5"].ObjectFormat.EnableSuppress = false;
                    }
                    // The report is assigned to the viewer only after the suppression flags are
                    // set, so the first render already shows the chosen graph.
                    ChartViewer.ReportSource = objReport;
                    ChartViewer.Show();

                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Report.MonthlyRxAnalysis", "ChartView", exp.Message, exp);
            }
        }
        #endregion

        #region SetDisplayColumnWidth
        private void SetDetailsDisplayColumnWidth()
        {
            try
            {
                // Hands ClsGeneral.DgvSetting the seven numeric column names. Sorting is turned
                // off for the details grid right after.
                ClsGeneral.DgvSetting(dgvDetails, false, "Rxs,InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit", "");
                ClsGeneral.DisableDGVSorting(dgvDetails);
                dgvDetails.DefaultCellStyle.Font = new System.Drawing.Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                // Date is hidden but still present in the grid, and FormatGrid reads its cell
                // values to tell inserted rows from data rows. If any of these column names were
                // missing, the indexer would return null, the method would stop, and FormatGrid
                // would not run.
                dgvDetails.Columns["PlanID"].Visible = false;
                dgvDetails.Columns["Date"].Visible = false;
                dgvDetails.Columns["Plan"].Width = 90;
                dgvDetails.Columns["Rxs"].Width = 40;
                dgvDetails.Columns["InsPaid"].Width = 90;
                dgvDetails.Columns["PatPaid"].Width = 90;
                dgvDetails.Columns["Total"].Width = 90;
                dgvDetails.Columns["AcqCost"].Width = 100;
                dgvDetails.Columns["NetProfit"].Width = 120;
                dgvDetails.Columns["Fee"].Width = 90;

                FormatGrid();
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.MonthlyRxAnalysis", "SetDetailsDisplayColumnWidth", exp.Message, exp);
            }
        }
        #endregion

        #region Format grid
        /// <summary>
        /// The rows with an empty Date are the ones formateSummary inserted. Those whose Plan is
        /// "Total" get a bold light blue style, and the month headers get bold light green. Data
        /// rows keep the default style. The selection color matches the back color, so the
        /// highlight stays visible when such a row is selected.
        /// </summary>
        private void FormatGrid()
        {
            try
            {
                string PlanName = "";
                foreach (DataGridViewRow r in dgvDetails.Rows)
                {
                    PlanName = dgvDetails.Rows[r.Index].Cells["Plan"].Value.ToString();

                    // A cell holding DBNull gives "" from ToString, which is how the inserted
                    // rows, with no Date set, meet this test.
                    if (dgvDetails.Rows[r.Index].Cells["Date"].Value.ToString() == "" && dgvDetails.Rows[r.Index].Cells["Plan"].Value.ToString() == "Total")
                    {
                        dgvDetails.Rows[r.Index].DefaultCellStyle.BackColor = Color.LightBlue;
                        dgvDetails.Rows[r.Index].DefaultCellStyle.SelectionBackColor = Color.LightBlue;
                        dgvDetails.Rows[r.Index].DefaultCellStyle.Font = new System.Drawing.Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Bold);
                    }
                    else if (dgvDetails.Rows[r.Index].Cells["Date"].Value.ToString() == "" && dgvDetails.Rows[r.Index].Cells["Plan"].Value.ToString() != "Total")
                    {
                        dgvDetails.Rows[r.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                        dgvDetails.Rows[r.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dgvDetails.Rows[r.Index].DefaultCellStyle.Font = new System.Drawing.Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.MonthlyRxAnalysis", "FormatGrid", exp.Message, exp);
            }
        }
        #endregion

        #region formateSummary
        /// <summary>
        /// Turns the flat detail table into groups. A month header row goes before each run of rows
        /// that share the same Date text, and a Total row goes after it. Rows with the same Date
        /// must be next to each other for each group to get exactly one header and one Total. An
        /// empty table is left unchanged.
        /// </summary>
        public void formateSummary()
        {
            if (dtDetail.Rows.Count > 0)
            {
                // Read through dsDetail.Tables[0] before any insertion, so this is the Date of the
                // first data row.
                DetailDate = dsDetail.Tables[0].Rows[0]["Date"].ToString();

                DtDate = Convert.ToDateTime(DetailDate);

                drDetail = dtDetail.NewRow();
                // The header row carries only the upper-cased month name and year in Plan. Its
                // Date stays empty, which marks it as an inserted row.
                drDetail["Plan"] = DtDate.ToString("MMMM yyyy").ToUpper();
                dtDetail.Rows.InsertAt(drDetail, 0);


                // The loop starts at 1 to step over the header just inserted. Rows.Count is read
                // again on each pass, so rows inserted during the loop are visited too.
                for (int i = 1; i < dtDetail.Rows.Count; i++)
                {
                    // Rows inserted by this method have an empty Date, so they fail both tests and
                    // are never summed. An empty numeric cell adds 0.
                    if (DetailDate == dsDetail.Tables[0].Rows[i]["Date"].ToString() && dtDetail.Rows[i]["Date"].ToString() != "")
                    {
                        TotalRxs += dtDetail.Rows[i]["Rxs"].ToString() == "" ? 0 : Convert.ToInt32(dtDetail.Rows[i]["Rxs"].ToString());
                        TotalCost += dtDetail.Rows[i]["InsPaid"].ToString() == "" ? 0 : Convert.ToDecimal(dtDetail.Rows[i]["InsPaid"].ToString());
                        TotalFee += dtDetail.Rows[i]["Fee"].ToString() == "" ? 0 : Convert.ToDecimal(dtDetail.Rows[i]["Fee"].ToString());
                        TotalCopay += dtDetail.Rows[i]["PatPaid"].ToString() == "" ? 0 : Convert.ToDecimal(dtDetail.Rows[i]["PatPaid"].ToString());
                        Total += dtDetail.Rows[i]["Total"].ToString() == "" ? 0 : Convert.ToDecimal(dtDetail.Rows[i]["Total"].ToString());
                        TotalAcqCost += dtDetail.Rows[i]["AcqCost"].ToString() == "" ? 0 : Convert.ToDecimal(dtDetail.Rows[i]["AcqCost"].ToString());
                        TotalNetProfit += dtDetail.Rows[i]["NetProfit"].ToString() == "" ? 0 : Convert.ToDecimal(dtDetail.Rows[i]["NetProfit"].ToString());
       
                    }
                    // Runs on the first row of a new Date. The Total goes in at i, which moves
                    // that row to i+1. Its Date becomes the new group key, and a header goes in at
                    // i+1, which moves the row to i+2. The row is not summed on this pass. The
                    // next pass (i+1) skips the header, and the pass after that (i+2) sums it,
                    // because its Date now matches.
                    if (DetailDate != dsDetail.Tables[0].Rows[i]["Date"].ToString() && dtDetail.Rows[i]["Date"].ToString() != "")
                    {
                        drDetail = dsDetail.Tables[0].NewRow();
                        drDetail["Plan"] = "Total";
                        drDetail["Rxs"] = TotalRxs.ToString();
                        // decimal.ToString keeps the scale, so a sum of zeros stored with four
                        // decimals prints "0.0000" and is written as "00". Other sums use "#.##",
                        // which drops trailing zeros: 12.50 becomes "12.5" and 40 becomes "40".
                        drDetail["InsPaid"] = TotalCost.ToString() == "0.0000" ? TotalCost.ToString("00") : TotalCost.ToString("#.##");
                        drDetail["Fee"] = TotalFee.ToString() == "0.0000" ? TotalFee.ToString("00") : TotalFee.ToString("#.##");
                        drDetail["PatPaid"] = TotalCopay.ToString() == "0.0000" ? TotalCopay.ToString("00") : TotalCopay.ToString("#.##");
                        drDetail["Total"] = Total.ToString() == "0.0000" ? Total.ToString("00") : Total.ToString("#.##");
                        drDetail["AcqCost"] = TotalAcqCost.ToString() == "0.0000" ? TotalAcqCost.ToString("00") : TotalAcqCost.ToString("#.##");
                        drDetail["NetProfit"] = TotalNetProfit.ToString() == "0.0000" ? TotalNetProfit.ToString("00") : TotalNetProfit.ToString("#.##");
                        
                        // After this insertion, index i is the Total row. The row that triggered
                        // the break is now at i+1.
                        dtDetail.Rows.InsertAt(drDetail, i);

                        drDetail = dsDetail.Tables[0].NewRow();

                        DetailDate = dtDetail.Rows[i + 1]["Date"].ToString();
                        DtDate = Convert.ToDateTime(DetailDate);

                        drDetail["Plan"] = DtDate.ToString("MMMM yyyy").ToUpper();

                        dtDetail.Rows.InsertAt(drDetail, i + 1);

                        // The sums are set back to zero for the group that starts with the row
                        // that triggered the break.
                        TotalRxs = 0;
                        TotalCost = 0;
                        TotalFee = 0;
                        TotalCopay=0;
                        Total=0;
                        TotalAcqCost = 0;
                        TotalNetProfit = 0;
                       
                    }
                }
                // After the loop, the last group still needs its Total. One is appended only when
                // the last row is a data row and TotalRxs is not zero, so a final group whose Rxs
                // add up to zero gets no Total row.
                if (dsDetail.Tables[0].Rows[dtDetail.Rows.Count - 1]["Date"].ToString() != "" && TotalRxs != 0)
                {
                    drDetail = dsDetail.Tables[0].NewRow();
                    drDetail["Plan"] = "Total";
                    drDetail["Rxs"] = TotalRxs.ToString();
                    drDetail["InsPaid"] = TotalCost.ToString() == "0.0000" ? TotalCost.ToString("00") : TotalCost.ToString("#.##");
                        drDetail["Fee"] = TotalFee.ToString() == "0.0000" ? TotalFee.ToString("00") : TotalFee.ToString("#.##");
                        drDetail["PatPaid"] = TotalCopay.ToString() == "0.0000" ? TotalCopay.ToString("00") : TotalCopay.ToString("#.##");
                        drDetail["Total"] = Total.ToString() == "0.0000" ? Total.ToString("00") : Total.ToString("#.##");
                        drDetail["AcqCost"] = TotalAcqCost.ToString() == "0.0000" ? TotalAcqCost.ToString("00") : TotalAcqCost.ToString("#.##");
                        drDetail["NetProfit"] = TotalNetProfit.ToString() == "0.0000" ? TotalNetProfit.ToString("00") : TotalNetProfit.ToString("#.##");
                        
                        // Inserting at Rows.Count appends the row at the end of the table.
                        dtDetail.Rows.InsertAt(drDetail, dtDetail.Rows.Count);
                        TotalRxs = 0;
                        TotalCost = 0;
                        TotalFee = 0;
                        TotalCopay=0;
                        Total=0;
                        TotalAcqCost = 0;
                        TotalNetProfit = 0;
                }
            }
        }
        #endregion

        #region  formateDetail
        /// <summary>
        /// Rewrites the six money columns of data rows as two-decimal text, with an empty value
        /// becoming "0.00". Header and Total rows have an empty Date, so they keep the text
        /// formateSummary gave them. Rxs is not touched.
        /// </summary>
        private void formateDetail()
        {
            try
            {
                if (dtDetail.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetail.Rows.Count; i++)
                    {
                        if (dtDetail.Rows[i]["Date"].ToString() != "")
                        {
                            if (dtDetail.Rows[i]["InsPaid"].ToString() == "")
                            {
                                dtDetail.Rows[i]["InsPaid"] = "0.00".ToString();
                            }
                            else
                            {
                                // The value is parsed as double and written back as text. For
                                // example, 7.1 becomes "7.10".
                                dtDetail.Rows[i]["InsPaid"] = string.Format("{0:0.00}", Convert.ToDouble(dtDetail.Rows[i]["InsPaid"].ToString()));
                            }
                            if (dtDetail.Rows[i]["Fee"].ToString() == "")
                            {
                                dtDetail.Rows[i]["Fee"] = "0.00".ToString();
                            }
                            else
                            {
                                dtDetail.Rows[i]["Fee"] = string.Format("{0:0.00}", Convert.ToDouble(dtDetail.Rows[i]["Fee"].ToString()));
                            }
                            if (dtDetail.Rows[i]["PatPaid"].ToString() == "")
                            {
                                dtDetail.Rows[i]["PatPaid"] = "0.00".ToString();
                            }
                            else
                            {
                                dtDetail.Rows[i]["PatPaid"] = string.Format("{0:0.00}", Convert.ToDouble(dtDetail.Rows[i]["PatPaid"].ToString()));
                            }
                            if (dtDetail.Rows[i]["Total"].ToString() == "")
                            {
                                dtDetail.Rows[i]["Total"] = "0.00".ToString();
                            }
                            else
                            {
                                dtDetail.Rows[i]["Total"] = string.Format("{0:0.00}", Convert.ToDouble(dtDetail.Rows[i]["Total"].ToString()));
                            }
                            if (dtDetail.Rows[i]["AcqCost"].ToString() == "")
                            {
                                dtDetail.Rows[i]["AcqCost"] = "0.00".ToString();
                            }
                            else
                            {
                                dtDetail.Rows[i]["AcqCost"] = string.Format("{0:0.00}", Convert.ToDouble(dtDetail.Rows[i]["AcqCost"].ToString()));
                            }
                            if (dtDetail.Rows[i]["NetProfit"].ToString() == "")
                            {
                                dtDetail.Rows[i]["NetProfit"] = "0.00".ToString();
                            }
                            else
                            {
                                dtDetail.Rows[i]["NetProfit"] = string.Format("{0:0.00}", Convert.ToDouble(dtDetail.Rows[i]["NetProfit"].ToString()));
                            }
                        }
                    }
                }
                // Summary rows have no Date filter, so every row is formatted with the same rules.
                if (dtSummary.Rows.Count > 0)
                {
                    for (int i = 0; i < dtSummary.Rows.Count; i++)
                    {
                        if (dtSummary.Rows[i]["InsPaid"].ToString() == "")
                        {
                            dtSummary.Rows[i]["InsPaid"] = "0.00".ToString();
                        }
                        else
                        {
                            dtSummary.Rows[i]["InsPaid"] = string.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["InsPaid"].ToString()));
                        }
                        if (dtSummary.Rows[i]["Fee"].ToString() == "")
                        {
                            dtSummary.Rows[i]["Fee"] = "0.00".ToString();
                        }
                        else
                        {
                            dtSummary.Rows[i]["Fee"] = string.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["Fee"].ToString()));
                        }
                        if (dtSummary.Rows[i]["PatPaid"].ToString() == "")
                        {
                            dtSummary.Rows[i]["PatPaid"] = "0.00".ToString();
                        }
                        else
                        {
                            dtSummary.Rows[i]["PatPaid"] = string.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["PatPaid"].ToString()));
                        }
                        if (dtSummary.Rows[i]["Total"].ToString() == "")
                        {
                            dtSummary.Rows[i]["Total"] = "0.00".ToString();
                        }
                        else
                        {
                            dtSummary.Rows[i]["Total"] = string.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["Total"].ToString()));
                        }
                        if (dtSummary.Rows[i]["AcqCost"].ToString() == "")
                        {
                            dtSummary.Rows[i]["AcqCost"] = "0.00".ToString();
                        }
                        else
                        {
                            dtSummary.Rows[i]["AcqCost"] = string.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["AcqCost"].ToString()));
                        }
                        if (dtSummary.Rows[i]["NetProfit"].ToString() == "")
                        {
                            dtSummary.Rows[i]["NetProfit"] = "0.00".ToString();
                        }
                        else
                        {
                            dtSummary.Rows[i]["NetProfit"] = string.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["NetProfit"].ToString()));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "formateDetail", exp.Message, exp);
            }
        }
        #endregion

        #region SetSummaryDisplayColumnWidth
        private void SetSummaryDisplayColumnWidth()
        {
            try
            {
                // Does nothing while the summary grid has no rows, so switching tabs before any
                // report has run is harmless.
                if (dgvSummary.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvSummary, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rxs", "");
                    dgvSummary.DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                    dgvSummary.Columns["PlanID"].Visible = false;
                    // The InsurancePlan width is in its own try, so a result without that column
                    // still gets the widths below.
                    try
                    {
                        dgvSummary.Columns["InsurancePlan"].Width = 130;
                    }
                    catch
                    { }
                    dgvSummary.Columns["Rxs"].Width = 40;
                    dgvSummary.Columns["InsPaid"].Width = 90;
                    dgvSummary.Columns["PatPaid"].Width = 90;
                    dgvSummary.Columns["Total"].Width = 100;
                    dgvSummary.Columns["AcqCost"].Width = 100;
                    dgvSummary.Columns["NetProfit"].Width = 120;
                    dgvSummary.Columns["Fee"].Width = 90;
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "SetSummaryDisplayColumnWidth", exp.Message, exp);
            }
        }
        #endregion

        #region GetCurrentMonth
        private void GetCurrentMonth(string strMonth)
        {
        }
        #endregion

        #region GetDaysOFMonth
        private void GetDaysOFMonth(string strMonth)
        {
        }
        #endregion

        #region getColumn
        /// <summary>
        /// Builds a table of eight string columns and stores it in dtSource, replacing any earlier
        /// table.
        /// </summary>
        public void getColumn()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("PlanName", typeof(string));
                dt.Columns.Add("# of Rxs", typeof(string));
                dt.Columns.Add("InsPaid", typeof(string));
                dt.Columns.Add("Fee", typeof(string));
                dt.Columns.Add("PatPaid", typeof(string));
                dt.Columns.Add("Total", typeof(string));
                dt.Columns.Add("AcqCost", typeof(string));
                dt.Columns.Add("NetProfit", typeof(string));

                dtSource = dt;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "getColumn", exp.Message, exp);
            }
        }
        #endregion

        private void MonthlyRxAnalysis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form, the same as the Cancel button.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "MonthlyRxAnalysis_KeyDown", exp.Message, exp);
            }
        }

        #region tabDailyRxAnlysis_SelectedIndexChanged
        private void tabDailyRxAnlysis_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabDailyRxAnlysis.SelectedTab == null) return;
                // Column widths for the summary are applied each time its tab is selected, not
                // when the data is loaded. Exceptions here are only logged, not shown.
                if (tabDailyRxAnlysis.SelectedTab.Name == "Summary")
                {
                    if (dgvSummary.Rows.Count <= 0 && dgvSummary == null) return;
                    SetSummaryDisplayColumnWidth();
                }
            }
            catch (Exception exp)
            {
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "tabDailyRxAnlysis_SelectedIndexChanged", exp.Message, exp);
            }
        }
        #endregion

        private void cmbChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try 
            {
                // Redraws the chart from the last dtChart with the newly chosen graph, without
                // running the query again.
                ChartView();
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "cmbChartType_SelectedIndexChanged", exp.Message, exp);
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // Chooses the grid by the name of the selected tab and only when that grid has rows.
            // On the Chart tab, or with no rows, the message branch runs.
            if ((dgvDetails.Rows.Count > 0) && (tabDailyRxAnlysis.SelectedTab.Name=="Details"))
            {
                PrintSelectPopup popup = new PrintSelectPopup();
                popup.originalGRDView = dgvDetails;
                ClsGeneral.MDIFormSetting(popup);
                // The column picker is limited to eight columns. Once BackGroundPopup returns, an
                // empty selectedcolumns means nothing is printed.
                popup.maxcolallowed = 8;
                popup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(popup);
                if (popup.selectedcolumns == "") return;
                try
                {
                    PrintDetails(popup.selectedcolumns);
                }
                catch (Exception exp)
                {
                    Validation.v.MsgBox(exp.Message);
                }
            }
            else if ((dgvSummary.Rows.Count > 0) && (tabDailyRxAnlysis.SelectedTab.Name == "Summary"))
            {
                PrintSelectPopup popup = new PrintSelectPopup();
                popup.originalGRDView = dgvSummary;
                ClsGeneral.MDIFormSetting(popup);
                popup.maxcolallowed = 8;
                popup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(popup);

                if (popup.selectedcolumns == "") return;
                try
                {
                    PrintSummary(popup.selectedcolumns);
                }
                catch (Exception exp)
                {
                    Validation.v.MsgBox(exp.Message);
                }
            }
            else
            {
                Validation.v.MsgBox("No Record found ");
            }
        }
        /// <summary>
        /// Hides every visible column that was not chosen and records its name in
        /// AllVisibleColumns. It then prepares printDocument1 through ClsGeneral.DgvPrinting and
        /// shows a preview. printDocument1_EndPrint makes the recorded columns visible again.
        /// </summary>
        private void PrintDetails(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvDetails.Columns)
                {
                    if (dgvDetails.Columns[col.Name].Visible == true)
                    {
                        // The test is String.Contains on the chosen list, so a column counts as
                        // chosen if its name appears anywhere in that string.
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvDetails.Columns[col.Name].Visible = false;
                            // Names are added with a trailing comma. EndPrint looks them up with
                            // Contains.
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }
                // The header dates come from the picker values in MM/dd/yyyy form, not from
                // strmonthFrom and strmonthto.
                ClsGeneral.DgvPrinting(dgvDetails, printDocument1, "Monthly Rx Analysis Details", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.Document = printDocument1;
                preview.Width = 850;
                preview.Height = 600;
                // The preview opens at 100% zoom in an 850 by 600 window, shown through
                // ClsGeneral.BackGroundPopup.
                preview.PrintPreviewControl.Zoom = 1.0; 
                ClsGeneral.BackGroundPopup(preview);
                
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "PrintDetails", exp.Message, exp);
            }
        }
        /// <summary>
        /// Same steps as PrintDetails, applied to the summary grid and printDocument2.
        /// printDocument2_EndPrint restores the columns.
        /// </summary>
        private void PrintSummary(string visiblecolumns)
        {
            try
            {
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvSummary.Columns)
                {
                    if (dgvSummary.Columns[col.Name].Visible == true)
                    {
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvSummary.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvSummary, printDocument2, "Monthly Rx Analysis Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.Document = printDocument2;
                preview.Width = 850;
                preview.Height = 600;
                preview.PrintPreviewControl.Zoom = 1.0; 
                ClsGeneral.BackGroundPopup(preview);
                
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", exp.Message, exp);
            }
        }
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain. Setting HasMorePages makes the
                // document raise PrintPage again for the next page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true) e.HasMorePages = true;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", exp.Message, exp);
            }
        }
        /// <summary>
        /// Pages for the details print. The ClsGeneral.DgvPrinting call in PrintDetails runs before
        /// the preview that raises this event.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true) e.HasMorePages = true;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", exp.Message, exp);
            }
        }
        /// <summary>
        /// Shows again the detail columns that are hidden and whose names are in AllVisibleColumns.
        /// Columns hidden for other reasons, such as PlanID and Date, are not in that list and stay
        /// hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvDetails.Columns)
            {
                if (dgvDetails.Columns[col.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvDetails.Columns[col.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Same restore as above, for the summary grid.
        /// </summary>
        private void printDocument2_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvSummary.Columns)
            {
                if (dgvSummary.Columns[col.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvSummary.Columns[col.Name].Visible = true;
                    }
                }
            }
        }
        #region enter button
        /// <summary>
        /// Keyboard focus on a button gets the same look as a mouse hover. This handler is shared
        /// by all four buttons.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// The cast to Button holds because the designer wires this handler only to btnGenReport,
        /// btnPrintSummary, btnExport and btnCancel.
        /// </summary>
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Hands the button back to ClsGeneral.EnabledButton with its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // As with printing, the grid to export is chosen by the selected tab, and only a
                // grid that has rows is exported.
                if ((dgvDetails.Rows.Count > 0) && (tabDailyRxAnlysis.SelectedTab.Name == "Details"))
                {
                    ClsGeneral.ExportReport(dgvDetails, "MonthlyRxAnlysisDetails", progressBar1);
                }
                else if ((dgvSummary.Rows.Count > 0) && (tabDailyRxAnlysis.SelectedTab.Name == "Summary"))
                {
                    ClsGeneral.ExportReport(dgvSummary, "MonthlyRxAnlysisSummary", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("No Record found..!!");
                }
            }
            catch (Exception exp)
            {
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnlysis", "btnExport_Click", exp.Message, exp);
                // The full exception text is shown here, not only the message as elsewhere in the
                // form.
                Validation.v.MsgBox(exp.ToString());
            }
            finally
            {
                // The cursor is set back to Arrow whether or not the export succeeded.
                Cursor.Current = Cursors.Arrow;
            }

        }

        private void dgvDetails_Sorted(object sender, EventArgs e)
        {
            // Styling depends on each row's content, so applying it again after a sort puts the
            // colors back on the right rows.
            FormatGrid();
        }

        /// <summary>
        /// Pressing Enter moves focus along the inputs in order: From, To, Rx# Status, Chart Type,
        /// then the Generate Report button.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbSelect.Focus();
            }
        }

        private void cmbSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbChartType.Focus();
            }
        }

        private void cmbChartType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void dgvDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Lets ClsGeneral.DgvSortingSetting handle the header click. Any exception it raises
            // is ignored.
            try { ClsGeneral.DgvSortingSetting(dgvDetails); }
            catch { }
        }

        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try { ClsGeneral.DgvSortingSetting(dgvSummary); }
            catch { }
        }
    }
    #endregion
}
