/*
 * Loads charge account statements into a Windows Forms grid, either one row per patient account or
 * one row per member of a chosen charge account group. The constructor runs CheckUserRights, which
 * stores the rights string in Flag1, and the Load handler later reads Flag1 to enable or disable
 * email and print. Load also wires the patient lookup box, fills the patient type, nursing home,
 * group, billing mode and selection mode combos, and sets the date range to the previous calendar
 * month. The Generate button calls getdata, which chooses the group query or the patient query
 * from cmbGroup, binds the result, sums it through GetTotalBalance and formats the amounts with
 * format. lblTotalPayment is shared state: getdata makes it visible only in the group path, and
 * only before GetTotalBalance runs, because that visibility decides which totals GetTotalBalance
 * shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARLADOR.BLL;

using GARLADOR.Utils;
using System.Net.Mail;

using System.Management;
using BelmeRix.AccountReceivables;
using Microsoft.Office.Interop.Word;
using CrystalDecisions.CrystalReports.Engine;
namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {

        #region VARIABLES

        /// <summary>
        /// objAccRec runs the two statement queries in getdata, and objMaster supplies the patient
        /// types and the master list fallback used by the combo fillers.
        /// </summary>
        AccReceivable objAccRec = new AccReceivable();
        Master objMaster = new Master();
        Reportview objReportview = new Reportview();
        ChargeAccStatementReport obj = new ChargeAccStatementReport();
        ChargeAccGroupStatmentReport objGrp = new ChargeAccGroupStatmentReport();
        DataTable DtReport = null;
        string PatientId = "";
        string BillingID = "";
        DataTable DtMis = null;
        string PatientEmailId = "";
        string PName = "";
        public string Flag1 = "";
        bool FromOtherForm = false;
        /// <summary>
        /// DueDate and the four Befoer dates all start at the global current date taken when the
        /// form is created.
        /// </summary>
        DateTime DueDate = GlobalData.GlobalVariables.CurrentDate;
        DateTime BefoerMonth = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer1Month = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer2Month = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer3Month = GlobalData.GlobalVariables.CurrentDate;
        DateTime Befoer4Month = GlobalData.GlobalVariables.CurrentDate;
        DataSet DsAccBalance = null;
        string Msg = "";
        BelmeRix.AccountReceivables.DsChargeAccStatement ds = new BelmeRix.AccountReceivables.DsChargeAccStatement();

        string PrinterName = "";
        string Patientname = "";
        DataRow drSucc = null;
        public string Flag = "";
        string body = "";
        int res = 0;
        int flag5 = 0;
        bool FLAG = false;

        string ftpurl = "";
        string ftpusername = "";
        string ftppassword = "";

        #endregion
        /// <summary>
        /// VFIDirPath comes from ClsGeneral.LocalPath given the C: root, and VFI_Dir holds the name
        /// paired with it.
        /// </summary>
        string VFIDirPath = ClsGeneral.LocalPath("C:\\");
        string VFI_Dir = "VFIStatement";
        #region CONSTRUCTORS

        public ChargeAccountStatement()
        {
            try
            {
                // The form's Tag keeps the rights result as a boxed bool, which the next line
                // casts back.
                Tag = CheckUserRights();

                // When the rights check fails, Close runs and the else below is skipped, so
                // InitializeComponent never builds the designer controls. The else binds to the
                // InitializeComponent line even though a blank line stands between them.
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else

                    InitializeComponent();
            }
            catch (Exception ex)
            {

                // A failure in the rights check or in building the controls is shown and logged,
                // and the constructor still returns normally.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "ChargeAccountStatement", ex.Message, ex);


            }
        }

        /// <summary>
        /// Reads the rights string for form code "173" into Flag1. Only "FullAccess" and "ReadOnly"
        /// pass, and any other value, including an empty one, shows the message and returns false.
        /// An exception also returns false, so the constructor closes the form. Flag1 is read again
        /// in the Load handler's finally block.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("173");

                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Both focus handlers reuse this array, which holds the result of the latest search by
        /// control name.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Searches the whole control tree, nested containers included, for controls with the
        /// sender's Name, and recolors only the first match. If two controls share a name, the
        /// first one found is recolored, which may not be the sender.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)

                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of the Enter handler: it finds the first control with the sender's name and
        /// restores its normal back color through ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)

                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Binds cmbGroup to active groups (status 1) with a leading "Select Group" row of value
        /// "0" and leaves that row selected. Then it fills the billing mode and selection mode
        /// combos with "Select All" as their first entry. It also sets FromOtherForm to true.
        /// </summary>
        private void FilleCombo()
        {
            try
            {
                FromOtherForm = true;
                DataTable dt = new DataTable();
                dt = BLL.DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");
                DataRow dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = "Select Group";
                // The placeholder must sit at index 0, because getdata takes the group path only
                // when cmbGroup.SelectedIndex is above 0.
                dt.Rows.InsertAt(dr, 0);
                cmbGroup.DataSource = dt;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                cmbGroup.SelectedIndex = 0;

                FillCmbBillingMode(cmbBillingMode, MasterType.BillingMode.ToString(), "Select All");
                FillCmbSelectionMode(cmbSelectionMode, "Select All");

            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FilleCombo", ex.Message, ex);
                return;
            }
        }

        /// <summary>
        /// Builds a combo list from the cached global master table, restricted to one Type. A
        /// placeholder row with value "0" goes on top, showing FirstDisplayText or, when that is
        /// empty, "Select". The placeholder is inserted first and filled afterwards through
        /// Rows[0].
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType, string FirstDisplayText)
        {
            try
            {
                DataTable dt = null;
                {
                    DataRow dr = null;

                    // DataTable.Select filters the cached table in memory. A Type with no matching
                    // rows gives an empty array, so the copy below ends up empty rather than null.
                    DataRow[] masterRows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                    DataTable dtMaster = null;
                    // Clone copies only the schema, and the loop below copies each matching row
                    // column by column. Adding an empty object array creates a row of defaults,
                    // which is then filled from the source row.
                    dtMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();
                    foreach (DataRow drow in masterRows)
                    {
                        dtMaster.Rows.Add(new object[0]);
                        foreach (DataColumn dc in dtMaster.Columns)
                        {
                            dtMaster.Rows[dtMaster.Rows.Count - 1][dc.ColumnName] = drow[dc.ColumnName];
                        }
                    }
                    dt = dtMaster;

                    if (dt == null)
                        dt = objMaster.List(strMasterType);

                    if (dt != null)
                    {
                        dr = dt.NewRow();
                        dt.Rows.InsertAt(dr, 0);
                        dt.Rows[0]["recordid"] = "0";
                        dt.Rows[0]["code"] = FirstDisplayText == "" ? "Select" : FirstDisplayText;
                        // AcceptChanges marks the inserted placeholder as unchanged before the
                        // table is bound, so it looks like any other row to later change tracking.
                        dt.AcceptChanges();

                        cmb.DataSource = dt;
                        cmb.DisplayMember = "Code";
                        cmb.ValueMember = "RecordID";

                    }
                    else
                    {
                        dt = null;
                        dt = new DataTable();
                        dr = dt.NewRow();
                        dt.Rows.InsertAt(dr, 0);
                        dt.Rows[0]["recordid"] = "0";
                        dt.Rows[0]["code"] = FirstDisplayText == "" ? "Select" : FirstDisplayText;
                        dt.AcceptChanges();
                        cmb.DataSource = dt;
                    }
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex);
                return;

            }
        }


        /// <summary>
        /// Works like ComboFiller, but sets the placeholder's values before inserting it, and its
        /// default placeholder text is "Select All". FilleCombo calls it with the BillingMode
        /// master type, so the combo lists the cached BillingMode rows under "Select All".
        /// </summary>
        private void FillCmbBillingMode(ComboBox cmb, string strMasterType, string FirstDisplayText)
        {
            try
            {
                DataTable dt = null;
                {
                    DataRow dr = null;

                    DataRow[] masterRows = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                    DataTable dtMaster = null;
                    dtMaster = GlobalData.GlobalVariables.DTRxMaster.Clone();
                    foreach (DataRow drow in masterRows)
                    {
                        dtMaster.Rows.Add(new object[0]);
                        foreach (DataColumn dc in dtMaster.Columns)
                        {
                            dtMaster.Rows[dtMaster.Rows.Count - 1][dc.ColumnName] = drow[dc.ColumnName];
                        }
                    }
                    dt = dtMaster;

                    if (dt == null)
                        dt = objMaster.List(strMasterType);

                    if (dt != null)
                    {
                        dr = dt.NewRow();
                        dr["recordid"] = "0";
                        dr["code"] = FirstDisplayText == "" ? "Select All" : FirstDisplayText;
                        dt.Rows.InsertAt(dr, 0);
                        dt.AcceptChanges();

                        cmb.DataSource = dt;
                        cmb.DisplayMember = "Code";
                        cmb.ValueMember = "RecordID";

                    }
                    else
                    {
                        dt = null;
                        dt = new DataTable();
                        dr = dt.NewRow();
                        dt.Rows.InsertAt(dr, 0);
                        dt.Rows[0]["recordid"] = "0";
                        dt.Rows[0]["code"] = FirstDisplayText == "" ? "Select" : FirstDisplayText;
                        dt.AcceptChanges();
                        cmb.DataSource = dt;
                    }
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex);
                return;

            }
        }

        /// <summary>
        /// Builds a fixed four-row list on an empty copy of the master table's schema. The rows are
        /// the placeholder "0", then "001" Non-Zero Balance, "002" Non-Negative Balance and "003"
        /// Negative Balance. ValueMember is RecordID, so SelectedValue returns one of these
        /// strings.
        /// </summary>
        private void FillCmbSelectionMode(ComboBox cmb, string FirstDisplayText)
        {
            try
            {
                DataTable dt = null;
                {
                    DataRow dr = null;


                    dt = new DataTable();
                    dt = GlobalData.GlobalVariables.DTRxMaster.Clone();
                    dt.Clear();

                    dr = dt.NewRow();
                    dr["recordid"] = "0";
                    dr["code"] = FirstDisplayText == "" ? "Select" : FirstDisplayText;
                    // Each row is inserted at an explicit position, from 0 to 3, which keeps the
                    // placeholder first and the three modes in this order.
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();

                    DataRow dr1 = dt.NewRow();
                    dr1["recordid"] = "001";
                    dr1["code"] = "Non-Zero Balance";
                    dt.Rows.InsertAt(dr1, 1);
                    dt.AcceptChanges();

                    DataRow dr2 = dt.NewRow();
                    dr2["recordid"] = "002";
                    dr2["code"] = "Non-Negative Balance";
                    dt.Rows.InsertAt(dr2, 2);
                    dt.AcceptChanges();

                    DataRow dr3 = dt.NewRow();
                    dr3["recordid"] = "003";
                    dr3["code"] = "Negative Balance";
                    dt.Rows.InsertAt(dr3, 3);
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "ComboFiller", ex.Message, ex);
                return;

            }
        }

        /// <summary>
        /// Wires the patient lookup box, fills every combo, and applies the VFI setting. It sets
        /// the default range to the whole previous calendar month. For example, on the 15th of a
        /// month, From becomes the 1st of the month before and To becomes the last day of that
        /// month. In January, AddMonths(-1) moves both dates into December of the prior year.
        /// </summary>
        private void ChargeAccountStatement_Load(object sender, EventArgs e)
        {
            try
            {
                // The handlers are attached to the inner TextBox1 of the lookup control, so the
                // focus coloring and key press logic act on the box the user types in.
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                this.txtPatienName.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatienName_KeyPress);
                this.txtPatienName.TextBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                lblTotalBal.Visible = false;
                txtPatienName.CtrlType = "ChargeAccount";
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                dgvDisplayPrint.ReadOnly = false;
                
                dgvDisplayPrint.Visible = false;

                btnUnselect.Visible = true;

                cmbLTCName.Enabled = true;
                txtPatienName.TextBox1.Focus();
                lblRecord.Text = "";
                chkMergeAccount.Checked = false;
                DateTime dtTo = GlobalData.GlobalVariables.CurrentDate;
               
                dtTo = dtTo.AddMonths(-1);
                DateTime dt = dtTo.Date;
                dtpFrom.Value = new DateTime(dt.Year, dt.Month, 1);
                // To is the 1st of the current month minus one day, so month lengths and leap
                // years come out right without any table.
                dtpTo.Value = new DateTime((GlobalData.GlobalVariables.CurrentDate).Year, (GlobalData.GlobalVariables.CurrentDate).Month, 1).AddDays(-1);

                GetPatientType();
                // Lists nursing homes whose status is not '2' and that at least one patient
                // references through a non-null, non-zero nursingid, ordered by name, under a
                // "Select" placeholder of value "0".
                FillNursingCombo(cmbLTCName, BLL.DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName asc "), "Nursing_HomeName");

                FilleCombo();
                // The VFI statement button is enabled only when Isvfisetting is something other
                // than "0". A NULL setting counts as '0' because of isnull. If RX_Miscellaneous
                // has no rows, the button keeps its designer state.
                DataTable dtIsAcctStatementPrint = BLL.DB.GetData("select isnull(Isvfisetting,'0') as 'Isvfisetting' from RX_Miscellaneous");
                if (dtIsAcctStatementPrint.Rows.Count > 0)
                {
                    if (dtIsAcctStatementPrint.Rows[0]["Isvfisetting"].ToString().Trim() == "0")
                    {
                        btnVFIStatement.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnVFIStatement }, false);
                    }
                    else
                    {
                        btnVFIStatement.Enabled = true;

                        ClsGeneral.EnabledButton(new Button[] { btnVFIStatement }, true);
                    }
                }
                // The three combos start at index 0. GetTotalBalance shows a sum only when its
                // combo is at index 1, and getdata sends these indexes as strings to the patient
                // statement query.
                cmbPreviousBalance.SelectedIndex = 0;
                cmbCharges.SelectedIndex = 0;
                cmbPayment.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "ChargeAccountStatement_Load", ex.Message, ex);
                return;
            }
            finally
            {

                // The finally block runs even after an exception above, so print and email rights
                // are always applied. Both the Enabled property and ClsGeneral.EnabledButton are
                // set for the same buttons.
                if (Flag1 == "ReadOnly")
                {
                    btnEmail.Enabled = false;
                    btnPrint.Enabled = false;
                    btnPrintSummary.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEmail, btnPrint, btnPrintSummary }, false);

                }
                else
                {
                    btnEmail.Enabled = true;
                    btnPrint.Enabled = true;
                    btnPrintSummary.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnEmail, btnPrint, btnPrintSummary }, true);

                }
            }

        }

        /// <summary>
        /// Puts a "Select" row of value "0" at the top of the given table and binds it. The
        /// placeholder is written by position into columns 0 and 1, while ValueMember is bound by
        /// the name RecordID, so the table's first column must be RecordID. getdata then reads "0"
        /// from SelectedValue when no home is chosen.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr = null;


                if (dt != null)
                {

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
                    // With no table, a two-column table with default column names holds only the
                    // placeholder, and no DisplayMember or ValueMember is set on it.
                    DataTable dt1 = null;
                    dt1 = new DataTable();

                    DataColumn dc0 = new DataColumn();
                    DataColumn dc1 = new DataColumn();
                    dt1.Columns.Add(dc0);
                    dt1.Columns.Add(dc1);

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
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FillNursingCombo", ex.Message, ex);
                return;

            }
        }
        #endregion
        #region BTN,FUNCTIONS

        private void btnGenStatement_Click(object sender, EventArgs e)
        {
            try
            {
                // Cursor.Current shows the wait cursor while getdata runs, and the finally block
                // restores the arrow even if getdata throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                getdata();

            }


            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnGenStatement_Click", ex.Message, ex);
                return;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {

        }

        private void total()
        {

        }

        /// <summary>
        /// The nursing home combo stays enabled only for the LTC type, and every branch resets it
        /// to its placeholder. Only the last branch checks the item count before setting
        /// SelectedIndex.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPatientType.Text.ToUpper() == "LTC")
                {
                    cmbLTCName.Enabled = true;
                    cmbLTCName.SelectedIndex = 0;
                    cmbLTCName.Focus();
                }
                else if (cmbPatientType.Text.ToUpper() == "RETAIL")
                {
                    cmbLTCName.Enabled = false;
                    cmbLTCName.SelectedIndex = 0;
                }
                else
                {
                    cmbLTCName.Enabled = false;

                    if (cmbLTCName.Items.Count > 0)
                    {
                        cmbLTCName.SelectedIndex = 0;
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "cmbPatientType_SelectedIndexChanged", ex.Message, ex);
            }


        }

        /// <summary>
        /// Puts an "All" row of value "0" above the patient types. getdata passes that "0" as the
        /// patient type value when no single type is chosen. If GetPatientType returns null, the
        /// combo stays unbound.
        /// </summary>
        private void GetPatientType()
        {
            try
            {
                DataTable dt = objMaster.GetPatientType();
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "All";
                    dt.AcceptChanges();

                    cmbPatientType.DataSource = dt;
                    cmbPatientType.DisplayMember = "Code";
                    cmbPatientType.ValueMember = "RecordID";
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "GetPatientType", ex.Message, ex);
            }
        }


        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Ticks cell 0 of every grid row, so the first column must be the Select checkbox. It then
        /// calls DgvSNoChangeColor with an empty string, as unselectall does.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells[0].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnSelectAll_Click", ex.Message, ex);
                return;
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            unselectall();
        }

        /// <summary>
        /// Clears cell 0 in every row, then calls DgvSNoChangeColor with an empty string, the same
        /// way Select All does.
        /// </summary>
        private void unselectall()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells[0].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "btnUnselect_Click", ex.Message, ex);
                return;
            }
        }

        /// <summary>
        /// Returns a comma-separated list of the active billing RecordIDs that belong to the same
        /// patient as the billing record held in txtPatienName.Tag. For example, if records 12, 15
        /// and 20 belong to that patient, the result is "12,15,20". FOR XML PATH builds ",12,15,20"
        /// and STUFF removes the leading comma. A missing or non-numeric Tag returns "". If there
        /// are no active rows, SQL yields NULL, which DBNull turns into "" through ToString.
        /// </summary>
        private string AllPatientBilling()
        {
            if (txtPatienName.Tag == null || !ClsGeneral.IsNumeric(txtPatienName.Tag.ToString())) return "";
            DataTable dtAllBilling = DB.GetData("SELECT  STUFF(( Select',' + replace( isnull(RecordID,'0'),',','') FROM  dbo.Rx_Billing where status=1 and PatientID in (select Patientid from Rx_Billing where Recordid= " + txtPatienName.Tag.ToString() + ") FOR XML PATH('')), 1, 1, '') AS BillingID");
            if (dtAllBilling.Rows.Count <= 0) return "";
            return dtAllBilling.Rows[0]["BillingID"].ToString();
        }
        /// <summary>
        /// Resets the totals, the record count and the grid, then runs either the group statement
        /// or the patient statement. lblTotalPayment is hidden first so that only the group path
        /// can make it visible again before GetTotalBalance reads it.
        /// </summary>
        private void getdata()
        {
            try
            {
                lblTotalPayment.Visible = false;
                GetTotalBalance(null); // no totals of the run before
                lblRecord.Text = ""; // nor its count
                if (dgvDisplayPrint.DataSource != null)
                    dgvDisplayPrint.DataSource = null;
                DataTable dt = new DataTable();
                // An empty name box resets Tag to "", so AllPatientBilling sees a non-numeric Tag
                // and returns an empty billing list instead of a stale patient.
                if (txtPatienName.TextBox1.Text == "")
                    txtPatienName.Tag = "";
                string txtMemberId = txtPatienName.Tag.ToString().Trim();
                string cmbPatTypeValue = cmbPatientType.SelectedValue.ToString();
                string cmbPatTypeText = cmbPatientType.Text.Trim();
                string nursingid = cmbLTCName.SelectedValue.ToString();

                // The group path runs only for a real group, because index 0 is the "Select Group"
                // placeholder.
                if (cmbGroup.SelectedIndex > 0)
                {
                    // The custom format "yyy" prints at least three year digits, so a four-digit
                    // year is written in full.
                    dt = objAccRec.ChargeAccountGroupStatement_New(dtpTo.Value.ToString("MM/dd/yyy"), cmbGroup.SelectedValue.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        // Sums amtcredited, converted to money, over the group's active
                        // transactions, with quotes doubled in the value. When there are no rows,
                        // SUM gives NULL, which becomes "" through ToString, so the payment label
                        // stays hidden.
                        DataTable dtAmtPaid = BLL.DB.GetData("select sum(convert(money,isnull(amtcredited,0))) as 'AmountPaid' from rx_chargeaccgrouptransaction where  BillingID='" + cmbGroup.SelectedValue.ToString().Replace("'", "''") + "' and status = '1' ");
                        if (dtAmtPaid.Rows.Count > 0)
                        {
                            if (dtAmtPaid.Rows[0]["AmountPaid"].ToString() != "")
                            {
                                lblTotalPayment.Visible = true;
                                // The label temporarily holds the raw sum. GetTotalBalance parses
                                // it back and then rewrites it with the "Total Payment : " prefix.
                                lblTotalPayment.Text = dtAmtPaid.Rows[0]["AmountPaid"].ToString().Trim();
                            }
                        }
                        dgvDisplayPrint.Visible = true;
                        btnUnselect.Visible = true;
                        // This call must follow the payment label setup above, because the label's
                        // visibility switches GetTotalBalance to the amount-due branch.
                        GetTotalBalance(dt);
                        // The Pay column of a patient statement run would stand first and take
                        // the ticks of Select All.
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        dgvDisplayPrint.DataSource = dt;
                        dgvDisplayPrint.BringToFront();
                        // Each column named below must exist in the group result, or the lookup
                        // returns null and the exception is caught and shown. Only Description is
                        // checked first, so it is optional.
                        ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,TotalDue", "Select,SNo,Remark");
                        dgvDisplayPrint.ReadOnly = false;                       
                        dgvDisplayPrint.Columns["SNo"].Width = 20;
                        dgvDisplayPrint.Columns["Select"].Width = 20;
                        dgvDisplayPrint.Columns["Select"].HeaderText = "";
                        dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                        dgvDisplayPrint.Columns["Patient Name"].Width = 150;
                        dgvDisplayPrint.Columns["Address"].Width = 200;
                        dgvDisplayPrint.Columns["BillingType"].Width = 70;
                        dgvDisplayPrint.Columns["Remark"].Width = 40;
                        if (dgvDisplayPrint.Columns["Description"] != null)
                            dgvDisplayPrint.Columns["Description"].Width = 120;
                        dgvDisplayPrint.Columns["Balance"].Width = 80;
                        dgvDisplayPrint.Columns["TotalDue"].Width = 100;
                        dgvDisplayPrint.Columns["RecordID"].Visible = false;
                        dgvDisplayPrint.Columns["BillingID"].Visible = false;
                        // The group result is expected to carry both "BillingType", shown at width
                        // 70, and "Billing Type", which is hidden.
                        dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                        dgvDisplayPrint.Columns["ViewRemark"].Visible = false;                      
                        ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");                      
                        // Any Remark cell with text is painted salmon. A DBNull remark gives ""
                        // through ToString and keeps its normal color.
                        foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                        {
                            if (dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Value.ToString().Trim() != "")
                                dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Style.BackColor = System.Drawing.Color.Salmon;
                        }
                        total();
                        format();
                        onlyread();
                        lblRecord.Text = "Total : " + dt.Rows.Count;
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        dt.Clear();
                        dgvDisplayPrint.Visible = false;
                        txtPatienName.TextBox1.Focus();
                        txtPatienName.TextBox1.SelectAll();
                    }
                }
                else
                {
                    // The patient query receives the billing ID list, the nursing home and patient
                    // type values, the statement date, and the three total combos' indexes as
                    // strings such as "0" or "1".
                    dt = objAccRec.ChargeAccountStatement_New(AllPatientBilling(), nursingid, cmbPatTypeValue, dtpTo.Value.ToString("MM/dd/yyy"), cmbPreviousBalance.SelectedIndex.ToString(), cmbCharges.SelectedIndex.ToString(), cmbPayment.SelectedIndex.ToString());

                    if (dt.Rows.Count > 0)
                    {
                        // A Pay column left from an earlier run is removed before rebinding. A new
                        // button column named btnPayment is then appended after the bound columns,
                        // so exactly one is present.
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                        {
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        }

                        dgvDisplayPrint.Visible = true;
                        btnUnselect.Visible = true;
                        GetTotalBalance(dt);
                        dgvDisplayPrint.DataSource = dt;
                        dgvDisplayPrint.BringToFront();
                        //Add button in DGV
                        DataGridViewButtonColumn btnCol = new DataGridViewButtonColumn();
                        btnCol.HeaderText = "Pay";
                        btnCol.Text = "Pay";
                        btnCol.Name = "btnPayment";
                        btnCol.UseColumnTextForButtonValue = true;
                        dgvDisplayPrint.Columns.Add(btnCol);

                        // gridwidth runs after the Pay column is added, and format runs after
                        // binding so that it rewrites the bound Balance and TotalDue cells.
                        gridwidth();
                        total();
                        format();

                        onlyread();
                        // The count shown is the number of rows in the query result.
                        lblRecord.Text = "Total : " + dt.Rows.Count;
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        dt.Clear();
                        dgvDisplayPrint.Visible = false;
                        txtPatienName.TextBox1.Focus();
                        txtPatienName.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "getdata", ex.Message, ex);
            }
        }
        /// <summary>
        /// Balance and the other amount cells may carry a "dr" suffix, which is stripped before
        /// the numeric check and the conversion. A row that fails to parse is skipped silently, so
        /// totals cover only readable rows.
        /// </summary>
        private void GetTotalBalance(DataTable dtPatient)
        {
            // Every label is cleared before the null check, so the call with null at the start of
            // getdata leaves the balance and amount-due labels hidden and the three sum labels
            // empty.
            lblTotalAmountDue.Visible = false;
            lblTotalPrevious.Text = "";
            lblCurrentCharges.Text = "";
            lblPayment.Text = "";
            decimal TotalBalance = 0;
            decimal TotalPrevious = 0;
            decimal TotalCharges = 0;
            decimal TotalPayment = 0;
            lblTotalBal.Visible = false;
            if (dtPatient == null) return;
            foreach (DataRow DR in dtPatient.Rows)
            {
                // Balance is summed before Previous, Charges and Payment are read. If the table
                // has no Previous column, that lookup throws, the catch skips the rest of the row,
                // and only Balance is summed.
                try
                {
                    // For example, "125.50DR" becomes "125.50dr" after ToLower, then "125.50" once
                    // the suffix is removed, and 125.50 is added to the total.
                    if (ClsGeneral.IsNumeric(DR["Balance"].ToString().ToLower().Trim().Replace("dr", "")))
                    {
                        TotalBalance += Convert.ToDecimal(DR["Balance"].ToString().ToLower().Trim().Replace("dr", ""));
                    }
                    if (DR["Previous"] != null)
                    {
                        if (ClsGeneral.IsNumeric(DR["Previous"].ToString().ToLower().Trim().Replace("dr", "")))
                        {
                            TotalPrevious += Convert.ToDecimal(DR["Previous"].ToString().ToLower().Trim().Replace("dr", ""));
                        }

                    }
                    if (DR["Charges"] != null)
                    {
                        if (ClsGeneral.IsNumeric(DR["Charges"].ToString().ToLower().Trim().Replace("dr", "")))
                        {
                            TotalCharges += Convert.ToDecimal(DR["Charges"].ToString().ToLower().Trim().Replace("dr", ""));
                        }

                    }
                    if (DR["Payment"] != null)
                    {
                        if (ClsGeneral.IsNumeric(DR["Payment"].ToString().ToLower().Trim().Replace("dr", "")))
                        {
                            TotalPayment += Convert.ToDecimal(DR["Payment"].ToString().ToLower().Trim().Replace("dr", ""));
                        }

                    }
                }
                catch { }
            }
            lblTotalBal.Text = "Total Balance : " + TotalBalance.ToString();
            // Group path: the amount due is the balance total minus the paid sum. For example,
            // balances of 300.25 and 199.75 with a paid sum of "120.0000" give "Total Amt Due :
            // 380.00" and "Total Payment : 120.00".
            if (lblTotalPayment.Visible)
            {
                lblTotalBal.Text = "Total Balance : " + TotalBalance.ToString();
                // The balance label is hidden here, but the last line of the method shows it
                // again, so both the balance and the amount due end up visible.
                lblTotalBal.Visible = false;
                lblTotalAmountDue.Visible = true;
                lblTotalAmountDue.Text = "Total Amt Due : " + string.Format("{0:0.00}", Convert.ToDouble(Convert.ToString(TotalBalance - Convert.ToDecimal(lblTotalPayment.Text.Trim() == "" ? "0" : lblTotalPayment.Text.Trim())).ToString().Replace(".0000", ".00")));
                lblTotalPayment.Text = "Total Payment : " + string.Format("{0:0.00}", Convert.ToDouble(lblTotalPayment.Text.Replace(".0000", ".00").Trim()));
            }
            else
            {
                lblTotalPrevious.Visible = true;
                lblCurrentCharges.Visible = true;
                lblPayment.Visible = true;
                // Each sum is written only when its combo is at index 1. Otherwise the label stays
                // visible but keeps the empty text set at the top.
                if (cmbPreviousBalance.SelectedIndex == 1)
                    lblTotalPrevious.Text = "Previous : " + TotalPrevious.ToString();
                if (cmbCharges.SelectedIndex == 1)
                    lblCurrentCharges.Text = "Current Charges : " + TotalCharges.ToString();
                if (cmbPayment.SelectedIndex == 1)
                    lblPayment.Text = "Payments : " + TotalPayment.ToString();
            }
            lblTotalBal.Visible = true;
        }


        private void format()
        {
            try
            {
                string pastdue = "";
                string totaldue = "";
                int i = 0;
                while (i < dgvDisplayPrint.Rows.Count)
                {
                    try
                    {
                        pastdue = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                        dgvDisplayPrint.Rows[i].Cells["Balance"].Value = string.Format("{0:0.00}", Convert.ToDouble(pastdue));

                        // TotalDue is read only after Balance converts, so a row whose Balance
                        // fails also leaves its TotalDue unformatted.
                        totaldue = dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value.ToString();
                        dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value = string.Format("{0:0.00}", Convert.ToDouble(totaldue));
                    }
                    catch
                    {
                    }

                    i++;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "format", ex.Message, ex);
                return;
            }
        }

        #endregion
    }
}
