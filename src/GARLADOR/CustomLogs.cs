/*
 * Builds a custom prescription log for a date range and shows it in a grid, with a totals panel,
 * per-column show/hide choices, an export and two print paths. The constructor checks the user's
 * rights before any control exists, and Load then fills the Rx status and plan check lists and
 * ticks every item. Patient, drug and prescriber filters are comma-joined record id strings; the
 * prefix search grid, its Select All and Unselect All buttons and the filter popups all add to
 * them, and SearchBy tells the shared search grid which string it edits. GetData turns the checked
 * items and id strings into properties of objReports, runs the query, binds the first table and
 * keeps it in DTPrint for the summary print. Hover lists reload the names behind each id string
 * from the database, and each reset button clears one id string plus every search box and display
 * choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    ///  Purpose                     : To Generate Custom Reports
    /// </summary>
    internal class CustomLogs : System.Windows.Forms.Form
    {
        #region VARIABLE
        /// <summary>
        /// Single filter object that GetData fills property by property just before calling
        /// CustomLogNew; it lives as long as the form, so each run overwrites every property it
        /// sets and keeps nothing from the last run that matters.
        /// </summary>
        GARLADOR.BLL.Reports objReports = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Used only by FillPlanCombo to fetch the plan rows that become the plan check list.
        /// </summary>
        GARLADOR.BLL.Insurance objIns = new GARLADOR.BLL.Insurance();
        /// <summary>
        /// Holds the most recently opened filter popup; every filter button replaces it with a new
        /// instance, reads its result after the popup call returns, then disposes it.
        /// </summary>
        CustomLogFilterData objCustomLogFilterData;
        /// <summary>
        /// Rights text returned by ClsGeneral.GetUserRights; CheckUserRights lets the form open
        /// only when it equals "FullAccess" or "ReadOnly", and any other value, including an empty
        /// one, refuses access.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch array for the focus colour handlers; it is overwritten on every Enter and Leave,
        /// so nothing else should rely on its contents.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Comma-separated drug record ids, grown by the search grid, Select All and the drug
        /// popup, shrunk by unchecking rows, and cleared by Unselect All or the drug reset; GetData
        /// passes it to the report as it stands.
        /// </summary>
        string DrugIdNDC = "";
        /// <summary>
        /// Comma-separated patient record ids, kept the same way as DrugIdNDC and used both as a
        /// report filter and by GetPatientList for the hover list.
        /// </summary>
        string PatientId = "";
        /// <summary>
        /// Comma-separated prescriber record ids, kept the same way as DrugIdNDC and used by
        /// GetData and GetPREList.
        /// </summary>
        string PrescriberId = "";
        /// <summary>
        /// Table of the last search that returned rows; the summary print binds to it, and because
        /// an empty search does not reset it, a later print after such a search uses the older
        /// data.
        /// </summary>
        DataTable DTPrint;
        /// <summary>
        /// Printer chosen in the first print dialog that returned OK; once set it is reused for
        /// every later summary print of this form instance without asking again.
        /// </summary>
        private string PrinterName = "";
        Reportview objReportview = new Reportview();
        /// <summary>
        /// Comma-joined names of the columns PrintCustomReport hid for printing;
        /// printDocument1_EndPrint reads it to show exactly those columns again.
        /// </summary>
        string AllVisibleColumns = "";
        #endregion

        /// <summary>
        /// Classes that are Required for this Form
        /// </summary>
        #region FORM & CRYSTAL REPORT OBJECT

        BelmeRix.Reports.CustomeLog obj = new BelmeRix.Reports.CustomeLog();
        /// <summary>
        /// Report document created anew on each summary print and loaded from obj.FileName.
        /// </summary>
        ReportDocument crReportDocument;

        #endregion

        #region Constructors & Dectructors

        /// <summary>
        /// The rights check runs before InitializeComponent, so when access is refused Close is
        /// called on a form whose controls were never created; the result is stored in Tag as a
        /// boxed bool.
        /// </summary>
        public CustomLogs()
        {
            try
            {
                // CheckUserRights shows its own message on refusal, so no second message is needed
                // here.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag) { this.Close(); }
                else
                {
                    // Controls are only created on the access path, which is why every later
                    // handler may assume they exist.
                    InitializeComponent();
                    // From defaults to one month before the current date; AddMonths clamps the
                    // day, so a current date on the 31st gives the last day of a 30-day previous
                    // month.
                    dtpFrom.Text = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).ToShortDateString();
                    dtpTo.Text = GlobalData.GlobalVariables.CurrentDate.ToShortDateString();

                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged with the form and method name and also shown
                // to the user.
                Errorlog.WriteError("CustomLog", "CustomLog", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Which list the shared search grid is editing: "Patient", "NDC" or "PRE" are set by the
        /// three search boxes, "" after Unselect All, and any other value makes grid clicks change
        /// no id list.
        /// </summary>
        string SearchBy = "";
        #region USER DEFINE FUNCTION

        /// <summary>
        /// Check Rights
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights lookup is keyed by a fixed screen code and returns text such as
                // "FullAccess" or "ReadOnly".
                Flag = ClsGeneral.GetUserRights("217");

                // Both listed levels grant the same access on this form; the form does not treat
                // read-only users differently anywhere in this code.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // An exception during the lookup is logged and counted as no access, so the form
                // closes.
                Errorlog.WriteError("CustomLog", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        //Header Change Color At Enter
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is looked up again by name across all nested controls; if two controls
            // shared a name, the first match would be the one highlighted.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Highlights the control that just received focus; obj_KeyDown_Leave below restores
            // its normal colour.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        //Header Change Color At Leave
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Load order matters: the check lists must be filled before the All boxes are ticked,
        /// because ticking them loops over whatever items exist at that moment.
        /// </summary>
        private void CustomLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Starts with the search grid hidden so the result grid in the same spot is what
                // the user sees.
                showSearchControl(false);
                FillStatusCombo();
                FillPlanCombo();
                // Sets every display combo to its first item, "Yes", so all optional columns start
                // visible.
                DefaultSettings();
                dtpFrom.Focus();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // The ItemCheck handlers are attached only after the items are added, so filling
                // the lists raises no item events.
                ccbRxStatus.ItemCheck += new ItemCheckEventHandler(ccbRxStatus_ItemCheck);
                ccbInsPlan.ItemCheck += new ItemCheckEventHandler(ccbInsPlan_ItemCheck);
                // Setting Checked to true raises CheckedChanged, which runs GetRxStatusCode and
                // ticks every status item; the plan line below does the same for plans.
                chkRxStatusAll.Checked = true;
                chkPlanAll.Checked = true;
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("CustomLog", "CustomLog_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Set Display Dropdowns To Default
        private void DefaultSettings()
        {
            try
            {
                // Index 0 is "Yes" in every one of these combos' designer item lists; changing the
                // item order would change the default visibility of the matching column.
                cmbPName.SelectedIndex = 0;
                cmbPAddress.SelectedIndex = 0;

                cmbDrug.SelectedIndex = 0;
                cmbPrescriber.SelectedIndex = 0;
                cmbPrAddress.SelectedIndex = 0;

                cmbPlan.SelectedIndex = 0;

                cmbAcqCost.SelectedIndex = 0;
                cmbFee.SelectedIndex = 0;
                cmbCopay.SelectedIndex = 0;
                cmbTotal.SelectedIndex = 0;
                // Assigning SelectedIndex raises SelectedIndexChanged only when the index changes,
                // and those handlers do nothing while the result grid is empty.
                cmbStatus.SelectedIndex = 0;
                cmbSig.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "DefaultSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Display Status CheckBox Combo
        private void FillStatusCombo()
        {
            try
            {
                // Each item pairs a label with a status id; GetRxStatusValue later expands ids 1,
                // 3 and 4 into several stored codes, while 5, 6 and 12 pass through as single
                // codes.
                CCBoxItem item = null;

                item = new CCBoxItem("CashRx", 1);
                ccbRxStatus.Items.Add(item);

                item = new CCBoxItem("Transmission Accepted", 3);
                ccbRxStatus.Items.Add(item);

                item = new CCBoxItem("Unbilled Rx/Rejected", 4);
                ccbRxStatus.Items.Add(item);

                item = new CCBoxItem("Paid Copay", 5);
                ccbRxStatus.Items.Add(item);

                item = new CCBoxItem("On Hold", 6);
                ccbRxStatus.Items.Add(item);

                item = new CCBoxItem("Profile Only", 12);
                ccbRxStatus.Items.Add(item);

                // At most ten items show at once in the drop-down, which fits all six status items
                // without scrolling.
                ccbRxStatus.MaxDropDownItems = 10;
                ccbRxStatus.DisplayMember = "Status";
                ccbRxStatus.ValueMember = "ID";
                // Checked items appear in the combo text joined by a comma and a space.
                ccbRxStatus.ValueSeparator = ", ";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "FillStatusCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        //Display Plan CheckBox Combo
        private void FillPlanCombo()
        {
            try
            {
                // Plan rows come from the insurance layer and must carry "Plancode" and "recordID"
                // columns, which the loop below reads by name.
                DataTable dt = objIns.List();
                // The plans come alone; the first row, listed as CASX below, is put before them.
                dt.Rows.InsertAt(dt.NewRow(), 0);
                // After the insert the table always has at least one row, so this block always
                // runs and CASX is always offered even when no plans exist.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Row 0 is the inserted blank row; it becomes the CASX item with value 0
                        // taken from the loop index, so CASX is sent to the report as id 0.
                        if (i == 0)
                        {
                            CCBoxItem item = new CCBoxItem("CASX", i);
                            ccbInsPlan.Items.Add(item);
                        }
                        else
                        {
                            // Other rows use the plan code as text and recordID as value; a
                            // recordID that is not an integer throws, and the catch below leaves
                            // only the items added before that row.
                            CCBoxItem item = new CCBoxItem(dt.Rows[i]["Plancode"].ToString(), Convert.ToInt32(dt.Rows[i]["recordID"].ToString()));
                            ccbInsPlan.Items.Add(item);
                        }
                    }
                    // Plan list settings mirror the status list: ten visible rows and a comma and
                    // space between checked names.
                    ccbInsPlan.MaxDropDownItems = 10;
                    ccbInsPlan.DisplayMember = "Plancode";
                    ccbInsPlan.ValueMember = "recordID";
                    ccbInsPlan.ValueSeparator = ", ";

                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "FillPlanCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }


        }

        /// <summary>
        /// DGVSearch is placed at the same spot as dgvList, so showing it covers the results; the
        /// Select All, Unselect All and count label only make sense while it is shown.
        /// </summary>
        private void showSearchControl(bool isShow)
        {
            btnSelectAll.Visible = isShow;
            btnUnselectAll.Visible = isShow;
            lblSearchCount.Visible = isShow;
            DGVSearch.Visible = isShow;
        }

        //Check or Uncheck All Plans
        private void GetInsPlanCode()
        {
            try
            {
                // Mirrors the All box onto every plan item; unticking All clears every plan, which
                // makes GetData send an empty plan list.
                if (chkPlanAll.Checked)
                {
                    for (int i = 0; i < ccbInsPlan.Items.Count; i++)
                    {
                        ccbInsPlan.SetItemChecked(i, true);
                    }
                }
                else if (!chkPlanAll.Checked)
                {
                    for (int i = 0; i < ccbInsPlan.Items.Count; i++)
                    {
                        ccbInsPlan.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "GetInsPlanCode", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Map Status Item To Rx Status Codes
        private string GetRxStatusValue(string val)
        {
            // Expands one status id into the stored status codes it stands for, for example "1"
            // becomes "1,9,8", "3" becomes "3,10" and "4" becomes "2,4,7".
            switch (val)
            {
                case "1":
                    return "1,9,8";
                case "3":
                    return "3,10";
                case "4":
                    return "2,4,7";
            }
            // Any other id is used unchanged, so "5" stays "5" and "12" stays "12".
            return val.ToString();
        }

        //Check or Uncheck All Rx Status
        private void GetRxStatusCode()
        {
            try
            {
                // Same pattern as GetInsPlanCode, applied to the status list.
                if (chkRxStatusAll.Checked)
                {
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        ccbRxStatus.SetItemChecked(i, true);
                    }
                }
                else if (!chkRxStatusAll.Checked)
                {
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        ccbRxStatus.SetItemChecked(i, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "GetRxStatusCode", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Attached in CustomLog_Load; the body is empty, so ticking a status item has no effect
        /// until GetData reads the checked items.
        /// </summary>
        private void ccbRxStatus_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Attached in CustomLog_Load with an empty body; plan ticks are only read by GetData.
        /// </summary>
        private void ccbInsPlan_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        /// <summary>
        /// Runs when the status All box is ticked, including the tick set in CustomLog_Load.
        /// </summary>
        private void chkRxStatusAll_CheckedChanged(object sender, EventArgs e)
        {
            GetRxStatusCode();
        }

        /// <summary>
        /// Runs when the plan All box is ticked, including the tick set in CustomLog_Load.
        /// </summary>
        private void chkPlanAll_CheckedChanged(object sender, EventArgs e)
        {
            GetInsPlanCode();
        }

        /// <summary>
        /// All Data Generate Code Based On Status DropDown
        /// </summary>
        private void GetData()
        {
            try
            {

                // Dates are parsed from the pickers' text only for the order check; the values
                // sent to the report are taken from Value below.
                DateTime Fromdate = Convert.ToDateTime(dtpFrom.Text); DateTime Todate = Convert.ToDateTime(dtpTo.Text);
                // A From later than To stops the run; equal dates are allowed and give a one-day
                // range.
                if (DateTime.Compare(Fromdate, Todate) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                }
                else
                {
                    // Date, drug, patient and prescriber filters are copied first; an empty id
                    // string is passed through as an empty filter.
                    objReports.FromDate = Convert.ToDateTime(dtpFrom.Value);
                    objReports.ToDate = Convert.ToDateTime(dtpTo.Value);
                    objReports.NameOrNDC = DrugIdNDC.ToString();
                    objReports.PatientID = PatientId.ToString();
                    objReports.PrescriberID = PrescriberId.ToString();

                    //insurance plan
                    string pcode = "";
                    // Builds a comma list of checked plan values; with CASX (0) and a plan whose
                    // recordID is 7 ticked, the loop gives "0,7,".
                    for (int i = 0; i < ccbInsPlan.Items.Count; i++)
                    {
                        if (ccbInsPlan.GetItemChecked(i) == true)
                        {
                            pcode += ((CCBoxItem)ccbInsPlan.Items[i]).Value.ToString() + ",";
                        }
                    }
                    // The trailing comma is closed with -1, so the example becomes "0,7,-1"; with
                    // nothing ticked the string stays empty.
                    if (pcode != "") pcode += "-1";
                    objReports.InsurancePlanID = pcode;

                    //Rx Status
                    string Rx = "";
                    // Each checked status is expanded before joining; ticking CashRx (1) and On
                    // Hold (6) gives "1,9,8,6,".
                    for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                    {
                        if (ccbRxStatus.GetItemChecked(i) == true)
                        {
                            Rx += GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) + ",";
                        }
                    }
                    // The trailing comma is closed with 0, turning the example into "1,9,8,6,0";
                    // with nothing ticked the string stays empty.
                    if (Rx != "") Rx += "0";
                    objReports.RxStatus = Rx;


                    // Only the first table of the returned set is used for the grid, the totals
                    // and the print source.
                    DataSet ds = objReports.CustomLogNew();
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count != 0)
                    {
                        // Binding replaces the previous results; totals and column layout are
                        // applied only after binding, since both read the new columns.
                        dgvList.DataSource = dt;
                        getTotal(dt);
                        SetDisplayColumnWidth();
                        // DTPrint is updated only on this branch, so the summary print always uses
                        // the most recent search that returned rows.
                        DTPrint = ds.Tables[0];
                        ds.Dispose();
                        dt.Dispose();

                    }
                    else
                    {
                        // An empty result clears the grid and hides the totals panel, but leaves
                        // DTPrint holding the earlier table.
                        Validation.v.MsgBox("Record not Found..!!");
                        dgvList.DataSource = null;
                        pnlTotal.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "GetData", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Appends a blank row and then a totals row to the given table and returns the same table;
        /// AcqCost, Fee, PatPaid and Total must parse as numbers in every row.
        /// </summary>
        private DataTable AddTotal(DataTable DT)
        {
            try
            {
                // Running sums for the four money columns, filled from every row before the two
                // new rows are added.
                double AcqCost = 0.0, Fee = 0, PatPaid = 0, Total = 0;
                DataRow NetDrg = DT.NewRow();
                DataRow blankrow = DT.NewRow();
                foreach (DataRow dr in DT.Rows)
                {
                    AcqCost += Convert.ToDouble(dr["AcqCost"].ToString());
                    Fee += Convert.ToDouble(dr["Fee"].ToString());
                    PatPaid += Convert.ToDouble(dr["PatPaid"].ToString());
                    Total += Convert.ToDouble(dr["Total"].ToString());
                }
                // The count is taken before the two extra rows are inserted, so three data rows
                // give "Total Rx# :- 3".
                NetDrg["DrugName"] = "Total Rx# :- " + DT.Rows.Count.ToString();
                NetDrg["AcqCost"] = AcqCost.ToString();
                NetDrg["Fee"] = Fee.ToString();
                NetDrg["PatPaid"] = PatPaid.ToString();
                NetDrg["Total"] = Total.ToString();
                // InsertAt with a position past the end adds the row at the end, so the blank row
                // comes first and the totals row last.
                DT.Rows.InsertAt(blankrow, DT.Rows.Count + 1);
                DT.Rows.InsertAt(NetDrg, DT.Rows.Count + 1);
                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fills the totals panel from the bound table; lblRx shows the row count and the other
        /// labels show column sums formatted with two decimals.
        /// </summary>
        public void getTotal(DataTable dtTotal)
        {
            try
            {
                //Total
                if (dtTotal.Rows.Count > 0)
                {
                    pnlTotal.Visible = true;
                    // All value labels turn blue on each run, replacing the navy set in the
                    // designer.
                    lblRx.ForeColor = lblAWP.ForeColor = lblCopay.ForeColor = lblTotal.ForeColor = lblAcqCost.ForeColor = lblNetProfit.ForeColor = lblFee.ForeColor = lblQty.ForeColor = Color.Blue;
                    // Each sum starts at zero, so a column whose cells are all empty shows 0.00.
                    double InsPaid = 0, PatPaid = 0, TotalAmt = 0, AcqCost = 0, NetProfit = 0, Fee = 0, Qty = 0;
                    lblRx.Text = dtTotal.Rows.Count.ToString();
                    for (int RowCount = 0; RowCount < dtTotal.Rows.Count; RowCount++)
                    {
                        // A null cell becomes an empty string through ToString, so nulls and empty
                        // text are skipped instead of failing the parse.
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["InsPaid"].ToString()))
                        {
                            InsPaid = InsPaid + Convert.ToDouble(dtTotal.Rows[RowCount]["InsPaid"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["PatPaid"].ToString()))
                        {
                            PatPaid = PatPaid + Convert.ToDouble(dtTotal.Rows[RowCount]["PatPaid"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["Total"].ToString()))
                        {
                            TotalAmt = TotalAmt + Convert.ToDouble(dtTotal.Rows[RowCount]["Total"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["AcqCost"].ToString()))
                        {
                            AcqCost = AcqCost + Convert.ToDouble(dtTotal.Rows[RowCount]["AcqCost"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["NetProfit"].ToString()))
                        {
                            NetProfit = NetProfit + Convert.ToDouble(dtTotal.Rows[RowCount]["NetProfit"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["Fee"].ToString()))
                        {
                            Fee = Fee + Convert.ToDouble(dtTotal.Rows[RowCount]["Fee"].ToString());
                        }
                        if (!string.IsNullOrEmpty(dtTotal.Rows[RowCount]["Qty"].ToString()))
                        {
                            Qty = Qty + Convert.ToDouble(dtTotal.Rows[RowCount]["Qty"].ToString());
                        }
                    }
                    // lblAWP shows the insurance paid sum, not an AWP value; for sums 12.5 and
                    // 7.25 it shows 19.75.
                    lblAWP.Text = string.Format("{0:0.00}", (InsPaid));
                    lblCopay.Text = string.Format("{0:0.00}", (PatPaid));
                    lblTotal.Text = string.Format("{0:0.00}", (TotalAmt));
                    lblAcqCost.Text = string.Format("{0:0.00}", AcqCost);
                    lblNetProfit.Text = string.Format("{0:0.00}", NetProfit);
                    lblFee.Text = string.Format("{0:0.00}", Fee);
                    // Quantity is also shown with two decimals, so a total of 30 appears as 30.00.
                    lblQty.Text = string.Format("{0:0.00}", Qty);
                }
                else
                {
                    pnlTotal.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A value that will not parse hides the whole panel rather than showing partial
                // sums.
                pnlTotal.Visible = false;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "getTotal", ex.Message, ex);
            }
        }

        //set display width and colunm header display and hide columns not selected for display
        private void SetDisplayColumnWidth()
        {
            try
            {
                // Grid settings are applied through the shared helper with two lists of column
                // names; the rest of this method then fixes widths and formats by column name.
                ClsGeneral.DgvSetting(dgvList, false, "Rx#,Ref,AWP,Fee,Copay,Total,Qty,AcqCost,InsPaid,PatPaid,NetProfit,Days,RefAuth", "SNo,Days,RxStatus");
                // Results use a small 6.75 point font so the many columns fit across the grid.
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75F, FontStyle.Regular);
                // Automatic sizing is turned off so the fixed widths below stay as set.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // RecordId and Time come back in the result but are never shown.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["Time"].Visible = false;
                dgvList.Columns["SNo"].Width = 40;
                // The row number column keeps its data but shows no header text.
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 50;
                dgvList.Columns["FillDate"].Width = 80;
                dgvList.Columns["Patient Name"].Width = 150;
                dgvList.Columns["Address"].Width = 200;
                dgvList.Columns["DrugName"].Width = 150;
                dgvList.Columns["Prescriber"].Width = 150;
                dgvList.Columns["PrAddress"].Width = 200;
                dgvList.Columns["Plan"].Width = 70;
                dgvList.Columns["Qty"].Width = 50;
                dgvList.Columns["Ref"].Width = 50;
                dgvList.Columns["RefAuth"].Width = 50;
                dgvList.Columns["Days"].Width = 50;
                dgvList.Columns["InsPaid"].Width = 70;
                dgvList.Columns["PatPaid"].Width = 70;
                dgvList.Columns["Total"].Width = 70;
                dgvList.Columns["AcqCost"].Width = 70;
                dgvList.Columns["NetProfit"].Width = 70;
                dgvList.Columns["Fee"].Width = 70;
                // Money columns show at least two and at most four decimals, so 5 shows as 5.00
                // and 5.12345 as 5.1235.
                dgvList.Columns["InsPaid"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["PatPaid"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["Total"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["AcqCost"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["NetProfit"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["Fee"].DefaultCellStyle.Format = ("0.00##");
                dgvList.Columns["RxStatus"].Width = 75;
                dgvList.Columns["Sig"].Width = 100;

                // Each "No" choice hides its column after a fresh bind; a "Yes" choice leaves the
                // column as the bind created it.
                if (cmbPName.Text.ToLower() == "no")
                {
                    dgvList.Columns["Patient Name"].Visible = false;
                }
                if (cmbPAddress.Text.ToLower() == "no")
                {
                    dgvList.Columns["Address"].Visible = false;
                }
                if (cmbDrug.Text.ToLower() == "no")
                {
                    dgvList.Columns["DrugName"].Visible = false;
                }
                if (cmbPrescriber.Text.ToLower() == "no")
                {
                    dgvList.Columns["Prescriber"].Visible = false;
                }
                if (cmbPrAddress.Text.ToLower() == "no")
                {
                    dgvList.Columns["PrAddress"].Visible = false;
                }
                if (cmbPlan.Text.ToLower() == "no")
                {
                    dgvList.Columns["Plan"].Visible = false;
                }
                if (cmbAcqCost.Text.ToLower() == "no")
                {
                    dgvList.Columns["AcqCost"].Visible = false;
                }
                if (cmbFee.Text.ToLower() == "no")
                {
                    dgvList.Columns["Fee"].Visible = false;
                }
                if (cmbCopay.Text.ToLower() == "no")
                {
                    // The copay choice controls the PatPaid column.
                    dgvList.Columns["PatPaid"].Visible = false;
                }
                if (cmbTotal.Text.ToLower() == "no")
                {
                    dgvList.Columns["Total"].Visible = false;
                }
                if (cmbStatus.Text.ToLower() == "no")
                {
                    dgvList.Columns["RxStatus"].Visible = false;
                }
                if (cmbSig.Text.ToLower() == "no")
                {
                    dgvList.Columns["Sig"].Visible = false;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "SetDisplayColumnWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region DATAGRID EVENT

        //Close on Escape, scroll the grid on Page Up / Page Down
        private void CustomLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form; Page Up and the key whose name is "Next" move the result
            // grid by one row.
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                else if (e.KeyCode.ToString().Trim() == "PageUp")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // At the top the first visible row is pinned to 0; otherwise both
                        // remaining branches move up by one row.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }

                }
                else if (e.KeyCode.ToString().Trim() == "Next")
                {
                    // Page Down moves the first visible row down by one and never past the last
                    // row index.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            // From the top, one row down, capped by the last row; with a single
                            // row both values are 0 and nothing moves.
                            dgvList.FirstDisplayedScrollingRowIndex = Math.Min(dgvList.FirstDisplayedScrollingRowIndex + 1, dgvList.Rows.Count - 1);
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            // When the first visible row is already the last one it stays there;
                            // with 10 rows it stays at 9.
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "CustomLog_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        #endregion

        #region BUTTON CLICK

        //Close the Form
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtDrug_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "txtDrug_Enter", ex.Message, ex);
            }
        }

        private void txtPatient_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "txtPatient_Enter", ex.Message, ex);
            }

        }

        private void txtPrescriber_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "txtPrescriber_Enter", ex.Message, ex);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbPName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each display combo acts on the grid only when it has rows; with no results the
                // choice is applied later by SetDisplayColumnWidth.
                if (dgvList.Rows.Count > 0)
                {
                    // The combo text is compared in lower case against the designer items "Yes"
                    // and "No"; any other text changes nothing.
                    if (cmbPName.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Patient Name"].Visible = false;
                    }
                    else if (cmbPName.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Patient Name"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbPName_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbPAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {

                    if (cmbPAddress.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Address"].Visible = false;
                    }
                    else if (cmbPAddress.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Address"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbPAddress_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbDrug.Text.ToLower() == "no")
                    {
                        dgvList.Columns["DrugName"].Visible = false;
                    }
                    else if (cmbDrug.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["DrugName"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbDrug_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbPrescriber_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbPrescriber.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Prescriber"].Visible = false;
                    }
                    else if (cmbPrescriber.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Prescriber"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbPrescriber_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbPrAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbPrAddress.Text.ToLower() == "no")
                    {
                        dgvList.Columns["PrAddress"].Visible = false;
                    }
                    else if (cmbPrAddress.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["PrAddress"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbPrAddress_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbPlan.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Plan"].Visible = false;
                    }
                    else if (cmbPlan.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Plan"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbPlan_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbAWP_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Despite its name, this handler drives the AcqCost column from cmbAcqCost.
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbAcqCost.Text.ToLower() == "no")
                    {
                        dgvList.Columns["AcqCost"].Visible = false;
                    }
                    else if (cmbAcqCost.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["AcqCost"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbAWP_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {

                    if (cmbFee.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Fee"].Visible = false;
                    }
                    else if (cmbFee.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Fee"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbFee_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbCopay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    // The copay choice shows or hides the PatPaid column, matching
                    // SetDisplayColumnWidth.
                    if (cmbCopay.Text.ToLower() == "no")
                    {
                        dgvList.Columns["PatPaid"].Visible = false;
                    }
                    else if (cmbCopay.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["PatPaid"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbCopay_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbTotal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbTotal.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Total"].Visible = false;
                    }
                    else if (cmbTotal.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Total"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbTotal_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbStatus.Text.ToLower() == "no")
                    {
                        dgvList.Columns["RxStatus"].Visible = false;
                    }
                    else if (cmbStatus.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["RxStatus"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbStatus_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Change the Grid Coulm Display (either Yes or NO) on Dropdown Changed
        private void cmbSig_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbSig.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Sig"].Visible = false;
                    }
                    else if (cmbSig.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Sig"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "cmbSig_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        //Print Summary Report
        //Crystal Report
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            // Prints the summary through the report engine; it needs rows in the grid, but binds
            // to DTPrint rather than to the grid.
            if (dgvList.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // A fresh document is created each time and loaded from the report object's file
                // after Refresh.
                crReportDocument = new ReportDocument();
                obj.Refresh();
                crReportDocument.Load(obj.FileName);
                // The report data is the last search table with rows; the parameters below add the
                // pharmacy header and the date range.
                crReportDocument.SetDataSource(DTPrint);
                     crReportDocument.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName.ToUpper().Trim());
                    crReportDocument.SetParameterValue("Address", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim());
                    crReportDocument.SetParameterValue("Phone", GlobalData.GlobalVariables.PharmacyPhone.ToUpper().Trim());
                    // Dates are passed as month/day/year text, for example 03/05/2024 style,
                    // whatever the machine's date format is.
                    crReportDocument.SetParameterValue("FromDate", dtpFrom.Value.ToString("MM/dd/yyyy"));
                    crReportDocument.SetParameterValue("ToDate", dtpTo.Value.ToString("MM/dd/yyyy"));

                // This print document exists only to carry the dialog's printer, copy and page
                // choices into the report print call.
                PrintDocument PD = new System.Drawing.Printing.PrintDocument();
                PrintDialog pDialog = new PrintDialog();
                pDialog.Document = PD;

                int num = 0;
                int start = 0;
                int end = 0;
                // The dialog is shown only while no printer has been chosen; after the first OK,
                // later prints skip it.
                if (PrinterName == "")
                {
                    // The configured default printer is set before the dialog opens so it appears
                    // as the initial choice.
                    myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                    DialogResult result1 = pDialog.ShowDialog();
                    if (result1 == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only an OK result stores a printer; on Cancel PrinterName stays empty
                        // and the print below is skipped.
                        PrinterName = PD.PrinterSettings.PrinterName;
                    }
                }
                try
                {
                    // Copies and page range come from the dialog's printer settings and are read
                    // before the printer check.
                    num = PD.PrinterSettings.Copies;
                    start = PD.PrinterSettings.FromPage;
                    end = PD.PrinterSettings.ToPage;

                    if (PrinterName != "")
                    {
                        crReportDocument.PrintOptions.PrinterName = PrinterName;
                        // Prints to the chosen printer with the dialog's copy count, collation
                        // off, and the dialog's first and last page.
                        crReportDocument.PrintToPrinter(num,
                             false,
                             start,
                             end);
                    }
                }
                catch
                {
                }

                Cursor.Current = Cursors.Default;
            }
            else
            {
                // Shown when the grid has no rows, without touching the report document.
                Validation.v.MsgBox("Record Not Found..!!");
            }
        }

        //Print Custom Report
        private void PrintCustomReport(string visiblecolumns)
        {
            // Hides, for the print, every visible column whose name is not found in
            // visiblecolumns, records those names, then prints the grid through a preview dialog.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The list is cleared first so EndPrint restores only the columns hidden by this
                // call.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn colm in dgvList.Columns)
                {
                    if (dgvList.Columns[colm.Name].Visible)
                    {
                        // The match is a substring test on the passed text, so a column counts as
                        // kept if its name appears anywhere in that string.
                        if (!visiblecolumns.Contains(colm.Name))
                        {
                            dgvList.Columns[colm.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + colm.Name + ",";
                        }
                    }
                }

                // Grid printing is prepared with a title and the date range in month/day/year form
                // before the preview opens.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Custom Log Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                // The preview opens at 850 by 600 and full zoom; closing it ends printing, which
                // raises EndPrint and restores the hidden columns.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog()
                {
                    Document = this.printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1.0 }
                });


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }

        }

        /// <summary>
        /// Draws one page of the prepared grid; while the drawer reports more content, HasMorePages
        /// makes the print document raise this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {

                bool More = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (More)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);

            }
        }

        /// <summary>
        /// Runs after every print or preview pass and shows again each hidden column whose name is
        /// in AllVisibleColumns.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn colm in dgvList.Columns)
            {
                if (!dgvList.Columns[colm.Name].Visible)
                {
                    // The test is a substring check on the comma-joined text, in line with how
                    // PrintCustomReport built it.
                    if (AllVisibleColumns.Contains(colm.Name))
                    {
                        dgvList.Columns[colm.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving by keyboard restores the normal look through the mouse leave handler.
        /// </summary>
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);

        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            // Hover styling for whichever button raised the event; each button shown is wired to
            // these shared handlers.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's style according to whether it is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        private void txtDrug_Leave(object sender, EventArgs e)
        {
            ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(0, 0);
        }
        #endregion

        /// <summary>
        /// Hides the search grid so the result grid is visible, moves focus to the From date, then
        /// runs the search with a wait cursor.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                showSearchControl(false);
                dtpFrom.Focus();
                dtpFrom.Select();
                Cursor.Current = Cursors.WaitCursor;
                // GetData catches its own errors, so the catch here only sees failures in the
                // steps before it; the finally always restores the cursor.
                GetData();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "btnGenReport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Exports the grid as shown, with the progress bar passed along for the export to use; an
        /// empty grid shows a message instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "CustomeLog", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "btnExport_Click", ex.Message, ex);
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        #region Patient
        /// <summary>
        /// Opens the filter popup in patient mode, passing the current patient id list so the popup
        /// starts from it.
        /// </summary>
        private void btnPtFilter_Click(object sender, EventArgs e)
        {
            objCustomLogFilterData = new CustomLogFilterData();
            ClsGeneral.MDIFormSetting(objCustomLogFilterData);
            // The two-letter mode code picks which kind of record the popup lists; "pt" is used
            // for patients.
            objCustomLogFilterData.CheckFlag = "pt";
            if (PatientId != "") objCustomLogFilterData.PTrecordid = PatientId;
            ClsGeneral.BackGroundPopup(objCustomLogFilterData);
            // A Status of 1 is taken as a confirmed choice; the returned ids are appended after a
            // comma, or become the whole list when it was empty.
            if (objCustomLogFilterData.Status == 1)
            {
                if (PatientId != "") PatientId = PatientId + "," + objCustomLogFilterData.PTrecordid.ToString();
                else PatientId = objCustomLogFilterData.PTrecordid.ToString();
            }

            try
            {
                // The popup is disposed after its result is read; any error from disposing is
                // ignored.
                objCustomLogFilterData.Dispose();
            }
            catch { }
        }
        #endregion

        #region Drug
        /// <summary>
        /// Same flow as the patient popup, using mode "dr" and the drug id list.
        /// </summary>
        private void btnDrugFilter_Click(object sender, EventArgs e)
        {
            objCustomLogFilterData = new CustomLogFilterData();
            ClsGeneral.MDIFormSetting(objCustomLogFilterData);
            objCustomLogFilterData.CheckFlag = "dr";
            if (DrugIdNDC != "") objCustomLogFilterData.DRrecordid = DrugIdNDC;
            ClsGeneral.BackGroundPopup(objCustomLogFilterData);
            if (objCustomLogFilterData.Status == 1)
            {
                if (DrugIdNDC != "") DrugIdNDC = DrugIdNDC + "," + objCustomLogFilterData.DRrecordid.ToString();
                else DrugIdNDC = objCustomLogFilterData.DRrecordid.ToString();
            }
            try
            {
                objCustomLogFilterData.Dispose();
            }
            catch { }
        }
        #endregion

        #region Prescriber
        /// <summary>
        /// Same flow as the patient popup, using mode "pr" and the prescriber id list.
        /// </summary>
        private void btnPreFilter_Click(object sender, EventArgs e)
        {
            objCustomLogFilterData = new CustomLogFilterData();
            ClsGeneral.MDIFormSetting(objCustomLogFilterData);
            objCustomLogFilterData.CheckFlag = "pr";
            if (PrescriberId != "") objCustomLogFilterData.PRrecordid = PrescriberId;
            ClsGeneral.BackGroundPopup(objCustomLogFilterData);
            if (objCustomLogFilterData.Status == 1)
            {
                if (PrescriberId != "") PrescriberId = PrescriberId + "," + objCustomLogFilterData.PRrecordid.ToString();
                else PrescriberId = objCustomLogFilterData.PRrecordid.ToString();
            }

            try
            {
                objCustomLogFilterData.Dispose();
            }
            catch { } 
        }
        #endregion

        #region Plan
        /// <summary>
        /// Opens the popup in plan mode; its result is not copied into any list, so plan filtering
        /// depends only on the plan check list.
        /// </summary>
        private void btnPlanFilter_Click(object sender, EventArgs e)
        {
            objCustomLogFilterData = new CustomLogFilterData();
            ClsGeneral.MDIFormSetting(objCustomLogFilterData);
            objCustomLogFilterData.CheckFlag = "pl";
            ClsGeneral.BackGroundPopup(objCustomLogFilterData);
            if (objCustomLogFilterData.Status == 1)
            {
            }

            try
            {
                objCustomLogFilterData.Dispose();
            }
            catch { } 
        }
        #endregion

        /// <summary>
        /// Clears the three hover lists' bindings; the id strings themselves are left as they are.
        /// </summary>
        private void nullListBox()
        {
            try
            {
                lstPatient.DataSource = null;
                lstDrug.DataSource = null;
                lstPRE.DataSource = null;
            }
            catch { }
        }

        /// <summary>
        /// Resets the search boxes and display combos and hides the search grid; none of the three
        /// id lists is cleared here.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch{}

            // SearchBy is cleared first, but clearing each non-empty box below raises its
            // TextChanged handler, which sets SearchBy again and reruns that search.
            SearchBy = "";
            txtDrug.Text = "";
            txtPatient.Text = "";
            txtPatient.Text = "";
            txtPrescriber.Text = "";
            // Every display combo returns to "Yes"; if results are shown, each one that was "No"
            // shows its column again.
            cmbAcqCost.SelectedIndex = 0;
            cmbCopay.SelectedIndex = 0;
            cmbDrug.SelectedIndex = 0;
            cmbFee.SelectedIndex = 0;
            cmbPAddress.SelectedIndex = 0;
            cmbPlan.SelectedIndex = 0;
            cmbPName.SelectedIndex = 0;
            cmbPrAddress.SelectedIndex = 0;
            cmbPrescriber.SelectedIndex = 0;
            cmbSig.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            cmbTotal.SelectedIndex = 0;
            // Hides whatever search grid the TextChanged handlers just showed.
            showSearchControl(false);
        }

        #region TextChange

        /// <summary>
        /// Searches active patients by name prefix on every keystroke and shows matches in the
        /// shared search grid.
        /// </summary>
        private void txtPatient_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // An empty box hides the grid, but the query still runs with only the wildcard, so
                // every active patient is listed and the grid shows again when any exist.
                if (txtPatient.Text == "")
                {
                    showSearchControl(false);
                }
                // From here on, clicks in the search grid edit PatientId.
                SearchBy = "Patient";
                // Single quotes are doubled before the text goes into the prefix pattern; typing
                // "O'B" searches for names starting with O'B.
                DataTable dt = DB.GetData("Select Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 and PName like '" + txtPatient.Text.Trim().Replace("'", "''") + "%'");
                if (dt.Rows.Count > 0)
                {
                    lblSearchCount.Text = "Total Patient : " + dt.Rows.Count.ToString();
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;
                    // The query returns no Select column, so the checkbox column used below and by
                    // the click handlers comes from this helper call.
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "");
                    DGVSearch.Columns["Recordid"].Visible = false;
                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 30;
                    DGVSearch.Columns["PatientName"].Width = 200;
                    DGVSearch.Columns["DOB"].Width = 60;
                    DGVSearch.Columns["Address"].Width = 80;
                    DGVSearch.Columns["Phone"].Width = 80;
                }
                else
                {
                    lblSearchCount.Text = "";
                    showSearchControl(false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "txtPatient_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Toggles the clicked row's Select cell and then updates the id list chosen by SearchBy.
        /// </summary>
        private void DGVSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have a row or column index of -1 and are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // A null Select cell converts to false, so the first click on any row checks
                    // it.
                    DGVSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(DGVSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (SearchBy == "Patient")
                    {
                        // On check, an existing list gets every currently checked id appended,
                        // while an empty list gets just this row's id.
                        if ((bool)DGVSearch.Rows[e.RowIndex].Cells["select"].Value)
                        {
                            // With PatientId "5" and rows 8 and 9 both checked, the list becomes
                            // "5,8,9"; ids already present may be added again.
                            if (PatientId != "") PatientId = PatientId + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                            else PatientId = DGVSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                        }
                        else
                        {
                            // On uncheck, the list is rebuilt from the rows still checked in this
                            // grid, so ids from earlier searches or popups are dropped.
                            PatientId = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                        }
                    }
                    else if (SearchBy == "NDC")
                    {
                        if ((bool)DGVSearch.Rows[e.RowIndex].Cells["select"].Value)
                        {
                            if (DrugIdNDC != "") DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                            else DrugIdNDC = DGVSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                        }
                        else
                        {
                            DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                        }
                    }
                    else if (SearchBy == "PRE")
                    {
                        if ((bool)DGVSearch.Rows[e.RowIndex].Cells["select"].Value)
                        {
                            if (PrescriberId != "") PrescriberId = PrescriberId + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                            else PrescriberId = DGVSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                        }
                        else
                        {
                            PrescriberId = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                        }
                    }
                    else if (SearchBy == "PLAN")
                    {
                    }
                    // Row colours are refreshed after every click to match the Select cells.
                    ChangeRowColor();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "DGVSearch_CellClick", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Checks every row in the search grid and adds all their ids to the list named by
        /// SearchBy.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DGVSearch.Rows)
                {
                    dr.Cells["Select"].Value = true;
                }
                if (SearchBy == "Patient")
                {
                    // An existing list gets the whole checked set appended after a comma; an empty
                    // list becomes that set.
                    if (PatientId != "") PatientId = PatientId + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                    else PatientId = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                }
                else if (SearchBy == "NDC")
                {
                    if (DrugIdNDC != "") DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                    else DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                }
                else if (SearchBy == "PRE")
                {
                    if (PrescriberId != "") PrescriberId = PrescriberId + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                    else PrescriberId = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                }
                ChangeRowColor();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "btnSelectAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Paints checked rows sky blue and all others in the shared empty colour; the click and
        /// select buttons call it after changing checks.
        /// </summary>
        private void ChangeRowColor()
        {
            foreach (DataGridViewRow dr in DGVSearch.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    dr.DefaultCellStyle.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        /// <summary>
        /// Unchecks every row and clears the whole id list for the current search type, not only
        /// the ids shown in the grid.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DGVSearch.Rows)
                {
                    dr.Cells["Select"].Value = false;
                }

                if (SearchBy == "Patient")
                {
                    PatientId = "";
                }
                else if (SearchBy == "NDC")
                {
                    DrugIdNDC = "";
                }
                else if (SearchBy == "PRE")
                {
                    PrescriberId = "";
                }
                else if (SearchBy == "PLAN")
                { }
                ChangeRowColor();
                // SearchBy is cleared last, so grid clicks change no list until a search box sets
                // it again.
                SearchBy = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "btnUnselectAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Loads names for the ids in PatientId and binds them to the hover list; an empty
        /// PatientId leaves the list as it was.
        /// </summary>
        private void GetPatientList()
        {
            try
            {
                if (PatientId != "")
                {
                    // ToIdList keeps only numeric ids, and distinct removes repeats, so "5,8,5"
                    // lists each patient once.
                    DataTable dt = DB.GetData("select distinct Recordid,Pname from rx_patient where recordid in (" + ToIdList(PatientId) + ")");
                    lstPatient.DataSource = dt;
                    lstPatient.DisplayMember = "Pname";
                    lstPatient.ValueMember = "Recordid";
                    lstPatient.BringToFront();
                    // Height is set to the row count in pixels; the hover handler sets 100 when
                    // more than five names are loaded.
                    lstPatient.Height = dt.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "GetListValue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same as GetPatientList for drugs, showing drug names in lstDrug.
        /// </summary>
        private void GetNDCList()
        {
            try
            {
                if (DrugIdNDC != "")
                {
                    DataTable dt = DB.GetData("select distinct Recordid,drug_name from rx_drug where recordid in (" + ToIdList(DrugIdNDC) + ")");
                    lstDrug.DataSource = dt;
                    lstDrug.DisplayMember = "drug_name";
                    lstDrug.ValueMember = "Recordid";
                    lstDrug.BringToFront();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "GetListValue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same as GetPatientList for prescribers, showing prescriber names in lstPRE.
        /// </summary>
        private void GetPREList()
        {
            try
            {
                if (PrescriberId != "")
                {
                    DataTable dt = DB.GetData("select distinct Recordid,PrescriberName from rx_prescriber where recordid in (" + ToIdList(PrescriberId) + ")");
                    lstPRE.DataSource = dt;
                    lstPRE.DisplayMember = "PrescriberName";
                    lstPRE.ValueMember = "Recordid";
                    lstPRE.BringToFront();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "GetPREList", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void GetPLANList()
        {
        }

        //Build a numeric record id list for an IN clause
        private static string ToIdList(string ids)
        {
            // Collects the parts of the comma list that parse as whole numbers, rewritten in
            // invariant form.
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                long id;
                // Spaces around each part are trimmed and non-numeric parts are skipped, so " 12,
                // 7,abc" gives "12,7".
                if (long.TryParse(part.Trim(), out id))
                    parts.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // With no numeric part the result is NULL, and an IN list holding only NULL matches no
            // rows.
            return parts.Count > 0 ? string.Join(",", parts) : "NULL";
        }

        #region hover patient
        /// <summary>
        /// Moving the pointer off the patient box hides its hover list.
        /// </summary>
        private void txtPatient_MouseLeave(object sender, EventArgs e)
        {
            lstPatient.Visible = false;
        }

        private void txtPatient_Enter_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the chosen patients' names from the database on each hover and shows them only
        /// when there is at least one.
        /// </summary>
        private void txtPatient_MouseHover(object sender, EventArgs e)
        {
            GetPatientList();
            if (lstPatient.Items.Count > 0)
            {
                lstPatient.Visible = true;
                lstPatient.BringToFront();
                lstPatient.AutoSize = true;
                lstPatient.HorizontalScrollbar = true;
                // More than five names caps the list at 100 pixels; fewer keeps the height set by
                // GetPatientList.
                if(lstPatient.Items.Count > 5)
                {
                    lstPatient.Height = 100;
                }
            }
        }
        #endregion
        #region Hover drug
        /// <summary>
        /// Drug search handler for txtDrug: searches by drug name prefix and shows name, product
        /// code, AWP and manufacturer.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // As with patients, an empty box hides the grid but the query below still runs and
                // may show it again.
                if (txtDrug.Text == "")
                {
                    showSearchControl(false);
                }
                // From here on, clicks in the search grid edit DrugIdNDC.
                SearchBy = "NDC";
                // The old binding is dropped before the new query so leftover columns from another
                // search type are removed.
                if (DGVSearch.DataSource != null)
                    DGVSearch.DataSource = null;
                // Quotes are doubled before the typed text is placed in the prefix pattern.
                DataTable dt = DB.GetData("select recordid,Drug_Name as 'DrugName',dbo.formatndc(NDC_ProductID) NDC,Drug_AWP as AWP,Manufacturer from rx_drug where Drug_Name like '" + txtDrug.Text.Trim().Replace("'", "''") + "%'");
                if (dt.Rows.Count > 0)
                {
                    lblSearchCount.Text = "Total Drug : " + dt.Rows.Count.ToString();
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "");
                    DGVSearch.Columns["Recordid"].Visible = false;
                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 30;
                    DGVSearch.Columns["DrugName"].Width = 250;
                    DGVSearch.Columns["NDC"].Width = 70;
                    // The product code column keeps its data name NDC but shows the header DIN.
                    DGVSearch.Columns["NDC"].HeaderText = "DIN";
                    DGVSearch.Columns["AWP"].Width = 80;
                    DGVSearch.Columns["Manufacturer"].Width = 150;
                }
                else
                {
                    lblSearchCount.Text = "";
                    showSearchControl(false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "textBox1_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the chosen drugs' names on each hover and shows the list only when it has items.
        /// </summary>
        private void textBox1_MouseHover(object sender, EventArgs e)
        {
            GetNDCList();
            if (lstDrug.Items.Count > 0)
            {
                lstDrug.Visible = true;
                lstDrug.BringToFront();
                lstDrug.AutoSize = true;
            }
        }
        #endregion
        #region hover drug
        /// <summary>
        /// Moving the pointer off the drug box hides its hover list.
        /// </summary>
        private void txtDrug_MouseLeave(object sender, EventArgs e)
        {
            lstDrug.Visible = false;
        }

        #endregion
        #region hover prscrb
        /// <summary>
        /// Searches active prescribers on every keystroke by prefix on name, fax or office phone
        /// with dashes removed, NPI or DEA number.
        /// </summary>
        private void txtPrescriber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // From here on, clicks in the search grid edit PrescriberId.
                SearchBy = "PRE";
                if (DGVSearch.DataSource != null)
                    DGVSearch.DataSource = null;
                // Dashes are stripped from the stored phone numbers only, so typed digits without
                // dashes match numbers stored with them.
                DataTable dt = DB.GetData("select recordid,PrescriberName,Address,Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber  where Status = 1 and ((PrescriberName like '" + txtPrescriber.Text.Trim().Replace("'", "''") + "%') or ((replace(convert(varchar(15),FAX_Phone),'-','') like '" + txtPrescriber.Text.Trim().Replace("'", "''") + "%')) or (((replace(convert(varchar(15),Office_Phone),'-','') like '" + txtPrescriber.Text.Trim().Replace("'", "''") + "%')) or ((NPI like '" + txtPrescriber.Text.Trim().Replace("'", "''") + "%'))) or (convert(varchar(15),DEA_Number) like '" + txtPrescriber.Text.Trim().Replace("'", "''") + "%'))");
                if (dt.Rows.Count > 0)
                {
                    lblSearchCount.Text = "Total Prescriber : " + dt.Rows.Count.ToString();
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "");
                    DGVSearch.Columns["Recordid"].Visible = false;
                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 30;
                    DGVSearch.Columns["PrescriberName"].Width = 250;
                    DGVSearch.Columns["Address"].Width = 70;
                    DGVSearch.Columns["DEA #"].Width = 80;
                    DGVSearch.Columns["State Lic #"].Width = 150;
                    DGVSearch.Columns["Phone #"].Width = 150;
                }
                else
                {
                    lblSearchCount.Text = "";
                    showSearchControl(false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "txtPrescriber_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Reloads the chosen prescribers' names on each hover and shows the list only when it has
        /// items.
        /// </summary>
        private void txtPrescriber_MouseHover(object sender, EventArgs e)
        {
            GetPREList();
            if (lstPRE.Items.Count > 0)
            {
                lstPRE.Visible = true;
                lstPRE.BringToFront();
                lstPRE.AutoSize = true;
            }
        }

        /// <summary>
        /// Moving the pointer off the prescriber box hides its hover list.
        /// </summary>
        private void txtPrescriber_MouseLeave(object sender, EventArgs e)
        {
            lstPRE.Visible = false;
        }
        #endregion

        #region hover Plan
        private void txtPlan_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtPlan_MouseHover(object sender, EventArgs e)
        {
           
        }

        private void txtPlan_MouseLeave(object sender, EventArgs e)
        {
          
        }
       
        #endregion
        #endregion

        /// <summary>
        /// Clears the drug id list and its hover list, then resets search boxes and display combos
        /// the same way btnReset_Click does.
        /// </summary>
        private void btnResetDrug_Click(object sender, EventArgs e)
        {
            try
            {
                lstDrug.DataSource = null;
            }
            catch { }
            // Only the drug list is cleared; patient and prescriber choices stay in force for the
            // next search.
            DrugIdNDC = "";
            SearchBy = "";
            // Clearing a non-empty box raises its TextChanged handler, which sets SearchBy and
            // reruns that search before the grid is hidden at the end.
            txtDrug.Text = "";
            txtPatient.Text = "";
            txtPatient.Text = "";
            txtPrescriber.Text = "";
            cmbAcqCost.SelectedIndex = 0;
            cmbCopay.SelectedIndex = 0;
            cmbDrug.SelectedIndex = 0;
            cmbFee.SelectedIndex = 0;
            cmbPAddress.SelectedIndex = 0;
            cmbPlan.SelectedIndex = 0;
            cmbPName.SelectedIndex = 0;
            cmbPrAddress.SelectedIndex = 0;
            cmbPrescriber.SelectedIndex = 0;
            cmbSig.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            cmbTotal.SelectedIndex = 0;
            showSearchControl(false);
        }

        /// <summary>
        /// Same as the drug reset, but clears only the patient id list and its hover list.
        /// </summary>
        private void btnResetPatient_Click(object sender, EventArgs e)
        {
            try
            {
                lstPatient.DataSource = null;
            }
            catch { }
            PatientId = "";
            SearchBy = "";
            txtDrug.Text = "";
            txtPatient.Text = "";
            txtPatient.Text = "";
            txtPrescriber.Text = "";
            cmbAcqCost.SelectedIndex = 0;
            cmbCopay.SelectedIndex = 0;
            cmbDrug.SelectedIndex = 0;
            cmbFee.SelectedIndex = 0;
            cmbPAddress.SelectedIndex = 0;
            cmbPlan.SelectedIndex = 0;
            cmbPName.SelectedIndex = 0;
            cmbPrAddress.SelectedIndex = 0;
            cmbPrescriber.SelectedIndex = 0;
            cmbSig.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            cmbTotal.SelectedIndex = 0;
            showSearchControl(false);
        }

        /// <summary>
        /// Same as the drug reset, but clears only the prescriber id list and its hover list.
        /// </summary>
        private void btnResetPrescriber_Click(object sender, EventArgs e)
        {
            try
            {
                lstPRE.DataSource = null;
            }
            catch { }
            PrescriberId = "";
            SearchBy = "";
            txtDrug.Text = "";
            txtPatient.Text = "";
            txtPatient.Text = "";
            txtPrescriber.Text = "";
            cmbAcqCost.SelectedIndex = 0;
            cmbCopay.SelectedIndex = 0;
            cmbDrug.SelectedIndex = 0;
            cmbFee.SelectedIndex = 0;
            cmbPAddress.SelectedIndex = 0;
            cmbPlan.SelectedIndex = 0;
            cmbPName.SelectedIndex = 0;
            cmbPrAddress.SelectedIndex = 0;
            cmbPrescriber.SelectedIndex = 0;
            cmbSig.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            cmbTotal.SelectedIndex = 0;
            showSearchControl(false);
        }

        #region Enter key
        /// <summary>
        /// Enter (character 13) moves focus along a fixed order: From, To, patient, drug, status
        /// list, status All, prescriber, plan list, plan All, the display combos from patient name
        /// to Sig, then Generate Report.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpTo.Select();
                dtpTo.Select();
            }

        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtPatient.Select();
                txtPatient.Select();
            }
        }

        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDrug.Select();
                txtDrug.Select();
            }

        }

        /// <summary>
        /// Enter in the drug box moves to the status check list.
        /// </summary>
        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                ccbRxStatus.Select();

            }
        }

        private void ccbRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                chkRxStatusAll.Select();
            }
        }

        /// <summary>
        /// Enter on the status All box moves to the prescriber search box.
        /// </summary>
        private void chkRxStatusAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtPrescriber.Select();
                txtPrescriber.Select();
            }
        }

        private void txtPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                ccbInsPlan.Select();

            }
        }

        private void ccbInsPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                chkPlanAll.Select();
            }
        }

        private void chkPlanAll_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPName.Select();
            }
        }

        private void cmbPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPAddress.Select();
            }
        }

        private void cmbPAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDrug.Select();
            }
        }

        private void cmbDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPrescriber.Select();
            }
        }

        private void cmbPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPrAddress.Select();
            }
        }

        private void cmbPrAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPlan.Select();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbAcqCost.Select();
            }
        }

        private void cmbAWP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbFee.Select();
            }
        }

        private void cmbFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbCopay.Select();
            }
        }

        private void cmbCopay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbTotal.Select();
            }
        }

        private void cmbTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbStatus.Select();
            }
        }

        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbSig.Select();
            }
        }
        /// <summary>
        /// The last display combo sends Enter to the Generate Report button, which ends the chain.
        /// </summary>
        private void cmbSig_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Select();
                btnGenReport.Select();
            }
        }

        #endregion

        /// <summary>
        /// Sorting for the search grid is handled by the shared helper; any error is ignored.
        /// </summary>
        private void DGVSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(DGVSearch);
            }
            catch { }
        }

        /// <summary>
        /// Same sorting helper applied to the result grid; any error is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        #region DESIGNER

        /// <summary>
        /// Container for the tooltip components, disposed together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblStatusToDisplay;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCopay;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbDrug;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPrAddress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbPrescriber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbPAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbPName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbSig;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbFee;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbAcqCost;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TextBox txtPatient;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.ListBox lstDrug;
        private System.Windows.Forms.TextBox txtPrescriber;
        private System.Windows.Forms.ListBox lstPRE;
        private System.Windows.Forms.ToolTip ttINS;
        private System.Windows.Forms.ToolTip ttPAT;
        private System.Windows.Forms.ToolTip ttPRE;
        private System.Windows.Forms.ToolTip ttDRUG;
        private System.Windows.Forms.ListBox lstPatient;
        /// <summary>
        /// Result grid; it shares its position with DGVSearch, and which one shows depends on
        /// showSearchControl.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvList;
        /// <summary>
        /// Search grid shared by the patient, drug and prescriber searches; SearchBy decides which
        /// id list its clicks edit.
        /// </summary>
        private System.Windows.Forms.DataGridView DGVSearch;
        private System.Windows.Forms.Label lblSearchCount;
        private System.Windows.Forms.Button btnResetDrug;
        private System.Windows.Forms.Button btnResetPrescriber;
        private System.Windows.Forms.Button btnResetPatient;
        private CheckedComboBox ccbRxStatus;
        private CheckedComboBox ccbInsPlan;
        private System.Windows.Forms.CheckBox chkPlanAll;
        private System.Windows.Forms.CheckBox chkRxStatusAll;
        /// <summary>
        /// Totals panel, hidden in the designer and shown by getTotal only when the result has
        /// rows.
        /// </summary>
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Shows the insurance paid sum from getTotal, despite its name.
        /// </summary>
        private System.Windows.Forms.Label lblAWP;
        private System.Windows.Forms.Label lblNetProfit;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblAcqCost;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCopay;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblQty;

        /// <summary>
        /// Disposes the designer components only when called from Dispose, then lets the base form
        /// release the rest.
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
        /// Creates and lays out every control and wires its events; the constructor calls it only
        /// after the rights check passes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblAWP = new System.Windows.Forms.Label();
            this.lblNetProfit = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.chkPlanAll = new System.Windows.Forms.CheckBox();
            this.chkRxStatusAll = new System.Windows.Forms.CheckBox();
            this.ccbInsPlan = new CheckedComboBox();
            this.ccbRxStatus = new CheckedComboBox();
            this.btnResetDrug = new System.Windows.Forms.Button();
            this.btnResetPrescriber = new System.Windows.Forms.Button();
            this.btnResetPatient = new System.Windows.Forms.Button();
            this.DGVSearch = new System.Windows.Forms.DataGridView();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lstPatient = new System.Windows.Forms.ListBox();
            this.lblSearchCount = new System.Windows.Forms.Label();
            this.lstPRE = new System.Windows.Forms.ListBox();
            this.txtPrescriber = new System.Windows.Forms.TextBox();
            this.lstDrug = new System.Windows.Forms.ListBox();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.txtPatient = new System.Windows.Forms.TextBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSig = new System.Windows.Forms.ComboBox();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbPrAddress = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPrescriber = new System.Windows.Forms.ComboBox();
            this.cmbDrug = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPAddress = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbPName = new System.Windows.Forms.ComboBox();
            this.cmbFee = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbAcqCost = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTotal = new System.Windows.Forms.ComboBox();
            this.cmbCopay = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblStatusToDisplay = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ttINS = new System.Windows.Forms.ToolTip(this.components);
            this.ttPAT = new System.Windows.Forms.ToolTip(this.components);
            this.ttPRE = new System.Windows.Forms.ToolTip(this.components);
            this.ttDRUG = new System.Windows.Forms.ToolTip(this.components);
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.pnlTotal);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkPlanAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkRxStatusAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.ccbInsPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.ccbRxStatus);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnResetDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnResetPrescriber);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnResetPatient);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.DGVSearch);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnUnselectAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSelectAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lstPatient);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblSearchCount);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lstPRE);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtPrescriber);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lstDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtPatient);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintSummary);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label3);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label2);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbSig);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label15);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label14);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPrAddress);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label11);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label10);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPrescriber);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label8);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPAddress);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label12);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPName);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbFee);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label16);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbAcqCost);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label17);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label13);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbStatus);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label6);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbTotal);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbCopay);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label7);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label9);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblStatusToDisplay);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label5);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dgvList);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(9, 5);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1093, 594);
            this.grpUnbilledPrescriptionLog.TabIndex = 79;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.label26);
            this.pnlTotal.Controls.Add(this.lblQty);
            this.pnlTotal.Controls.Add(this.label18);
            this.pnlTotal.Controls.Add(this.label19);
            this.pnlTotal.Controls.Add(this.label20);
            this.pnlTotal.Controls.Add(this.label21);
            this.pnlTotal.Controls.Add(this.label22);
            this.pnlTotal.Controls.Add(this.label23);
            this.pnlTotal.Controls.Add(this.label24);
            this.pnlTotal.Controls.Add(this.label25);
            this.pnlTotal.Controls.Add(this.lblAWP);
            this.pnlTotal.Controls.Add(this.lblNetProfit);
            this.pnlTotal.Controls.Add(this.lblRx);
            this.pnlTotal.Controls.Add(this.lblAcqCost);
            this.pnlTotal.Controls.Add(this.lblFee);
            this.pnlTotal.Controls.Add(this.lblTotal);
            this.pnlTotal.Controls.Add(this.lblCopay);
            this.pnlTotal.Location = new System.Drawing.Point(3, 560);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(1087, 31);
            this.pnlTotal.TabIndex = 564308;
            this.pnlTotal.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(171, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 13);
            this.label26.TabIndex = 564268;
            this.label26.Text = "Qty :";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.ForeColor = System.Drawing.Color.Navy;
            this.lblQty.Location = new System.Drawing.Point(199, 9);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(19, 13);
            this.lblQty.TabIndex = 564267;
            this.lblQty.Text = "Rx";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(5, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 564266;
            this.label18.Text = "Totals :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(834, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 564265;
            this.label19.Text = "Net Profit :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(684, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 564264;
            this.label20.Text = "Acq Cost :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(574, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 13);
            this.label21.TabIndex = 564263;
            this.label21.Text = "Total :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(429, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 564262;
            this.label22.Text = "Pat Paid :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(989, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 564261;
            this.label23.Text = "Fee :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(302, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(51, 13);
            this.label24.TabIndex = 564260;
            this.label24.Text = "Ins Paid :";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(60, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(25, 13);
            this.label25.TabIndex = 564259;
            this.label25.Text = "Rx :";
            // 
            // lblAWP
            // 
            this.lblAWP.AutoSize = true;
            this.lblAWP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAWP.ForeColor = System.Drawing.Color.Navy;
            this.lblAWP.Location = new System.Drawing.Point(353, 8);
            this.lblAWP.Name = "lblAWP";
            this.lblAWP.Size = new System.Drawing.Size(30, 13);
            this.lblAWP.TabIndex = 564253;
            this.lblAWP.Text = "AWP";
            // 
            // lblNetProfit
            // 
            this.lblNetProfit.AutoSize = true;
            this.lblNetProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetProfit.ForeColor = System.Drawing.Color.Navy;
            this.lblNetProfit.Location = new System.Drawing.Point(887, 8);
            this.lblNetProfit.Name = "lblNetProfit";
            this.lblNetProfit.Size = new System.Drawing.Size(50, 13);
            this.lblNetProfit.TabIndex = 564258;
            this.lblNetProfit.Text = "Net Profit";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRx.ForeColor = System.Drawing.Color.Navy;
            this.lblRx.Location = new System.Drawing.Point(82, 8);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(19, 13);
            this.lblRx.TabIndex = 564252;
            this.lblRx.Text = "Rx";
            // 
            // lblAcqCost
            // 
            this.lblAcqCost.AutoSize = true;
            this.lblAcqCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcqCost.ForeColor = System.Drawing.Color.Navy;
            this.lblAcqCost.Location = new System.Drawing.Point(736, 8);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Size = new System.Drawing.Size(49, 13);
            this.lblAcqCost.TabIndex = 564257;
            this.lblAcqCost.Text = "Acq Cost";
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFee.ForeColor = System.Drawing.Color.Navy;
            this.lblFee.Location = new System.Drawing.Point(1017, 9);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(25, 13);
            this.lblFee.TabIndex = 564254;
            this.lblFee.Text = "Fee";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblTotal.Location = new System.Drawing.Point(606, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(29, 13);
            this.lblTotal.TabIndex = 564256;
            this.lblTotal.Text = "Total";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopay.ForeColor = System.Drawing.Color.Navy;
            this.lblCopay.Location = new System.Drawing.Point(481, 9);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(37, 13);
            this.lblCopay.TabIndex = 564255;
            this.lblCopay.Text = "Copay";
            // 
            // chkPlanAll
            // 
            this.chkPlanAll.AutoSize = true;
            this.chkPlanAll.Location = new System.Drawing.Point(915, 52);
            this.chkPlanAll.Name = "chkPlanAll";
            this.chkPlanAll.Size = new System.Drawing.Size(37, 17);
            this.chkPlanAll.TabIndex = 8;
            this.chkPlanAll.Text = "All";
            this.chkPlanAll.UseVisualStyleBackColor = true;
            this.chkPlanAll.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkPlanAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPlanAll_KeyPress);
            this.chkPlanAll.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkPlanAll.CheckedChanged += new System.EventHandler(this.chkPlanAll_CheckedChanged);
            // 
            // chkRxStatusAll
            // 
            this.chkRxStatusAll.AutoSize = true;
            this.chkRxStatusAll.Location = new System.Drawing.Point(254, 49);
            this.chkRxStatusAll.Name = "chkRxStatusAll";
            this.chkRxStatusAll.Size = new System.Drawing.Size(37, 17);
            this.chkRxStatusAll.TabIndex = 5;
            this.chkRxStatusAll.Text = "All";
            this.chkRxStatusAll.UseVisualStyleBackColor = true;
            this.chkRxStatusAll.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkRxStatusAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkRxStatusAll_KeyPress);
            this.chkRxStatusAll.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkRxStatusAll.CheckedChanged += new System.EventHandler(this.chkRxStatusAll_CheckedChanged);
            // 
            // ccbInsPlan
            // 
            this.ccbInsPlan.CheckOnClick = true;
            this.ccbInsPlan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbInsPlan.DropDownHeight = 1;
            this.ccbInsPlan.FormattingEnabled = true;
            this.ccbInsPlan.IntegralHeight = false;
            this.ccbInsPlan.Location = new System.Drawing.Point(721, 49);
            this.ccbInsPlan.Name = "ccbInsPlan";
            this.ccbInsPlan.Size = new System.Drawing.Size(190, 21);
            this.ccbInsPlan.TabIndex = 7;
            this.ccbInsPlan.ValueSeparator = ", ";
            this.ccbInsPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.ccbInsPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.ccbInsPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ccbInsPlan_KeyPress);
            // 
            // ccbRxStatus
            // 
            this.ccbRxStatus.CheckOnClick = true;
            this.ccbRxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbRxStatus.DropDownHeight = 1;
            this.ccbRxStatus.FormattingEnabled = true;
            this.ccbRxStatus.IntegralHeight = false;
            this.ccbRxStatus.Location = new System.Drawing.Point(67, 47);
            this.ccbRxStatus.Name = "ccbRxStatus";
            this.ccbRxStatus.Size = new System.Drawing.Size(184, 21);
            this.ccbRxStatus.TabIndex = 4;
            this.ccbRxStatus.ValueSeparator = ", ";
            this.ccbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.ccbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.ccbRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ccbRxStatus_KeyPress);
            // 
            // btnResetDrug
            // 
            this.btnResetDrug.Location = new System.Drawing.Point(807, 99);
            this.btnResetDrug.Name = "btnResetDrug";
            this.btnResetDrug.Size = new System.Drawing.Size(108, 27);
            this.btnResetDrug.TabIndex = 26;
            this.btnResetDrug.Text = "Reset &Drug";
            this.toolTip1.SetToolTip(this.btnResetDrug, "Reset\r\nAlt + R");
            this.btnResetDrug.UseVisualStyleBackColor = true;
            this.btnResetDrug.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnResetDrug.Click += new System.EventHandler(this.btnResetDrug_Click);
            this.btnResetDrug.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnResetDrug.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnResetDrug.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnResetPrescriber
            // 
            this.btnResetPrescriber.Location = new System.Drawing.Point(672, 99);
            this.btnResetPrescriber.Name = "btnResetPrescriber";
            this.btnResetPrescriber.Size = new System.Drawing.Size(130, 27);
            this.btnResetPrescriber.TabIndex = 25;
            this.btnResetPrescriber.Text = "Reset &Prescriber";
            this.toolTip1.SetToolTip(this.btnResetPrescriber, "Reset\r\nAlt + R");
            this.btnResetPrescriber.UseVisualStyleBackColor = true;
            this.btnResetPrescriber.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnResetPrescriber.Click += new System.EventHandler(this.btnResetPrescriber_Click);
            this.btnResetPrescriber.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnResetPrescriber.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnResetPrescriber.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnResetPatient
            // 
            this.btnResetPatient.Location = new System.Drawing.Point(540, 99);
            this.btnResetPatient.Name = "btnResetPatient";
            this.btnResetPatient.Size = new System.Drawing.Size(127, 27);
            this.btnResetPatient.TabIndex = 24;
            this.btnResetPatient.Text = "Reset &Patient";
            this.toolTip1.SetToolTip(this.btnResetPatient, "Reset\r\nAlt + R");
            this.btnResetPatient.UseVisualStyleBackColor = true;
            this.btnResetPatient.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnResetPatient.Click += new System.EventHandler(this.btnResetPatient_Click);
            this.btnResetPatient.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnResetPatient.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnResetPatient.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // DGVSearch
            // 
            this.DGVSearch.BackgroundColor = System.Drawing.Color.White;
            this.DGVSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSearch.Location = new System.Drawing.Point(3, 159);
            this.DGVSearch.Name = "DGVSearch";
            this.DGVSearch.Size = new System.Drawing.Size(1087, 396);
            this.DGVSearch.TabIndex = 564272;
            this.DGVSearch.TabStop = false;
            this.DGVSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVSearch_ColumnHeaderMouseClick);
            this.DGVSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSearch_CellClick);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(108, 130);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(87, 23);
            this.btnUnselectAll.TabIndex = 29;
            this.btnUnselectAll.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselectAll, "Unselect All\r\nAlt + U");
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(10, 130);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(87, 23);
            this.btnSelectAll.TabIndex = 28;
            this.btnSelectAll.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lstPatient
            // 
            this.lstPatient.BackColor = System.Drawing.Color.Silver;
            this.lstPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstPatient.ForeColor = System.Drawing.Color.Black;
            this.lstPatient.FormattingEnabled = true;
            this.lstPatient.HorizontalScrollbar = true;
            this.lstPatient.Location = new System.Drawing.Point(353, 40);
            this.lstPatient.Name = "lstPatient";
            this.lstPatient.Size = new System.Drawing.Size(326, 15);
            this.lstPatient.TabIndex = 564305;
            this.lstPatient.Visible = false;
            // 
            // lblSearchCount
            // 
            this.lblSearchCount.AutoSize = true;
            this.lblSearchCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchCount.ForeColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lblSearchCount.Location = new System.Drawing.Point(221, 135);
            this.lblSearchCount.Name = "lblSearchCount";
            this.lblSearchCount.Size = new System.Drawing.Size(11, 13);
            this.lblSearchCount.TabIndex = 564298;
            this.lblSearchCount.Text = "-";
            // 
            // lstPRE
            // 
            this.lstPRE.BackColor = System.Drawing.Color.Silver;
            this.lstPRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstPRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstPRE.ForeColor = System.Drawing.Color.Black;
            this.lstPRE.FormattingEnabled = true;
            this.lstPRE.HorizontalScrollbar = true;
            this.lstPRE.Location = new System.Drawing.Point(353, 68);
            this.lstPRE.Name = "lstPRE";
            this.lstPRE.Size = new System.Drawing.Size(326, 15);
            this.lstPRE.TabIndex = 564307;
            this.lstPRE.Visible = false;
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrescriber.Location = new System.Drawing.Point(353, 48);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Size = new System.Drawing.Size(326, 20);
            this.txtPrescriber.TabIndex = 6;
            this.txtPrescriber.TextChanged += new System.EventHandler(this.txtPrescriber_TextChanged);
            this.txtPrescriber.MouseLeave += new System.EventHandler(this.txtPrescriber_MouseLeave);
            this.txtPrescriber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPrescriber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrescriber_KeyPress);
            this.txtPrescriber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPrescriber.MouseHover += new System.EventHandler(this.txtPrescriber_MouseHover);
            // 
            // lstDrug
            // 
            this.lstDrug.BackColor = System.Drawing.Color.Silver;
            this.lstDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDrug.ForeColor = System.Drawing.Color.Black;
            this.lstDrug.FormattingEnabled = true;
            this.lstDrug.HorizontalScrollbar = true;
            this.lstDrug.Location = new System.Drawing.Point(720, 40);
            this.lstDrug.Name = "lstDrug";
            this.lstDrug.Size = new System.Drawing.Size(360, 15);
            this.lstDrug.TabIndex = 564303;
            this.lstDrug.Visible = false;
            // 
            // txtDrug
            // 
            this.txtDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug.Location = new System.Drawing.Point(720, 20);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(360, 20);
            this.txtDrug.TabIndex = 3;
            this.txtDrug.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.txtDrug.MouseLeave += new System.EventHandler(this.txtDrug_MouseLeave);
            this.txtDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrug_KeyPress);
            this.txtDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDrug.MouseHover += new System.EventHandler(this.textBox1_MouseHover);
            // 
            // txtPatient
            // 
            this.txtPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatient.Location = new System.Drawing.Point(353, 20);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(326, 20);
            this.txtPatient.TabIndex = 2;
            this.txtPatient.TextChanged += new System.EventHandler(this.txtPatient_TextChanged);
            this.txtPatient.MouseLeave += new System.EventHandler(this.txtPatient_MouseLeave);
            this.txtPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatient_KeyPress);
            this.txtPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPatient.MouseHover += new System.EventHandler(this.txtPatient_MouseHover);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(438, 99);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(97, 27);
            this.btnExport.TabIndex = 23;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(301, 3);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(779, 15);
            this.progressBar1.TabIndex = 564289;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(920, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(343, 99);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(90, 27);
            this.btnPrintSummary.TabIndex = 22;
            this.btnPrintSummary.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(685, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Plan";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Rx Status";
            // 
            // cmbSig
            // 
            this.cmbSig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSig.FormattingEnabled = true;
            this.cmbSig.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbSig.Location = new System.Drawing.Point(152, 102);
            this.cmbSig.Name = "cmbSig";
            this.cmbSig.Size = new System.Drawing.Size(47, 21);
            this.cmbSig.TabIndex = 20;
            this.cmbSig.SelectedIndexChanged += new System.EventHandler(this.cmbSig_SelectedIndexChanged);
            this.cmbSig.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSig.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSig_KeyPress);
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbPlan.Location = new System.Drawing.Point(654, 75);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(46, 21);
            this.cmbPlan.TabIndex = 14;
            this.cmbPlan.SelectedIndexChanged += new System.EventHandler(this.cmbPlan_SelectedIndexChanged);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(120, 106);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 13);
            this.label15.TabIndex = 564288;
            this.label15.Text = "Sig :";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(613, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 564282;
            this.label14.Text = "Plan :";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(211, 99);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(127, 27);
            this.btnGenReport.TabIndex = 21;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(111, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "CUSTOM LOG";
            // 
            // cmbPrAddress
            // 
            this.cmbPrAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrAddress.FormattingEnabled = true;
            this.cmbPrAddress.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbPrAddress.Location = new System.Drawing.Point(563, 75);
            this.cmbPrAddress.Name = "cmbPrAddress";
            this.cmbPrAddress.Size = new System.Drawing.Size(46, 21);
            this.cmbPrAddress.TabIndex = 13;
            this.cmbPrAddress.SelectedIndexChanged += new System.EventHandler(this.cmbPrAddress_SelectedIndexChanged);
            this.cmbPrAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPrAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPrAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPrAddress_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(394, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 13);
            this.label11.TabIndex = 564277;
            this.label11.Text = "Prescriber :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(506, 79);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 564280;
            this.label10.Text = "Address :";
            // 
            // cmbPrescriber
            // 
            this.cmbPrescriber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrescriber.FormattingEnabled = true;
            this.cmbPrescriber.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbPrescriber.Location = new System.Drawing.Point(459, 75);
            this.cmbPrescriber.Name = "cmbPrescriber";
            this.cmbPrescriber.Size = new System.Drawing.Size(44, 21);
            this.cmbPrescriber.TabIndex = 12;
            this.cmbPrescriber.SelectedIndexChanged += new System.EventHandler(this.cmbPrescriber_SelectedIndexChanged);
            this.cmbPrescriber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPrescriber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPrescriber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPrescriber_KeyPress);
            // 
            // cmbDrug
            // 
            this.cmbDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrug.FormattingEnabled = true;
            this.cmbDrug.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbDrug.Location = new System.Drawing.Point(342, 75);
            this.cmbDrug.Name = "cmbDrug";
            this.cmbDrug.Size = new System.Drawing.Size(46, 21);
            this.cmbDrug.TabIndex = 11;
            this.cmbDrug.SelectedIndexChanged += new System.EventHandler(this.cmbDrug_SelectedIndexChanged);
            this.cmbDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDrug_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(301, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 564268;
            this.label8.Text = "Drug :";
            // 
            // cmbPAddress
            // 
            this.cmbPAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPAddress.FormattingEnabled = true;
            this.cmbPAddress.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbPAddress.Location = new System.Drawing.Point(247, 75);
            this.cmbPAddress.Name = "cmbPAddress";
            this.cmbPAddress.Size = new System.Drawing.Size(47, 21);
            this.cmbPAddress.TabIndex = 10;
            this.cmbPAddress.SelectedIndexChanged += new System.EventHandler(this.cmbPAddress_SelectedIndexChanged);
            this.cmbPAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPAddress_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(192, 79);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 564278;
            this.label12.Text = "Address :";
            // 
            // cmbPName
            // 
            this.cmbPName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPName.FormattingEnabled = true;
            this.cmbPName.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbPName.Location = new System.Drawing.Point(143, 75);
            this.cmbPName.Name = "cmbPName";
            this.cmbPName.Size = new System.Drawing.Size(43, 21);
            this.cmbPName.TabIndex = 9;
            this.cmbPName.SelectedIndexChanged += new System.EventHandler(this.cmbPName_SelectedIndexChanged);
            this.cmbPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPName_KeyPress);
            // 
            // cmbFee
            // 
            this.cmbFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFee.FormattingEnabled = true;
            this.cmbFee.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbFee.Location = new System.Drawing.Point(846, 75);
            this.cmbFee.Name = "cmbFee";
            this.cmbFee.Size = new System.Drawing.Size(46, 21);
            this.cmbFee.TabIndex = 16;
            this.cmbFee.SelectedIndexChanged += new System.EventHandler(this.cmbFee_SelectedIndexChanged);
            this.cmbFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFee_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(809, 79);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(31, 13);
            this.label16.TabIndex = 564285;
            this.label16.Text = "Fee :";
            // 
            // cmbAcqCost
            // 
            this.cmbAcqCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcqCost.FormattingEnabled = true;
            this.cmbAcqCost.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbAcqCost.Location = new System.Drawing.Point(759, 75);
            this.cmbAcqCost.Name = "cmbAcqCost";
            this.cmbAcqCost.Size = new System.Drawing.Size(46, 21);
            this.cmbAcqCost.TabIndex = 15;
            this.cmbAcqCost.SelectedIndexChanged += new System.EventHandler(this.cmbAWP_SelectedIndexChanged);
            this.cmbAcqCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAcqCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAcqCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAWP_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(898, 80);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 564286;
            this.label17.Text = "PatPaid :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(63, 79);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 564276;
            this.label13.Text = "Patient Name :";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbStatus.Location = new System.Drawing.Point(59, 102);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(47, 21);
            this.cmbStatus.TabIndex = 19;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStatus_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 564272;
            this.label6.Text = "Status :";
            // 
            // cmbTotal
            // 
            this.cmbTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotal.FormattingEnabled = true;
            this.cmbTotal.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbTotal.Location = new System.Drawing.Point(1040, 75);
            this.cmbTotal.Name = "cmbTotal";
            this.cmbTotal.Size = new System.Drawing.Size(44, 21);
            this.cmbTotal.TabIndex = 18;
            this.cmbTotal.SelectedIndexChanged += new System.EventHandler(this.cmbTotal_SelectedIndexChanged);
            this.cmbTotal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTotal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTotal_KeyPress);
            // 
            // cmbCopay
            // 
            this.cmbCopay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopay.FormattingEnabled = true;
            this.cmbCopay.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCopay.Location = new System.Drawing.Point(952, 76);
            this.cmbCopay.Name = "cmbCopay";
            this.cmbCopay.Size = new System.Drawing.Size(46, 21);
            this.cmbCopay.TabIndex = 17;
            this.cmbCopay.SelectedIndexChanged += new System.EventHandler(this.cmbCopay_SelectedIndexChanged);
            this.cmbCopay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCopay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCopay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCopay_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(707, 79);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 13);
            this.label7.TabIndex = 564270;
            this.label7.Text = "AcqCost:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 13);
            this.label9.TabIndex = 564267;
            this.label9.Text = "Display?";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(186, 20);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(101, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(164, 24);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(66, 20);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(94, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(25, 24);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // lblStatusToDisplay
            // 
            this.lblStatusToDisplay.AutoSize = true;
            this.lblStatusToDisplay.Location = new System.Drawing.Point(682, 24);
            this.lblStatusToDisplay.Name = "lblStatusToDisplay";
            this.lblStatusToDisplay.Size = new System.Drawing.Size(30, 13);
            this.lblStatusToDisplay.TabIndex = 37;
            this.lblStatusToDisplay.Text = "Drug";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(294, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 91;
            this.label4.Text = "Prescriber";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(308, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Patient";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1000, 79);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 564269;
            this.label5.Text = "Total :";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 159);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1087, 397);
            this.dgvList.TabIndex = 564269;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // CustomLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 683);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomLogs";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CustomLog";
            this.Load += new System.EventHandler(this.CustomLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CustomLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
