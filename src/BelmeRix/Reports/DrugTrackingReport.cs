/*
 * Lets the user keep a list of tracked drugs in rx_DrugTrackingList and report dispensing totals
 * for those drugs over a date range. On the list tab, a name search fills dgvItemSearch. Rows
 * ticked in its Select column are inserted by Add, and rows ticked in dgvDrugList are deleted by
 * Remove; both then reload the list through GetDrugTrackingList. The two grids sit in the same
 * spot and are swapped by toggling Visible. Changing tabs reloads the list (index 1) or reruns
 * GenerateReport (index 0), which fills dgvSummary and the total labels. PrintDrugTrackingReport
 * reads dgvSummary's bound DataTable back, so printing or previewing needs a report to have been
 * generated first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.Reports
{
    public partial class DrugTrackingReport : System.Windows.Forms.Form
    {
        public DrugTrackingReport()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Print settings kept between calls for the life of the form. An empty PrinterName means
        /// no print dialog has been confirmed yet. The three ints stay 0 until that first
        /// confirmation assigns them.
        /// </summary>
        string PrinterName = "";
        int cpies = 0;
        int fpage = 0;
        int lpage = 0;
        /// <summary>
        /// Sets up the summary tab's initial state. The report is not run here, and
        /// SelectedIndexChanged is wired after the designer sets index 0, so dgvSummary stays empty
        /// until Generate Report is clicked or the user returns from the list tab.
        /// </summary>
        private void DrugTrackingReport_Load(object sender, EventArgs e)
        {
            try
            {
                 Cursor = Cursors.WaitCursor;

                 // Default range is seven days back through CurrentDate. With CurrentDate on the
                 // 15th, From is the 8th and To the 15th, which is eight days because
                 // GenerateReport uses an inclusive BETWEEN.
                 dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-7);
                 dtpTo.Value = GlobalVariables.CurrentDate;

                 // The designer gives each total label the text "Totals :". Blanking them means
                 // nothing shows until a report has produced real figures.
                 lblCaQty.Text = "";
                 lblInsQty.Text = "";
                 lblCashCopay.Text = "";
                 lblInsCopay.Text = "";
                 lblInsPaid.Text = "";
                 lblRxTotal.Text = "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "DrugTrackingReport_Load", ex.Message, ex);
            }
            finally
            {
                // This sits in finally so the From picker gets focus even when setting the dates
                // throws.
                dtpFrom.Focus();
                dtpFrom.Select();

                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Every button on the form shares these four handlers. Keyboard focus entering or leaving
        /// a button is sent to the mouse handlers, so tabbing onto a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the look after hover by passing the button to ClsGeneral.EnabledButton with
            // its own current Enabled value, so a disabled button stays disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Adds every ticked search result to the tracked list, skipping drugs already in it. Each
        /// row has its own try, so a row whose cells cannot be read is passed over and the loop
        /// moves on to the next.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvItemSearch.Rows)
                {
                    try
                    {
                        // Convert.ToBoolean returns false for a null cell, so rows that were never
                        // clicked are skipped the same way as rows set back to false.
                        if (Convert.ToBoolean(dr.Cells["Select"].Value) == false) continue;

                        // A null DrugID makes ToString throw, and the inner catch drops that row.
                        // Non-numeric IDs are skipped quietly.
                        if (ClsGeneral.IsNumeric(dr.Cells["DrugID"].Value.ToString().Trim()))
                        {
                            // This existence check is what keeps one row per DrugID in the tracked
                            // list. If three ticked drugs are already tracked, the duplicate
                            // message appears three times.
                            DataTable dt11 = DB.GetData("select * from rx_DrugTrackingList where DrugID='" + dr.Cells["DrugID"].Value.ToString().Trim() + "'");
                            if (!(dt11.Rows.Count > 0))
                            {
                                // The new row stores the DrugID, the user's RPH_RecordID and
                                // CurrentDate, each written into the SQL text as a quoted string.
                                DB.GetData("insert into rx_DrugTrackingList(DrugID,CreatedBy,CreatedDate) values('" + dr.Cells["DrugID"].Value.ToString().Trim() + "','" + GlobalVariables.RPH_RecordID + "','" + GlobalVariables.CurrentDate + "')");

                                txtDrugName.Text = "";
                                txtDrugName.Tag = "0";
                            }
                            else
                            {
                                v.MsgBox("Drug Already exist in Q.");

                                txtDrugName.Text = "";
                                txtDrugName.Tag = "0";
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Runs even when nothing was ticked. Clicking Add therefore always switches the
                // view from search results back to the tracked list.
                GetDrugTrackingList();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnAdd_Click", ex.Message, ex);
            }
            finally
            {
                txtDrugName.Focus();
                txtDrugName.SelectAll();

                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Deletes the ticked rows of the tracked list. The list is reloaded only when at least one
        /// delete was issued; otherwise the grid and its tick marks stay as they are.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnRem = false;

                foreach (DataGridViewRow dr in dgvDrugList.Rows)
                {
                    try
                    {
                        // Both conditions sit in one test. A null DrugID throws inside it, and the
                        // row's catch skips that row.
                        if (Convert.ToBoolean(dr.Cells["Select"].Value) == true && ClsGeneral.IsNumeric(dr.Cells["DrugID"].Value.ToString().Trim()))
                        {
                            DataTable dt11 = DB.GetData("select * from rx_DrugTrackingList where DrugID='" + dr.Cells["DrugID"].Value.ToString().Trim() + "'");
                            if ((dt11.Rows.Count > 0))
                            {
                                // The delete matches on DrugID, not on the Recordid shown in the
                                // row, so it removes every list row for that drug.
                                DB.GetData("delete from rx_DrugTrackingList where DrugID = '" + dr.Cells["DrugID"].Value.ToString().Trim() + "'");

                                blnRem = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // The search box is cleared whether or not anything was removed.
                txtDrugName.Text = "";
                txtDrugName.Tag = "0";

                if (blnRem) GetDrugTrackingList();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnRemove_Click", ex.Message, ex);
            }
            finally
            {
                txtDrugName.Focus();
                txtDrugName.SelectAll();
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the tracked list into dgvDrugList and hides the search grid. Both data sources are
        /// cleared first, so if the query throws, the user sees an empty list rather than stale
        /// rows.
        /// </summary>
        private void GetDrugTrackingList()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                dgvItemSearch.DataSource = null;
                dgvItemSearch.Visible = false;
                dgvDrugList.Visible = true;
                dgvDrugList.DataSource = null;

                // The left outer join keeps a tracked DrugID that has no rx_drug row; Drug and DIN
                // come back empty for it. SNo follows drug-name order, so tracked drugs named B, A
                // and C show as 1 A, 2 B, 3 C.
                DataTable dtDrugList = DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',dl.Recordid,dl.DrugID,dr.Drug_Name as 'Drug', dr.NDC_ProductID as 'DIN',Drug_AWP AWP,Acquisition_Cost AcqCost from rx_DrugTrackingList dl left outer join  rx_drug dr on dr.recordid=dl.DrugID order by dr.Drug_Name");

                // An empty list shows the not-found message. This also happens each time the list
                // tab is opened while nothing is tracked.
                if ((dtDrugList.Rows.Count > 0))
                {
                    dgvDrugList.DataSource = dtDrugList;

                    // The query returns no Select column, yet the lines below, btnRemove_Click and
                    // dgvDrugList_CellClick all read one by that name. They depend on it being
                    // present after this call.
                    ClsGeneral.DgvSetting(dgvDrugList, true, "AcqCost,AWP", "Select,SNo,Days,RPH/Tech,His,Ref Rem");

                    // Hidden columns stay in the bound table, so btnRemove_Click can still read
                    // DrugID from each row.
                    dgvDrugList.Columns["Recordid"].Visible = false;
                    dgvDrugList.Columns["DrugID"].Visible = false;

                    dgvDrugList.Columns["Select"].Width = 20;
                    dgvDrugList.Columns["Select"].HeaderText = "";
                    dgvDrugList.Columns["SNo"].Width = 30;
                    dgvDrugList.Columns["SNo"].HeaderText = "";
                    dgvDrugList.Columns["Drug"].Width = 300;
                    dgvDrugList.Columns["DIN"].Width = 150;
                    dgvDrugList.Columns["AWP"].Width = 100;
                    dgvDrugList.Columns["AcqCost"].Width = 100;
                }
                else
                {
                    dgvDrugList.DataSource = null;

                    v.MsgBox("Drug Not Found...");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "GetDrugTrackingList", ex.Message, ex);
            }
            finally
            {
                txtDrugName.Focus();
                txtDrugName.SelectAll();

                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The summary tab is added first in the designer, so index 1 is the list tab. Returning to
        /// the summary tab reruns the report with whatever dates the pickers hold.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                GetDrugTrackingList();
            }
            else
            {
                GenerateReport();
            }
        }

        /// <summary>
        /// Builds the per-drug summary for the picked range. Fill_Date is converted to an
        /// MM/dd/yyyy string and back, which drops the time, so a fill late on the To day still
        /// falls inside BETWEEN. Only drugs in rx_DrugTrackingList are included.
        /// </summary>
        private void GenerateReport()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Example of one drug's row. A cash fill (InsurancePlanId null or 0) has QtyFilled
                // 30 and RxTotal 12.00. An insured fill has QtyFilled 60, Copay 5.00,
                // ApprovedByIns 20.00 and RxTotal 25.00. The result is CashQty 30, InsQty 60,
                // CashCopay 12.00, InsCopay 5.00, PatPaid 17.00 and Total 37.00.
                // CashOverInsCopayRatio is 12/5, about 2.4. Each ratio is '0.00' when its divisor
                // is 0. Every sum comes back as a varchar string.
                DataTable dtSummary = DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',dr.Drug_Name as 'Drug',dr.NDC_ProductID as 'DIN',mno.*,case convert(money,isnull(InsCopay,'0')) when 0 then '0.00' else convert(varchar(20),convert(money,isnull(CashCopay,'0'))/convert(money,isnull(InsCopay,'0'))) end as 'CashOverInsCopayRatio', case convert(money,isnull(CashCopay,'0')) when 0 then '0.00' else convert(varchar(20),convert(money,isnull(InsCopay,'0'))/convert(money,isnull(CashCopay,'0'))) end as 'InsOverCashRatio' from ( select convert(varchar(20),sum(convert(money,isnull(CashQty,'0')))) as 'CashQty', convert(varchar(20),sum(convert(money,isnull(InsQty,'0')))) as 'InsQty', convert(varchar(20),sum(convert(money,isnull(AcqCost,'0')))) as 'AcqCost', convert(varchar(20),sum(convert(money,isnull(CashCopay,'0')))) as 'CashCopay', convert(varchar(20),sum(convert(money,isnull(InsCopay,'0')))) as 'InsCopay', convert(varchar(20),sum(convert(money,isnull(PatPaid,'0')))) as 'PatPaid', convert(varchar(20),sum(convert(money,isnull(InsPaid,'0')))) as 'InsPaid', convert(varchar(20),sum(convert(money,isnull(Total,'0')))) as 'Total',DrugID from ( select QtyFilled as 'Qty',case isnull(InsurancePlanId,0)when 0 then QtyFilled else '0.00' end as 'CashQty', case isnull(InsurancePlanId,0)when 0 then '0.00' else QtyFilled end as 'InsQty',AcqCost, case isnull(InsurancePlanId,0)when 0 then RxTotal else '0.00' end as 'CashCopay', case isnull(InsurancePlanId,0)when 0 then '0.00' else Copay end as 'InsCopay', case isnull(InsurancePlanId,0)when 0 then RxTotal else Copay end as 'PatPaid', ApprovedByIns as 'InsPaid',RxTotal as 'Total',DrugID,InsurancePlanId  from rx_process where (convert(datetime,convert(varchar(20),Fill_Date,101))  between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) and  drugid in ( select DrugID from rx_DrugTrackingList ) )abc group by DrugID )mno left outer join rx_drug dr on dr.Recordid=mno.DrugID order by dr.Drug_Name");

                // With no rows, the grid and all six labels are cleared so totals from an earlier
                // range do not linger.
                if ((dtSummary.Rows.Count > 0))
                {
                    dgvSummary.DataSource = dtSummary;

                    ClsGeneral.DgvSetting(dgvSummary, false, "Qty,AcqCost,CashCopay,InsCopay,PatPaid,InsPaid,Total,CashQty,InsQty", "SNo");

                    // DrugID is hidden but stays in the DataTable that PrintDrugTrackingReport
                    // later sends to the report.
                    dgvSummary.Columns["DrugID"].Visible = false;
                    dgvSummary.Columns["SNo"].Width = 30;
                    dgvSummary.Columns["SNo"].HeaderText = "";
                    dgvSummary.Columns["Drug"].Width = 300;
                    dgvSummary.Columns["DIN"].Width = 90;
                    dgvSummary.Columns["CashQty"].Width = 50;
                    dgvSummary.Columns["CashQty"].HeaderText = "CaQty";
                    dgvSummary.Columns["InsQty"].Width = 50;
                    dgvSummary.Columns["AcqCost"].Width = 60;
                    dgvSummary.Columns["CashCopay"].Width = 90;
                    dgvSummary.Columns["CashCopay"].HeaderText = "Cash Paid";
                    dgvSummary.Columns["InsCopay"].Width = 60;
                    dgvSummary.Columns["PatPaid"].Width = 60;
                    dgvSummary.Columns["InsPaid"].Width = 60;
                    dgvSummary.Columns["Total"].Width = 70;

                    // The ratio columns are hidden on screen only. They remain in the bound table
                    // and reach the Crystal report through SetDataSource.
                    dgvSummary.Columns["CashOverInsCopayRatio"].Visible = false;
                    dgvSummary.Columns["InsOverCashRatio"].Visible = false;

                    // Totals are summed on the client from the per-drug strings. Non-numeric cells
                    // are skipped. A cell that throws abandons the rest of that row's additions
                    // but not the other rows.
                    double dblTotCaQty = 0;
                    double dblTotInsQty = 0;
                    double dblTotCopay = 0;
                    double dblTotInsCopay = 0;
                    double dblTotInsPaid = 0;
                    double dblTotRxTotal = 0;

                    try
                    {
                        foreach (DataGridViewRow drPhar in dgvSummary.Rows)
                        {
                            try
                            {
                                if (ClsGeneral.IsNumeric(drPhar.Cells["CashQty"].Value.ToString().Trim()))
                                {
                                    dblTotCaQty = dblTotCaQty + Convert.ToDouble(drPhar.Cells["CashQty"].Value.ToString().Trim());
                                }

                                if (ClsGeneral.IsNumeric(drPhar.Cells["InsQty"].Value.ToString().Trim()))
                                {
                                    dblTotInsQty = dblTotInsQty + Convert.ToDouble(drPhar.Cells["InsQty"].Value.ToString().Trim());
                                }

                                if (ClsGeneral.IsNumeric(drPhar.Cells["CashCopay"].Value.ToString().Trim()))
                                {
                                    dblTotCopay = dblTotCopay + Convert.ToDouble(drPhar.Cells["CashCopay"].Value.ToString().Trim());
                                }

                                if (ClsGeneral.IsNumeric(drPhar.Cells["InsCopay"].Value.ToString().Trim()))
                                {
                                    dblTotInsCopay = dblTotInsCopay + Convert.ToDouble(drPhar.Cells["InsCopay"].Value.ToString().Trim());
                                }

                                if (ClsGeneral.IsNumeric(drPhar.Cells["InsPaid"].Value.ToString().Trim()))
                                {
                                    dblTotInsPaid = dblTotInsPaid + Convert.ToDouble(drPhar.Cells["InsPaid"].Value.ToString().Trim());
                                }

                                if (ClsGeneral.IsNumeric(drPhar.Cells["Total"].Value.ToString().Trim()))
                                {
                                    dblTotRxTotal = dblTotRxTotal + Convert.ToDouble(drPhar.Cells["Total"].Value.ToString().Trim());
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }

                    // Quantities format with no decimals and money with two. Per-drug CashQty of
                    // 30 and 10 shows "Cash Qty : 40", and a Total sum of 37 shows "Rx Total :
                    // 37.00".
                    lblCaQty.Text = "Cash Qty : " + string.Format("{0:0}", dblTotCaQty);
                    lblInsQty.Text = "Ins Qty : " + string.Format("{0:0}", dblTotInsQty);
                    lblCashCopay.Text = "Cash Paid : " + string.Format("{0:0.00}", dblTotCopay);
                    lblInsCopay.Text = "Ins Copay : " + string.Format("{0:0.00}", dblTotInsCopay);
                    lblInsPaid.Text = "Ins Paid : " + string.Format("{0:0.00}", dblTotInsPaid);
                    lblRxTotal.Text = "Rx Total : " + string.Format("{0:0.00}", dblTotRxTotal);
                }
                else
                {
                    v.MsgBox("No Record Found...");
                    dgvSummary.DataSource = null;
                    
                    lblCaQty.Text = "";
                    lblInsQty.Text = "";
                    lblCashCopay.Text = "";
                    lblInsCopay.Text = "";
                    lblInsPaid.Text = "";
                    lblRxTotal.Text = "";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "GenerateReport", ex.Message, ex);
            }
            finally
            {
                // Runs after every report, including one started by switching tabs, so focus
                // always returns to the From picker.
                dtpFrom.Focus();
                dtpFrom.Select();

                Cursor = Cursors.Arrow;
            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Any non-empty PrintType takes the preview path; "preview" is just the value passed here.
        /// Errors are swallowed, and the method also catches its own.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                PrintDrugTrackingReport("preview");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the last generated summary to DrugTrackingReport.rpt. An empty PrintType prints
        /// it; anything else opens it in a viewer window.
        /// </summary>
        private void PrintDrugTrackingReport(string PrintType)
        {
            try
            {
                // The grid's row count can be above zero while the bound table has none, for
                // example when only the new-row line is shown. The table is therefore checked as
                // well.
                if (!(dgvSummary.Rows.Count > 0))
                {
                    v.MsgBox("No Record Found....");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }

                // The rows come from the last GenerateReport call; no new query is run here.
                DataTable dtSummary = (DataTable)dgvSummary.DataSource;

                if (!(dtSummary.Rows.Count > 0))
                {
                    v.MsgBox("No Record Found....");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }

                BelmeRix.DrugTrackingReport objReports = new BelmeRix.DrugTrackingReport();
                DSDrugTrackingReport objDS = new DSDrugTrackingReport();
                Reportview objReportview = new Reportview();

                // The report layout is loaded by file name. The objReports assignment above is
                // replaced further down once the parameters are set.
                ReportDocument crystalReport = new ReportDocument();
                objReportview.Rpt.ReportSource = objReports;
                crystalReport.Load("DrugTrackingReport.rpt");

                // The whole summary table is passed in, including the columns hidden in the grid.
                crystalReport.SetDataSource(dtSummary);

                // Each name must match a parameter field defined in DrugTrackingReport.rpt.
                crystalReport.SetParameterValue("Phname", GlobalVariables.PharmacyName);
                crystalReport.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Trim());
                crystalReport.SetParameterValue("PhPhone", GlobalVariables.PharmacyPhone.Trim());
                // The header range is taken from the pickers at print time, in MM/dd/yyyy format.
                crystalReport.SetParameterValue("ReportData", "From Date : " + dtpFrom.Value.ToString("MM/dd/yyyy") + " To Date : " + dtpTo.Value.ToString("MM/dd/yyyy"));

                // Repeats GenerateReport's total loop on the DataTable, so printed and on-screen
                // totals agree. The cash amount is labelled "Cash Copay" here but "Cash Paid" on
                // screen.
                double dblTotCaQty = 0;
                double dblTotInsQty = 0;
                double dblTotCopay = 0;
                double dblTotInsCopay = 0;
                double dblTotInsPaid = 0;
                double dblTotRxTotal = 0;

                try
                {
                    foreach (DataRow drPhar in dtSummary.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(drPhar["CashQty"].ToString().Trim()))
                            {
                                dblTotCaQty = dblTotCaQty + Convert.ToDouble(drPhar["CashQty"].ToString().Trim());
                            }

                            if (ClsGeneral.IsNumeric(drPhar["InsQty"].ToString().Trim()))
                            {
                                dblTotInsQty = dblTotInsQty + Convert.ToDouble(drPhar["InsQty"].ToString().Trim());
                            }

                            if (ClsGeneral.IsNumeric(drPhar["CashCopay"].ToString().Trim()))
                            {
                                dblTotCopay = dblTotCopay + Convert.ToDouble(drPhar["CashCopay"].ToString().Trim());
                            }

                            if (ClsGeneral.IsNumeric(drPhar["InsCopay"].ToString().Trim()))
                            {
                                dblTotInsCopay = dblTotInsCopay + Convert.ToDouble(drPhar["InsCopay"].ToString().Trim());
                            }

                            if (ClsGeneral.IsNumeric(drPhar["InsPaid"].ToString().Trim()))
                            {
                                dblTotInsPaid = dblTotInsPaid + Convert.ToDouble(drPhar["InsPaid"].ToString().Trim());
                            }

                            if (ClsGeneral.IsNumeric(drPhar["Total"].ToString().Trim()))
                            {
                                dblTotRxTotal = dblTotRxTotal + Convert.ToDouble(drPhar["Total"].ToString().Trim());
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                crystalReport.SetParameterValue("TotalCaQty", "Cash Qty : " + string.Format("{0:0}", dblTotCaQty));
                crystalReport.SetParameterValue("TotalInsQty", "Ins Qty : " + string.Format("{0:0}", dblTotInsQty));
                crystalReport.SetParameterValue("TotalCaCopay", "Cash Copay : " + string.Format("{0:0.00}", dblTotCopay));
                crystalReport.SetParameterValue("TotalInsCopay", "Ins Copay : " + string.Format("{0:0.00}", dblTotInsCopay));
                crystalReport.SetParameterValue("TotalInsPaid", "Ins Paid : " + string.Format("{0:0.00}", dblTotInsPaid));
                crystalReport.SetParameterValue("RxTotal", "Rx Total : " + string.Format("{0:0.00}", dblTotRxTotal));

                // The viewer's source is set to the filled document before the branch, so both
                // printing and preview use it.
                objReportview.Rpt.ReportSource = crystalReport;

                if (PrintType == "")
                {
                    // The printer chosen the first time is kept in PrinterName for the life of the
                    // form, its copies and page range in cpies, fpage and lpage. Later prints skip
                    // the dialog.
                    if (PrinterName == "")
                    {
                        System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                        PrintDialog printDialog = new PrintDialog();
                        printDialog.Document = pd;
                        // Called before the dialog is shown.
                        myPrinters.SetDefaultPrinter(GlobalVariables.DefaultPrinter);
                        DialogResult result = printDialog.ShowDialog();                        

                        // Cancelling leaves PrinterName empty, so the dialog appears again on the
                        // next print.
                        if (result == DialogResult.OK)
                        {
                            // PrinterName is stored before the inner try. If PrintToPrinter fails,
                            // later prints still go straight to this printer without the dialog.
                            PrinterName = pd.PrinterSettings.PrinterName;

                            try
                            {
                                if (PrinterName != "")
                                {
                                    // The PrintDialog leaves FromPage and ToPage at 0 unless page
                                    // ranges are allowed on it. Collation is always passed as
                                    // false.
                                    cpies = pd.PrinterSettings.Copies;
                                    fpage = pd.PrinterSettings.FromPage;
                                    lpage = pd.PrinterSettings.ToPage;

                                    crystalReport.PrintOptions.PrinterName = PrinterName;
                                    crystalReport.PrintToPrinter(cpies, false, fpage, lpage);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            if (PrinterName != "")
                            {
                                crystalReport.PrintOptions.PrinterName = PrinterName;
                                // Repeat prints take the first dialog's copies and page range.
                                crystalReport.PrintToPrinter(cpies, false, fpage, lpage);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Show is non-modal, so the method returns at once. Each preview opens a new
                    // viewer window.
                    objReportview.Show();
                }
            }
            catch
            {
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDrugTrackingReport("");
        }

        /// <summary>
        /// Errors from the sorting helper are swallowed, so a header click never brings up an
        /// error.
        /// </summary>
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch
            {
            }
        }

        private void dgvDrugList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDrugList);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter in the drug name box moves focus to Add instead of adding, so a second key press
        /// or click is needed to commit.
        /// </summary>
        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnAdd.Focus();
                btnAdd.Select();
            }
        }

        /// <summary>
        /// A click anywhere in a data row flips that row's Select value. Header clicks report index
        /// -1 and are ignored. Errors are only logged, with no message to the user.
        /// </summary>
        private void dgvDrugList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // A null cell converts to false, so the first click on an untouched row ticks
                    // it.
                    dgvDrugList.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvDrugList.Rows[e.RowIndex].Cells["Select"].Value);

                    dgvItemSearch.Visible = false;

                    btnAdd.Focus();
                    btnAdd.Select();                   
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "dgvDrugList_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Acts only on dgvItemSearch, even when that grid is hidden behind the tracked list. The
        /// tracked list's ticks must be set one by one.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvItemSearch.Rows)
                {
                    try
                    {
                        dr.Cells["Select"].Value = true;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Mirrors btnSelectAll_Click on the same grid, with false in place of true.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvItemSearch.Rows)
                {
                    try
                    {
                        dr.Cells["Select"].Value = false;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "btnUnselectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Same toggle as dgvDrugList_CellClick, for search results, but without moving focus.
        /// </summary>
        private void dgvItemSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvItemSearch.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvItemSearch.Rows[e.RowIndex].Cells["Select"].Value);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DrugTrackingReport", "dgvItemSearch_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Blank or whitespace-only text does nothing, leaving both grids as they are. Otherwise
        /// the search grid replaces the tracked list on screen.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtDrugName.Text.Trim() != "")
                {
                    dgvItemSearch.DataSource = null;
                    dgvItemSearch.Visible = true;
                    dgvDrugList.Visible = false;
                    dgvDrugList.DataSource = null;

                    // This is a prefix match: typing AMOX finds names starting with AMOX. Single
                    // quotes in the text are doubled so a name containing an apostrophe does not
                    // end the SQL string. Recordid is aliased DrugID because btnAdd_Click reads
                    // that column name.
                    DataTable dt = DB.GetData("select row_number() over(order by dr.Drug_Name) as 'SNo',Recordid DrugID,dr.Drug_Name as 'Drug',  dr.NDC_ProductID as 'NDC',Drug_AWP AWP,Acquisition_Cost AcqCost from rx_drug dr where dr.Drug_Name like '" + txtDrugName.Text.Trim().Replace("'", "''") + "%'");

                    if ((dt.Rows.Count > 0))
                    {
                        dgvItemSearch.DataSource = dt;

                        ClsGeneral.DgvSetting(dgvItemSearch, true, "AcqCost,AWP", "Select,SNo,Days,RPH/Tech,His,Ref Rem");

                        // DrugID is hidden from view but stays readable by btnAdd_Click.
                        dgvItemSearch.Columns["DrugID"].Visible = false;

                        dgvItemSearch.Columns["Select"].Width = 20;
                        dgvItemSearch.Columns["Select"].HeaderText = "";
                        dgvItemSearch.Columns["SNo"].Width = 30;
                        dgvItemSearch.Columns["SNo"].HeaderText = "";
                        dgvItemSearch.Columns["Drug"].Width = 300;
                        dgvItemSearch.Columns["NDC"].Width = 150;
                        dgvItemSearch.Columns["AWP"].Width = 100;
                        dgvItemSearch.Columns["AcqCost"].Width = 100;
                    }
                    else
                    {
                        dgvItemSearch.DataSource = null;

                        v.MsgBox("Drug Not Found...");
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DrugTrackingReport", "btnSearch_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Reloading the list hides the search grid and clears its data source, which discards any
        /// ticks made there.
        /// </summary>
        private void btnGetDrugTrackingList_Click(object sender, EventArgs e)
        {
            GetDrugTrackingList();
        }
    }
}
