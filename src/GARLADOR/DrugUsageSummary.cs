/*
 * Shows a per-drug usage summary for a chosen date range and optional filters. The constructor
 * checks the user's rights before it builds any controls. Load fills the nursing home, drug class
 * and status lists. Generate Report joins a fixed SELECT with the WHERE and GROUP BY text from
 * getdynamicquery, binds the result to dgvReport and sums the totals into labels. Printing runs in
 * a fixed order: PrintSelectPopup picks the columns, PrintReport hides the rest and records them
 * in AllVisibleColumns, and EndPrint shows them again. Pressing Enter moves focus along a fixed
 * chain of filter controls, ending at btnGetData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
namespace GARLADOR
{
    public partial class DrugUsageSummary : Form
    {
        #region ------ Variable Decleration----

        /// <summary>
        /// Holds the right ID passed to the constructor; CheckUserRights reads it to look up the
        /// access level.
        /// </summary>
        private string UserRightId = "";
        /// <summary>
        /// Give the rights of user
        /// </summary>
        public string Flag = "";

        BLL.Master objMaster = new BLL.Master();
        /// <summary>
        /// RxCount, QtyCount and TotalAcqCost are reset and summed again on each Generate Report
        /// click that returns rows, so they always match the rows shown.
        /// </summary>
        private double RxCount = 0.00;
        private double QtyCount = 0.00;
        private double TotalAcqCost = 0.00;
        /// <summary>
        /// Lists the column names, each followed by a comma, that PrintReport hid for printing.
        /// EndPrint reads this list to make those columns visible again.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Both dates are captured when getdynamicquery builds the query. The printed heading
        /// therefore shows the range of the last generated report, not whatever the pickers hold at
        /// print time.
        /// </summary>
        private string DtpFromDate = "";
        private string dtpToDate = "";
        #endregion

        #region ------------Form Events------------

        /// <summary>
        /// Form Constructor to initialize the controls
        /// </summary>
        /// <param name="_UserRightId">Current Login User Right ID</param>
        /// <param name="ReportName"></param>
        public DrugUsageSummary(string _UserRightId, string ReportName)
        {
            try
            {
                // The ID must be stored before CheckUserRights runs, because that method reads it.
                UserRightId = _UserRightId;
                // Tag holds the rights result as a boxed bool. When it is false,
                // InitializeComponent is skipped, so none of the designer controls are created for
                // this instance.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    this.label1.Text = ReportName;
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user and logged; the constructor itself never
                // throws.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DrugUsageSummary", "DrugUsageSummary", ex.Message, ex);
            }
        }

        /// <summary>
        /// Event to Check User Rights on Form
        /// </summary>
        /// <returns>True  - User is allowed to open the report</returns>
        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" or "ReadOnly" lets the report open. Any other value, including
                // an empty string, is refused with a message.
                Flag = ClsGeneral.GetUserRights(UserRightId);
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                    return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DrugUsageSummary", "DynamicReport", ex.Message, ex);
                // A failed lookup counts as no rights, so the form will not open.
                return false;
            }
        }


        /// <summary>
        /// Form Load Event to Fill Nursing Data in Combo
        /// </summary>
        private void DynamicReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The totals labels start hidden. btnGetData_Click_1 shows them only after a query
                // returns rows.
                lblQtyCount.Visible = false;
                lblRxCount.Visible = false;
                // The designer wired these handlers to the SearchCombo itself. Attaching them to
                // its inner TextBox1 makes them fire while the user is typing in the box.
                txtDrugSearch.TextBox1.Leave += new EventHandler(txtDrugSearch_Leave);
                txtDrugSearch.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugSearch_KeyPress);
                txtDrugSearch.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                // Homes with Status 0 or 2 are left out. FillNursingCombo then puts a "Select" row
                // in front of the sorted names.
                FillNursingCombo(cmbLTCName, BLL.DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2'  and [Status]!='0' order by Nursing_HomeName asc "), "Nursing_HomeName");

                // The window icon comes from the BelmeRix resources rather than this namespace.
                this.Icon = BelmeRix.Properties.Resources.logo;
                txtDrugSearch.TextBox1.Width = 181;
                FillDrugClassCombo();
                FillRxStatus();
                // Index 0 is the inserted "Select" row, which getdynamicquery treats as no nursing
                // home filter.
                cmbLTCName.SelectedIndex = 0;
                txtDrugSearch.Focus();
                txtDrugSearch.Select();
                // This is a second KeyPress handler on the same inner box. On Enter, both
                // txtDrugSearch_KeyPress and this handler run, in the order they were attached.
                this.txtDrugSearch.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress);
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DrugUsageSummary", "DynamicReport_Load", ex.Message, ex);
            }
            finally
            {
                // This runs even when loading fails, and it comes after the focus calls above, so
                // btnGetData is the last control asked to take focus.
                btnGetData.Focus();
            }
        }
        /// <summary>
        /// To Fill Nursing Data in Combobox
        /// </summary>
        /// <param name="cmb">Combobox Name</param>
        /// <param name="dt">Data Table</param>
        /// <param name="dismem">Display Item Name</param>
        private void FillNursingCombo(ComboBox cmb, System.Data.DataTable dt, string dismem)
        {
            try
            {
                // Both branches leave a row at index 0 with id "0" and text "Select". Callers rely
                // on SelectedIndex 0 meaning that no filter was chosen.
                DataRow dr;
                if (dt != null)
                {
                    // The new row is written by column position, so dt must have the id in column
                    // 0 and the display text in column 1, matching the SELECT above.
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so the table carries no
                    // pending edits into the binding.
                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    // When the query gives no table, this fallback has two unnamed columns
                    // (Column1, Column2) and no DisplayMember or ValueMember. The combo then shows
                    // only the "Select" row.
                    DataTable dtb = null;
                    dtb = new DataTable();
                    DataColumn dtc = new DataColumn();
                    DataColumn dtc1 = new DataColumn();
                    dtb.Columns.Add(dtc);
                    dtb.Columns.Add(dtc1);
                    dr = dtb.NewRow();
                    dtb.Rows.InsertAt(dr, 0);
                    dtb.Rows[0][0] = "0";
                    dtb.Rows[0][1] = "Select";
                    dtb.AcceptChanges();
                    cmb.DataSource = dtb;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DrugUsageSummary", "FillNursingCombo", ex.Message, ex);
            }
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter.
            if (e.KeyChar == 13)
            {
                // While DGVDrugsearch is visible, Enter is left to the search list to choose a
                // drug, so focus stays in the box.
                if (DGVDrugsearch.Visible)
                    return;
                txtPrescriber.Focus();
            }
        }

        /// <summary>
        /// To Fill Drug Class Data in Combobox
        /// </summary>
        private void FillDrugClassCombo()
        {
            try
            {
                // The IDs 1 to 3 (Regular, Narcotic, Compound) choose the drugs of the class filter.
                // The order by ID keeps the check boxes in that order.
                DataTable dt = BLL.DB.GetData("select  ' Regular ' as 'Class' ,1 as 'ID'  union select  ' Narcotic ',2 as 'ID' union select  ' Compound ',3 as 'ID' order by id");

                // getdynamicquery reads the checked rows as DataRowView and takes the ID from
                // column 1, so the column order here matters.
                chkClass.DataSource = dt;
                chkClass.DisplayMember = dt.Columns[0].ColumnName;
                chkClass.ValueMember = dt.Columns[1].ColumnName;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                // This handler logs its errors under "ChargeAccGroup" rather than this form's
                // name.
                BLL.Errorlog.WriteError("ChargeAccGroup", "FillDrugClassCombo", ex.Message, ex);
            }
        }

        /// <summary>
        /// Event to get all combo focus
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find searches all child controls, because the focused box sits inside grpControl.
            // The first control with a matching Name gets the current-control colour. Allctrls is
            // a shared field that each Enter and Leave overwrites.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Event to get all combo leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Puts back the normal colour on the control that loses focus, found the same way as
            // in obj_KeyDown_Enter.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Has no try/catch, so an error here goes to the catch in DynamicReport_Load. "Select" is
        /// given ID -1, and sorting by ID puts it first only while every mRxStatus ID is above -1.
        /// </summary>
        private void FillRxStatus()
        {
            DataTable dt = BLL.DB.GetData("select 'Select' as Status, -1 as ID union select Status,ID as ID from mRxStatus  order by id");
            cmbStatus.DataSource = dt;
            cmbStatus.DisplayMember = dt.Columns[0].ColumnName;
            cmbStatus.ValueMember = dt.Columns[1].ColumnName;

        }

        /// <summary>
        /// To Get Dynamic Report Query
        /// </summary>
        /// <returns></returns>
        private string getdynamicquery()
        {
            string str = "";
            string str1 = "";
            // This text is always appended, so each result row is one drug name and product id
            // pair.
            string str5 = "group by D.Drug_Name, D.NDC_ProductID having D.NDC_ProductID not in ('00000000000')";

            // An empty drug box only moves focus; no drug condition is added. A typed name whose
            // Tag is still empty, meaning no drug was chosen, also adds no drug condition.
            if (string.IsNullOrEmpty(txtDrugSearch.TextBox1.Text))
                txtDrugSearch.TextBox1.Focus();
            else if (txtDrugSearch.Tag.ToString() != "")
                str = "D.Recordid='" + txtDrugSearch.Tag.ToString().Replace("'", "''") + "' and ";
            // Every condition is added with a trailing " and ", and the last one is cut off below.
            // The two date conditions are always added, so the final text always starts with "
            // where ".
            DtpFromDate = dtpFDate.Value.ToString("MM/dd/yyyy");
            // Converting Fill_Date to VARCHAR style 111 and back to datetime drops the time of
            // day. Both bounds then compare whole days and include the end day.
            str = str + " CONVERT(datetime,CONVERT(VARCHAR(15),p.Fill_Date,111)) >= '" + dtpFDate.Value.ToString("MM/dd/yyyy") + "' and ";
            dtpToDate = dtpTDate.Value.ToString("MM/dd/yyyy");
            str = str + " CONVERT(datetime,CONVERT(VARCHAR(15),p.Fill_Date,111)) <= '" + dtpTDate.Value.ToString("MM/dd/yyyy") + "' and ";
            if (txtPrescriber.Text != "")
            {
                str = str + " Pr.PrescriberName like '%" + txtPrescriber.Text.Replace("'", "''") + "%' and ";
            }
            // Index 0 is the "Select" row, so only a real status adds a condition. SelectedValue
            // is that status's ID from mRxStatus.
            if (cmbStatus.SelectedIndex > 0)
            {
                str = str + " P.RxStatus =" + cmbStatus.SelectedValue + " and ";
            }
            if (txtPlan.Text != "")
            {
                str = str + " I.PlanCode like '%" + txtPlan.Text.Replace("'", "''") + "%' and ";
            }
            // Index 0 is the "Select" row inserted by FillNursingCombo; the value compared is the
            // home's RecordID.
            if (cmbLTCName.SelectedIndex > 0)
            {
                str = str + " isnull(P.nursingid,0) ='" + cmbLTCName.SelectedValue.ToString().Trim() + "' and ";
            }
            if (chkClass.CheckedItems.Count > 0)
            {
                // Set when Compound is checked. It adds an OR on the compound flag, so compound
                // drugs match whatever their control class is.
                bool compound = false;
                str1 = " (P.RxControlClass in (";
                foreach (System.Data.DataRowView row in chkClass.CheckedItems)
                {
                    String value = row[1].ToString();
                    // chkClass.Tag is placed in front of each entry. The designer never sets it, so
                    // it contributes an empty string. Regular is Control_Class 1, Narcotic any of
                    // C1-C6 (2 to 7 as the drug screens save them); Compound is a compound drug
                    // (Compound_Drug 1), added below, and puts no class (-1) into the list.
                    compound = compound || value == "3";
                    str1 = str1 + chkClass.Tag + (value == "2" ? "2, 3, 4, 5, 6, 7" : value == "3" ? "-1" : value) + ", ";
                }
                // This removes the trailing ", " left by the loop. For example, checking Regular
                // and Compound gives " (P.RxControlClass in (1, -1 ) or isnull(D.Compound_Drug,'0') = '1') and ".
                str1 = str1.Remove(str1.Length - 2);
                // This closes the IN list, adds the compound OR when needed, and wraps the whole
                // class test in parentheses, so the OR cannot escape the AND chain.
                str1 = str1 + " )" + (compound ? " or isnull(D.Compound_Drug,'0') = '1'" : "") + ") and ";
                str = str + str1;
            }

            if (str.Contains(" and "))
            {
                // Five characters is the length of the trailing " and ". For example, "A and B and
                // " becomes "A and B".
                str = str.Remove(str.Length - 5);
                return " where " + str + " " + str5;
            }
            else
            {
                return str + " " + str5;
            }
        }
        #endregion
        /// <summary>
        /// Event to Get Report Data in Data Grid View
        /// </summary>
        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block, even when the query fails.
                Cursor.Current = Cursors.WaitCursor;
                // The column aliases here must match the names used below for widths and totals.
                // SNo numbers the rows by drug name, and nulls in QtyFilled and AcqCost count as
                // zero before they are summed and rounded to two places.
                string str2 = "SELECT  Row_Number() Over(order by d.drug_name ) as SNo,D.Drug_Name AS 'Drug Name',dbo.formatndc(D.NDC_ProductID) AS 'DIN',COUNT(P.Recordid) AS 'Total Rx',cast(ROUND(sum(convert(money,isnull(P.QtyFilled,'0.00'))),2) as float) as 'Total Quantity',  cast(ROUND(sum(convert(money,isnull(P.AcqCost,'0.00'))),2) as float) as 'Total AcqCost'  FROM RXv_Process P LEFT JOIN RX_Drug D ON P.DrugID= D.RecordID LEFT JOIN rx_prescriber Pr ON Pr.RecordID= P.PrescriberId LEFT JOIN RX_Insurance I ON I.RecordID= P.PlanId ";
                System.Data.DataTable dt = BLL.DB.GetData(str2 + getdynamicquery());
                // Clears any row filter left on the table's default view before it is bound.
                dt.DefaultView.RowFilter = "";

                if (dt.Rows.Count > 0)
                {
                    // The totals are reset here so repeated clicks do not add onto the previous
                    // report.
                    RxCount = 0.00;
                    QtyCount = 0.00;
                    TotalAcqCost = 0.00;
                    dt.DefaultView.RowFilter = "";
                    dgvReport.DataSource = dt;
                    // The column widths and font are set after ClsGeneral.DgvSetting runs.
                    ClsGeneral.DgvSetting(dgvReport, false, "", "");
                    this.dgvReport.Columns["Sno"].Width = 35;
                    this.dgvReport.DefaultCellStyle.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                    this.dgvReport.Columns["Drug Name"].Width = 200;
                    this.dgvReport.Columns["DIN"].Width = 80;
                    this.dgvReport.Columns["Total Quantity"].Width = 80;
                    this.dgvReport.Columns["Total Rx"].Width = 80;
                    this.dgvReport.Columns["Total AcqCost"].Width = 120;

                    foreach (DataRow dr in dt.Rows)
                    {
                        // The sums are taken from the DataTable, not the grid. For example, rows
                        // with Total Rx 3 and 5 give RxCount 8.
                        RxCount = RxCount + Convert.ToDouble(dr["Total Rx"].ToString());
                        QtyCount = QtyCount + Convert.ToDouble(dr["Total Quantity"].ToString());
                        // Only Total AcqCost is checked with ClsGeneral.IsNumeric before it is
                        // added; Total Rx and Total Quantity are converted directly.
                        if (ClsGeneral.IsNumeric(dr["Total AcqCost"].ToString()))
                        {
                            TotalAcqCost = TotalAcqCost + Convert.ToDouble(dr["Total AcqCost"].ToString());
                        }
                    }
                    lblQtyCount.Visible = true;
                    lblRxCount.Visible = true;
                    lblAcqCost.Visible = true;
                    lblRxCount.Text = "Total Rx :" + RxCount;
                    lblQtyCount.Text = "Total Quantity :" + QtyCount;
                    lblAcqCost.Text = "Total AcqCost :" + TotalAcqCost;
                    lblTotalRecord.Visible = true;
                    lblTotalRecord.Text = "Total : " + dgvReport.Rows.Count;
                }
                else
                {
                    Validation.v.MsgBox("Records Not Found..!!");
                    // Clearing the grid and hiding the labels keeps an earlier report's rows and
                    // totals from showing next to the "not found" message.
                    dgvReport.DataSource = null;
                    lblTotalRecord.Visible = false;
                    lblQtyCount.Visible = false;
                    lblRxCount.Visible = false;
                    lblAcqCost.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DynamicReport", "btnGetData_Click_1", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        #region ------Printing Form-------

        /// <summary>
        /// To Set Printer Properties and Send to Print
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The list is emptied on each print, so EndPrint restores only the columns hidden
                // by this print.
                AllVisibleColumns = "";
                foreach (System.Windows.Forms.DataGridViewColumn column in dgvReport.Columns)
                {
                    if (dgvReport.Columns[column.Name].Visible)
                    {
                        // visiblecolumns is one text string from PrintSelectPopup, and a column
                        // stays visible if its name appears anywhere in that text. Each column
                        // this hides is recorded in AllVisibleColumns.
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            dgvReport.Columns[column.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + column.Name + ",";
                        }
                    }
                }
                // This passes the report title and the dates from the last generated query, for
                // the printed heading.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, label1.Text, DtpFromDate,dtpToDate);
                System.Windows.Forms.PrintPreviewDialog printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                // The preview raises printDocument1's PrintPage and EndPrint events, which are
                // handled below.
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DrugUsageSummary", "PrintReport", ex.Message, ex);
            }
        }



        #endregion

        /// <summary>
        /// Event to Prepare Report to Print
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    // The popup receives the report grid and allows at most 8 columns. An empty
                    // selectedcolumns after it closes means nothing was chosen, and printing
                    // stops.
                    PrintSelectPopup obj = new PrintSelectPopup();
                    obj.originalGRDView = dgvReport;
                    ClsGeneral.MDIFormSetting(obj);
                    obj.maxcolallowed = 8;
                    obj.txtSNo.Focus();
                    obj.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(obj);
                    if (obj.selectedcolumns == "")
                    {
                        return;
                    }
                    try
                    {
                        // An error from PrintReport is shown here without being logged, and the
                        // method goes on.
                        PrintReport(obj.selectedcolumns);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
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
                BLL.Errorlog.WriteError("DrugUsageSummary", "btnPrint_Click", ex.Message, ex);
            }
        }

        //To Create Print Page
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView draws one page from the printer state in
                // ClsGeneral.MyDataGridViewPrinter and returns true while rows remain.
                // HasMorePages then makes PrintDocument raise this event again for the next page.
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DynamicReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This undoes PrintReport: each hidden column whose name is in AllVisibleColumns
            // becomes visible again, and the match is by text within that list.
            foreach (System.Windows.Forms.DataGridViewColumn column in dgvReport.Columns)
            {
                if (!dgvReport.Columns[column.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(column.Name))
                    {
                        dgvReport.Columns[column.Name].Visible = true;
                    }
                }
            }
        }
        #region ------Button Events handle------
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so a focused button looks like a hovered
        /// one. All four buttons share these handlers.
        /// </summary>
        private void btnGetData_Enter(object sender, EventArgs e)
        {
            btnGetData_MouseEnter(sender, e);
        }

        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }
        private void btnGetData_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }
        private void btnGetData_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the button's normal look according to whether it is currently enabled.
            ClsGeneral.EnabledButton((Button[])(new System.Windows.Forms.Button[] { (Button)sender }), ((Button)sender).Enabled);
        }
        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvReport.Rows.Count > 0)
                {
                    // progressBar1 is passed in to show the export's progress. The success message
                    // appears only when ExportReport returns true.
                    if (ClsGeneral.ExportReport(dgvReport, "Drug Usage Summary", progressBar1))
                        Validation.v.MsgBox("Drug Usage Summary Report Exported Successfully..!!");
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DrugUsageSummary", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void PrescriberListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dtpFDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTDate.Focus();
                dtpTDate.Select();
            }
        }

        private void dtpTDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtDrugSearch.Focus();
                txtDrugSearch.Select();
            }
        }

        private void txtPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter moves along the chain: drug search, prescriber, drug class, plan, status,
                // nursing home, then Generate Report.
                chkClass.Focus();
                chkClass.Select();
            }
        }

        private void chkClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPlan.Focus();
                txtPlan.Select();
            }
        }

        private void txtPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbStatus.Focus();
                cmbStatus.Select();
            }
        }

        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbLTCName.Focus();
                cmbLTCName.Select();
            }
        }

        private void cmbLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGetData.Focus();
                btnGetData.Select();
            }
        }

        private void txtDrugSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPrescriber.Focus();
                txtPrescriber.Select();
            }
        }

        private void txtDrugSearch_Leave(object sender, EventArgs e)
        {

        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any error from the sort setting is ignored, so a header click never shows a
                // message.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch { }
        }

    }
}
