/*
 * Builds the screen that lists medication orders per patient and prints Medication Administration
 * Record (MAR) sheets for the rows the user ticks. The constructor checks the user's rights before
 * anything is built, and the load steps fill the form-type and nursing-home lists and set a
 * one-month date range. The generate button asks NursingHomeReports.PrintMAR for rows and
 * formatPatientMAR regroups them into a grid with one bold header row per patient. The print
 * button must run after a grid exists, because validate collects the ticked record IDs into
 * strcheckedRecordID, which btnPrint_Click then uses to query each patient's rows, count pages and
 * call GetReport_new. Read-only users can browse the grid, but the load step disables both print
 * buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GARLADOR.BLL;
using GARLADORCustomControl;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        #region Decelration
        private System.ComponentModel.IContainer components = null;
        nursing objNursing = new nursing();
        NursingHomeReports objNHReport = new NursingHomeReports();
        DataTable dtNursing = new DataTable();
        DataTable dtForm = new DataTable();
        /// <summary>
        /// Rights level for this screen, filled by CheckUserRights; the load step reads it to
        /// decide whether the print buttons are enabled.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Raw rows from the last generate, before they are grouped by patient; formatPatientMAR
        /// reads it.
        /// </summary>
        DataTable dtNHReport = new DataTable();
        string NHPatient = string.Empty;
        /// <summary>
        /// The grouped table last bound to dgvSearch, with patient header rows included.
        /// </summary>
        DataTable forReport = null;
        /// <summary>
        /// Reset to 1 before each patient's reports in btnPrint_Click.
        /// </summary>
        int currentpage = 0;
        BelmeRix.Administration.DsPRNReport ds = new BelmeRix.Administration.DsPRNReport();
        Reportview objReportview = new Reportview();
        private DataTable DtPRN = null;
        private DataTable DtPhysician = null;
        /// <summary>
        /// Rows per printed page, used to work out each patient's page count.
        /// </summary>
        int NoofPage = 9;
        int TotalSelectedId = 0;
        /// <summary>
        /// Comma-separated RecordIDs of the ticked grid rows; validate and validateOrderSheet set
        /// it, and the print queries put it inside an SQL IN list.
        /// </summary>
        string strcheckedRecordID = "";
        BelmeRix.PrintMar obj = new BelmeRix.PrintMar();
        CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument = new ReportDocument();
        string AllVisibleColumns = "";
        private string PatientPRN = "";
        private int pageLen = 0;
        public int RowRemain = 0;
        private string AllergyBoxWidth = "";
        System.Data.DataTable DTLiteralsSettings = null;
        string PatientReport = string.Empty;
        string finalAlergy = "";
        string Allergy = string.Empty;
        string DOBReport = string.Empty;
        string GenderReport = string.Empty;
        string NurseReview = string.Empty;
        string NurseReviewDate = string.Empty;
        string PatientDaignosis = string.Empty;
        string PatientDiet = "";
        string PatientRoom = string.Empty;
        string PatientBed = string.Empty;
        string PageNO = string.Empty;
        string AdmissionDate = string.Empty;
        string MARDisclaimer = string.Empty;
        string _PagePatientID = "";
        int _pageCount = 0;
        decimal _sectionGap = 0;
        public string PrinterName = "";
        #endregion
        #region MainForm

        /// <summary>
        /// Runs the rights check first and keeps its boolean in Tag; the controls are initialised
        /// only when the check passes.
        /// </summary>
        public PrintMAR()
        {
            try
            {
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    // A user without rights gets the form closed here, and InitializeComponent is
                    // not reached.
                    this.Close();
                }
                else
                {

                    InitializeComponent();
                    InitializeAllControls();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PrintMAR", ex.Message, ex);

            }
        }
        #region CheckUserRights
        /// <summary>
        /// Returns true only when the rights code for this screen gives "FullAccess" or "ReadOnly";
        /// any other value, or an exception, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {

            try
            {

                Flag = ClsGeneral.GetUserRights("183");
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
                Errorlog.WriteError("PrintMAR", "CheckUserRights", ex.Message, ex);
                return false;
            }



        }
        #endregion
        #region PrintMAR_Load

        /// <summary>
        /// Sets the starting state of the screen after the controls are built; the patient box
        /// starts hidden and the Print buttons follow the rights level.
        /// </summary>
        private void PrintMAR_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSort.SelectedIndex = 0;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);

                lblName.Visible = false;
                txtPName.Visible = false;
                // DefaultSettings sets cmbToTime to index 0, so the later line that picks the last
                // To time must stay after this call.
                DefaultSettings();

                DGVPName.Location = new Point(13, 80);
                DGVPName.Size = new System.Drawing.Size(800, 500);
                DGVPName.Visible = false;
                // Ties the patient search box to the lookup grid placed above so matches show in
                // DGVPName; leaving the box triggers PatientChanged.
                txtPName.SetCtr = DGVPName;
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.Leave += new EventHandler(PatientChanged);
                txtPName.CtrlType = "Patient";
                cmbForm.DropDownWidth = 200;
                cmbToTime.SelectedIndex = cmbToTime.Items.Count - 1;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                dgvSearch.ReadOnly = false;
                cmbForm.SelectedIndex = 0;
                cmbFiltersPRN.SelectedIndex = 0;

                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PrintMAR_Load", ex.Message, ex);
            }
            finally
            {


                // This runs in finally, so the buttons reflect the rights level even if a setup
                // step above threw.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnPrintFrofile.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[2] { btnPrint, btnPrintFrofile }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnPrintFrofile.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[2] { btnPrint, btnPrintFrofile }, true);
                }
            }

            // The serial-number box stays hidden until a report has been generated.
            txtSNo.Visible = false;
            label4.Visible = false;
        }
        #endregion

        /// <summary>
        /// When the patient box loses focus, selects that patient's nursing home default form. The
        /// patient ID lives in txtPName.Tag, and a null or empty Tag becomes "0", so the query then
        /// finds no patient and cmbForm is left as it is.
        /// </summary>
        private void PatientChanged(object sender, EventArgs e)
        {
            try
            {
                string PatId = txtPName.Tag == null ? "0" : txtPName.Tag.ToString() == "" ? "0" : txtPName.Tag.ToString();
                DataTable dtdefaultform = DB.GetData("select isnull(DefaultForm,0) from rx_nursinghome where recordid in (select nursingid from rx_patient where recordid=" + PatId + ")");
                if (dtdefaultform.Rows.Count > 0)
                {

                    // A default form of 0 selects the "Select" placeholder that PopulateForm
                    // inserts.
                    cmbForm.SelectedValue = dtdefaultform.Rows[0][0].ToString();
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "Amt_Changed", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #region Cancel Button
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Default Setting
        /// <summary>
        /// Starts both time lists at their first entry and sets the dates to the whole of the next
        /// month. If the current date is in month M, From becomes day 1 of M+1, and To is one month
        /// later minus a day, which is the last day of M+1.
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
                cmbFromTime.SelectedIndex = 0;
                cmbToTime.SelectedIndex = 0;
                DtpFromDate.Value = new DateTime(GlobalData.GlobalVariables.CurrentDate.Year, GlobalData.GlobalVariables.CurrentDate.Month, 1).Date.AddMonths(1).Date;
                DtpToDate.Value = DtpFromDate.Value.AddMonths(1).AddDays(-1).Date;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "DefaultSettings", ex.Message, ex);
            }

        }
        #endregion
        #region InitializeAllControls
        /// <summary>
        /// The filter lists are set before the tables are loaded; PopulateForm must run so that
        /// cmbForm has its "Select" entry before anything reads the form value.
        /// </summary>
        private void InitializeAllControls()
        {
            //fuction includes all poluate function
            try
            {
                cmbFiltersPRN.SelectedIndex = 0;
                cmbTreatment.SelectedIndex = 0;
                cmbDisplayControls.SelectedIndex = 0;
                cmbIgnoreDcDate.SelectedIndex = 0;
                PopulateForm();
                PopulateNursingHome();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "InitializeAllControls", ex.Message, ex);
            }

        }
        #endregion
        #region populateMar
        /// <summary>
        /// Loads every form type into cmbForm with a "Select" row (value "0") at index 0, which
        /// validate treats as no choice. Column 0 and column 1 of RX_FormType are taken to be the
        /// ID and the display name.
        /// </summary>
        private void PopulateForm()
        {
            try
            {
                dtForm = DB.GetData("Select * from RX_FormType");
                if (dtForm != null)
                {
                    //Adding Temporary MARDisclamier
                    DataTable dtADT = DB.GetData("Select top 1 item from RX_MARReport where item='MARDisclaimer'");
                    // When no MARDisclaimer layout row exists at all, one insert per form type is
                    // batched into a single statement so that every form type gets a disclaimer
                    // line.
                    if (dtADT.Rows.Count <= 0)
                    {

                        string strAQQ = "";
                        foreach (DataRow dr in dtForm.Rows)
                        {
                            strAQQ = strAQQ + " Insert into rx_MARReport values('MARDisclaimer',50,1060,'84', 1,1,'10.0','30','Arial'," + dr["RecordID"].ToString() + ", 35,3,100,50); ";

                        }
                        // The statement runs only when at least one form type produced an insert.
                        if (strAQQ != "") DB.ExecuteQuery(strAQQ);
                    }
                    //Adding Temporary MARDisclamier End



                    DataRow NewRow = dtForm.NewRow();
                    dtForm.Rows.InsertAt(NewRow, 0);
                    dtForm.Rows[0][0] = "0";
                    dtForm.Rows[0][1] = "Select";
                    cmbForm.DataSource = dtForm;
                    cmbForm.DisplayMember = "Name";
                    cmbForm.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateForm", ex.Message, ex);
            }
        }
        #endregion
        #region PopulateNursingHome
        /// <summary>
        /// Lists active nursing homes that have at least one patient, ordered by name, and puts
        /// "Select All" (value "0") first. The generate button reads index 0 as no nursing home
        /// filter.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                dtNursing = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dtNursing != null)
                {
                    DataRow NewRow = dtNursing.NewRow();
                    dtNursing.Rows.InsertAt(NewRow, 0);
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "Select All";
                    cmbNursingHome.DataSource = dtNursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex);
            }

        }
        #endregion

        #endregion
        #region Function

        /// <summary>
        /// Function validate if report can be generated on not.
        /// </summary>
        /// <returns></returns>
        #region ValidateMARPrint
        private bool validateMARPrint()
        {

            // The try block always returns true here, so generating is never blocked at this step.
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "validateMARPrint", ex.Message, ex);
                return false;
            }
        }
        #endregion
        #region DgvReadSetting

        /// <summary>
        /// Leaves column 0 editable and makes every other column read-only.
        /// </summary>
        private void DgvReadSetting()
        {
            try
            {
                for (int col = 1; col < dgvSearch.Columns.Count; col++)
                {
                    dgvSearch.Columns[col].ReadOnly = true;
                }
            }

            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "DgvReadSetting", ex.Message, ex);
            }
        }
        #endregion
        #region btnGenReport_Click
        /// <summary>
        /// to generate a report that do not have to print or preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            // Shows the serial-number entry as soon as a generate is attempted; formatPatientMAR
            // hides it again when nothing is found.
            txtSNo.Visible = true;
            label4.Visible = true;
            try
            {

                //set cursor shape
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataView objDv;
                bool TmpValidation = false;

                TmpValidation = validateMARPrint();
                if (TmpValidation == true)
                {

                    // The BLL object is reused between runs, so every filter property is set again
                    // here before each PrintMAR call.
                    objNHReport.FromDate = DtpFromDate.Value.ToString("MM/dd/yyyy");
                    objNHReport.ToDate = DtpToDate.Value.ToString("MM/dd/yyyy");

                    // Index 0 is the "Select All" row, sent as a null code so no nursing home
                    // filter applies.
                    if (cmbNursingHome.SelectedIndex == 0)
                        objNHReport.NursingHomeCode = null;
                    else
                        objNHReport.NursingHomeCode = cmbNursingHome.SelectedValue.ToString().Trim();

                    if (txtPName.Visible == false)
                    {
                        objNHReport.PatientID = "";

                    }
                    else
                    {
                        // When the patient box is visible, the patient ID comes from txtPName.Tag.
                        objNHReport.PatientID = txtPName.Tag.ToString();
                    }

                    {
                        // Non-PRN rows are fetched with the time window and sorted by drug name or
                        // by the six sort-time columns. PRN rows are fetched without times and
                        // without sorting. "All" appends the PRN rows after the sorted non-PRN
                        // rows. Any other filter text leaves dtNHReport as it was from the last
                        // run.
                        if (cmbFiltersPRN.SelectedItem.ToString() == "Non PRN")
                        {
                            objNHReport.IsPRN = "0";
                            objNHReport.FromTime = cmbFromTime.Text.Trim();
                            objNHReport.ToTime = cmbToTime.Text.Trim();
                            objDv = new DataView(objNHReport.PrintMAR());
                            objDv.Sort = cmbSort.SelectedIndex == 0 ? " drugname" : "Sorttime1,Sorttime2,Sorttime3,Sorttime4,Sorttime5,Sorttime6";
                            dtNHReport = objDv.ToTable();
                        }
                        else if (cmbFiltersPRN.SelectedItem.ToString() == "Only PRN")
                        {
                            objNHReport.IsPRN = "1";
                            dtNHReport = objNHReport.PrintMAR();
                        }
                        else if (cmbFiltersPRN.SelectedItem.ToString() == "All")
                        {
                            objNHReport.IsPRN = "0";
                            objNHReport.FromTime = cmbFromTime.Text.Trim();
                            objNHReport.ToTime = cmbToTime.Text.Trim();
                            objDv = new DataView(objNHReport.PrintMAR());
                            objDv.Sort = cmbSort.SelectedIndex == 0 ? " drugname" : "Sorttime1,Sorttime2,Sorttime3,Sorttime4,Sorttime5,Sorttime6";
                            dtNHReport = objDv.ToTable();

                            // FromTime and ToTime are still set from the non-PRN call when the PRN
                            // rows are fetched.
                            objNHReport.IsPRN = "1";
                            DataTable dtPRNReport = objNHReport.PrintMAR();
                            if (dtPRNReport.Rows.Count > 0)
                            {
                                dtNHReport.Merge(dtPRNReport);
                            }
                        }

                    }
                    // formatPatientMAR runs even if none of the filter branches matched, so the
                    // grid then shows the previous result again.
                    formatPatientMAR();
                }
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnGenReport_Click", ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Collapses runs of commas into one and trims a leading or trailing comma. For ",a,,,b,"
        /// the ",,," replace gives ",a,b,", and trimming both ends gives "a,b". Six commas in a row
        /// become ",," after the five-comma replace, then ",". That lone comma becomes "". An empty
        /// string is returned unchanged.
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
        /// Regroups dtNHReport by patient into a clone of its schema. Each patient gets a header
        /// row first, then that patient's orders numbered from 1. The result is bound to dgvSearch
        /// and kept in forReport.
        /// </summary>
        private void formatPatientMAR()
        {

           

            DataTable dtFinal = dtNHReport.Clone();
            string Patient = "";

            DataView DTView = new DataView(dtNHReport);
            // Patients are visited in name order; each patient's orders keep their order in
            // dtNHReport, so the sort chosen at generate time is kept inside each group.
            DTView.Sort = "PatientName";
            DataTable dtt = DTView.ToTable();
            foreach (DataRow dr1 in dtt.Rows)
            {
                // Patient holds the IDs already done, each followed by a comma. Wrapping both
                // sides in commas makes the match exact: after "1,12," a check for ",2," fails, so
                // ID 2 is not taken as seen.
                if (("," + Patient + ",").Contains("," + dr1["PatientID"].ToString() + ","))
                { }
                else
                {

                    Patient=Patient+ dr1["PatientID"].ToString()+",";
                    DataRow[] dr = dtNHReport.Select("PatientID='" + dr1["PatientID"].ToString() + "'");
                    if (dr.Length > 0)
                    {

                        DataRow drh = dtFinal.NewRow();
                        // Header row: Sig shows the name and order count, for example "Smith (3
                        // Rx) ". SNo is left empty, which is how SetNursingMarColumnWidth spots
                        // header rows.
                        drh["Sig"] = dr[0]["PatientName"].ToString() + " (" + dr.Length.ToString() + " Rx) ";
                        // For a suspended patient, the header's Timings shows "SUSPENDED# "
                        // followed by the reason in upper case, or "PATIENT SUSPENDED" when no
                        // reason is given.
                        if (dr[0]["Suspended"].ToString().Trim() == "1")
                        {
                            if (dr[0]["SuspendedReason"].ToString().Trim() != "")
                                drh["Timings"] = ("Suspended# " + dr[0]["SuspendedReason"].ToString().Trim()).ToUpper().Trim();
                            else
                                drh["Timings"] = "Patient Suspended".ToUpper().Trim();
                        }
                        dtFinal.Rows.Add(drh);

                        int sno = 1;
                        foreach (DataRow dr2 in dr)
                        {
                            DataRow dr3 = dtFinal.NewRow();
                            // Every column is copied as a string, and Timings is first passed
                            // through RemoveComma. SNo is overwritten with the number within this
                            // patient, so the numbering starts again at 1 for each patient.
                            foreach (DataColumn dc in dtFinal.Columns)
                            {
                                if (dc.ColumnName == "SNo") dr3[dc.ColumnName] = sno.ToString();

                                if (dc.ColumnName.ToUpper() == "Timings".ToUpper())
                                    {
                                    dr3[dc.ColumnName] = RemoveComma(dr2[dc.ColumnName].ToString());
                                }
                                else
                                {
                                    dr3[dc.ColumnName] = dr2[dc.ColumnName].ToString();

                                    if (dc.ColumnName == "SNo") dr3[dc.ColumnName] = sno.ToString();

                                }
                            }
                            dtFinal.Rows.Add(dr3);
                            sno++;
                        }

                    }
                }
            }


            dgvSearch.DataSource = dtFinal;
            forReport = dtFinal;
            // With rows, the grid is formatted, the select buttons appear and focus moves to the
            // serial-number box; with none, the grid is cleared and the serial-number box is
            // hidden again.
            if (dtFinal.Rows.Count > 0)
            {
                SetNursingMarColumnWidth();
                btnSelectAll.Visible = true;
                btnUnselect.Visible = true;
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                dgvSearch.DataSource = null;
                Validation.v.MsgBox("Record not found..!!");
                txtSNo.Visible = false;
                label4.Visible = false;
            }
        }

        #region SetNursingMarColumnWidth

        /// <summary>
        /// Formats dgvSearch after each generate: hides helper columns, sets widths and the font,
        /// shades patient header rows and marks discontinue dates. The columns named here must
        /// exist in the PrintMAR result, or the first missing one throws and the formatting after
        /// it is skipped.
        /// </summary>
        private void SetNursingMarColumnWidth()
        {
            try
            {

                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Select");
                ClsGeneral.DisableDGVSorting(dgvSearch);
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvSearch.ReadOnly = false;

                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["TotalMar"].Visible = false;
                dgvSearch.Columns["SortedTime"].Visible = false;
                dgvSearch.Columns["TotalTiming"].Visible = false;
                dgvSearch.Columns["Suspended"].Visible = false;
                dgvSearch.Columns["SuspendedReason"].Visible = false;
                dgvSearch.Columns["Sorttime1"].Visible = false;
                dgvSearch.Columns["Sorttime2"].Visible = false;
                dgvSearch.Columns["Sorttime3"].Visible = false;
                dgvSearch.Columns["Sorttime4"].Visible = false;
                dgvSearch.Columns["Sorttime5"].Visible = false;
                dgvSearch.Columns["Sorttime6"].Visible = false;
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 20;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["RX#"].Width = 40;
                dgvSearch.Columns["DrugName"].Width = 120;
                dgvSearch.Columns["Sig"].Width = 200;

                dgvSearch.Columns["PrescriberName"].Width = 80;
                dgvSearch.Columns["DiscontinueDate"].Width = 80;
                dgvSearch.Columns["Timings"].Width = 200;
                dgvSearch.Columns["PatientName"].Visible = false;
                dgvSearch.Columns["Generic_Drug"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;
                // Column 0 stays editable, which leaves the tick column usable; all other columns
                // become read-only.
                for (int col = 1; col < dgvSearch.Columns.Count; col++)
                {
                    dgvSearch.Columns[col].ReadOnly = true;
                }
                // fromdate is day 1 of the month before the From month, and Todate is the To date
                // moved back one month. Formatting to a string and converting back keeps only the
                // date part.
                DateTime fromdate = Convert.ToDateTime(new DateTime(DtpFromDate.Value.Year, DtpFromDate.Value.Month, 1).AddMonths(-1).Date.ToString("MM/dd/yyyy"));
                DateTime Todate = Convert.ToDateTime(DtpToDate.Value.AddMonths(-1).Date.ToString("MM/dd/yyyy"));
                 DateTime dtpday = DateTime.Now;
                
                // Each row is styled inside its own try, so a row whose cells cannot be read is
                // left unstyled and the loop goes on.
                foreach (DataGridViewRow dgvrow in dgvSearch.Rows)
                {
                    try
                    {
                        // An empty SNo marks a patient header row, which is shaded light green
                        // (selected or not) and shown in bold.
                        if (dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Value.ToString().Trim() == "")
                        {
                            dgvSearch.Rows[dgvrow.Index].DefaultCellStyle.BackColor = Color.LightGreen;
                            dgvSearch.Rows[dgvrow.Index].DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            dgvSearch.Rows[dgvrow.Index].DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Bold);
                        }
                        if (dgvSearch.Rows[dgvrow.Index].Cells["DiscontinueDate"].Value.ToString().Trim()!="")
                        {
                            if (ClsGeneral.IsValidateDate(dgvSearch.Rows[dgvrow.Index].Cells["DiscontinueDate"].Value.ToString().Trim()))
                            {
                                dtpday = Convert.ToDateTime(dgvSearch.Rows[dgvrow.Index].Cells["DiscontinueDate"].Value.ToString().Trim());
                                // The two conditions together turn the cell red for any valid
                                // discontinue date before Todate, except a date exactly equal to
                                // fromdate.
                                if ((dtpday > fromdate && dtpday < Todate) || (dtpday < fromdate && dtpday < Todate))
                                {
                                    dgvrow.Cells["DiscontinueDate"].Style.BackColor = Color.Red;
                                }
                            }
                        }
                    }
                    catch
                    { 
                    }
                }



            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "SetNursingMarColumnWidth", ex.Message, ex);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Shows or hides the time-range controls to match the PRN filter. "Only PRN" hides all of
        /// them, because the PRN query takes no times. "Non PRN" shows the From/To lists but leaves
        /// label1 and chkSelectTimeRange as they were. "All" shows the From/To lists and hides
        /// those two.
        /// </summary>
        private void ChkPRN()
        {
            try
            {

                if (cmbFiltersPRN.SelectedIndex == cmbFiltersPRN.FindStringExact("Only PRN"))
                {
                    label1.Visible = false;
                    chkSelectTimeRange.Visible = false;
                    lblFrom.Visible = false;
                    cmbFromTime.Visible = false;
                    lblTo.Visible = false;
                    cmbToTime.Visible = false;
                }
                else if (cmbFiltersPRN.SelectedIndex == cmbFiltersPRN.FindStringExact("Non PRN"))
                {
                    lblFrom.Visible = true;
                    cmbFromTime.Visible = true;
                    lblTo.Visible = true;
                    cmbToTime.Visible = true;
                }
                else if (cmbFiltersPRN.SelectedIndex == cmbFiltersPRN.FindStringExact("All"))
                {
                    lblFrom.Visible = true;
                    cmbFromTime.Visible = true;
                    lblTo.Visible = true;
                    cmbToTime.Visible = true;
                    label1.Visible = false;
                    chkSelectTimeRange.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "ChkPRN", ex.Message, ex);
            }

        }

        #region cmbFiltersPRN_SelectedIndexChanged

        /// <summary>
        /// Selecting a nursing home preselects its default form in cmbForm, when it has one.
        /// </summary>
        private void cmbNursingHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // During data binding SelectedValue can be null, empty or a DataRowView, so the
                // handler returns until a real ID is bound.
                if (cmbNursingHome.SelectedValue == null || cmbNursingHome.SelectedValue.ToString().Trim() == "System.Data.DataRowView" || cmbNursingHome.SelectedValue.ToString().Trim() == "") return;
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    // Index 0 is "Select All" and has no row of its own, so only later entries are
                    // looked up; a DefaultForm that is null, empty or "0" leaves the form choice
                    // alone.
                    DataRow[] dr = dtNursing.Select("RecordId = " + Convert.ToInt32(cmbNursingHome.SelectedValue.ToString()));
                    if (dr[0]["DefaultForm"] != null && dr[0]["DefaultForm"].ToString() != "" && dr[0]["DefaultForm"].ToString() != "0")
                    {
                        cmbForm.SelectedValue = dr[0]["DefaultForm"].ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "cmbNursingHome_SelectedIndexChanged", ex.Message, ex);
            }

        }
        private void cmbFiltersPRN_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ChkPRN();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "cmbFiltersPRN_SelectedIndexChanged", ex.Message, ex);
            }


        }
        #endregion
        #region PrintData
        /// <summary>
        /// function print a data.
        /// </summary>
        /// <param name="display controls"></param>
        private void PrintData(string visiblecolumns)
        {
            // Hides every visible grid column whose name is not listed in visiblecolumns, then
            // sends the grid to the print document and opens a preview. The hidden names are saved
            // in AllVisibleColumns, each followed by a comma.
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (dgvSearch.Rows.Count != 0)
                {

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    AllVisibleColumns = "";
                    foreach (DataGridViewColumn col in dgvSearch.Columns)
                    {
                        if (dgvSearch.Columns[col.Name].Visible == true)
                        {
                            // This is a substring test, so a column counts as listed if its name
                            // appears anywhere inside the string, including inside a longer name.
                            if (!visiblecolumns.Contains(col.Name))
                            {
                                dgvSearch.Columns[col.Name].Visible = false;
                                AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                            }
                        }
                    }

                    ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Print on Mar Summary", DtpFromDate.Value.ToString("MM/dd/yyyy"), DtpToDate.Value.ToString("MM/dd/yyyy"));

                    PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                    printPreviewDialog1.Document = printDocument1;
                    printPreviewDialog1.Width = 850;
                    printPreviewDialog1.Height = 600;
                    printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                    ClsGeneral.BackGroundPopup(printPreviewDialog1);
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PrintData", ex.Message, ex);
            }
        }
        #endregion
        #region btnPrint_Click
        /// <summary>
        /// function export report on print and preview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region Patient physician

        private void RefreshPhysian(string PatID)
        {
            // Loads the patient's nursing home, its phone, and the attending and alternate
            // prescribers with their office phones into DtPhysician. A non-numeric ID sets it to
            // null and runs no query.
            if (ClsGeneral.IsNumeric(PatID))
            {
            DtPhysician = DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone',  isnull(Pr2.PrescriberName,'') as 'AltPhysician',isnull(Pr1.PrescriberName,'') as 'Physician', isnull(Pr1.Office_Phone,'') Phone ,  isnull(Pr2.Office_Phone,'') as 'AltPhone' from rx_patient P left join RX_NursingHome N on P.nursingid = N.recordid  left join RX_Prescriber Pr1 on P.AttendingPhysician= Pr1.recordid  left join RX_Prescriber Pr2 on P.AlternatePhysician  = Pr2.recordid where P.recordid = " + PatID);
            }
            else
            {
                DtPhysician = null;
            }
        }
        #endregion
        /// <summary>
        /// For each ticked patient, ordered by patient name, gets the selected non-PRN rows, the
        /// selected PRN rows and the literal orders. It works out the patient's total pages and
        /// calls GetReport_new for the non-PRN rows, then the PRN rows, then the literal orders.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (validate() )
                {

                   
                    // strcheckedRecordID comes from validate above and goes into the IN list as it
                    // is, so validate must run first.
                    DataTable PatRx = DB.GetData("select abc.Patientid from (Select distinct PatientId from RX_Process where recordid in (" + strcheckedRecordID + ") )abc left join rx_patient pt on pt.recordid=abc.Patientid order by pt.pname");

                    foreach (DataRow drp in PatRx.Rows)
                    {
                        DataTable dt = DB.GetData("Select *,0 IsLiteral,'' as 'TotalPage' from dbo.RXV_PRNReport where isnull(isprn,0) = '0' and patientID = '" + drp["PatientId"].ToString() + "' and recordid in (" + strcheckedRecordID + ") order by " + (cmbSort.SelectedIndex == 0 ? "Drug_Name" : "Sorttime1,Sorttime2,Sorttime3,Sorttime4,Sorttime5,Sorttime6"));
                        DataTable dt1 = DB.GetData("Select *,0 IsLiteral,'' as 'TotalPage' from dbo.RXV_PRNReport where isnull(isprn,0) = '1' and patientID = '" + drp["PatientId"].ToString() + "' and recordid in (" + strcheckedRecordID + ") order by " + (cmbSort.SelectedIndex == 0 ? "Drug_Name" : "Sorttime1,Sorttime2,Sorttime3,Sorttime4,Sorttime5,Sorttime6"));
                        DataTable dtLiteral = DB.GetData("SELECT " + drp["PatientId"].ToString() + "PatientID , LiteralOrder FROM Rx_PatientLiteralOrder where patientid= " + drp["PatientId"].ToString() + " and ltrim(rtrim(isnull(LiteralOrder,'')))!='' ");
                        // Each of the three sets adds ceiling(rows / NoofPage) pages, and an empty
                        // set adds none. With NoofPage 9: 20 non-PRN rows give 20/9 = 2 plus 1 for
                        // the remainder, so 3; 5 PRN rows give 1; exactly 9 rows give 1; no
                        // literals give 0; the total is 4.
                        int totalpage = 0;
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows.Count > NoofPage)
                            {
                                totalpage = dt.Rows.Count / NoofPage;
                                if (dt.Rows.Count % NoofPage > 0) totalpage = totalpage + 1;
                            }
                            else
                            {
                                totalpage = 1;
                            }
                        }

                        if (dt1.Rows.Count > 0)
                        {
                            if (dt1.Rows.Count > NoofPage)
                            {
                                totalpage = totalpage + Convert.ToInt32(dt1.Rows.Count / NoofPage);
                                if (dt1.Rows.Count % NoofPage > 0) totalpage = totalpage + 1;
                            }
                            else
                            {
                                totalpage = totalpage + 1;
                            }
                        }
                        if (dtLiteral.Rows.Count > 0)
                        {
                            if (dtLiteral.Rows.Count > NoofPage)
                            {
                                totalpage = totalpage + Convert.ToInt32(dtLiteral.Rows.Count / NoofPage);
                                if (dtLiteral.Rows.Count % NoofPage > 0) totalpage = totalpage + 1;
                            }
                            else
                            {
                                totalpage = totalpage + 1;
                            }
                        }
                        // Page numbering starts again for each patient, and the same totalpage is
                        // passed to all three report calls.
                        currentpage = 1;
                        GetReport_new(dt, false, drp["PatientId"].ToString(), null, totalpage, null);
                        GetReport_new(dt1, false, drp["PatientId"].ToString(), null, totalpage, null);

                        // The literal-order call needs a table with the report's columns. dtFrom
                        // is the non-PRN rows if there are any, else the PRN rows, else a single
                        // non-PRN row fetched again from the view. Its empty clone goes in as the
                        // first argument and dtFrom itself as the last.
                        DataTable dtFrom = null;


                        if (dt.Rows.Count > 0)
                            dtFrom = dt;
                        else if (dt1.Rows.Count > 0)
                            dtFrom = dt1;


                        if (dtFrom == null)
                        {
                            dtFrom = DB.GetData("Select top 1 *,0 IsLiteral,'' as 'TotalPage' from dbo.RXV_PRNReport where isnull(isprn,0) = '0' and patientID = '" + drp["PatientId"].ToString() + "' and recordid in (" + strcheckedRecordID + ") ");
                        }
                        GetReport_new(dtFrom.Clone(), true, drp["PatientId"].ToString(), dtLiteral, totalpage, dtFrom);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "btnPrint_Click", ex.Message, ex);
            }
        }
        #endregion
        #region Validate function
        /// <summary>
        /// Checks, in order: a nursing home is selected (index 0, "Select All", passes), a real
        /// form type is chosen, the grid is visible and has rows, and that form type has layout
        /// rows in Rx_MARReport. Only then are the ticked RecordIDs collected into
        /// strcheckedRecordID. The first failed check shows a message, moves focus where it applies
        /// and returns false.
        /// </summary>
        private bool validate()
        {
            if (cmbNursingHome.SelectedIndex < 0)
            {
                Validation.v.MsgBox("Invaild nursingh home");
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
                return false;
            }
            else if (cmbForm.SelectedIndex <= 0)
            {
                Validation.v.MsgBox("Invaild form type");
                cmbForm.Focus();
                cmbForm.SelectAll();
                return false;
            }
            else if (dgvSearch.Rows.Count <= 0 || dgvSearch.Visible == false)
            {
                Validation.v.MsgBox("No Record Found");
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
                return false;

            }
            if (cmbForm.SelectedIndex > 0)
            {
                DataTable dt = DB.GetData("select distinct FormType from Rx_MARReport where FormType = " + cmbForm.SelectedValue.ToString() + "");
                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invaild form setting");
                    cmbForm.Focus();
                    cmbForm.SelectAll();
                    return false;
                }
            }
            // ",0" entries are removed from the ID list, and an empty list or a lone "0" counts as
            // nothing selected.
            strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
            if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
            {
                Validation.v.MsgBox("No record selected..!!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The same checks as validate, without the form-type and layout checks; it also fills
        /// strcheckedRecordID with the ticked RecordIDs.
        /// </summary>
        private bool validateOrderSheet()
        {
            if (cmbNursingHome.SelectedIndex < 0)
            {
                Validation.v.MsgBox("Invaild nursingh home");
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
                return false;
            }
           
            else if (dgvSearch.Rows.Count <= 0 || dgvSearch.Visible == false)
            {
                Validation.v.MsgBox("No Record Found");
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
                return false;

            }
        
            strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
            if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
            {
                Validation.v.MsgBox("No record selected..!!");
                return false;
            }
            return true;
        }
        #endregion
    }
}
