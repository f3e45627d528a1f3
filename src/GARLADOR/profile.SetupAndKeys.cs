/*
 * Sets up the patient profile form and its keyboard handling. The constructor checks the user's
 * rights first and builds the controls only when access is "FullAccess" or "ReadOnly".
 * GetPatientData reads the patient picked in txtPName, whose Tag holds the patient id. It loads
 * the row into the shared dt field and fills the address, phone, age, status, LTC, overdue-balance
 * and remark controls from it. Keyboard navigation follows the name order in CtrlNames:
 * ChangeControlonEnter hooks obj_KeyDown so that Enter calls GetFocusOnNextControl. ProcessCmdKey
 * handles Escape, PageUp and PageDown for the whole form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;
using static GARLADOR.Validation;
using GARLADORCustomControl;

namespace GARLADOR
{
    public partial class profile : Form
    {
        private string parentrxid = "";

        public System.Data.DataView dv = null;
        /// <summary>
        /// Holds the patient row returned by objPatient.GetID. GetPatientData reads every patient
        /// field from dt.Rows[0], and only after checking that exactly one row came back.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();

        string strString = string.Empty;
        DataTable printedRx = new DataTable();

        string strchecked = string.Empty;
        /// <summary>
        /// Set to true only in the constructor, after the rights check passes and
        /// InitializeComponent has run. On the denied path it stays false.
        /// </summary>
        public bool isrigght = false;
        /// <summary>
        /// Set by GetPatientData from the patient's Suspended column: true when the column is "1",
        /// otherwise false.
        /// </summary>
        bool PatientSuspended = false;
        /// <summary>
        /// Receives the rights string from CheckUserRights. Access is granted only when it is
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag1 = "";

        /// <summary>
        /// When false, ProcessCmdKey passes every key straight to the base class, so Escape, PageUp
        /// and PageDown get no form-level handling.
        /// </summary>
        bool IsLoaded = true;
        public bool fromFax = false;
        private DataTable dtTFoutData = null;
        private string prescriberSSenabledlist = ",";
        private string prescriberSSDisabledlist = ",";

        int CurrentPage = 1;
        int TotalPage = 0;
        int RecordPerPage = 21;
        bool IsPagingAllowed = false;

        string tempstr = "0";
        string AllPagesSelectedRx = "";
        private string Newstr = "";

        Reportview objReportview = new Reportview();
        private string selectedRecord = "";
        private string selectedRecord2 = "";
        private string SearchSNo = "";
        private string PreviousSNo = "";
        string tip = "";
        string MultyPrescriber = string.Empty;
        private int pageLen = 0;
        public int RowRemain = 0;
        private int TotalSelectedId = 0;

        CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

        private BelmeRix.MultiDrugRefillRequest objMultiReport = new BelmeRix.MultiDrugRefillRequest();

        private string PrinterName = "";
        private int nCopy = 0;
        private int sPage = 0, ePage = 0;
        private string confidential = "";
        private string notice = "";

        public string RxImageName = "";
        public string RxImagePath = "";

        private int discardaftedaterange = 60;
        private int discardaftedaterange_Control = 60;

        int record = 0;
        int TableCount = 0;
        int index = 0;
        private string NoOfMTSBlock = "";
        private string VerGap = "";
        private string HorGap = "";
        private string FooterNote = "";
        internal string RecordId = "";
        bool isloding = false;

        ~profile()
        {
            // Runs on finalization and passes the form's control collection to
            // ClsGeneral.MDIFormClear.
            ClsGeneral.MDIFormClear(this.Controls);
        }

        public profile()
        {
            try
            {
                // The rights result is boxed into Tag, so the form carries its own access outcome;
                // the next line unboxes it to choose the path.
                Tag = (object)CheckUserRights();
                if (!((bool)Tag))
                {
                    // On the denied path InitializeComponent is never called, so none of the
                    // designer controls exist for this instance.
                    this.Close();
                }
                else
                {
                    isrigght = true;
                    // InitializeComponent runs only after the rights check succeeds, so every
                    // control access in this class assumes the allowed path was taken.
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // A failure in the rights check or in building the controls is logged under the
                // "profile" method name and the constructor returns normally.
                GARLADOR.BLL.Errorlog.WriteError("profile", "profile", ex.Message, ex);
            }
        }

        public void ShowForm(Form sender)
        {
            try
            {
                // Any exception from ClsGeneral.FormSetting is logged, and focus is then put back
                // on txtSNo.
                ClsGeneral.FormSetting(sender);
            }

            catch (Exception f_err)
            {
                v.MsgBox(f_err.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "ShowForm", f_err.Message, f_err);
                txtSNo.Focus();
                txtSNo.Select();

            }
        }



        private void GetPatientData()
        {
            lblLTC.Visible = false; lblLTC.Text = "";
            try
            {
                // Patient details load only in patient-search mode. When chkSearchByRxID is
                // checked, nothing here runs and the previous details remain on screen.
                if (!chkSearchByRxID.Checked)
                {
                    // The Tag of txtPName carries the selected patient's id. An empty Tag means no
                    // patient is picked, and the method does nothing beyond hiding the LTC label.
                    if (txtPName.Tag.ToString() != "" && txtPName.Tag.ToString() != null)
                    {
                        if (objPatient == null)
                        {
                            // objPatient is created lazily on first use and then reused for later
                            // lookups.
                            objPatient = new Patients();
                        }

                        dt = objPatient.GetID(txtPName.Tag.ToString());

                        // Only an exact single match fills the form. Zero or several rows leave
                        // the detail controls as they were, though focus still moves to txtSNo
                        // below.
                        if (dt.Rows.Count == 1)
                        {
                            lblPageing.Text = "";
                            // The overdue balance sits in its own try block, so a failure there is
                            // logged and reported but the rest of the patient details still load.
                            try
                            {
                                System.Data.DataTable dtbind = GARLADOR.BLL.DB.GetData("Rxp_GetPatientoverdueBalance", "@PatientID", txtPName.Tag.ToString());
                                // The balance label shows only when Due is numeric and not zero.
                                // The two monthly payment labels are always hidden on this screen.
                                if (dtbind.Rows.Count > 0 && ClsGeneral.IsNumeric(dtbind.Rows[0]["Due"].ToString()))
                                {
                                    lblTotalThisMOnthPayment.Visible = false;
                                    lblTotalTillLastMonth.Visible = false;
                                    lblTotalDue.Visible = true;
                                    // A Due of zero hides the label again. For example, a Due of
                                    // 12.5 shows "OverDue Balance : 12.50" because of the 0.00
                                    // format.
                                    if (Convert.ToDecimal(dtbind.Rows[0]["Due"]) != 0)
                                    {
                                        if (ClsGeneral.IsNumeric(dtbind.Rows[0]["Due"].ToString()))
                                        {
                                            lblTotalDue.Text = "OverDue Balance : " + string.Format("{0:0.00}", Convert.ToDouble(dtbind.Rows[0]["Due"].ToString()));
                                        }
                                    }
                                    else
                                    {
                                        lblTotalDue.Visible = false;
                                    }
                                }
                                else
                                {
                                    lblTotalThisMOnthPayment.Visible = false;
                                    lblTotalTillLastMonth.Visible = false;
                                    lblTotalDue.Visible = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                GARLADOR.BLL.Errorlog.WriteError("profile", "GetPatientData2", ex.Message, ex);
                                v.MsgBox(ex.Message);
                                txtSNo.Focus();
                                txtSNo.Select();
                            }
                            // Chooses the default label copy counts. When IsNHLabel is "1" and the
                            // patient has an LTC value, the counts are one nursing-home copy and
                            // no retail copy. Every other case gives no nursing-home copy and one
                            // retail copy. If the query returns no rows, both boxes keep their
                            // current values.
                            System.Data.DataTable dtt = GARLADOR.BLL.DB.GetData("select IsNHLabel from RX_PhrmRxProsessing");
                            if (dtt.Rows.Count > 0)
                            {
                                if (dtt.Rows[0]["IsNHLabel"].ToString().Trim() == "1")
                                {
                                    if (dt.Rows[0]["LTC"].ToString().Trim() != "")
                                    {
                                        txtNHNoOfCopy.Text = "1";
                                        txtNoOfCopyRetail.Text = "0";
                                    }
                                    else
                                    {
                                        txtNHNoOfCopy.Text = "0";
                                        txtNoOfCopyRetail.Text = "1";
                                    }
                                }
                                else
                                {
                                    txtNHNoOfCopy.Text = "0";
                                    txtNoOfCopyRetail.Text = "1";
                                }
                            }

                            lblPatStatus.Text = ""; lblPatStatus.Visible = false;
                            // Any Status other than "1", including an empty value, marks the
                            // patient INACTIVE in red. The suspension check further down can
                            // overwrite this text.
                            if (dt.Rows[0]["Status"].ToString().Trim() != "1")
                            {
                                lblPatStatus.Text = "InActive".ToUpper();
                                lblPatStatus.Visible = true;
                                lblPatStatus.ForeColor = Color.Red;
                            }

                            // A non-empty LTC value shows the LTC number in red and switches the
                            // background image of btnLabelPrint, so the button looks different for
                            // LTC patients.
                            if (dt.Rows[0]["LTC"].ToString().Trim() != "")
                            {
                                lblLTC.Text = "LTC #  " + dt.Rows[0]["LTC"].ToString();
                                lblLTC.Visible = true; lblLTC.ForeColor = Color.Red;
                                btnLabelPrint.BackgroundImage = BelmeRix.Properties.Resources.silver_small_button;
                            }
                            else
                            {
                                btnLabelPrint.BackgroundImage = BelmeRix.Properties.Resources.silver_menubg;
                            }

                            // Line breaks become spaces, then runs of five, four, three and two
                            // spaces are each replaced by one space, in that order. For example,
                            // "12  Main\r\nSt" becomes "12  Main St" and then "12 Main St".
                            txtPAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim(); ;
                            // The patient's Gender value is matched against the RecordID column
                            // that ComboFiller sets as ValueMember.
                            cmbGender.SelectedValue = dt.Rows[0]["Gender"].ToString();

                            // With no DOB, the age label is hidden and DtpDOB keeps whatever value
                            // it had before.
                            if ((dt.Rows[0]["DOB"].ToString() != "" && dt.Rows[0]["DOB"].ToString() != null))
                            {
                                DtpDOB.Value = Convert.ToDateTime(dt.Rows[0]["DOB"].ToString());
                                DateTime serverDate = ClsGeneral.ServerDate();
                                // Age is the year difference between the server date and the DOB,
                                // less one if this year's birthday has not come yet. For example,
                                // a birth in June and a server date in March twenty-four years
                                // later give 24 first. AddYears(24) then lands after the server
                                // date, so the result is 23.
                                int strAge = serverDate.Year - DtpDOB.Value.Year;
                                if (serverDate.Date < DtpDOB.Value.Date.AddYears(strAge))
                                {
                                    strAge--;
                                }
                                lblAge.Text = " Age : " + strAge.ToString().Trim();
                                lblAge.Visible = true;
                            }
                            else
                            {
                                lblAge.Visible = false;
                            }

                            txtCellPhone.Text = dt.Rows[0]["cell_Phone"].ToString();
                            txtHomePhone.Text = dt.Rows[0]["Phone"].ToString();
                            txtWorkPhone.Text = dt.Rows[0]["Work_Phone"].ToString();

                            long remarkPatientId;
                            // TryParse leaves remarkPatientId at 0 when the Tag is not a whole
                            // number. The remark query is then built with the parsed number, not
                            // the raw Tag text.
                            long.TryParse(txtPName.Tag.ToString(), out remarkPatientId);
                            // Remarks are ordered newest first by recordid. Each non-empty remark
                            // is appended with a trailing comma and line break. The box is emptied
                            // first, so a patient without remarks shows none.
                            System.Data.DataTable dtRmk = GARLADOR.BLL.DB.GetData("select * from Rx_PatientRemarks where patientid = " + remarkPatientId.ToString() + "  order by recordid desc ");
                            txtRemark.Text = "";
                            if (dtRmk != null)
                            {
                                if (dtRmk.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtRmk.Rows)
                                    {
                                        if (dr["Remarks"].ToString() != "")
                                        {
                                            txtRemark.Text = txtRemark.Text + dr["Remarks"].ToString() + ",\r\n";
                                        }
                                    }
                                }
                            }
                            // A Suspended value of "1" replaces any INACTIVE text. With a reason
                            // such as "moved" the label reads "PATIENT SUSPENDED : MOVED"; without
                            // a reason it reads "SUSPENDED".
                            if (dt.Rows[0]["Suspended"].ToString() == "1")
                            {
                                PatientSuspended = true;
                                lblPatStatus.Text = "Suspended".ToUpper();
                                if (dt.Rows[0]["SuspendedReason"].ToString() != "")
                                {
                                    lblPatStatus.Text = ("Patient Suspended : " + dt.Rows[0]["SuspendedReason"].ToString()).Trim().ToUpper();
                                }
                                lblPatStatus.Visible = true;
                                lblPatStatus.ForeColor = Color.Red;
                            }
                            else
                            {
                                PatientSuspended = false;
                            }
                        }
                        // Focus goes back to txtSNo after any lookup attempt with a non-empty Tag,
                        // whether or not a single patient row was found.
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches failures outside the balance block, such as a missing column in the
                // patient row or a bad DOB conversion. Controls filled before the failure keep
                // their new values.
                GARLADOR.BLL.Errorlog.WriteError("profile", "GetPatientData", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }


        private void fillCombo()
        {

            try
            {
                // The gender combo is the only one filled here; it gets the master rows whose Type
                // equals the name of MasterType.Gender.
                ComboFiller(cmbGender, GARLADOR.Utils.MasterType.Gender.ToString());
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "fillCombo", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Builds a combo's data source from the cached master table GlobalVariables.DTRxMaster.
        /// Rows whose Type matches strMasterType are copied, value by value, into a clone with the
        /// same columns. A "Select" row with id "0" is then put first, and the combo shows Code
        /// while its value comes from RecordID.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            Master objMaster = new Master();
            try
            {
                System.Data.DataTable _MasterList = null;
                System.Data.DataRow dr;

                System.Data.DataRow[] ListRow;
                ListRow = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                System.Data.DataTable tbl = null;
                // Clone copies only the schema, so the filtered rows below are added as new rows
                // and the cached table itself is never changed.
                tbl = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in ListRow)
                {
                    tbl.Rows.Add();
                    foreach (DataColumn column in tbl.Columns)
                    {
                        // Copying column by column gives the new row the same values as the cached
                        // row without moving that row out of DTRxMaster.
                        tbl.Rows[tbl.Rows.Count - 1][column.ColumnName] = row[column.ColumnName];
                    }
                }
                _MasterList = tbl;


                objMaster = new Master();

                if (_MasterList == null)
                {
                    _MasterList = objMaster.List(strMasterType);
                }
                if (_MasterList != null)
                {
                    dr = _MasterList.NewRow();
                    // The placeholder goes in at index 0, so a combo with no real choice selected
                    // shows "Select" and has the value "0".
                    _MasterList.Rows.InsertAt(dr, 0);
                    _MasterList.Rows[0]["recordid"] = "0";
                    _MasterList.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the inserted and copied rows as unchanged, so the bound
                    // table carries no pending row states.
                    _MasterList.AcceptChanges();

                    cmb.DataSource = _MasterList;
                    // DataTable column lookup ignores case when there is no exact match, so "Code"
                    // and "RecordID" bind to the "code" and "recordid" columns set above.
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dd = null;
                    dd = new DataTable();
                    dr = dd.NewRow();
                    dd.Rows.InsertAt(dr, 0);
                    dd.Rows[0]["recordid"] = "0";
                    dd.Rows[0]["code"] = "Select";
                    dd.AcceptChanges();
                    cmb.DataSource = dd;

                }
            }

            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "ComboFiller", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

            finally
            {
                // The Master instance is dropped in finally on both the success and the error
                // path.
                objMaster = null;
            }
        }



        private void BlankPatient()
        {
            try
            {
                // Clears only the address, the three phone boxes, the name text and the remarks.
                // Gender, DOB, the labels and txtPName.Tag keep their values.
                txtPAddress.Text = ""; txtCellPhone.Text = ""; txtHomePhone.Text = ""; txtPName.TextBox1.Text = ""; txtRemark.Text = ""; txtWorkPhone.Text = "";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "BlankPatient", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// For resetting Rx List
        /// </summary>
        private void ResetGrid(DataGridView dgv)
        {
            try
            {
                // Setting DataSource to null unbinds the grid, so the rows that came from the
                // bound source disappear.
                dgv.DataSource = null;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "ResetGrid", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// For checking whether user is authorized or not.
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {

            try
            {
                // The rights string for key "7" goes into Flag1. Any value other than the two
                // accepted ones, including an empty string, denies access.
                Flag1 = ClsGeneral.GetUserRights("7");
                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "CheckUserRights", ex.Message, ex);
                v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                // An exception during the check counts as a denial, so the constructor then skips
                // building the controls.
                return false;
            }

        }

        /// <summary>
        /// Walks CtrlNames and wires each named control for Enter-key navigation. Names starting
        /// with "btn" or "tab" are skipped, so buttons and tabs keep their default key handling.
        /// Matching controls lose TabStop and get obj_KeyDown. Plain text boxes and combos also get
        /// the focus colour handlers, and some text inputs are forced to upper case.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CtrlName in CtrlNames)
                {
                    // Find searches nested containers too, so a name only needs to be unique
                    // within the form, not within one panel.
                    Allctrls = this.Controls.Find(CtrlName, true);
                    // Every name in CtrlNames needs at least three characters, because
                    // Substring(0, 3) throws on shorter names and the catch would end the whole
                    // loop.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    if (Allctrls.Length == 1)
                    {

                        // The check compares the full runtime type name, so a subclass of TextBox
                        // does not match and falls through to the later checks.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            // Handlers are added with +=, so every call of this method adds
                            // another subscription to each control.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                            continue;
                        }
                        if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                            continue;
                        }

                    }
                }
            }
            catch (Exception f_err)
            {
                v.MsgBox(f_err.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "ChangeControlonEnter", f_err.Message, f_err);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is found again by name, so if two controls share a name the first match
            // found gets the highlight colour.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal back colour by passing the first control found under the
            // sender's name to ClsGeneral.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }
        /// <summary>
        /// Simulates an Enter press on the named control. Through obj_KeyDown and
        /// GetFocusOnNextControl, focus moves to the control after that name in CtrlNames, not to
        /// the named control itself. Failures are logged under the name ChangeControlonEnter.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // A SearchCombo is passed through its inner TextBox1, whose Parent is the
                    // SearchCombo, so obj_KeyDown navigates by the SearchCombo's name.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception f_err)
            {
                v.MsgBox(f_err.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "ChangeControlonEnter", f_err.Message, f_err);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While IsLoaded is false, every key goes to the base class unchanged.
            if (!IsLoaded)
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            int CurrentIndex = 0;
            int index = 0;
            // Both key-down kinds are handled, so these keys also work when Alt is held and
            // Windows sends the key as a system key.
            if (msg.Msg == 0x100 || msg.Msg == 0x104) //m_keydown or WM_SYSKEYDOWN
            {
                // keyData.ToString() includes modifiers, for example "Escape, Shift", so only the
                // bare key matches these tests.
                if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                    // Returning true marks the key as handled, so the focused control never
                    // receives it.
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    getPageUp();
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    getPageDown();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backwards through CtrlNames past hidden or disabled controls. For a TabPage it
        /// first moves the parent TabControl to the previous page, then keeps going. For the first
        /// usable control it returns its index minus one. For example, from index 5 with the
        /// control at 4 usable the result is 3. If 4 is hidden and 3 is usable the result is 2, and
        /// index 0 gives -2.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // The tab is only stepped back while SelectedIndex is above 0, so the
                        // first page is never moved past.
                        if (((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex = ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        void obj_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // Each branch forces upper case and then puts the caret at the end. Assigning Text
                // resets the selection, so without the Select call typing would continue at the
                // start.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception f_err)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "obj_TextChanged", f_err.Message, f_err);
                v.MsgBox(f_err.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next usable control through
        /// ClsGeneral.setctrlfocus. When the next control is hidden or disabled, its name becomes
        /// CurrentCtrl, so the next loop pass matches it and tries the one after. For example, with
        /// A, B, C and B hidden, Enter on A reaches C.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int CurrentIndex = 0;
                int nextIndex = 0;
                foreach (string CtrlName in CtrlNames)
                {
                    if (CtrlName == CurrentCtrl)
                    {
                        nextIndex = CurrentIndex + 1;
                        // If the current control is the last name in CtrlNames, the method returns
                        // and focus stays where it is.
                        if (CtrlNames.Length > nextIndex)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[nextIndex], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            while (true)
                            {
                                nextIndex = nextIndex + 1;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    // Focus moves only when exactly one control carries the next
                                    // name; duplicate names stop the move at this step.
                                    if (Allctrls.Length == 1)
                                    {
                                        ClsGeneral.setctrlfocus(this.Controls.Find(CtrlName, true)[0], Allctrls[0]);
                                        return;
                                    }
                                    break;
                                }
                                else
                                {
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        else return;
                    }
                    CurrentIndex = CurrentIndex + 1;
                }
            }
            catch (Exception f_err)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "GetFocusOnNextControl", f_err.Message, f_err);
                v.MsgBox(f_err.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// For composite controls the inner text box gets focus, so the caret lands in the editable
        /// part. Other control types are focused directly.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        void obj_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Only Enter moves focus; every other key passes through untouched.
                if ((e.KeyCode == Keys.Enter))
                {
                    // An AutoCompleteTextBox navigates by its parent's name, so the position in
                    // CtrlNames is that of its container.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Parent.Name);
                    }
                    else
                    {
                        if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            // Inside a SearchCombo, Enter moves on only while its SetCtr control
                            // is not visible; otherwise the key is left for the SearchCombo.
                            if (!((GARLADOR.Controls.SearchCombo)((System.Windows.Forms.Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Parent.Name);
                            }
                        }
                        else
                        {
                            GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Name);
                        }
                    }
                }
            }
            catch (Exception f_err)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "obj_KeyDown", f_err.Message, f_err);
                v.MsgBox(f_err.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character an Enter press produces in KeyPress. It moves focus to
            // btnSearch and enables that button through ClsGeneral.EnabledButton, so the next
            // Enter can trigger the search.
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
                ClsGeneral.EnabledButton(new Button[] { btnSearch }, true);
            }
        }
    }
}
