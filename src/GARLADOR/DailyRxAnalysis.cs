/*
 * Builds a daily prescription analysis report for a date range and an Rx status filter, and lets
 * the user view it, print it and export it. The constructor checks the user's rights before the
 * controls are created. Generate Report validates the dates and calls GetData, which asks
 * BLL.Reports for three tables: details, totals and a per-plan summary. Details and summary are
 * bound to the two tabbed grids, and the totals row fills the footer labels. Printing first hides
 * the grid columns the user did not pick, then puts them back in the EndPrint handler, using the
 * AllVisibleColumns field that both print paths share.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using GlobalData;
using System.Drawing;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class DailyRxAnalysis : Form
    {
        #region | Global decleration |

        /// <summary>
        /// Business-layer object that supplies the report data; GetData calls its rxDailyAnalysis
        /// method once for each report generated.
        /// </summary>
        private Master objMaster = new Master();
        private BLL.Reports objReport = new BLL.Reports();

        /// <summary>
        /// Holds the totals table (table index 1) after the last successful query.
        /// </summary>
        DataTable dtTotal = new DataTable();
        DataTable dtSource = new DataTable();

        /// <summary>
        /// The details table (index 1 is totals, index 2 is summary); it is cleared at the start of
        /// every GetData call and then replaced by the query result.
        /// </summary>
        DataTable dtDetailReport = new DataTable();
        DataTable dtSummary = new DataTable();

        string strDate = string.Empty;
        string strTotal = string.Empty;
        string strBlank = string.Empty;
        string strHeader = string.Empty;
        /// <summary>
        /// Comma-separated status id list that RXStatusId builds from the combo box and GetData
        /// passes to the query; it is empty when "Select" or no item is chosen.
        /// </summary>
        string strRXStatus = string.Empty;

        /// <summary>
        /// Access level returned by ClsGeneral.GetUserRights for this screen; only "FullAccess" and
        /// "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Comma-joined names of the columns hidden for the current print job, ending with a comma,
        /// for example "Date,Fee,". The EndPrint handlers read it to show those columns again. Both
        /// grids share it, so each new print job overwrites the previous list.
        /// </summary>
        String AllVisibleColumns = "";
        #endregion


        public DailyRxAnalysis()
        {
            // The rights check runs before InitializeComponent. When access is denied, Close is
            // called and the constructor returns, so the designer controls are never created for
            // that instance.
            try
            {
                //CALL CHECKUSERRIGHTS TO ENABLE THE PERMISSIONS
                this.Tag = CheckUserRights();
                // Tag holds the boxed Boolean from CheckUserRights, so it is always a bool here
                // and the cast cannot fail.
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "DailyRxAnalysis", ex.Message, ex);
            }
        }
        /// <summary>
        /// Set user permissions
        /// </summary>
        /// <returns></returns>
        private Boolean CheckUserRights()
        {
            try
            {
                // The code "214" is passed unchanged to the shared rights lookup. Any returned
                // value other than the two accepted strings, including an empty one, is treated as
                // no access.
                Flag = ClsGeneral.GetUserRights("214");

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
                Errorlog.WriteError("DailyRxAnalysis", "CheckUserRights", ex.Message, ex);
                // An exception during the lookup counts as denied, so the constructor closes the
                // form.
                return false;
            }

        }


        //Back ground change on enter and leave..
        Control[] Allctrls;
        /// <summary>
        /// Shared Enter handler (wired to the combo box). It looks the sender up by name through
        /// all nested controls and highlights the first match. The Allctrls field is overwritten on
        /// every call.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Leave counterpart of the handler above; it gives the first control found by the sender's
        /// name its normal background again.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Load Daily Rx Analysis
        /// </summary>
        private void DailyRxAnlysis_Load(object sender, System.EventArgs e)
        {

            try
            {
                // DefaultSettings has an empty body, so this call changes nothing.
                DefaultSettings();
                // The totals footer stays hidden until getTotal receives a non-empty totals table.
                grpTotal.Visible = false;

                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                // The default range is one day wide: if the current date is D, From is D and To is
                // D plus one day, both at midnight.
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date.AddDays(1);

                dtpFrom.Focus();

                // Index 0 is the "Select" placeholder, which RXStatusId maps to an empty status
                // list.
                cmbSelect.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "DailyRxAnlysis_Load", ex.Message, ex);
            }
        }

        /// <summary>
        /// DefaultSettings
        /// </summary>
        ///
        private void DefaultSettings()
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Get Data and Display
        /// </summary>
        private void GetData()
        {
            try
            {
                DataSet dsDailyReport = new DataSet();
                // Both tables are cleared before the query. If the query then returns null, the
                // grids keep their bindings but show the emptied tables.
                dtDetailReport.Clear();
                dtSummary.Clear();

                tabDailyRxAnlysis.Visible = true;

                // The range is sent as the pickers' display text, not as DateTime values, so the
                // text format of the Date control decides what the query receives.
                string strFrom = dtpFrom.Text;
                string strTo = dtpTo.Text;

                // strRXStatus must be refreshed from the combo box before the query reads it.
                RXStatusId();

                // The dataset is expected to have at least three tables, in the order details,
                // totals, summary; fewer tables make the indexing below throw, and the catch at
                // the end reports it.
                dsDailyReport = objReport.rxDailyAnalysis(strFrom, strTo, strRXStatus);

                if (dsDailyReport != null)
                {
                    // These assignments replace the field tables with the dataset's tables, so the
                    // Clear calls above act only on the previous run's tables.
                    dtDetailReport = dsDailyReport.Tables[0];
                    dtTotal = dsDailyReport.Tables[1];
                    dtSummary = dsDailyReport.Tables[2];

                    if (dtDetailReport.Rows.Count > 0)
                    {
                        dgvDetails.Visible = true;
                        dgvDetails.DataSource = dtDetailReport;
                        int intTransDetails = dtDetailReport.Rows.Count - 2;
                        // The Details tab caption shows the row count, e.g. "Details (42)" for 42
                        // detail rows.
                        tabDailyRxAnlysis.TabPages[0].Text = "Details (" + dtDetailReport.Rows.Count + ")";
                        SetDetailsDisplayColumnWidth();
                        // Totals come from table 1 of the same dataset and fill the footer labels.
                        getTotal(dsDailyReport.Tables[1]);
                        dtDetailReport.Dispose();
                        dtTotal.Dispose();

                    }
                    else
                    {
                        // With no detail rows the footer is hidden and focus goes back to the From
                        // date. The summary table is still checked on its own below.
                        Validation.v.MsgBox("Record not Found..!!");
                        tabDailyRxAnlysis.TabPages[0].Text = "Details";
                        dtpFrom.Focus();
                        dtpFrom.Select();
                        dgvDetails.DataSource = null;
                        grpTotal.Visible = false;
                    }
                    // The summary is checked separately from the details, so the Summary tab can
                    // show rows even when the details are empty.
                    if (dtSummary.Rows.Count > 0)
                    {
                        dgvSummary.Visible = true;
                        dgvSummary.DataSource = dtSummary;
                        SetSummaryColumnWidth();
                        tabDailyRxAnlysis.TabPages[1].Text = "Summary (" + dtSummary.Rows.Count + ")";
                        dtSummary.Dispose();

                    }
                    else
                    {
                        tabDailyRxAnlysis.TabPages[1].Text = "Summary";
                        dgvSummary.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "GetData", ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds two rows to the end of the given table: a blank row and a total row. The total row
        /// sums the InsPaid, Fee, PatPaid, Total, AcqCost and NetProfit columns and puts "Total Rx#
        /// :- N" in Plan, where N is the row count before the additions. For example, three rows
        /// with InsPaid 1, 2 and 3 give a total row with InsPaid "6" and Plan "Total Rx# :- 3",
        /// leaving five rows.
        /// </summary>
        private DataTable AddTotal(DataTable DT)
        {
            try
            {
                double dbinspaid = 0;
                double dbfee = 0;
                double dbpatpaid = 0;
                double dbtotal = 0;
                double dbacqcost = 0;
                double dbnetprofit = 0;

                DataRow drNew = DT.NewRow();
                DataRow drNewBlank = DT.NewRow();
                // Each value is turned into a string and then parsed, so an empty or non-numeric
                // cell throws a FormatException, which goes to the caller through the rethrow
                // below.
                foreach (DataRow dr in DT.Rows)
                {
                    dbinspaid = dbinspaid + Convert.ToDouble(dr["InsPaid"].ToString());
                    dbfee = dbfee + Convert.ToDouble(dr["Fee"].ToString());
                    dbpatpaid = dbpatpaid + Convert.ToDouble(dr["PatPaid"].ToString());
                    dbtotal = dbtotal + Convert.ToDouble(dr["Total"].ToString());
                    dbacqcost = dbacqcost + Convert.ToDouble(dr["AcqCost"].ToString());
                    dbnetprofit = dbnetprofit + Convert.ToDouble(dr["NetProfit"].ToString());
                }

                drNew["Plan"] = "Total Rx# :- " + DT.Rows.Count.ToString();
                drNew["InsPaid"] = dbinspaid.ToString();
                drNew["Fee"] = dbfee.ToString();
                drNew["PatPaid"] = dbpatpaid.ToString();
                drNew["Total"] = dbtotal.ToString();
                drNew["AcqCost"] = dbacqcost.ToString();
                drNew["NetProfit"] = dbnetprofit.ToString();

                // InsertAt with a position past the last row appends the row, so the blank row and
                // then the total row end up last, in that order.
                DT.Rows.InsertAt(drNewBlank, DT.Rows.Count + 1);
                DT.Rows.InsertAt(drNew, DT.Rows.Count + 1);

                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Function to set RX Status
        /// </summary>
        public void RXStatusId()
        {
            try
            {
                if (cmbSelect.SelectedIndex ==1)
                {
                    strRXStatus = "1,2,3,4,5,6,7,8,9,10";
                }
                else if (cmbSelect.SelectedIndex == 2 )
                {
                    strRXStatus = "1,3,5";
                }
                else if (cmbSelect .SelectedIndex == 3)
                {
                    strRXStatus = "6";
                }
                else if (cmbSelect .SelectedIndex == 4)
                {
                    strRXStatus = "12";
                }
                else
                {
                    strRXStatus = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "RXStatusId", ex.Message, ex);
            }
        }
        /// <summary>
        /// formate Detail
        /// </summary>
        private void formateDetail()
        {
            try
            {
                if (dtDetailReport.Rows.Count > 0)
                {
                    for (int i = 0; i < dtDetailReport.Rows.Count; i++)
                    {
                        if (dtDetailReport.Rows[i]["InsPaid"].ToString() == "")
                        {
                            dtDetailReport.Rows[i]["InsPaid"] = "0.00".ToString();

                        }
                        else
                        {
                            dtDetailReport.Rows[i]["InsPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtDetailReport.Rows[i]["InsPaid"].ToString()));
                        }
                        if (dtDetailReport.Rows[i]["Fee"].ToString() == "")
                        {
                            dtDetailReport.Rows[i]["Fee"] = "0.00".ToString();

                        }
                        else
                        {
                            dtDetailReport.Rows[i]["Fee"] = String.Format("{0:0.00}", Convert.ToDouble(dtDetailReport.Rows[i]["Fee"].ToString()));
                        }
                        if (dtDetailReport.Rows[i]["PatPaid"].ToString() == "")
                        {
                            dtDetailReport.Rows[i]["PatPaid"] = "0.00".ToString();

                        }
                        else
                        {
                            dtDetailReport.Rows[i]["PatPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtDetailReport.Rows[i]["PatPaid"].ToString()));
                        }
                        if (dtDetailReport.Rows[i]["Total"].ToString() == "")
                        {
                            dtDetailReport.Rows[i]["Total"] = "0.00".ToString();

                        }
                        else
                        {
                            dtDetailReport.Rows[i]["Total"] = String.Format("{0:0.00}", Convert.ToDouble(dtDetailReport.Rows[i]["Total"].ToString()));
                        }
                        if (dtDetailReport.Rows[i]["AcqCost"].ToString() == "")
                        {
                            dtDetailReport.Rows[i]["AcqCost"] = "0.00".ToString();

                        }
                        else
                        {
                            dtDetailReport.Rows[i]["AcqCost"] = String.Format("{0:0.00}", Convert.ToDouble(dtDetailReport.Rows[i]["AcqCost"].ToString()));
                        }
                        if (dtDetailReport.Rows[i]["NetProfit"].ToString() == "")
                        {
                            dtDetailReport.Rows[i]["NetProfit"] = "0.00".ToString();

                        }
                        else
                        {
                            dtDetailReport.Rows[i]["NetProfit"] = String.Format("{0:0.00}", Convert.ToDouble(dtDetailReport.Rows[i]["NetProfit"].ToString()));
                        }
                    }
                }
                // The summary table gets the same treatment, with its own row loop and the same
                // six column names.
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
                            dtSummary.Rows[i]["InsPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["InsPaid"].ToString()));
                        }
                        if (dtSummary.Rows[i]["Fee"].ToString() == "")
                        {
                            dtSummary.Rows[i]["Fee"] = "0.00".ToString();

                        }
                        else
                        {
                            dtSummary.Rows[i]["Fee"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["Fee"].ToString()));
                        }
                        if (dtSummary.Rows[i]["PatPaid"].ToString() == "")
                        {
                            dtSummary.Rows[i]["PatPaid"] = "0.00".ToString();

                        }
                        else
                        {
                            dtSummary.Rows[i]["PatPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["PatPaid"].ToString()));
                        }
                        if (dtSummary.Rows[i]["Total"].ToString() == "")
                        {
                            dtSummary.Rows[i]["Total"] = "0.00".ToString();

                        }
                        else
                        {
                            dtSummary.Rows[i]["Total"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["Total"].ToString()));
                        }
                        if (dtSummary.Rows[i]["AcqCost"].ToString() == "")
                        {
                            dtSummary.Rows[i]["AcqCost"] = "0.00".ToString();

                        }
                        else
                        {
                            dtSummary.Rows[i]["AcqCost"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["AcqCost"].ToString()));
                        }
                        if (dtSummary.Rows[i]["NetProfit"].ToString() == "")
                        {
                            dtSummary.Rows[i]["NetProfit"] = "0.00".ToString();

                        }
                        else
                        {
                            dtSummary.Rows[i]["NetProfit"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummary.Rows[i]["NetProfit"].ToString()));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "formateDetail", ex.Message, ex);
            }
        }
        /// <summary>
        /// Set the column widths for Summary grid view
        /// </summary>
        private void SetSummaryColumnWidth()
        {
            try
            {
                if (dgvSummary.Rows.Count > 0)
                {
                    try
                    {

                        // DgvSetting receives the money and count column names as a
                        // comma-separated list.
                        ClsGeneral.DgvSetting(dgvSummary, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rxs", "");
                        dgvSummary.Columns["InsurancePlan"].Width = 150;
                        dgvSummary.Columns["Rxs"].Width = 70;
                        dgvSummary.Columns["InsPaid"].Width = 100;
                        dgvSummary.Columns["PatPaid"].Width = 100;
                        dgvSummary.Columns["Total"].Width = 100;
                        dgvSummary.Columns["AcqCost"].Width = 100;
                        dgvSummary.Columns["NetProfit"].Width = 120;
                        dgvSummary.Columns["Fee"].Width = 100;

                        // PlanId stays in the bound data but is hidden from view. Print column
                        // selection and EndPrint restoring both skip it, because it is already
                        // hidden when printing starts.
                        dgvSummary.Columns["PlanId"].Visible = false;

                        // "0.00##" shows two to four decimals on numeric cells: 2 becomes "2.00"
                        // and 3.14159 becomes "3.1416". It has no effect on cells that hold
                        // strings.
                        dgvSummary.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                        // The grid font is rebuilt at 6.75 points in the current family, so the
                        // grid's default size is not used.
                        dgvSummary.DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                    }
                    catch
                    {
                        // If any step above throws, the whole sequence runs again from the start.
                        // A second failure goes to the outer catch, which shows and logs it.
                        ClsGeneral.DgvSetting(dgvSummary, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rxs", "");
                        dgvSummary.Columns["InsurancePlan"].Width = 150;
                        dgvSummary.Columns["Rxs"].Width = 70;
                        dgvSummary.Columns["InsPaid"].Width = 100;
                        dgvSummary.Columns["PatPaid"].Width = 100;
                        dgvSummary.Columns["Total"].Width = 100;
                        dgvSummary.Columns["AcqCost"].Width = 100;
                        dgvSummary.Columns["NetProfit"].Width = 120;
                        dgvSummary.Columns["Fee"].Width = 100;
                        dgvSummary.Columns["PlanId"].Visible = false;
                        dgvSummary.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "SetSummaryColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Set the column widths for dgvDetails grid view
        /// </summary>
        private void SetDetailsDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDetails, false, "Rxs,InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit", "");
                dgvDetails.DefaultCellStyle.Font = new System.Drawing.Font(dgvDetails.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                dgvDetails.Columns["PlanId"].Visible = false;
                dgvDetails.Columns["Date"].Width = 70;
                dgvDetails.Columns["Plan"].Width = 80;
                dgvDetails.Columns["Rxs"].Width = 40;
                dgvDetails.Columns["InsPaid"].Width = 80;
                dgvDetails.Columns["PatPaid"].Width = 80;
                dgvDetails.Columns["Total"].Width = 80;
                dgvDetails.Columns["AcqCost"].Width = 100;
                dgvDetails.Columns["NetProfit"].Width = 100;
                dgvDetails.Columns["Fee"].Width = 70;
                dgvDetails.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                dgvDetails.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                dgvDetails.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvDetails.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvDetails.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                dgvDetails.Columns["Fee"].DefaultCellStyle.Format = "0.00##";

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "SetDetailsDisplayColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the first row of the totals table into the footer labels and shows the footer.
        /// Only row 0 is read. Rxs is shown as it comes, or "0" when empty. The money values are
        /// parsed and formatted to two decimals, so 1234.5 becomes "1234.50"; an empty one becomes
        /// "0.00".
        /// </summary>
        public void getTotal(DataTable dtTotal)
        {
            try
            {
                // An empty totals table leaves the labels and grpTotal as they were before.
                if (dtTotal.Rows.Count > 0)
                {
                    // The labels turn blue whenever totals are present.
                    lblRx.ForeColor = Color.Blue;
                    lblAWP.ForeColor = Color.Blue;
                    lblFee.ForeColor = Color.Blue;
                    lblCopay.ForeColor = Color.Blue;
                    lblTotal.ForeColor = Color.Blue;
                    lblAcqCost.ForeColor = Color.Blue;
                    lblNetProfit.ForeColor = Color.Blue;
                    grpTotal.Visible = true;

                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["Rxs"].ToString()))
                    {
                        lblRx.Text = "0";
                    }
                    else
                    {
                        lblRx.Text = dtTotal.Rows[0]["Rxs"].ToString();
                    }
                    // The InsPaid total goes to lblAWP, which sits next to the "Ins Paid :"
                    // caption.
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["InsPaid"].ToString()))
                    {
                        lblAWP.Text = "0.00";
                    }
                    else
                    {
                        lblAWP.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["InsPaid"].ToString()));
                    }
                    // The PatPaid total goes to lblCopay, which sits next to the "Pat Paid :"
                    // caption.
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["PatPaid"].ToString()))
                    {
                        lblCopay.Text = "0.00";
                    }
                    else
                    {
                        lblCopay.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PatPaid"].ToString()));
                    }
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        lblTotal.Text = "0.00";
                    }
                    else
                    {
                        lblTotal.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["AcqCost"].ToString()))
                    {
                        lblAcqCost.Text = "0.00";
                    }
                    else
                    {
                        lblAcqCost.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["AcqCost"].ToString()));
                    }
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["NetProfit"].ToString()))
                    {
                        lblNetProfit.Text = "0.00";
                    }
                    else
                    {
                        lblNetProfit.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["NetProfit"].ToString()));
                    }
                    if (String.IsNullOrEmpty(dtTotal.Rows[0]["Fee"].ToString()))
                    {
                        lblFee.Text = "0.00";
                    }
                    else
                    {
                        lblFee.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "getTotal", ex.Message, ex);
            }
        }
        /// <summary>
        /// Gernerate To Details
        /// </summary>

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only an inverted range is rejected; From equal to To passes. For example, From
                // D+1 with To D gives Compare > 0 and shows the message.
                DateTime dtfrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime dtTo = Convert.ToDateTime(dtpTo.Value);

                if (DateTime.Compare(dtfrom, dtTo) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                    // An early return still runs the finally block, so the wait cursor is reset.
                    return;
                }
                GetData();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "btnGenReport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Tab index change
        /// </summary>
        private void tabDailyRxAnlysis_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // Every switch to the Summary tab applies the summary layout again, not only the
                // first one.
                if (tabDailyRxAnlysis.SelectedTab.Name == "Summary")
                {
                    SetSummaryColumnWidth();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "tabDailyRxAnlysis_SelectedIndexChanged", ex.Message, ex);
            }

        }
        /// <summary>
        /// Print Report Event
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // Which grid prints depends on the selected tab, and that grid must have rows.
            // Otherwise a single "No Record Found" message is shown.
            if (dgvDetails.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "Details")
            {
                PrintSelectPopup printPopup = new PrintSelectPopup();
                printPopup.originalGRDView = dgvDetails;
                ClsGeneral.MDIFormSetting(printPopup);
                // The column chooser lets the user pick at most eight columns.
                printPopup.maxcolallowed = 8;
                printPopup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(printPopup);

                // selectedcolumns is read after BackGroundPopup returns; an empty string ends the
                // action without printing.
                if (printPopup.selectedcolumns == "") return;

                try
                {
                    PrintDetails(printPopup.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            else if (dgvSummary.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "Summary")
            {
                PrintSelectPopup printPopup = new PrintSelectPopup();
                printPopup.originalGRDView = dgvSummary;
                ClsGeneral.MDIFormSetting(printPopup);
                printPopup.maxcolallowed = 8;
                printPopup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(printPopup);

                if (printPopup.selectedcolumns == "") return;

                try
                {
                    PrintSummary(printPopup.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            else
            {
                Validation.v.MsgBox("No Record Found");
            }
        }
        /// <summary>
        /// Print Report (detail) Event
        /// </summary>
        private void PrintDetails(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvchk in dgvDetails.Columns)
                {
                    if (dgvDetails.Columns[dgvchk.Name].Visible)
                    {
                        // Contains matches substrings of the comma-separated list, not whole
                        // names. A column named Plan counts as chosen whenever the list holds
                        // PlanId.
                        if (!visiblecolumns.Contains(dgvchk.Name))
                        {
                            dgvDetails.Columns[dgvchk.Name].Visible = false;
                            AllVisibleColumns += dgvchk.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvDetails, printDocument1, "Daily Rx Analysis Details", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                // The preview is where the PrintPage and EndPrint handlers of printDocument1 run.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.0 } });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Print Report (Summary) Event
        /// </summary>
        private void PrintSummary(string visiblecolumns)
        {
            try
            {
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvchk in dgvSummary.Columns)
                {
                    if (dgvSummary.Columns[dgvchk.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(dgvchk.Name))
                        {
                            dgvSummary.Columns[dgvchk.Name].Visible = false;
                            AllVisibleColumns += dgvchk.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrinting(dgvSummary, printDocument2, "Daily Rx Analysis Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument2, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1.0 } });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles the PrintPage event of the printDocument1 control.
        /// </summary>
        private void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The page is drawn by ClsGeneral's shared printer object. A true result sets
                // HasMorePages, so the next page is requested; false leaves it false and the job
                // ends.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles the PrintPage event of the printDocument2 control.
        /// </summary>
        private void printDocument2_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Same paging rule as printDocument1, using the same shared printer object.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles the EndPrint event of the printDocument1 control.return values to the previous columns
        /// </summary>
        private void printDocument1_EndPrint(Object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvchk in dgvDetails.Columns)
            {
                if (!dgvDetails.Columns[dgvchk.Name].Visible)
                {
                    // This is also a substring match: a hidden column whose name appears inside
                    // any name in the list is shown too.
                    if (AllVisibleColumns.Contains(dgvchk.Name))
                    {
                        dgvDetails.Columns[dgvchk.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Handles the EndPrint event of the printDocument2 control.return values to the previous columns
        /// </summary>
        private void printDocument2_EndPrint(Object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvchk in dgvSummary.Columns)
            {
                if (!dgvSummary.Columns[dgvchk.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgvchk.Name))
                    {
                        dgvSummary.Columns[dgvchk.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard focus gets the same hover styling as the mouse, for all four buttons wired to
        /// these handlers.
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
        /// The sender must be a Button; these handlers are attached only to buttons.
        /// </summary>
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Resets the look of the button by passing it to EnabledButton with its current
            // Enabled value.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export follows the same tab-and-rows rule as printing. progressBar1 is passed to
                // ExportReport, and the name strings given to it differ for details and summary.
                if (dgvDetails.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "Details")
                {
                    ClsGeneral.ExportReport(dgvDetails, "DailyRxAnlysisDetails", progressBar1);
                }
                else if (dgvSummary.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "Summary")
                {
                    ClsGeneral.ExportReport(dgvSummary, "DailyRxAnlysisSumary", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnExport_Click", ex.Message, ex);
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the Enter key. It moves focus down the input chain: From date, To date,
            // status combo, Generate Report.
            if (e.KeyChar == (char)13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbSelect.Focus();
            }
        }
        /// <summary>
        /// Sorting Setting
        /// </summary>
        private void dgvDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sort setup is swallowed, so a failed header click leaves
                // the grid unchanged and shows no message.
                ClsGeneral.DgvSortingSetting(dgvDetails);
            }
            catch { }
        }
        /// <summary>
        /// Sorting Setting
        /// </summary>
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same silent handling as the details grid.
                ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch { }
        }

        private void cmbSelect_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The last step of the Enter-key chain moves focus to Generate Report, so a second
            // Enter press activates it.
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
    }
}
