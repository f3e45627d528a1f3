/*
 * Shows one patient's prescriptions for a date range in a grid, with money totals, and prints the
 * checked rows through a Crystal Reports document. The constructor checks user rights before it
 * builds any controls. Load then sets the default choices and, when GlobalData holds a patient id,
 * fills the patient box from the database. Generate calls BindSearchRx1, which fetches the rows
 * and passes them to SetPrintPatientProfileColumnWidth; that method sums the money columns into
 * shared fields and formatted strings. The Yes/No combo handlers reuse those strings to rebuild
 * the summary box without querying again. Print runs its own query over the checked record ids,
 * adds the patient's allergies and four report parameters, and hides report objects to match the
 * Pat Paid and Total choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Management;
using BelmeRix.Profile;
using CrystalDecisions.Shared;
using System.Threading;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using GARLADOR.Utils;
using Task = System.Threading.Tasks.Task;

namespace GARLADOR
{
    /// <summary>
    /// The form logic and the designer code share this one class. InitializeComponent at the end
    /// creates the controls and attaches most of the event handlers used above, so a handler that
    /// is renamed here must also be renamed there.
    /// </summary>
    class PrintProfile : Form
    {

        /// <summary>
        /// Stays null until the patient box loses focus with a patient chosen. txtPName_Leave then
        /// creates a new instance each time it reloads the plan list.
        /// </summary>
        GARLADOR.BLL.InsurancePlan objInsuranceplan = null;
        /// <summary>
        /// Used only for IsInteger. It decides whether the patient box holds digits, read as an Rx
        /// number, or a name to search.
        /// </summary>
        NumericTextBox objNumText = new NumericTextBox();
        GARLADOR.BLL.Patients objPatient = new GARLADOR.BLL.Patients();
        GARLADOR.BLL.Rxprocessing objRx = new GARLADOR.BLL.Rxprocessing();
        /// <summary>
        /// Holds the last patient search result that BindGrid placed in the grid.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// BindSearchRx replaces this with a new empty table, which it then binds to the grid.
        /// </summary>
        DataTable dtRxList;
        /// <summary>
        /// Filled by DisplayPrintProfileRx in BindSearchRx1; only its first table is read.
        /// </summary>
        DataSet dSRxList;
        /// <summary>
        /// Running sums that SetPrintPatientProfileColumnWidth rebuilds from the grid rows. They
        /// are reset to zero at the start of every call, so a repeated Generate does not add to the
        /// old sums.
        /// </summary>
        double total = 0, PatPaid = 0, InsPaid = 0;
        /// <summary>
        /// Formatted forms of the sums, kept so the Yes/No handlers can rebuild txtTotal.
        /// strInsPaid already contains its " Ins Paid : " label, while the other two hold only the
        /// number. All three reflect the last Generate, not the current column visibility.
        /// </summary>
        string strtotal = "", strPatPaid = "", strInsPaid = "";
        /// <summary>
        /// Scratch array for the focus highlight handlers; it is overwritten on each Enter or
        /// Leave.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights string returned by GetUserRights. The finally block of Load reads it to enable or
        /// disable the Print button, so it must be set before Load runs.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Report objects created fresh on each Print click. A later click replaces the previous
        /// ones.
        /// </summary>
        BelmeRix.Profile.PrintPatientProfile objPrintProfile;
        Reportview objReportview;
        CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
        /// <summary>
        /// Plan list for the current patient. FillComboInsurance inserts an ALL PLAN row at index 0
        /// before binding it to cmbIns.
        /// </summary>
        DataTable TemDt2 = new DataTable();
        private string PatientReport = string.Empty;
        /// <summary>
        /// Built during each Print click from the three allergy groups. It becomes "No Known
        /// Allergies" when all three are empty.
        /// </summary>
        private string finalAlergy = "";
        private string Allergy = string.Empty;
       

        /// <summary>
        /// The rights result is stored in Tag as a boxed bool. When rights are refused, the
        /// constructor returns before InitializeComponent runs, so the form has no controls at all.
        /// </summary>
        public PrintProfile()
        {
            try
            {
                // CheckUserRights also sets Flag, which Load reads later to decide whether Print
                // is enabled.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                    return;
                }
                // Runs only after rights pass. Every control field stays null until this call.
                InitializeComponent();
                
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "PrintProfile", ex.Message, ex); }
        }
        /// <summary>
        /// Selects the first status entry. BindSearchRx1 maps index 0 to the status list without
        /// code 6.
        /// </summary>
        void FillStatusCombo()
        {
            try
            {
                cmbRxType.SelectedIndex = 0;//"All Rx w/o Hold"
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "FillStatusCombo", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// The wait cursor is restored in finally even when the search fails partway through.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // BindSearchRx1 catches its own exceptions, so the catch here only handles cursor
                // or logging failures.
                BindSearchRx1();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "btnGenReport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Validates the date range, picks a status list and plan filter, fetches the rows and
        /// binds them. On a non-empty result it hands off to SetPrintPatientProfileColumnWidth for
        /// layout and totals. A reversed range returns early and leaves the grid as it was.
        /// </summary>
        private void BindSearchRx1()
        {

            try
            {
                dSRxList = new DataSet();

                // From later than To stops here with a message. Equal dates pass, so a single-day
                // range works.
                if (Convert.ToDateTime(dtpFrom.Value) > Convert.ToDateTime(dtpTo.Value))
                {
                    Validation.v.MsgBox("Invaild from date");
                    dtpFrom.Focus(); dtpFrom.Select();
                    return;
                }
                string strstatus = "";
                // Index 0 sends six status codes. Index 1 sends the same six plus 6, which matches
                // the "All Rx with Hold" entry. The combo has only these two items.
                if (cmbRxType.SelectedIndex == 0)//"All Rx w/o Hold"
                    strstatus = "1,3,5,8,9,10";
                else if (cmbRxType.SelectedIndex == 1)
                    strstatus = "1,3,5,8,9,10,6";
                // Cash sends an empty plan. Otherwise, the first plan entry (ALL PLAN, value "-1")
                // or a chosen plan sends that plan's value, and an empty plan combo sends an empty
                // plan. With Cash unchecked, the last three branches together cover every combo
                // state, so dSRxList is always reassigned. Both dates are passed as MM/dd/yyyy
                // text.
                if (chkCash.Checked)
                    dSRxList = objRx.DisplayPrintProfileRx(txtPName.GetID.ToString(), "", strstatus, dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                else if (cmbIns.SelectedIndex == 0 && !chkCash.Checked)
                    dSRxList = objRx.DisplayPrintProfileRx(txtPName.GetID.ToString(), cmbIns.SelectedValue.ToString(), strstatus, dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                else if (cmbIns.SelectedIndex != 0 && !chkCash.Checked && cmbIns.Text.Trim() != "")
                    dSRxList = objRx.DisplayPrintProfileRx(txtPName.GetID.ToString(), cmbIns.SelectedValue.ToString(), strstatus, dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                else if (!chkCash.Checked && cmbIns.Text.Trim() == "")
                    dSRxList = objRx.DisplayPrintProfileRx(txtPName.GetID.ToString(), "", strstatus, dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                // Only the first returned table is used. Its rows become the grid's data source
                // directly.
                DataTable temp = dSRxList.Tables[0];
                if (temp.Rows.Count > 0)
                {
                    dgvList.DataSource = temp;
                    // Must run after the rebind, because the rebind recreates the columns this
                    // method sizes, hides and sums.
                    SetPrintPatientProfileColumnWidth();
                }
                else
                {
                    // On an empty result the cached strings used by the combo handlers are
                    // cleared, along with the summary text and the grid.
                    strPatPaid = "";
                    strtotal = "";
                    txtTotal.Text = "";
                    Validation.v.MsgBox("Record Not Found..!!");
                    dgvList.DataSource = null;
                }
                // Focus returns to the patient box with its text selected, ready for the next
                // search.
                txtPName.TextBox1.Focus(); txtPName.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "BindSearchRx1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Expects a one-row, one-column table holding a count. Any other shape leaves the label
        /// unchanged. The count is compared as the string "0", so "0" gives the "No Previous Rx"
        /// text and any other value is shown as the total.
        /// </summary>
        void SetTotalRx(string PatientID)
        {
            try
            {
                DataTable dtTotal = new DataTable();
                dtTotal = objRx.CountTotalRx(PatientID);
                if (dtTotal.Rows.Count == 1 && dtTotal.Columns.Count == 1)
                {
                    if (dtTotal.Rows[0][0].ToString() != "0")
                        lnklblTotalRx.Text = "Total Rx of This Patient is " + dtTotal.Rows[0][0].ToString();
                    else
                        lnklblTotalRx.Text = "No Previous Rx This Patient";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "SetTotalRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Lays out the freshly bound prescription columns, reapplies the current Yes/No choices,
        /// then sums the money columns into the shared fields and writes txtTotal.
        /// </summary>
        void SetPrintPatientProfileColumnWidth()
        {
            try
            {
                total = 0; PatPaid = 0; InsPaid = 0;
                strtotal = ""; strPatPaid = ""; strInsPaid = "";

                // Passes two comma-separated lists of column names to the shared grid helper
                // before the per-column settings below.
                ClsGeneral.DgvSetting(dgvList, true, "Total,Pat Paid,Qty,InsPaid", "SNo,Select,Rx#,Days,RxS,Dis,FillDate");
                dgvList.Columns["SNo"].HeaderText = "";

                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["Select"].HeaderText = "";
                // Hidden columns keep their values. The hidden RecordId column is the id that
                // Print collects from checked rows.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["Rxid"].Visible = false;
                dgvList.Columns["Ref"].Visible = false;
                dgvList.Columns["Days"].Visible = false;
                dgvList.Columns["SNo"].Width = 25;
                dgvList.Columns["Qty"].Width = 35;
                dgvList.Columns["Rx#"].Width = 45;
                dgvList.Columns["Plan"].Width = 50;
                dgvList.Columns["Total"].Width = 50;
                dgvList.Columns["RxS"].Width = 35;
                // InsPaid may be absent from the result, so its width and its sum are both
                // guarded. Every other column here is indexed directly, so a missing one throws
                // into the catch below.
                if (dgvList.Columns["InsPaid"] != null)
                    dgvList.Columns["InsPaid"].Width = 55;
                dgvList.Columns["Pat Paid"].Width = 55;
                dgvList.Columns["Pat Paid"].HeaderText = "PatPaid";
                dgvList.Columns["Dis"].Width = 35;
                dgvList.Columns["FillDate"].Width = 60;
                dgvList.Columns["WrittenDate"].Width = 65;
                dgvList.Columns["Patient Name"].Visible = false;
                dgvList.Columns["DrugName"].Width = 150;
                dgvList.Columns["Sig"].Width = 150;
                dgvList.Columns["Prescriber"].Width = 120;


                // A rebind creates every column as visible, so the current "No" choices for Drug,
                // Pat Paid, Total and Sig are reapplied here. The Ins Paid and Written Date
                // choices are not reapplied in this method.
                if (cmbDrug.Text.ToLower() == "no")
                {
                    dgvList.Columns["DrugName"].Visible = false;
                }
                if (cmbCopay.Text.ToLower() == "no")
                {
                    dgvList.Columns["Pat Paid"].Visible = false;
                }
                if (cmbTotal.Text.ToLower() == "no")
                {
                    dgvList.Columns["Total"].Visible = false;
                }
                if (cmbSig1.Text.ToLower() == "no")
                {
                    dgvList.Columns["Sig"].Visible = false;
                }
                // Each cell value is turned into text and parsed as a double. For example, two
                // rows with Total 12.50 and 7.25 give total 19.75. A cell whose text does not
                // parse throws into the catch, which leaves the sums partly built.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    total = total + Convert.ToDouble(dgvList.Rows[dr.Index].Cells["Total"].Value.ToString());
                    PatPaid = PatPaid + Convert.ToDouble(dgvList.Rows[dr.Index].Cells["Pat Paid"].Value.ToString());
                    if (dgvList.Columns["InsPaid"] != null)
                        InsPaid = InsPaid + Convert.ToDouble(dgvList.Rows[dr.Index].Cells["InsPaid"].Value.ToString());
                }
                // Converts double to text, then to decimal, then formats with two decimals.
                // PatPaid 3 becomes "3.00" and total 19.75 becomes "19.75".
                strtotal = string.Format("{0:0.00}", decimal.Parse(total.ToString()));
                strPatPaid = string.Format("{0:0.00}", decimal.Parse(PatPaid.ToString()));
                strInsPaid = " Ins Paid : " + string.Format("{0:0.00}", decimal.Parse(InsPaid.ToString())).Trim();

                // With InsPaid 10, Pat Paid 3 and Total 13, the box reads " Ins Paid : 10.00
                // Pat Paid : 3.00     Total : 13.00".
                txtTotal.Text = strInsPaid + "       Pat Paid : " + strPatPaid + "     Total : " + strtotal.Trim();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "SetPrintPatientProfileColumnWidth", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Reads the record id held in GlobalData.GlobalVariables.iRecord. If the patient box holds
        /// digits, the id is treated as an Rx: the box shows its Rx# and RxNo is stored. Otherwise
        /// the id is treated as a patient: the box shows the name and PatientRID is stored. iRecord
        /// is reset to 0 afterward.
        /// </summary>
        private void dgvSearch_gridEvent(object sender, EventArgs e)
        {
            try
            {
                lnklblTotalRx.Visible = false;
                DataTable dt;
                if (objNumText.IsInteger(txtPName.Text))
                {
                    dt = objRx.GetRXPrintProfile(Convert.ToString(GlobalData.GlobalVariables.iRecord));
                    // The box is only overwritten when exactly one row comes back. With zero or
                    // several rows the typed text stays.
                    if (dt.Rows.Count == 1) txtPName.Text = dt.Rows[0]["Rx#"].ToString();
                    GlobalData.GlobalVariables.RxNo = Convert.ToString(GlobalData.GlobalVariables.iRecord);
                    // Clearing iRecord means a later call without a new selection reads 0, not the
                    // previous id.
                    GlobalData.GlobalVariables.iRecord = 0;
                }
                else
                {
                    dt = objPatient.GetID(Convert.ToString(GlobalData.GlobalVariables.iRecord));
                    if (dt.Rows.Count == 1) txtPName.Text = dt.Rows[0]["PName"].ToString();
                    GlobalData.GlobalVariables.PatientRID = Convert.ToString(GlobalData.GlobalVariables.iRecord);
                    GlobalData.GlobalVariables.iRecord = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "dgvSearch_gridEvent", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void PrintProfile_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "PrintProfile_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Asks for the rights of area "8". Only "FullAccess" and "ReadOnly" open the form; any
        /// other value, including empty, is refused with a message. An exception also returns false
        /// after it is logged.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("8");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "CheckUserRights", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Finds the sender by name anywhere in the control tree and highlights the first match as
        /// the current field. Leave restores its normal color.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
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
        /// <summary>
        /// Attaches the inner text box handlers, sets defaults, checks Cash, picks the first status
        /// and first Sig/Written Date entries, and sets the range to one month before CurrentDate
        /// through CurrentDate. On a month end AddMonths clamps the day, so 31 March gives a From
        /// date on the last day of February.
        /// </summary>
        private void PrintProfile_Load(object sender, EventArgs e)
        {
            try
            {

                // These handlers are attached to the inner TextBox1 of the search control, not to
                // the control itself as the designer's Enter/Leave handlers are.
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);

                txtPName.TextBox1.Leave += new EventHandler(txtPName_Leave);
                DefaultSettings();
                // Cash starts checked, so a first Generate ignores the plan combo until the user
                // unchecks it.
                chkCash.Checked = true;
                FillStatusCombo();
                cmbSig1.SelectedIndex = 0;
                cmbWrittenDate.SelectedIndex=0;
                txtPName.CtrlType = "patient";
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.Focus();
                dtpFrom.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToString());
                dtpTo.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.Date.ToString());

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "PrintProfile_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even when setup above threw. Read-only users get a disabled Print button;
                // every other user who passed CheckUserRights gets it enabled.
                if (Flag == "ReadOnly")
                {
                    btnPrintLog.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrintLog }, false);
                }
                else
                {
                    btnPrintLog.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrintLog }, true);
                }
                // A non-empty PatientRID_2 preselects a patient. The box first shows Patient_Name
                // and Tag takes the id, which txtPName_Leave later uses to load plans.
                if (GlobalData.GlobalVariables.PatientRID_2 != "")
                {
                    txtPName.TextBox1.Text = GlobalData.GlobalVariables.Patient_Name;
                    txtPName.Tag = GlobalData.GlobalVariables.PatientRID_2;
                    long patientRid;
                    // An id that does not parse leaves patientRid at 0, and the lookup below runs
                    // with recordid 0.
                    long.TryParse(txtPName.Tag.ToString().Trim(), out patientRid);
                    DataTable dt2 = GARLADOR.BLL.DB.GetData("select isnull(PName,'') as 'Pname' from rx_patient where recordid=" + patientRid.ToString());
                    // When the lookup returns no row, the box keeps the name taken from
                    // GlobalData.
                    if (dt2.Rows.Count > 0)
                    {
                        txtPName.TextBox1.Text = dt2.Rows[0]["Pname"].ToString().Trim();
                    }
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();

                    // Hides the search dropdown grid so the preselected patient is shown without a
                    // pending search list.
                    DGVsearchPatient.Visible = false;
                }
            }
        }
        /// <summary>
        /// Selects the first item ("Yes") in the Pat Paid, Drug, Total and Ins Paid combos and the
        /// first status. It also unbinds the plan combo so no earlier patient's plans remain. The
        /// SelectedIndexChanged handlers this fires do nothing while the grid has no rows.
        /// </summary>
        void DefaultSettings()
        {
            try
            {
                cmbCopay.SelectedIndex = 0;
                cmbDrug.SelectedIndex = 0;
                cmbRxType.SelectedIndex = 0;
                cmbTotal.SelectedIndex = 0;
                cmbInsPaid.SelectedIndex = 0;
                cmbIns.DataSource = null;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "DefaultSettings", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void txtPName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                BindRxorPatient();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "txtPName_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Digits in the patient box clear the grid through BindSearchRx; any other text runs a
        /// patient name search through BindGrid. Either way, the grid is made visible.
        /// </summary>
        void BindRxorPatient()
        {
            try
            {
                if (objNumText.IsInteger(txtPName.Text))
                {
                    BindSearchRx(); dgvList.Visible = true;
                }
                else
                {
                    BindGrid(); dgvList.Visible = true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "BindRxorPatient", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Acts only when the grid has rows. It shows or hides the Total column and rebuilds
        /// txtTotal from the cached strings for each Pat Paid × Ins Paid pair. For example, Total
        /// No, Pat Paid Yes and Ins Paid No with strPatPaid "3.00" gives " Patient Paid : 3.00".
        /// Text is compared in lower case against the combos' Yes/No items.
        /// </summary>
        private void cmbTotal_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbTotal.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Total"].Visible = false;
                        if (cmbCopay.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower()=="yes")
                        {
                            txtTotal.Text = strInsPaid + "         Patient Paid : " + strPatPaid.Trim() ;
                            return;
                        }
                        else if (cmbCopay.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid ;
                            return;
                        }
                        else if (cmbCopay.Text.ToLower() == "yes"&&cmbInsPaid.Text.ToLower()=="no")
                        {
                            txtTotal.Text = " Patient Paid : " + strPatPaid.Trim() ;
                            return;
                        }
                        else if (cmbCopay.Text.ToLower() == "no"&&cmbInsPaid.Text.ToLower()=="no")
                        {
                            txtTotal.Text = "";
                            return;
                        }
                    }
                    else if (cmbTotal.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Total"].Visible = true;
                        if (cmbCopay.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid + "         Patient Paid : " + strPatPaid.Trim() + "         Total : " + strtotal.Trim() ;
                            return;
                        }
                        else if (cmbCopay.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "yes" )
                        {
                            txtTotal.Text = strInsPaid +  "         Total : " + strtotal.Trim() ; 
                            return;
                        }
                        else if (cmbCopay.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower() == "no")
                        {
                            txtTotal.Text = " Patient Paid : " + strPatPaid.Trim() + "         Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbCopay.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "no")
                        {
                            txtTotal.Text = " Total : " + strtotal.Trim();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "cmbTotal_SelectedIndexChanged_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Blank text asks for an empty list; otherwise the patients matching the typed text are
        /// bound. The money totals are not recomputed here.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                if (txtPName.Text.Trim() != "")
                {
                    dt = objPatient.SearchPatientDisplayProfile(txtPName.Text.ToString());
                }
                else
                {
                    dt = objPatient.ListBlank();
                }
                dgvList.DataSource = dt;

            }
            catch(Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "BindGrid", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Non-empty text binds a new empty table, which clears the grid. Empty text leaves the
        /// grid untouched.
        /// </summary>
        private void BindSearchRx()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtPName.Text.ToString()))
                {
                    dtRxList = new DataTable();
                    DateTime dtCurrent = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToShortDateString());
                    dgvList.DataSource = dtRxList;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "BindSearchRx", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }


        }

        /// <summary>
        /// Return hides the result grid.
        /// </summary>
        private void txtPName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    dgvList.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "txtPName_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Acts only when the grid has rows, toggling the DrugName column; no totals depend on it.
        /// </summary>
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
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "cmbDrug_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the Total handler with the roles swapped. It shows or hides Pat Paid and
        /// rebuilds txtTotal for each Total × Ins Paid pair. With Pat Paid No, Total Yes and Ins
        /// Paid Yes it shows strInsPaid followed by the total.
        /// </summary>
        private void cmbCopay_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbCopay.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Pat Paid"].Visible = false;

                        if (cmbTotal.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid + "        Total : " + strtotal.Trim() ;;
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid ;
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower() == "no")
                        {
                            txtTotal.Text = " Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "no")
                        {
                            txtTotal.Text = "";
                            return;
                        }
                    }
                    else if (cmbCopay.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Pat Paid"].Visible = true;
                        if (cmbTotal.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid + "         Patient Paid : " + strPatPaid.Trim() + "        Total : " + strtotal.Trim() ;
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid + "         Patient Paid : " + strPatPaid.Trim() ;
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "yes" && cmbInsPaid.Text.ToLower() == "no")
                        {
                            txtTotal.Text = " Patient Paid : " + strPatPaid.Trim() + "         Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbInsPaid.Text.ToLower() == "no")
                        {
                            txtTotal.Text = " Patient Paid : " + strPatPaid.Trim() ;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "cmbCopay_SelectedIndexChanged_1", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// The shared grid printer draws one page per call. Returning true sets HasMorePages, so
        /// the print document raises this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Acts only when the grid has rows, toggling the Sig column.
        /// </summary>
        private void cmbSig_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbSig1.Text.ToLower() == "no")
                    {
                        dgvList.Columns["Sig"].Visible = false;
                    }
                    else if (cmbSig1.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["Sig"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "cmbSig_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Attached in Load to the inner text box. The old plan list and combo are cleared first,
        /// so a blank patient leaves no plans. Plans are reloaded only when both the name and the
        /// Tag id are non-empty; the Tag starts as an empty string in the designer.
        /// </summary>
        private void txtPName_Leave(object sender, EventArgs e)
         {
             try
             {
                 
                  TemDt2.Clear();
                cmbIns.DataSource = null;                 
                 if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "")
                 {
                     objInsuranceplan = new GARLADOR.BLL.InsurancePlan();
                     TemDt2 = objInsuranceplan.ListCombo(txtPName.Tag.ToString());
                     FillComboInsurance(TemDt2, cmbIns, "PlanCode", "RecordId");
                 }
             }
             catch (Exception ex)
             {
                 GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "txtPName_Leave", ex.Message, ex);
                 Validation.v.MsgBox(ex.Message);
             }
         }
         /// <summary>
         /// Writes the sentinel by column position: index 0 gets "-1" and index 1 gets "ALL PLAN".
         /// They land in RecordId and PlanCode only when ListCombo returns those as its first two
         /// columns. AcceptChanges marks the new row unchanged. Selecting index 0 makes
         /// BindSearchRx1 take its ALL PLAN branch and send "-1".
         /// </summary>
         void FillComboInsurance(DataTable dtm, ComboBox cmbname, string dispmem, string valuemem)
         {
             try
             {
                 DataRow dr = dtm.NewRow();
                 dtm.Rows.InsertAt(dr, 0);
                 dtm.Rows[0][0] = "-1";
                 dtm.Rows[0][1] = "ALL PLAN";
                 dtm.AcceptChanges();
                 cmbname.DataSource = dtm;
                 cmbname.DisplayMember = dispmem;
                 cmbname.ValueMember = valuemem;
                 cmbname.SelectedIndex = 0;
             }
             catch (Exception ex)
             {
                 GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "FillComboInsurance", ex.Message, ex);
                 Validation.v.MsgBox(ex.Message);
             }
         }

         private void btnGenReport_Leave(object sender, EventArgs e)
         {
         }

         private void btnCancel_Leave(object sender, EventArgs e)
         {
         }

         /// <summary>
         /// Keyboard focus on a button reuses the mouse hover look, so Tab and the mouse highlight
         /// alike.
         /// </summary>
         private void btnPrintLog_Enter(object sender, EventArgs e)
         {
             btnPrintLog_MouseEnter(sender, e);
         }

         private void btnPrintLog_Leave(object sender, EventArgs e)
         {
             btnPrintLog_MouseLeave(sender, e);
         }

         private void btnPrintLog_MouseEnter(object sender, EventArgs e)
         {
             ClsGeneral.MouseHoverSelect((Button)sender);
         }

         /// <summary>
         /// Restores the button's normal styling from its current Enabled state, so a disabled
         /// Print button keeps its disabled look after a hover.
         /// </summary>
         private void btnPrintLog_MouseLeave(object sender, EventArgs e)
         {
             ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
         }

         /// <summary>
         /// Collects the ids of the checked rows, queries the profile view for them, sums Pat Paid
         /// and RxTotal, builds the allergy text, binds the report, sets its parameters and
         /// suppressions, then prints to the printer chosen in the dialog.
         /// </summary>
         private void btnPrintLog_Click(object sender, EventArgs e)
         {
             try
             {
                 //taking checked record ids from datagridview
                 decimal totalPatPaid = 0, rxTotal = 0;
                 // Reads the "select" check column and returns the matching record ids. An empty
                 // string means no row is checked.
                 string strRecord = ClsGeneral.GetCheckedDetail(dgvList, "select", "recordid");
                 if (strRecord == "")
                 {
                     Validation.v.MsgBox("No Record Selected.");
                     return;
                 }
                 DataTable dtReport = null;
                 objPrintProfile = new BelmeRix.Profile.PrintPatientProfile();
                 BelmeRix.Profile.ProfileReportDataSet objprofiledataset = new BelmeRix.Profile.ProfileReportDataSet();
                 objReportview = new Reportview();

                 string query = "SELECT Drug_Name, upper(ProSig) as 'ProSig', PrescriberName,PatientID, PhName, PhAddress, PhCity, PhState, PhZip,'Ph# ' + PhPhone as 'PhPhone', PhFax, PaName, PaAddress, PaCity, PaZip, PaPhone, convert(varchar(50),PaDOB,101) as 'PaDOB', PaGender, PrZip, RecordID, RxID, RxRefillID, RxPrintID, QtyFilled, convert(varchar(50),Fill_Date,101) as 'Fill_Date', PaState,Days,Refills,NDC,RPH,RxTotal,[Pat Paid],[plan],convert(varchar(50),Written_Date,101) as 'Written_Date' ";
                 // The id string is placed inside the IN list as it stands.
                 string from = "FROM dbo.rxv_ProfileReport where recordid in ( " + strRecord + ")";

                dtReport = GARLADOR.BLL.DB.GetData(query + from);
                   
                // The report totals are summed here as decimals from the queried rows, not taken
                // from the grid's double sums. A value that does not convert throws into the outer
                // catch, so nothing is printed.
                foreach (DataRow dr1 in dtReport.Rows)
                {
                    totalPatPaid = totalPatPaid + Convert.ToDecimal(dr1["Pat Paid"].ToString());
                    rxTotal = rxTotal + Convert.ToDecimal(dr1["RxTotal"].ToString());
                }
                DataTable dt3;
                // Allergies are looked up for the patient of the printed rows, so the patient box
                // emptied after Generate does not change them. Without rows finalAlergy stays
                // empty, and the check below turns an empty value into "No Known Allergies".
                finalAlergy = "";
                if (dtReport.Rows.Count > 0)
                {
                    long patientId;
                    // A PatientID that does not parse leaves patientId at 0.
                    long.TryParse(dtReport.Rows[0]["PatientID"].ToString(), out patientId);
                    // Each of the three subqueries joins the non-blank allergy texts of one type
                    // with commas. It strips apostrophes and commas from each text first, and
                    // STUFF removes the leading comma. A type with no rows yields NULL.
                    dt3 = GARLADOR.BLL.DB.GetData(@"SELECT 
                    STUFF(
                    ( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + patientId.ToString() +@" and ltrim(rtrim(isnull(alergytext,'')))!=''                   
                    FOR XML PATH('')), 1, 1, '') AS Alergy ,
                    STUFF(
                    ( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + patientId.ToString() + @" and ltrim(rtrim(isnull(alergytext,'')))!=''
                    FOR XML PATH('')), 1, 1, '') AS DrugAlergy,
                    STUFF(
                    ( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=3 and patientid=" + patientId.ToString() + @" and ltrim(rtrim(isnull(alergytext,'')))!=''
                    FOR XML PATH('')), 1, 1, '') AS AlergyText");

                    string palergy = ClsGeneral.GetDataField(dt3, "Alergy", 0);
                    string palergyd = ClsGeneral.GetDataField(dt3, "DrugAlergy", 0);
                    string palergyt = ClsGeneral.GetDataField(dt3, "AlergyText", 0);

                    // Each non-empty group is added with a trailing comma. For example, "Dust" and
                    // "Penicillin,Sulfa" give "Dust,Penicillin,Sulfa,".
                    finalAlergy = "";
                    if (palergy != "")
                        finalAlergy = finalAlergy + palergy + ",";
                    if (palergyd != "")
                        finalAlergy = finalAlergy + palergyd + ",";
                    if (palergyt != "")
                        finalAlergy = finalAlergy + palergyt + ",";
                }

                if (finalAlergy == "")
                {
                    finalAlergy = "No Known Allergies";
                }
                else
                {
                    // Removes the single trailing comma left by the appends above, giving
                    // "Dust,Penicillin,Sulfa".
                    finalAlergy = finalAlergy.Substring(0, finalAlergy.Length - 1);
                }

                // The typed report object is bound first; then a new ReportDocument is loaded from
                // its file and bound to the same table. The later steps set parameters,
                // suppressions and printing on crReportDocument, which is the object that is
                // printed.
                objPrintProfile.SetDataSource(dtReport);
                objReportview.Rpt.ReportSource = objPrintProfile;

                crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                objReportview.Rpt.ReportSource = objPrintProfile;
                crReportDocument.Load(objPrintProfile.FileName);
                crReportDocument.SetDataSource(dtReport);
                objReportview.Rpt.ReportSource = crReportDocument;

                // Joins the two pickers' displayed MM/dd/yyyy text with " - ".
                string dateRang = dtpFrom.Text + " - " + dtpTo.Text;

                objReportview.Rpt.ReportSource = crReportDocument;
                // The same four parameters are added to a ParameterFields collection assigned to
                // the viewer and set again on the document below. Each name must match a parameter
                // defined in the report file.
                CrystalDecisions.Shared.ParameterFields paramFields = new CrystalDecisions.Shared.ParameterFields();

                CrystalDecisions.Shared.ParameterField paramField = new CrystalDecisions.Shared.ParameterField();
                ParameterDiscreteValue paramDiscreteValue = new ParameterDiscreteValue();

                paramDiscreteValue.Value = dateRang;
                paramField.Name = "DateRange";
                paramField.CurrentValues.Add(paramDiscreteValue);
                paramFields.Add(paramField);

                objReportview.Rpt.ParameterFieldInfo = paramFields;

                paramField = new CrystalDecisions.Shared.ParameterField();
                paramDiscreteValue = new ParameterDiscreteValue();

                paramDiscreteValue.Value = finalAlergy;
                paramField.Name = "Alergy";
                paramField.CurrentValues.Add(paramDiscreteValue);
                paramFields.Add(paramField);

                objReportview.Rpt.ParameterFieldInfo = paramFields;
                paramField = new CrystalDecisions.Shared.ParameterField();
                paramDiscreteValue = new ParameterDiscreteValue();

                paramDiscreteValue.Value = totalPatPaid.ToString();
                paramField.Name = "TotalPatPaid";
                paramField.CurrentValues.Add(paramDiscreteValue);
                paramFields.Add(paramField);

                objReportview.Rpt.ParameterFieldInfo = paramFields;

                paramField = new CrystalDecisions.Shared.ParameterField();
                paramDiscreteValue = new ParameterDiscreteValue();

                paramDiscreteValue.Value = rxTotal.ToString();
                paramField.Name = "TotalRxTotal";
                paramField.CurrentValues.Add(paramDiscreteValue);
                paramFields.Add(paramField);

                objReportview.Rpt.ParameterFieldInfo = paramFields;

                // These are the values used when crReportDocument prints.
                crReportDocument.SetParameterValue("Alergy", finalAlergy);
                crReportDocument.SetParameterValue("DateRange", dateRang);

                crReportDocument.SetParameterValue("TotalPatPaid", totalPatPaid.ToString());

                crReportDocument.SetParameterValue("TotalRxTotal", rxTotal.ToString());

                // Text22 starts suppressed and is shown again in every case except Pat Paid No
                // with Total No. With Pat Paid No, TotalPatPaid1 is hidden; Total No also hides
                // Text3, Text21, PatPaid1, RxTotal1 and TotalRxTotal1, while Total Yes hides Text3
                // and PatPaid1. With Pat Paid Yes and Total No, Text21, RxTotal1 and TotalRxTotal1
                // are hidden. The comparisons here match the exact item text "No", unlike the
                // lower-case checks in the grid handlers.
                crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text22"].ObjectFormat.EnableSuppress = true;

                if (cmbCopay.Text == "No")
                {
                    //footer hideing
                    crReportDocument.ReportDefinition.Sections["Section4"].ReportObjects["TotalPatPaid1"].ObjectFormat.EnableSuppress = true;
                    if (cmbTotal.Text == "No")
                    {
                        crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text3"].ObjectFormat.EnableSuppress = true;
                        crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text21"].ObjectFormat.EnableSuppress = true;
                        crReportDocument.ReportDefinition.Sections["Section3"].ReportObjects["PatPaid1"].ObjectFormat.EnableSuppress = true;
                        crReportDocument.ReportDefinition.Sections["Section3"].ReportObjects["RxTotal1"].ObjectFormat.EnableSuppress = true;
                        //footer hideing
                        crReportDocument.ReportDefinition.Sections["Section4"].ReportObjects["TotalRxTotal1"].ObjectFormat.EnableSuppress = true;
                    }
                    else
                    {
                        crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text22"].ObjectFormat.EnableSuppress = false;
                        crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text3"].ObjectFormat.EnableSuppress = true;
                        crReportDocument.ReportDefinition.Sections["Section3"].ReportObjects["PatPaid1"].ObjectFormat.EnableSuppress = true;
                    }
                }
                else
                {
                    crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text22"].ObjectFormat.EnableSuppress = false;
                    if (cmbTotal.Text == "No")
                    {
                        crReportDocument.ReportDefinition.Sections["Section2"].ReportObjects["Text21"].ObjectFormat.EnableSuppress = true;
                        crReportDocument.ReportDefinition.Sections["Section3"].ReportObjects["RxTotal1"].ObjectFormat.EnableSuppress = true;
                        //footer hideing
                        crReportDocument.ReportDefinition.Sections["Section4"].ReportObjects["TotalRxTotal1"].ObjectFormat.EnableSuppress = true;
                    }
                }
                // The PrintDocument serves only to carry the dialog's choices of printer, copies
                // and page range into the report's own print call.
                System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();

                PrintDialog printDialog = new PrintDialog();
                printDialog.Document = printDoc;

                // The configured default printer is set before the dialog opens.
                myPrinters.SetDefaultPrinter(GlobalData.GlobalVariables.DefaultPrinter);
                DialogResult dr = printDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {

                    int CopiesToPrint1 = printDoc.PrinterSettings.Copies;
                    int fromPageToPrint = printDoc.PrinterSettings.FromPage;
                    int toPageToPrint = printDoc.PrinterSettings.ToPage;
                    string printername = printDoc.PrinterSettings.PrinterName;
                    // Any failure while printing is caught by the empty catch, so no message or
                    // log entry appears for it.
                    try
                    {
                        if (printername != "")
                        {
                            crReportDocument.PrintOptions.PrinterName = printername;
                            crReportDocument.PrintToPrinter(CopiesToPrint1, false, fromPageToPrint, toPageToPrint);

                        }
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// A click on any data cell, not just the check cell, toggles that row's check. Header
        /// clicks report index -1 and are ignored. The selection colors are set here, and
        /// DgvSNoChangeColor then repaints every row's back color.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // The "select" lookup finds the "Select" column because DataGridView column names
                // are matched without regard to case.
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);

                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                }
                else
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }
        /// <summary>
        /// EndEdit commits a pending checkbox edit, so the values read below match what the user
        /// sees. "find" sets selection colors for checked rows and the back color for unchecked
        /// ones; any other flag sets back colors only.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            this.dgvList.EndEdit();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            this.dgvList.EndEdit();
        }
        /// <summary>
        /// Checks every row and paints its check and SNo cells. A grid without a Select column
        /// throws into the catch.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Unchecks every row and restores the empty color on the check and SNo cells.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "btnUnselect_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Exports the grid through the shared helper, which receives the progress bar; an empty
        /// grid gets a message instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "PrintProfile",progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Print Profile", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter moves focus along a fixed chain: patient, From, To, status, plan, Cash, Drug, Ins
        /// Paid, Pat Paid, Total, Sig, Written Date, and finally Select All.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after From.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after To.
        /// </summary>
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbRxType.Focus();
                cmbRxType.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after the status combo.
        /// </summary>
        private void cmbRxType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIns.Focus();
                cmbIns.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after the plan combo.
        /// </summary>
        private void cmbIns_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkCash.Focus();
                chkCash.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after Cash.
        /// </summary>
        private void chkCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDrug.Focus();
                cmbDrug.Select();
            }
        }

        /// <summary>
        /// Drug jumps to Ins Paid rather than Pat Paid, following the on-screen order where the Ins
        /// Paid combo sits left of Pat Paid.
        /// </summary>
        private void cmbDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbInsPaid.Focus();
                cmbInsPaid.Select();
            }
        }


        /// <summary>
        /// Next stop in the Enter chain after Pat Paid.
        /// </summary>
        private void cmbCopay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbTotal.Focus();
                cmbTotal.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after Total.
        /// </summary>
        private void cmbTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbSig1.Focus();
                cmbSig1.Select();
            }
        }

        /// <summary>
        /// Next stop in the Enter chain after Sig.
        /// </summary>
        private void cmbSig1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbWrittenDate.Focus();
                cmbWrittenDate.Select();
            }
        }

        private void btnIMedicare_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Acts only when the grid has rows. It shows or hides InsPaid and rebuilds txtTotal for
        /// each Total × Pat Paid pair. With Ins Paid No, Total Yes and Pat Paid No the box reads
        /// "Total : " followed by strtotal.
        /// </summary>
        private void cmbInsPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbInsPaid.Text.ToLower() == "no")
                    {
                        dgvList.Columns["InsPaid"].Visible = false;

                        if (cmbTotal.Text.ToLower() == "yes" && cmbCopay.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = " Patient Paid : " + strPatPaid.Trim() + "        Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbCopay.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = " Patient Paid : " + strPatPaid.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "yes" && cmbCopay.Text.ToLower() == "no")
                        {
                            txtTotal.Text = "Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbCopay.Text.ToLower() == "no")
                        {
                            txtTotal.Text = "";
                            return;
                        }
                    }
                    else if (cmbInsPaid.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["InsPaid"].Visible = true;

                        if (cmbTotal.Text.ToLower() == "yes" && cmbCopay.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid + "         Patient Paid : " + strPatPaid.Trim() + "        Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbCopay.Text.ToLower() == "yes")
                        {
                            txtTotal.Text = strInsPaid + "         Patient Paid : " + strPatPaid.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "yes" && cmbCopay.Text.ToLower() == "no")
                        {
                            txtTotal.Text = strInsPaid + "         Total : " + strtotal.Trim();
                            return;
                        }
                        else if (cmbTotal.Text.ToLower() == "no" && cmbCopay.Text.ToLower() == "no")
                        {
                            txtTotal.Text = strInsPaid;
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "cmbInsPaid_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Ins Paid passes focus to Pat Paid, continuing the chain from Drug.
        /// </summary>
        private void cmbInsPaid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbCopay.Focus();
                cmbCopay.Select();
            }
        }

        /// <summary>
        /// Acts only when the grid has rows, toggling the WrittenDate column.
        /// SetPrintPatientProfileColumnWidth does not reapply this choice after a rebind.
        /// </summary>
        private void cmbWrittenDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    if (cmbWrittenDate.Text.ToLower() == "no")
                    {
                        dgvList.Columns["WrittenDate"].Visible = false;
                    }
                    else if (cmbWrittenDate.Text.ToLower() == "yes")
                    {
                        dgvList.Columns["WrittenDate"].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintProfile", "cmbSig_SelectedIndexChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Last step of the Enter chain, ending on Select All.
        /// </summary>
        private void cmbWrittenDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSelectAll.Focus();
                btnSelectAll.Select();
            }
        }

        /// <summary>
        /// Applies the shared sorting settings after a header click; any failure is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        /// <summary>
        /// Owns the tooltip component and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox cmbRxType;
        private System.Windows.Forms.Label lblRxType;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Panel grpDURPrescription;
        private System.Windows.Forms.ComboBox cmbIns;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCopay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDrug;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnklblTotalRx;
        /// <summary>
        /// Patient search control. Its Tag holds the chosen patient's RecordID as text, which
        /// txtPName_Leave reads to load the plans.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.CheckBox chkCash;
        private System.Windows.Forms.ComboBox cmbSig1;
        private System.Windows.Forms.Label label6;
        private Date dtpTo;
        private Date dtpFrom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        /// <summary>
        /// Dropdown result grid set as the search control's SetCtr in the designer; Load hides it
        /// when a patient is preselected.
        /// </summary>
        private System.Windows.Forms.DataGridView DGVsearchPatient;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnPrintLog;
        /// <summary>
        /// Read-only summary line that SetPrintPatientProfileColumnWidth and the Yes/No handlers
        /// rewrite.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbInsPaid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbWrittenDate;
        private System.Windows.Forms.Label label8;

        /// <summary>
        /// Disposes the designer components before the base form cleanup.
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
        /// Creates the controls, fills each display combo with "Yes" then "No" (so index 0 means
        /// Yes), and attaches most of the event handlers. The constructor calls it only after
        /// rights are granted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbRxType = new System.Windows.Forms.ComboBox();
            this.lblRxType = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.grpDURPrescription = new System.Windows.Forms.Panel();
            this.cmbWrittenDate = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbInsPaid = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPrintLog = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.DGVsearchPatient = new System.Windows.Forms.DataGridView();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.cmbSig1 = new System.Windows.Forms.ComboBox();
            this.chkCash = new System.Windows.Forms.CheckBox();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.cmbTotal = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbCopay = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDrug = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbIns = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpDURPrescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbRxType
            // 
            this.cmbRxType.DropDownHeight = 120;
            this.cmbRxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxType.FormattingEnabled = true;
            this.cmbRxType.IntegralHeight = false;
            this.cmbRxType.Items.AddRange(new object[] {
            "All But without Hold",
            "All Rx with Hold"});
            this.cmbRxType.Location = new System.Drawing.Point(701, 33);
            this.cmbRxType.Name = "cmbRxType";
            this.cmbRxType.Size = new System.Drawing.Size(173, 21);
            this.cmbRxType.TabIndex = 3;
            this.cmbRxType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxType_KeyPress);
            // 
            // lblRxType
            // 
            this.lblRxType.AutoSize = true;
            this.lblRxType.Location = new System.Drawing.Point(641, 37);
            this.lblRxType.Name = "lblRxType";
            this.lblRxType.Size = new System.Drawing.Size(53, 13);
            this.lblRxType.TabIndex = 102;
            this.lblRxType.Text = "Rx Status";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(884, 37);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 88;
            this.lblPlan.Text = "Plan";
            // 
            // grpDURPrescription
            // 
            this.grpDURPrescription.Controls.Add(this.cmbWrittenDate);
            this.grpDURPrescription.Controls.Add(this.label8);
            this.grpDURPrescription.Controls.Add(this.cmbInsPaid);
            this.grpDURPrescription.Controls.Add(this.btnExport);
            this.grpDURPrescription.Controls.Add(this.label7);
            this.grpDURPrescription.Controls.Add(this.btnPrintLog);
            this.grpDURPrescription.Controls.Add(this.btnUnselect);
            this.grpDURPrescription.Controls.Add(this.btnCancel);
            this.grpDURPrescription.Controls.Add(this.btnSelectAll);
            this.grpDURPrescription.Controls.Add(this.progressBar1);
            this.grpDURPrescription.Controls.Add(this.txtTotal);
            this.grpDURPrescription.Controls.Add(this.DGVsearchPatient);
            this.grpDURPrescription.Controls.Add(this.btnGenReport);
            this.grpDURPrescription.Controls.Add(this.dgvList);
            this.grpDURPrescription.Controls.Add(this.lblHeader);
            this.grpDURPrescription.Controls.Add(this.dtpTo);
            this.grpDURPrescription.Controls.Add(this.dtpFrom);
            this.grpDURPrescription.Controls.Add(this.cmbSig1);
            this.grpDURPrescription.Controls.Add(this.chkCash);
            this.grpDURPrescription.Controls.Add(this.txtPName);
            this.grpDURPrescription.Controls.Add(this.label6);
            this.grpDURPrescription.Controls.Add(this.lnklblTotalRx);
            this.grpDURPrescription.Controls.Add(this.cmbTotal);
            this.grpDURPrescription.Controls.Add(this.label5);
            this.grpDURPrescription.Controls.Add(this.cmbCopay);
            this.grpDURPrescription.Controls.Add(this.label4);
            this.grpDURPrescription.Controls.Add(this.cmbDrug);
            this.grpDURPrescription.Controls.Add(this.label3);
            this.grpDURPrescription.Controls.Add(this.label2);
            this.grpDURPrescription.Controls.Add(this.label1);
            this.grpDURPrescription.Controls.Add(this.cmbIns);
            this.grpDURPrescription.Controls.Add(this.cmbRxType);
            this.grpDURPrescription.Controls.Add(this.lblRxType);
            this.grpDURPrescription.Controls.Add(this.lblPlan);
            this.grpDURPrescription.Controls.Add(this.lblTo);
            this.grpDURPrescription.Controls.Add(this.lblFrom);
            this.grpDURPrescription.Location = new System.Drawing.Point(7, 5);
            this.grpDURPrescription.Name = "grpDURPrescription";
            this.grpDURPrescription.Size = new System.Drawing.Size(1093, 597);
            this.grpDURPrescription.TabIndex = 85;
            // 
            // cmbWrittenDate
            // 
            this.cmbWrittenDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWrittenDate.FormattingEnabled = true;
            this.cmbWrittenDate.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbWrittenDate.Location = new System.Drawing.Point(712, 67);
            this.cmbWrittenDate.Name = "cmbWrittenDate";
            this.cmbWrittenDate.Size = new System.Drawing.Size(58, 21);
            this.cmbWrittenDate.TabIndex = 564297;
            this.cmbWrittenDate.SelectedIndexChanged += new System.EventHandler(this.cmbWrittenDate_SelectedIndexChanged);
            this.cmbWrittenDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbWrittenDate_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(639, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 564298;
            this.label8.Text = "Written Date";
            // 
            // cmbInsPaid
            // 
            this.cmbInsPaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPaid.FormattingEnabled = true;
            this.cmbInsPaid.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbInsPaid.Location = new System.Drawing.Point(276, 66);
            this.cmbInsPaid.Name = "cmbInsPaid";
            this.cmbInsPaid.Size = new System.Drawing.Size(56, 21);
            this.cmbInsPaid.TabIndex = 7;
            this.cmbInsPaid.SelectedIndexChanged += new System.EventHandler(this.cmbInsPaid_SelectedIndexChanged);
            this.cmbInsPaid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPaid_KeyPress);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(565, 95);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(99, 26);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(225, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 564296;
            this.label7.Text = "Ins Paid";
            // 
            // btnPrintLog
            // 
            this.btnPrintLog.Location = new System.Drawing.Point(459, 95);
            this.btnPrintLog.Name = "btnPrintLog";
            this.btnPrintLog.Size = new System.Drawing.Size(102, 26);
            this.btnPrintLog.TabIndex = 14;
            this.btnPrintLog.Text = "&Print ";
            this.toolTip1.SetToolTip(this.btnPrintLog, "Print Summary\r\nAlt + P");
            this.btnPrintLog.UseVisualStyleBackColor = true;
            this.btnPrintLog.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnPrintLog.Click += new System.EventHandler(this.btnPrintLog_Click);
            this.btnPrintLog.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnPrintLog.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnPrintLog.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(337, 94);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(118, 26);
            this.btnUnselect.TabIndex = 13;
            this.btnUnselect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(668, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 26);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(219, 94);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(110, 26);
            this.btnSelectAll.TabIndex = 12;
            this.btnSelectAll.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All NH\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(182, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(907, 12);
            this.progressBar1.TabIndex = 564294;
            this.progressBar1.Visible = false;
            // 
            // txtTotal
            // 
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Location = new System.Drawing.Point(776, 65);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(310, 27);
            this.txtTotal.TabIndex = 564271;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DGVsearchPatient
            // 
            this.DGVsearchPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchPatient.Location = new System.Drawing.Point(86, 86);
            this.DGVsearchPatient.Name = "DGVsearchPatient";
            this.DGVsearchPatient.Size = new System.Drawing.Size(937, 419);
            this.DGVsearchPatient.TabIndex = 564270;
            this.DGVsearchPatient.Visible = false;
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(72, 93);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(143, 26);
            this.btnGenReport.TabIndex = 11;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(2, 126);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1090, 465);
            this.dgvList.TabIndex = 564268;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(7, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(154, 20);
            this.lblHeader.TabIndex = 564265;
            this.lblHeader.Text = "Print Patient's Profile";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(533, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(102, 20);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(400, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(102, 20);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // cmbSig1
            // 
            this.cmbSig1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSig1.FormattingEnabled = true;
            this.cmbSig1.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbSig1.Location = new System.Drawing.Point(576, 67);
            this.cmbSig1.Name = "cmbSig1";
            this.cmbSig1.Size = new System.Drawing.Size(58, 21);
            this.cmbSig1.TabIndex = 10;
            this.cmbSig1.SelectedIndexChanged += new System.EventHandler(this.cmbSig_SelectedIndexChanged);
            this.cmbSig1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSig1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSig1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSig1_KeyPress);
            // 
            // chkCash
            // 
            this.chkCash.AutoSize = true;
            this.chkCash.Location = new System.Drawing.Point(10, 68);
            this.chkCash.Name = "chkCash";
            this.chkCash.Size = new System.Drawing.Size(55, 17);
            this.chkCash.TabIndex = 5;
            this.chkCash.Text = "CASH";
            this.chkCash.UseVisualStyleBackColor = true;
            this.chkCash.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkCash_KeyPress);
            this.chkCash.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordID,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(88, 37);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVsearchPatient;
            this.txtPName.Size = new System.Drawing.Size(270, 23);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordID";
            this.txtPName.x = 0;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 0;
            this.txtPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(548, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 564263;
            this.label6.Text = "Sig";
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new System.Drawing.Point(333, 92);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(0, 13);
            this.lnklblTotalRx.TabIndex = 132;
            this.lnklblTotalRx.Visible = false;
            // 
            // cmbTotal
            // 
            this.cmbTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotal.FormattingEnabled = true;
            this.cmbTotal.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbTotal.Location = new System.Drawing.Point(487, 67);
            this.cmbTotal.Name = "cmbTotal";
            this.cmbTotal.Size = new System.Drawing.Size(55, 21);
            this.cmbTotal.TabIndex = 9;
            this.cmbTotal.SelectedIndexChanged += new System.EventHandler(this.cmbTotal_SelectedIndexChanged_1);
            this.cmbTotal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTotal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTotal_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(450, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 120;
            this.label5.Text = "Total";
            // 
            // cmbCopay
            // 
            this.cmbCopay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopay.FormattingEnabled = true;
            this.cmbCopay.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCopay.Location = new System.Drawing.Point(390, 67);
            this.cmbCopay.Name = "cmbCopay";
            this.cmbCopay.Size = new System.Drawing.Size(55, 21);
            this.cmbCopay.TabIndex = 8;
            this.cmbCopay.SelectedIndexChanged += new System.EventHandler(this.cmbCopay_SelectedIndexChanged_1);
            this.cmbCopay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCopay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCopay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCopay_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(337, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 120;
            this.label4.Text = "Pat Paid";
            // 
            // cmbDrug
            // 
            this.cmbDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrug.FormattingEnabled = true;
            this.cmbDrug.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbDrug.Location = new System.Drawing.Point(167, 66);
            this.cmbDrug.Name = "cmbDrug";
            this.cmbDrug.Size = new System.Drawing.Size(54, 21);
            this.cmbDrug.TabIndex = 6;
            this.cmbDrug.SelectedIndexChanged += new System.EventHandler(this.cmbDrug_SelectedIndexChanged);
            this.cmbDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDrug_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(131, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 119;
            this.label3.Text = "Drug";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(72, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 118;
            this.label2.Text = "Display ?";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "Patient Name";
            // 
            // cmbIns
            // 
            this.cmbIns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIns.FormattingEnabled = true;
            this.cmbIns.Location = new System.Drawing.Point(922, 34);
            this.cmbIns.Name = "cmbIns";
            this.cmbIns.Size = new System.Drawing.Size(167, 21);
            this.cmbIns.TabIndex = 4;
            this.cmbIns.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIns.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIns_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(507, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(365, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(25, 608);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(31, 26);
            this.panel1.TabIndex = 564264;
            this.panel1.Visible = false;
            // 
            // PrintProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 637);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDURPrescription);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintProfile";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PrintProfile";
            this.Load += new System.EventHandler(this.PrintProfile_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintProfile_KeyDown);
            this.grpDURPrescription.ResumeLayout(false);
            this.grpDURPrescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
