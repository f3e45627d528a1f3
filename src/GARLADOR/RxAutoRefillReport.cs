/*
 * Lists prescriptions filled in a date range for one nursing home or one patient, and can switch
 * checked ones to auto refill. btnSearchRx_Click calls getData, which builds SQL from the filter
 * controls, stores the result in Dt and hands it to dgvformat. dgvformat regroups Dt into
 * FinalTable, with a header row per patient followed by that patient's numbered rows, and
 * DgVisible then styles the grid. dgvDisplayPrint_CellClick toggles the check marks, and
 * btnAddtoAutoRefill_Click acts on them and calls getData again. The KeyPress handlers move focus
 * on Enter through the filters to the Search button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class RxAutoRefillReport : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by every Enter and Leave highlight handler.
        /// </summary>
        Control[] Allctrls;

        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Holds the rights string returned for this screen. CheckUserRights only lets "FullAccess"
        /// and "ReadOnly" through.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Raw query result from getData. dgvformat reads it, and it must be filled before
        /// dgvformat runs.
        /// </summary>
        DataTable Dt = null;
        /// <summary>
        /// Regrouped copy of Dt bound to dgvDisplayPrint. It has Dt's columns, and its header rows
        /// leave SNo empty, which later code relies on.
        /// </summary>
        DataTable FinalTable = null;
        public RxAutoRefillReport()
        {
            // Tag keeps the rights check as a boxed bool. When access is denied, Close runs before
            // InitializeComponent, so none of the designer controls are built.
            this.Tag = this.CheckUserRights();
            if ((bool)this.Tag == false)
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
                // FormSetting needs txtPatientName and toolTip1, so it must follow
                // InitializeComponent.
                FormSetting();
            }
        }
        private bool CheckUserRights()
        {
            try
            {
                // Any value other than the two accepted strings denies access. An exception also
                // denies access, after it is shown and logged.
                Flag = ClsGeneral.GetUserRights("243");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }

            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                GARLADOR.BLL.Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", e.Message, e);
                return false;
            }
        }
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                // The add button is enabled only when the search lists rows that are not yet auto
                // refill. Re-checking the box alone does nothing until the next search.
                if (ChkNonAutoRefillRx.Checked == true)
                {
                    btnAddtoAutoRefill.Enabled = true;
                }
                else
                {
                    btnAddtoAutoRefill.Enabled = false;
                }

                // The cursor is restored in finally, even when getData shows its own error
                // message.
                Cursor.Current = Cursors.WaitCursor;
                getData();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RetailPriceChangeReport", "btnSearchRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        public void getData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Boolean ValidationMAD = false;
                // validateMARPrint returns true, so the query is always built.
                ValidationMAD = validateMARPrint();
                if (ValidationMAD)
                {
                    // Despite its name, PatType collects every optional condition: auto refill
                    // flag, patient type, MAR, refills and PRN. Each condition begins with " and "
                    // so the pieces can be joined in any order.
                    string PatType = "";

                    if(ChkNonAutoRefillRx.Checked==true)
                    {
                        // This first condition is always added. An unchecked box lists only rows
                        // already flagged auto refill.
                        PatType += " and  isnull(rxv.autorefill,0) = 0 ";
                    }
                    else
                    {
                        PatType += " and  isnull(rxv.autorefill,0) = 1 ";
                    }

                    if (cmpPatType.SelectedIndex == 0) //LTC
                    {
                        PatType += " and isnull(rxv.patienttype,0)='234' ";
                    }
                    else if (cmpPatType.SelectedIndex == 1) //Retail
                    {
                        PatType += " and isnull(rxv.patienttype,0)='233' ";
                    }

                    // Index 0 ("All") adds no condition. The same holds for cmbRefill and cmbPRN
                    // below, and for index 2 of cmpPatType.
                    if (cmbMARType.SelectedIndex == 1) //Mar Only
                    {
                        PatType += " and isnull(rxv.PrintOnMar,0) = 1 ";
                    }
                    else if (cmbMARType.SelectedIndex == 2) //Non Mar
                    {
                        PatType += " and isnull(rxv.PrintOnMar,0) = 0 ";
                    }

                    if (cmbRefill.SelectedIndex == 1) //Non Zero Refill
                    {
                        // refills_display is converted to money, so fractional text such as "1.50"
                        // compares as a number. A null counts as zero.
                        PatType += " and convert(money,isnull(refills_display,'0.00')) > '0.00' ";
                    }
                    else if (cmbRefill.SelectedIndex == 2) //Zero Refill
                    {
                        PatType += " and convert(money,isnull(refills_display,'0.00')) = '0.00' ";
                    }

                    if (cmbPRN.SelectedIndex == 1) //Non PRN
                    {
                        PatType += " and isnull(isPRN,0) = 0 ";
                    }
                    else if (cmbPRN.SelectedIndex == 2) //Only PRN
                    {
                        PatType += " and isnull(isPRN,0) = 1 ";
                    }

                    string NHold = "";
                    // Checking the box adds status 6 to the NOT IN list. For example, the list
                    // becomes "(12 ,6 )" instead of "(12 )".
                    if (chkNonHold.Checked == true)
                    {
                        NHold = ",6";
                    }
                    string strQry;

                    // Row_Number orders by patient name, matching the final ORDER BY. Fill_Date is
                    // cut to its date by style 101, so both bounds include whole days. The
                    // "MM/dd/yyy" pattern still prints a four-digit year.
                    strQry = "Select Row_Number() Over(order by rxv.PatientName asc ) AS 'SNo',ParentRxId,RxPrintid as 'Rx#',convert(varchar(50),Fill_Date,101) as 'FillDate', isnull(rxv.PatientName,'') as 'Patient',rxv.PatientID,Drug_Name as 'DrugName',isnull(Nursing_HomeName,'') as NursingName, QtyFilled,replace(convert(varchar(20),isnull(refills_display,'0')),'.00','') as 'Ref', isnull(rxv.Days,'0') as 'Days',Total,case isnull(rxv.autorefill,0) when 1 then 'Y' else 'N' end AutoRef ,m.ShortDesc as 'RxS',md.shortdesc as 'DisS', case isnull(isPRN,0) when 1 then 'PRN' else '' end PRN ,PrescriberName as 'Prescriber' from rx_patientprofile P left join rxv_process rxv on rxv.recordid = p.rxid left join mrxstatus m on rxv.rxstatus = m.id left join mrxdeliverystatus md on rxv.Dispense_status = md.id  left join  RX_NursingHome nursing on rxv.nursingid = nursing.recordid  where rxv.RxStatus not in (12 "
                            + NHold + " ) and rxv.profileonly !=1  and  rxv.status = 1 and isnull(rxv.PStatus,'0')='1'  and convert(datetime, convert(varchar(20),rxv.Fill_Date, 101))>= convert(datetime,'" + dtpFrom.Value.Date.ToString("MM/dd/yyy") + "') AND convert(datetime, convert(varchar(20),rxv.Fill_Date, 101))<=convert(datetime,'" + dtpTo.Value.Date.ToString("MM/dd/yyy") + "') ";  

                    // chkOption_CheckedChanged keeps only one of cmbLTCName and txtPatientName
                    // visible. PatType is appended inside each branch, so the chosen scope and the
                    // filters travel together.
                    if (cmbLTCName.Visible == true)
                    {
                        // Index 0 is the "Select" row that FillNursingCombo inserts with RecordID
                        // 0. Choosing it means all nursing homes.
                        if (cmbLTCName.SelectedIndex > 0)
                        {
                            strQry += " and isnull(NursingID,0) =" + cmbLTCName.SelectedValue.ToString().Trim() + PatType;
                        }
                        else
                        {
                            strQry += PatType;
                        }
                    }
                    else if (txtPatientName.Visible == true)
                    {
                        // The patient id is read from txtPatientName.Tag. txtDrugName_Leave resets
                        // it to "" when the text is cleared, which fails IsNumeric and drops the
                        // patient condition.
                        if (ClsGeneral.IsNumeric(txtPatientName.Tag.ToString()))
                        {
                            strQry += " and  rxv.patientid = " + txtPatientName.Tag.ToString().Trim() + PatType;
                        }
                        else
                        {
                            strQry += PatType;
                        }
                    }

                    // Only numeric input filters. For example, "30" keeps rows whose Days is 30 or
                    // more, and blank or non-numeric text adds no condition.
                    if (ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                    {
                        strQry += " and convert(money,isnull(rxv.Days,'0')) >= convert(money,'" + txtDays.Text.Trim() + "') ";
                    }

                    strQry += " order by rxv.PatientName asc";
 
                    Dt = GARLADOR.BLL.DB.GetData(strQry);

                    // An empty result clears the grid and shows "Total Rx - 0". The total counts
                    // Dt rows, before patient header rows are added.
                    if (Dt.Rows.Count > 0)
                    {
                        lblTotal.Text = "Total Rx - " + Dt.Rows.Count.ToString().Trim();
                        dgvDisplayPrint.DataSource = Dt;
                        // dgvformat rebinds the grid to FinalTable, replacing the Dt binding made
                        // just above.
                        dgvformat();
                    }
                    else
                    {
                        lblTotal.Text = "Total Rx - 0";
                        Validation.v.MsgBox("Record not found..!!");
                        dgvDisplayPrint.DataSource = null;
                        cmbLTCName.Focus();
                        cmbLTCName.Select();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSDispillMultiDose", "btnGenReport_Click", ex.Message, ex);
            }
        }

        private Boolean validateMARPrint()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSDispillMultiDose", "validateMARPrint", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Lays out and styles the grid after dgvformat binds it. Column lookups by name in
        /// DataGridViewColumnCollection ignore case.
        /// </summary>
        private void DgVisible()
        {
            try
            {
                // DgvSetting is given the grid, a flag, and two comma lists of column names.
                // DisableDGVSorting then runs on the grid, so header order is kept unless
                // dgvDisplayPrint_ColumnHeaderMouseClick changes the sort.
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Total,QtyOrdered,QtyFilled,Ref,Days", "SNo,Select,RxS,DisS,PRN,QtyOrdered,QtyFilled,AutoRef");
                ClsGeneral.DisableDGVSorting(dgvDisplayPrint);
                
                dgvDisplayPrint.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvDisplayPrint.Columns["SNo"].Width = 33;
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["Rx#"].Width = 60;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["FillDate"].Width = 70;
                dgvDisplayPrint.Columns["DrugName"].Width = 150;
                dgvDisplayPrint.Columns["Days"].Width = 40;
                dgvDisplayPrint.Columns["Ref"].Width = 40;
                dgvDisplayPrint.Columns["QtyFilled"].Width = 50;
                dgvDisplayPrint.Columns["Total"].Width = 50;
                dgvDisplayPrint.Columns["AutoRef"].Width = 50;
                dgvDisplayPrint.Columns["RxS"].Width = 40;
                dgvDisplayPrint.Columns["DisS"].Width = 45;
                dgvDisplayPrint.Columns["Prescriber"].Width = 140;
                dgvDisplayPrint.Columns["Patient"].Visible = false;
                dgvDisplayPrint.Columns["ParentRxId"].Visible = false;

                // NursingName is hidden only for Retail (index 1). LTC and All show it at width
                // 95.
                if (cmpPatType.SelectedIndex == 1)
                {
                    dgvDisplayPrint.Columns["NursingName"].Visible = false;
                }
                else
                {
                    dgvDisplayPrint.Columns["NursingName"].Visible = true;
                    dgvDisplayPrint.Columns["NursingName"].Width = 95;
                }

                if (cmbPRN.SelectedIndex == 1)
                {
                    dgvDisplayPrint.Columns["PRN"].Visible = false;
                }
                else
                {
                    dgvDisplayPrint.Columns["PRN"].Visible = true;
                    dgvDisplayPrint.Columns["PRN"].Width = 35;
                }

                // Header rows are recognised by an empty SNo, because dgvformat only fills SNo on
                // prescription rows. They are painted light green and bold.
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    if (dgvDisplayPrint.Rows[row.Index].Cells["SNo"].Value.ToString() == "")
                    {
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                        row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        row.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RetailPriceChangeReport", "DgVisible", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RetailPriceChangeReport_Load(object sender, EventArgs e)
        {
            try
            {                
                // The SearchCombo's inner TextBox1 is wired here rather than in the designer.
                // Enter in it jumps to the Search button.
                txtPatientName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);
                // The default range runs from one month before GlobalVariables.CurrentDate up to
                // that date.
                dtpFrom.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                dtpTo.Value = GlobalVariables.CurrentDate;
                label1.Visible = false;
                txtPatientName.Visible = false;
                // Statuses '2' and '0' are left out of the nursing home list. FillNursingCombo
                // then puts a "Select" row in front.
                FillNursingCombo(cmbLTCName, GARLADOR.BLL.DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2'  and [Status]!='0' order by Nursing_HomeName asc "), "Nursing_HomeName");
                // Index 2 is "All", so no patient type condition is added until the user changes
                // it.
                cmpPatType.SelectedIndex = 2;
                cmbMARType.SelectedIndex = 0;
                cmbRefill.SelectedIndex = 0;
                lblTotal.Text = "";
                cmbPRN.SelectedIndex = 0;
                cmbLTCName.Focus();
                cmbLTCName.SelectAll();
                lblNursingHome.Visible = true;
                btnexport.Visible = true;
                btnAddtoAutoRefill.Enabled = false;
                // Index 0 is "Select", which btnAddtoAutoRefill_Click rejects until a real type is
                // chosen.
                cmbAutoRefillType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RetailPriceChangeReport", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Binds cmb to dt after inserting a "Select" row with value "0" at index 0. getData and
        /// chkOption_CheckedChanged both depend on that row sitting at index 0.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {

                if (dt != null)
                {
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    // Columns are set by position, so dt must hold the id first and the display
                    // text second.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // AcceptChanges marks the inserted row unchanged, so the table carries no
                    // pending edit.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    // With no data, a two-column table with default column names is built.
                    // DisplayMember and ValueMember are not set in this branch.
                    DataTable dtemp = null;
                    dtemp = new DataTable();
                    DataColumn dcol1 = new DataColumn();
                    DataColumn dcol2 = new DataColumn();
                    dtemp.Columns.Add(dcol1);
                    dtemp.Columns.Add(dcol2);
                    DataRow row = dtemp.NewRow();
                    dtemp.Rows.InsertAt(row, 0);
                    dtemp.Rows[0][0] = "0";
                    dtemp.Rows[0][1] = "Select";
                    dtemp.AcceptChanges();
                    cmb.DataSource = dtemp;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FillNursingCombo", ex.Message, ex);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is looked up again by its Name through all nested containers. Only the
            // first match gets the highlight colour.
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

        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty patient box clears the stored patient id, so a later search does not
                // quietly keep the old patient.
                if (txtPatientName.TextBox1.Text.Trim() == "")
                {
                    txtPatientName.Tag = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RetailPriceChangeReport", "txtDrugName_Leave", ex.Message, ex);
            }
        }

        private void FormSetting()
        {
            // MDIFormSetting runs on the whole form before the patient search control's CtrlType
            // is set.
            ClsGeneral.MDIFormSetting(this);
            txtPatientName.CtrlType = "AutoRefillPatient";
            toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
            txtPatientName.Focus();
            txtPatientName.Select();
        }

        private void printDocument1_PrintPage_1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RetailPriceChangeReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse hover handlers, so tabbing and pointing look the
            // same.
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }
        void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the button goes back to the look EnabledButton gives for its current
            // Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void RetailPriceChangeReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape. It closes the form, as the Cancel button does.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns ", code - " for a numeric id found in rx_master. Any other case returns " - ",
        /// including non-numeric input, no match or a failed query.
        /// </summary>
        private string getState(string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";
            try
            {
                DataTable stDT = GARLADOR.BLL.DB.GetData("Select Code from rx_master where recordid = '" + state + "'");
                if (stDT.Rows.Count > 0)
                {
                    return ", " + stDT.Rows[0]["code"].ToString() + " - ";
                }
                else
                    return " - ";
            } catch {
                return " - ";
            }
        }

        /// <summary>
        /// Squeezes runs of commas to one and strips one comma from each end. For example,
        /// ",,a,,,b," becomes ",,a,b," after the ",,," pass, then ",a,b,", and finally "a,b". A
        /// lone "," becomes "".
        /// </summary>
        private string RemoveComma(string val)
        {
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            if (val == ",") val = "";
           
            if (val.Length > 0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }
                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0, val.Length - 1);
                }
            }
            return val;
        }
        /// <summary>
        /// Builds FinalTable from Dt so each patient appears once as a header row, followed by that
        /// patient's prescriptions. For example, rows for patient 5, 7, 5 become: header 5, rows 1
        /// and 2 for patient 5, header 7, row 1 for patient 7.
        /// </summary>
        private void dgvformat()
        {
            // Clone copies only the schema, so FinalTable starts empty with Dt's columns.
            FinalTable = Dt.Clone();
            string patname = "";
            foreach (DataRow row in Dt.Rows)
            {
                // patname is a comma list of ids already grouped, each ending with a comma.
                // Putting a comma in front lets whole ids match. For example, ",112," does not
                // contain ",12,", so patient 12 is still grouped after 112.
                if (("," + patname).Contains("," + row["PatientID"].ToString() + ","))
                {

                }
                else
                {
                    patname += row["PatientID"].ToString() + ",";
                    // Select gathers every row of this patient, wherever it sits in Dt. Later rows
                    // of the same patient are then skipped by the check above.
                    DataRow[] rowtemp = Dt.Select("PatientID='" + row["PatientID"].ToString() + "'");
                    if (rowtemp.Length > 0)
                    {
                        DataRow newrow = FinalTable.NewRow();
                        // The header row carries the patient name in the DrugName column. All
                        // other fields are left unset, so SNo reads as "" and marks it as a
                        // header.
                        newrow["DrugName"] = rowtemp[0]["Patient"].ToString();
                        FinalTable.Rows.Add(newrow);
                        // Numbering restarts at 1 for each patient, so SNo is a position within
                        // the group, not the query's Row_Number.
                        int i = 1;
                        foreach (DataRow row1 in rowtemp)
                        {
                            
                            newrow = FinalTable.NewRow();
                            foreach (DataColumn col in FinalTable.Columns)
                            {
                                if (col.ColumnName == "SNo")
                                {
                                    newrow[col.ColumnName] = i.ToString();
                                }
                                if (col.ColumnName.ToUpper() == "Timings".ToUpper())
                                {
                                    // A column named Timings, if present, has its comma runs
                                    // cleaned by RemoveComma. Every other value is copied as its
                                    // string form.
                                    newrow[col.ColumnName] = RemoveComma(row1[col.ColumnName].ToString());
                                }
                                else
                                {
                                    newrow[col.ColumnName] = row1[col.ColumnName].ToString();
                                    if (col.ColumnName == "SNo")
                                    {
                                        newrow[col.ColumnName] = i.ToString();
                                    }
                                }
                            }
                            FinalTable.Rows.Add(newrow);
                            i++;
                        }
                    }
                }
            }

            dgvDisplayPrint.DataSource = FinalTable;
            if (FinalTable.Rows.Count > 0)
            {
                // DgVisible runs only when there is something to style. It relies on the header
                // and numbered rows built above.
                DgVisible();
            }
            else
            {
                dgvDisplayPrint.DataSource = null;
                Validation.v.MsgBox("Record not found..!!");

                if (cmbLTCName.Visible == true)
                {
                    cmbLTCName.Focus();
                    cmbLTCName.Select();
                }
                else
                {
                    txtPatientName.TextBox1.Focus();
                    txtPatientName.TextBox1.Select();
                }
                
                return;
            }
        }

        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOption.Checked == true)
            {
                label1.Visible = true;
                txtPatientName.Visible = true;
                txtPatientName.Focus();
                txtPatientName.Select();
                // Resetting to index 0 ("Select") makes sure no hidden nursing home filter stays
                // behind when switching to patient search.
                cmbLTCName.SelectedIndex = 0;

                lblNursingHome.Visible = false;
                cmbLTCName.Visible = false;
                txtPatientName.TextBox1.Width = txtPatientName.Width;
                txtPatientName.TextBox1.Focus();
                txtPatientName.TextBox1.Select();
            }
            else
            {
                label1.Visible = false;
                txtPatientName.Visible = false;

                lblNursingHome.Visible = true;
                cmbLTCName.Visible = true;
                cmbLTCName.SelectedIndex = 0;
                txtPatientName.TextBox1.Width = txtPatientName.Width;
                // Going back to nursing home mode clears both the patient text and its stored id.
                txtPatientName.TextBox1.Text = "";
                txtPatientName.Tag = "";
                cmbLTCName.Focus();
                cmbLTCName.Select();
            }
        }

        private void btnexport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                // Rows.Count includes patient header rows. ExportReport gets progressBar1 to show
                // its progress.
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDisplayPrint, "DispillMultiDose", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Dispill Multi Dose", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clicking any cell toggles that row's select check. On a patient header row, the change
        /// spreads down to each prescription row until the next header.
        /// </summary>
        private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // A null cell converts to false, so the first click checks an unchecked row.
                dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value));

                if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                {
                    for (int i = e.RowIndex + 1; i < dgvDisplayPrint.Rows.Count; i++)
                    {  
                        if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                        {
                            break;
                        }

                        // The two steps below first set the row to the opposite of the header,
                        // then invert it, so every child ends equal to the header. For example,
                        // when the header turns true, the child is set false and then flipped to
                        // true.
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["Select"].Value.ToString()) == false)
                        {
                            dgvDisplayPrint.Rows[i].Cells["select"].Value = true;
                        }
                        else
                        {
                            dgvDisplayPrint.Rows[i].Cells["select"].Value = false;
                        }

                        dgvDisplayPrint.Rows[i].Cells["select"].Value = !(Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value));

                        // The SNo and select cells get ClsGeneral's selection colours to show the
                        // checked state.
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value))
                        {
                            dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                else
                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value)))
                    {
                        foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[row.Index].Cells["select"].Value))
                            {
                                dgvDisplayPrint.Rows[row.Index].Cells["select"].Value = !(Convert.ToBoolean(dgvDisplayPrint.Rows[row.Index].Cells["select"].Value));
                            }
                        }
                    }
                // The clicked row's own colours follow its new check state, whether it is a header
                // or a prescription.
                if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        private void btnAddtoAutoRefill_Click(object sender, EventArgs e)
        {
            string SelectedPrescribers = "";
            // GetCheckedDetail is given the select column and the ParentRxId column. An empty
            // result is treated as nothing checked.
            SelectedPrescribers = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "ParentRxId");
            if (SelectedPrescribers == "")
            {
                Validation.v.MsgBox("No Record Selected.");
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
            else if (cmbAutoRefillType.SelectedIndex <= 0)
            {
                Validation.v.MsgBox("Invalid Auto Refill Type.");
                btnAddtoAutoRefill.Focus();
                btnAddtoAutoRefill.Select();
            }
            else
            {
                int rxCount = 0;

                string SAutoRefillRx = "";
                string SNonAutoRefillRx = "";
                // Each row runs in its own try, so one failing prescription is logged and shown
                // while the rest are still processed.
                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[row.Index].Cells["select"].Value))
                        {
                            // Header rows have an empty SNo and carry no prescription, so they are
                            // skipped even when checked.
                            if (dgvDisplayPrint.Rows[row.Index].Cells["SNo"].Value.ToString() != "")
                            {
                                string patid = dgvDisplayPrint.Rows[row.Index].Cells["PatientId"].Value.ToString();
                                // The patient update runs for every checked prescription row. It
                                // runs even when the rx_process lookup finds nothing or the status
                                // is 6.
                                string autopatstr = "Update Rx_Patient Set AutoRefill = 1 where isnull(AutoRefill,0) != 1 and recordid = " + patid;
                                string recid = dgvDisplayPrint.Rows[row.Index].Cells["ParentRxId"].Value.ToString();                                
                                // The active rx_process row is found through rx_patientprofile by
                                // the parent profile id. Only the first returned row is read.
                                DataTable dt = GARLADOR.BLL.DB.GetData("select rxstatus,rxprintid,Recordid from rx_process where  status = 1 " +
                                   " and recordid in (select rxid from rx_patientprofile where ParentRxProfileID =  " + recid + " )");
                                if (dt.Rows.Count > 0)
                                {
                                    // Status 6 rows are not updated here; their Rx numbers are
                                    // gathered for the second message.
                                    if (dt.Rows[0]["rxstatus"].ToString() == "6")
                                    {
                                        SAutoRefillRx += dt.Rows[0]["rxprintid"].ToString() + ",";
                                    }
                                    else
                                    {
                                        // Type 1 sets rx_process.AutoRefill and type 2 sets
                                        // rx_rxother.IsAutoRefillRequest. Type 3 sets both.
                                        if(cmbAutoRefillType.SelectedIndex==1)
                                        {
                                            GARLADOR.BLL.DB.GetData("update rx_process set AutoRefill= 1 where recordid =" + dt.Rows[0]["Recordid"].ToString());
                                        }
                                        if(cmbAutoRefillType.SelectedIndex==2)
                                        {
                                            GARLADOR.BLL.DB.GetData("update rx_rxother set IsAutoRefillRequest= 1 where rxid =" + dt.Rows[0]["Recordid"].ToString());
                                        }
                                        if (cmbAutoRefillType.SelectedIndex == 3)
                                        {
                                            GARLADOR.BLL.DB.GetData("update rx_process set AutoRefill= 1 where recordid =" + dt.Rows[0]["Recordid"].ToString());
                                            GARLADOR.BLL.DB.GetData("update rx_rxother set IsAutoRefillRequest= 1 where rxid =" + dt.Rows[0]["Recordid"].ToString());
                                        }
                                        // Only rows updated here count toward rxCount, which
                                        // decides whether to refresh.
                                        SNonAutoRefillRx += dt.Rows[0]["rxprintid"].ToString() + ",";
                                        rxCount += 1;
                                    }
                                }
                               
                                GARLADOR.BLL.DB.GetData(autopatstr);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        GARLADOR.BLL.Errorlog.WriteError("RxAutoRefillReport", "btnAddtoAutoRefill_Click", ex.Message, ex);
                        Validation.v.MsgBox(ex.Message);
                    }
                }

                if (SNonAutoRefillRx != "")
                {
                    // Each Rx number was added with a trailing comma. Substring drops the last
                    // one, so for example "101,102," is shown as "101,102".
                    Validation.v.MsgBox("following Rx# are set to 'AutoRefill' :\r\n\r\n " + SNonAutoRefillRx.Substring(0, SNonAutoRefillRx.Length - 1));
                }

                if (SAutoRefillRx != "")
                {
                    Validation.v.MsgBox("follwoing Rx# 'On Hold' can be put to AutoRefill in edit mode only : \r\n\r\n" + SAutoRefillRx.Substring(0, SAutoRefillRx.Length - 1));
                }

                // The search runs again only after at least one update, so the grid shows the
                // changed flags.
                if (rxCount > 0)
                    getData();
            } 
            
            
        }

        private void ChkNonAutoRefillRx_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves through the filters in order: nursing home, From, To, Non-Hold, PatType,
        /// MarType, Refill, PRN, Days, then Search. The handlers below each take one step.
        /// </summary>
        private void cmbLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void chkOption_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The patient search checkbox leads to the non auto refill checkbox, which then joins
            // the chain at the From date.
            if (e.KeyChar == '\r')
            {
                ChkNonAutoRefillRx.Focus();
                ChkNonAutoRefillRx.Select();
            }
        }

        private void ChkNonAutoRefillRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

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
                chkNonHold.Focus();
                chkNonHold.Select();
            }
        }

        private void chkNonHold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmpPatType.Focus();                
            }
        }

        private void cmpPatType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbMARType.Focus();
                cmbMARType.SelectAll();
            }
        }

        private void cmbMARType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbRefill.Focus();
            }
        }

        private void cmbRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPRN.Focus();
            }
        }

        private void cmbPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDays.Focus();
            }
        }

        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Errors during sorting are ignored, so a header click never interrupts the user.
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch
            {
            }
        }

        private void cmbAutoRefillType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the type list moves to the add button. Confirming the type still needs a
            // click there.
            if (e.KeyChar == '\r')
            {
                btnAddtoAutoRefill.Focus();
                btnAddtoAutoRefill.Select();
            }
        }

    }
}
