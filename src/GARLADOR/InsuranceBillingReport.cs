/*
 * Builds an insurance billing report screen where the user picks a date range, an optional plan
 * and LTC home, and which money columns to show, then views the rows in a grid with a totals strip
 * below. The constructor checks user rights before any control is built. Load fills the plan and
 * nursing-home combos and sets defaults, and the ReadOnly level disables Generate and Print.
 * Generate composes a SQL condition from the inputs, hands it to BLL.Reports with the dates, binds
 * result table 0 to the grid and table 1 to the totals labels. Print hides unselected columns and
 * records them in a shared list, which the EndPrint handler uses to show them again; Export passes
 * the grid to ClsGeneral.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;


namespace GARLADOR
{
    public partial class InsuranceBillingReport : Form
    {
        /// <summary>
        /// Scratch result of the name lookups in the focus Enter and Leave handlers; overwritten on
        /// every call.
        /// </summary>
        Control[] Allctrls;
        Validation objValidation = new Validation();
        /// <summary>
        /// Carries the condition built by GetDynamicQuery in its DynamicQuery property and runs the
        /// InsuranceBilling fetch.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Scratch lookup result and combo used only inside GetDynamicQuery's loop over cmb1 and
        /// cmb2.
        /// </summary>
        Control[] ctrlCmb;
        ComboBox cmb;
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// After a fetch this points at table 1 of the result, whose first row feeds the totals
        /// labels in total().
        /// </summary>
        DataTable dtTotal = new DataTable();
        DataTable dtReport = new DataTable();

        /// <summary>
        /// Rights level returned by ClsGeneral.GetUserRights; Load reads it afterwards to decide
        /// whether Generate and Print are enabled.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Whole fetch result; table 0 is bound to the grid, so clearing it also empties the grid.
        /// </summary>
        DataSet dsreport = new DataSet();
        string dynamicquery = string.Empty;
        /// <summary>
        /// Comma-separated names of the columns PrintReport1 hid for printing, read by
        /// printDocument1_EndPrint to show them again.
        /// </summary>
        string AllVisibleColumns = "";

        public InsuranceBillingReport()
        {
            try
            {
                // The boxed result goes into Tag; when it is false the form closes before
                // InitializeComponent runs, so none of its controls are ever created.
                Tag = CheckUserRights();//--Check User Rights--
                if (!(Boolean)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // From date starts one calendar month before the current date with the time
                    // dropped; AddMonths clamps to the end of the shorter month, so the 31st
                    // becomes the 30th when the earlier month has 30 days.
                    dtpFromDate.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString().ToString());
                    dtpToDate.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.ToString());
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and then logged under the form and constructor
                // names.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsuranceBillingReport", "InsuranceBillingReport", ex.Message, ex);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("22");
                // Any other value, including an empty one, denies access.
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
                Errorlog.WriteError("InsuranceBillingReport", "CheckUserRights", ex.Message, ex);
                // An exception while reading rights is treated as no access.
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Wired to the seven combo boxes; the sender is found by name through nested
            // containers and the first match gets the current-control highlight.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            // Restores the normal colour on the same control when focus leaves it.
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void InsuranceBillingReport_Load(object sender, EventArgs e)
        {
            try
            {
                // DefaultSettings runs after the plan combo is filled; its index changes fire the
                // column handlers, which do nothing while the grid has no rows.
                FillPlanCombo();
                DefaultSettings();
                DataTable dt = new DataTable();
                // Nursing homes whose Status is neither '2' nor '0', ordered by name, become the
                // LTC list.
                dt = DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                FillNursingCombo(cmb2, dt, "Nursing_HomeName");
                // The totals strip stays hidden until a report returns rows.
                grpTotal.Visible = false;
                // Index 0 is "All", which leaves Billed_By empty in GenerateReport.
                cmbSwitchType.SelectedIndex = 0;
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "InsuranceBillingReport_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even after a load error, so button states always follow Flag; ReadOnly
                // disables Generate and Print but leaves Export and Cancel usable.
                if (Flag == "ReadOnly")
                {
                    btnGenReport.Enabled = false;
                    btnPrintAll.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnGenReport, btnPrintAll }, false);
                }
                else
                {
                    btnGenReport.Enabled = true;
                    btnPrintAll.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnGenReport, btnPrintAll }, true);
                }
            }

        }

        private void FillPlanCombo()
        {
            try
            {
                // If the plan list is empty the combo stays unbound, its SelectedIndex stays -1
                // and GetDynamicQuery adds no plan filter.
                DataTable dt = objInsurance.List();
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();
                    // An "All Plan" row with RecordID "0" goes first so that index 0 means no plan
                    // filter.
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    // The label is written to column 2, so it only shows if that column is the
                    // PlanCode display column of the list.
                    dt.Rows[0][2] = "All Plan";
                    // AcceptChanges marks the inserted row as unchanged so it is not treated as a
                    // pending addition.
                    dt.AcceptChanges();


                    cmb1.DataSource = dt;
                    cmb1.DisplayMember = "PlanCode";
                    cmb1.ValueMember = "RecordID";
                    cmb1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "FillPlanCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// This will fill the Nursing Home Name in the combo
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                // The cmb parameter hides the form's cmb field inside this method.
                DataRow dr;
                if (dt != null)
                {
                    // A "Select" row with RecordID "0" goes first; GetDynamicQuery treats index 0
                    // as no NursingID filter.
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    // With no data, a two-column table holding only the "Select" row is bound, so
                    // the combo still shows one entry and no filter is applied.
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    DataColumn dc1 = new DataColumn();
                    DataColumn dc2 = new DataColumn();
                    dt1.Columns.Add(dc1);
                    dt1.Columns.Add(dc2);
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0][0] = "0";
                    dt1.Rows[0][1] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsuranceBillingReport", "FillNursingCombo", ex.Message, ex);
            }

        }

        private void DefaultSettings()
        {
            try
            {
                // Index 0 is "Yes" in each designer list, so all five money columns start visible.
                cmbCost.SelectedIndex = 0;
                cmbFee.SelectedIndex = 0;
                cmbCopay.SelectedIndex = 0;
                cmbBalance.SelectedIndex = 0;
                cmbTotal.SelectedIndex = 0;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "DefaultSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Generating the report
        /// </summary>
        private void GenerateReport()
        {

            // Clearing empties the tables the grid is currently bound to, so a null fetch leaves
            // an empty grid rather than the previous rows.
            dsreport.Clear();
            dtTotal.Clear();
            // The condition must be set on objReport before InsuranceBilling is called, because
            // that call receives only the dates and Billed_By.
            objReport.DynamicQuery = GetDynamicQuery();//Getting the Dynamic Query

            string Billed_By = "";
            // Index 0 is "All" and sends an empty value; a later item is sent lower-cased, e.g.
            // "EMDEON" becomes "emdeon".
            if (cmbSwitchType.SelectedIndex > 0)
            {
                Billed_By = cmbSwitchType.Text.ToLower().Trim();
            }

            dsreport = objReport.InsuranceBilling(dtpFromDate.Value, dtpToDate.Value, Billed_By);
            if (dsreport != null)
            {
                // Table 1 holds the totals row read by total(); table 0 holds the detail rows.
                dtTotal = dsreport.Tables[1];
                if (dsreport.Tables[0].Rows.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Binding must come first because setgridwidth finds columns by name and
                    // reformats cells, and total() then fills the labels.
                    dgvSearch.DataSource = dsreport.Tables[0];
                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    setgridwidth();
                    total();
                }
                else
                {
                    // An empty result hides both the grid and the totals strip and returns focus
                    // to the From date.
                    Validation.v.MsgBox("Record not found..!!");
                    grpTotal.Visible = false;
                    dgvSearch.Visible = false;
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
        }


        /// <summary>
        /// Making the dynamic query Depending upon the Combo Index selected
        /// </summary>

        private string GetDynamicQuery()
        {
            dynamicquery = "";
            // Both dates are sent as MM/dd/yyyy and compared with CreatedDate converted through
            // style 101, which drops the time, so the range is inclusive by day and equal From and
            // To dates return that one day.
            dynamicquery = " convert(datetime,convert(varchar(15),B.CreatedDate,101)) >=convert(datetime,convert(varchar(15),'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),B.CreatedDate,101)) <= convert(datetime,convert(varchar(15),'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "',101)) ";

            // The combos are found by the names "cmb1" and "cmb2"; renaming either makes
            // Controls.Find return nothing and ctrlCmb[0] throws.
            for (int i = 0; i < 2; i++)
            {
                //---dynamic query---
                ctrlCmb = Controls.Find("cmb" + Convert.ToString(i + 1), true);
                cmb = (ComboBox)ctrlCmb[0];
                // Index 0 is the "All Plan" or "Select" row; a plan with RecordID 5 at a later
                // index adds " and Plan_ID=5".
                if (cmb.SelectedIndex > 0)
                {
                    if (i == 0)
                    {
                        dynamicquery = dynamicquery + " and Plan_ID=" + cmb.SelectedValue.ToString();
                    }
                    else if (i == 1)
                        dynamicquery = dynamicquery + " and NursingID=" + cmb.SelectedValue.ToString();
                }
            }

            if (chkBackBilled.Checked)
            {
                // Back billed keeps only rows whose created day differs from their Fill_Date day.
                dynamicquery += " and  convert(varchar(50),B.CreatedDate,101) != convert(varchar(50),Fill_Date,101)";
            }

            return dynamicquery;
        }

        /// <summary>
        /// Filling the total grid
        /// </summary>

        public void total()
        {
            try
            {
                // Only the first totals row is read; with no rows the labels keep their earlier
                // text, which on the first run is the designer placeholder.
                if (dtTotal.Rows.Count > 0)
                {
                    // Totals for Cost 

                    if (dtTotal.Rows[0]["Cost"] == null || dtTotal.Rows[0]["Cost"].ToString() == string.Empty)
                    {
                        lblCostValue.Text = "0.00";
                    }
                    else
                    {
                        // DBNull converts to an empty string, so a null sum takes the "0.00"
                        // branch; other values are parsed and shown with two decimals, e.g. 1234.5
                        // becomes 1234.50. The same rule repeats for Fee, Total, Copay and
                        // Balance.
                        lblCostValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Cost"].ToString()));
                    }

                    // Totals for Fee 

                    if (dtTotal.Rows[0]["Fee"] == null || dtTotal.Rows[0]["Fee"].ToString() == string.Empty)
                    {
                        lblFeeValue.Text = "0.00";
                    }
                    else
                    {
                        lblFeeValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
                    }

                    // Totals for Total 

                    if (dtTotal.Rows[0]["Total"] == null || dtTotal.Rows[0]["Total"].ToString() == string.Empty)
                    {
                        lblTotalValue.Text = "0.00";
                    }
                    else
                    {
                        lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }

                    // Totals for Copay 

                    if (dtTotal.Rows[0]["Copay"] == null || dtTotal.Rows[0]["Copay"].ToString() == string.Empty)
                    {
                        lblCopayValue.Text = "0.00";
                    }
                    else
                    {
                        lblCopayValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Copay"].ToString()));
                    }

                    // Totals for Balance 

                    if (dtTotal.Rows[0]["Balance"] == null || dtTotal.Rows[0]["Balance"].ToString() == string.Empty)
                    {
                        lblBalanceValue.Text = "0.00";
                    }
                    else
                    {
                        lblBalanceValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Balance"].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "total", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Generating the New Report 
        /// </summary>

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // A From date later than the To date is rejected; equal dates pass.
                if (Convert.ToDateTime(dtpFromDate.Value) > Convert.ToDateTime(dtpToDate.Value))
                {
                    Validation.v.MsgBox("Invaild from date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    return;
                }
                // The wait cursor covers the fetch; GenerateReport sets it again once rows arrive.
                Cursor.Current = Cursors.WaitCursor;
                GenerateReport();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "btnGenReport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

            finally
            {
            }
            // Reached after success or after a caught error; the invalid-date path sets this focus
            // itself before returning.
            dtpFromDate.Focus();
            dtpFromDate.Select();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting the grid width
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                // The two column lists are passed to ClsGeneral.DgvSetting as they stand.
                ClsGeneral.DgvSetting(dgvSearch, false, "Rx#,Qty,Days,Cost,Fee,Total,Copay,Balance", "SNo,COB");
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // Each column named below must exist in table 0; a missing name makes the indexer
                // return null, the exception is caught and logged, and the later widths,
                // formatting and hiding are skipped.
                dgvSearch.Columns["SNo"].Width = 25;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Fill Date"].Width = 70;
                dgvSearch.Columns["Rx#"].Width = 70;
                dgvSearch.Columns["PatientName"].Width = 120;
                dgvSearch.Columns["TransmittedOn"].Width = 105;
                dgvSearch.Columns["TransmittedOn"].HeaderText = "Transmitted On";
                dgvSearch.Columns["Drug"].Width = 130;
                dgvSearch.Columns["Qty"].Width = 40;
                dgvSearch.Columns["Days"].Width = 40;
                dgvSearch.Columns["Cost"].Width = 50;
                dgvSearch.Columns["Fee"].Width = 50;
                dgvSearch.Columns["Total"].Width = 50;
                dgvSearch.Columns["Copay"].Width = 50;
                dgvSearch.Columns["Balance"].Width = 60;
                dgvSearch.Columns["COB"].Width = 50;
                dgvSearch.Columns["DOB"].Width = 75;
                dgvSearch.Columns["Plan"].Width = 80;
                dgvSearch.Columns["Sex"].Width = 40;
                dgvSearch.Columns["CardID"].Width = 80;
                dgvSearch.Columns["Family Name"].Width = 150;
                dgvSearch.Columns["NDC"].Width = 80;
                // The NDC column is shown under the header "DIN".
                dgvSearch.Columns["NDC"].HeaderText = "DIN";
                dgvSearch.Columns["PrescriberName"].Width = 150;
                dgvSearch.Columns["Ref#"].Width = 80;
                dgvSearch.Columns["ClaimStatus"].Width = 120;



                // Each money cell is rewritten as text: empty, including DBNull, becomes "0" and
                // anything else gets two decimals, e.g. 3.456 becomes "3.46"; a non-numeric value
                // throws and ends the method through the catch.
                for (int i = 0; i < dgvSearch.Rows.Count; i++)
                {
                    dgvSearch.Rows[i].Cells["Cost"].Value = (dgvSearch.Rows[i].Cells["Cost"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Cost"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Fee"].Value = (dgvSearch.Rows[i].Cells["Fee"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Fee"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Total"].Value = (dgvSearch.Rows[i].Cells["Total"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Total"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Copay"].Value = (dgvSearch.Rows[i].Cells["Copay"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Copay"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Balance"].Value = (dgvSearch.Rows[i].Cells["Balance"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Balance"].Value.ToString())));

                }

                // These checks only hide columns; the matching totals labels change visibility
                // only in the SelectedIndexChanged handlers.
                if (cmbCost.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Cost"].Visible = false;
                }

                if (cmbCopay.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Copay"].Visible = false;
                }

                if (cmbFee.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Fee"].Visible = false;
                }

                if (cmbTotal.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Total"].Visible = false;
                }


                if (cmbBalance.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Balance"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "setgridwidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }

        }

        private void cmbCost_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only once a report has rows, since before that the grid has no Cost column
                // to find; "no" hides the column with its total label and value, "yes" shows them,
                // compared case-insensitively.
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbCost.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Cost"].Visible = false;
                        lblCost.Visible = false;
                        lblCostValue.Visible = false;
                    }
                    else if (cmbCost.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Cost"].Visible = true;
                        lblCost.Visible = true;
                        lblCostValue.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "cmbCost_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the Cost handler, applied to the Fee column and its totals labels.
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbFee.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Fee"].Visible = false;
                        lblFee.Visible = false;
                        lblFeeValue.Visible = false;
                    }
                    else if (cmbFee.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Fee"].Visible = true;
                        lblFee.Visible = true;
                        lblFeeValue.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "cmbFee_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbTotal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the Cost handler, applied to the Total column and its totals
                // labels.
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbTotal.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Total"].Visible = false;
                        lblTotal.Visible = false;
                        lblTotalValue.Visible = false;
                    }
                    else if (cmbTotal.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Total"].Visible = true;
                        lblTotal.Visible = true;
                        lblTotalValue.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "cmbTotal_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void cmbCopay_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the Cost handler, applied to the Copay column and its totals
                // labels.
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbCopay.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Copay"].Visible = false;
                        lblCopay.Visible = false;
                        lblCopayValue.Visible = false;
                    }
                    else if (cmbCopay.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Copay"].Visible = true;
                        lblCopay.Visible = true;
                        lblCopayValue.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "cmbCopay_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Reset on every print so that EndPrint shows again only the columns this call
                // hides.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn column in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[column.Name].Visible)
                    {
                        // Contains is a substring match on the comma-separated selection, so a
                        // column stays visible if its name occurs anywhere in that string.
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            dgvSearch.Columns[column.Name].Visible = false;
                            AllVisibleColumns += column.Name + ",";
                        }
                    }
                }

                // The title and both dates, as MM/dd/yyyy, are handed to ClsGeneral.DgvPrinting
                // together with printDocument1.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, " Esign Summary", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                // Rendering the preview raises PrintPage and then EndPrint, so the hidden columns
                // come back when the preview's print run finishes.
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1d } });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_Esign", "btnPrint", ex.Message, ex);
            }
        }

        private void cmbBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as the Cost handler, applied to the Balance column and its totals
                // labels.
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbBalance.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Balance"].Visible = false;
                        lblBalance.Visible = false;
                        lblBalanceValue.Visible = false;
                    }
                    else if (cmbBalance.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Balance"].Visible = true;
                        lblBalance.Visible = true;
                        lblBalanceValue.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsuranceBillingReport", "cmbBalance_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            // The column picker opens only when the grid has rows.
            if (dgvSearch.Rows.Count > 0)
            {
                PrintSelectPopup slectcolumns = new PrintSelectPopup();
                slectcolumns.originalGRDView = dgvSearch;
                ClsGeneral.MDIFormSetting(slectcolumns);
                // The picker limits the selection to 8 columns.
                slectcolumns.maxcolallowed = 8;
                slectcolumns.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(slectcolumns);
                // The selection is read right after BackGroundPopup returns, so this relies on
                // that call waiting until the popup closes; an empty selection cancels printing.
                if (slectcolumns.selectedcolumns == "") return;
                try
                {
                    PrintReport1(slectcolumns.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("Rx_Esign", "btnPrint_Click", ex.Message, ex);
                }
            }
            else
            {
                Validation.v.MsgBox("No Record Found");
            }
        }

        private void btnPrintAll_Enter(object sender, EventArgs e)
        {
            // Gives keyboard focus the same styling as mouse hover; these four handlers are wired
            // to Generate, Print, Export and Cancel.
            btnPrintAll_MouseEnter(sender, e);
        }

        private void btnPrintAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrintAll_Leave(object sender, EventArgs e)
        {
            btnPrintAll_MouseLeave(sender, e);
        }

        private void btnPrintAll_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the style for the button's current Enabled state, so a Generate or Print
            // button disabled under ReadOnly keeps its disabled look after the pointer or focus
            // leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Printing for DataGridView
        /// </summary>

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // HasMorePages is set only while the grid printer reports more pages; leaving it
                // false ends the job.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsuranceBillingReport", "printDocument1_PrintPage", ex.Message, ex);
            }

        }

        #region "End Printing"
        /// <summary>
        /// Restore the grid with Original Grid
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only columns recorded by PrintReport1 are shown again; columns hidden by a "No"
            // selector were never recorded and stay hidden, with the same substring matching as
            // when they were hidden.
            foreach (DataGridViewColumn column in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[column.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(column.Name))
                    {
                        dgvSearch.Columns[column.Name].Visible = true;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Exporting to Excel
        /// </summary>

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export is not limited by the ReadOnly level; progressBar1 is passed to
                // ClsGeneral.ExportReport along with the grid.
                if (dgvSearch.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true.
                    if (ClsGeneral.ExportReport(dgvSearch, "InsuranceBillingReport", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");

                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }



            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Insurance Billing Report", "btnExport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                // The arrow cursor is restored even after an error.
                Cursor.Current = Cursors.Arrow;
            }
        }

        // This Key Press is down becz When User Presses Enter then it automatically moves on


        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter; the chain runs From date, To date, Plan, LTC, Cost, Fee, Total,
            // Copay, Balance, then the Generate button.
            if (e.KeyChar == 13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmb1.Focus();
            }
        }

        private void cmb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmb2.Focus();
            }
        }

        private void cmb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbCost.Focus();
            }
        }

        private void cmbCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFee.Focus();
            }
        }

        private void cmbFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbTotal.Focus();
            }
        }

        private void cmbTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbCopay.Focus();
            }
        }

        private void cmbCopay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbBalance.Focus();
            }
        }

        private void cmbBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
            }
        }

        private void InsuranceBillingReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 27 is Escape, which closes the form.
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Sorting according to the column header click
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to ClsGeneral, and any exception it raises is ignored without
                // a message or log entry.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }  

    }

}
