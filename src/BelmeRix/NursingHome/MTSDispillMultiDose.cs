/*
 * Lists active prescriptions for all nursing homes, one home or one patient, filtered by MAR flag,
 * Rx type and dose-time window, and prints the checked rows as labels. getDispillData builds the
 * SQL filter, and formatPatientMAR inserts a header row for each patient before binding dgvSearch.
 * Header rows have an empty SNo and RX#, and clicking, colouring and selection readout all depend
 * on that. Print reads the checked rows through GetCheckedDetail as '#'-separated patient groups.
 * It then prints log labels one Rx at a time or splits each group into sheet-sized tables, using
 * paging fields that are reset for each group.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
using BelmeRix.Administration;
 
namespace BelmeRix.NursingHome
{
    public partial class MTSDispillMultiDose : Form
    {
        nursing objNursing = new nursing();
        NursingHomeReports objNHReport = new NursingHomeReports();
        /// <summary>
        /// Home list bound to cmbNursingHome; PopulateNursingHome inserts a "Select All" row at
        /// index 0, which getDispillData treats as no home filter.
        /// </summary>
        DataTable dtNursing = new DataTable();
        DataTable dtForm = new DataTable();
        /// <summary>
        /// Rights string from CheckUserRights, "FullAccess" or "ReadOnly" once the form is open;
        /// the finally block in the Load handler disables Print when it is "ReadOnly".
        /// </summary>
        public string  Flag = "";
        /// <summary>
        /// Raw query result from getDispillData; formatPatientMAR clones its schema for FinalTable
        /// and reads its rows grouped by patient.
        /// </summary>
        private DataTable dtNHReport = new DataTable();
        private string NHPatient = string.Empty;
        /// <summary>
        /// Number of sheet tables for the patient group being printed; btnPrint_Click resets it to
        /// 0 for each group before the ceiling division sets it.
        /// </summary>
        int pageLen = 0;
        /// <summary>
        /// Scratch result of Controls.Find, overwritten on every focus enter and leave.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Paging state for btnPrint_Click: record is the next source row, index the first row of
        /// the current sheet, and TableCount the next arrDataTable slot; all are reset for each
        /// patient group.
        /// </summary>
        int TotalSelectedId = 0, record = 0, TableCount = 0, index = 0;

        /// <summary>
        /// Blocks per label sheet, read from RX_Miscellaneous for the chosen label type; an empty
        /// value means 8 blocks when LabelAccross is computed.
        /// </summary>
        private string NoOfMTSBlock = "";
        /// <summary>
        /// 1-based block where the first sheet starts, taken from txtlblStrtsfrm for the two
        /// cassette types only; empty or non-numeric means no leading offset.
        /// </summary>
        private string OpusBlockStartsFrom = "";
        /// <summary>
        /// Lets the start-from offset apply once per Print click: the first group that uses it sets
        /// this to false, and the end of btnPrint_Click sets it back to true.
        /// </summary>
        bool isPrintShort = true;
        DsPRNReport ds = new DsPRNReport();
        /// <summary>
        /// Grid source built by formatPatientMAR; btnPrint_Click looks up each checked row's
        /// NoOfLabel in it by RecordID.
        /// </summary>
        DataTable FinalTable;
        private Reportview objReportview = new Reportview();
        /// <summary>
        /// Home and physician details loaded by RefreshPhysian; null when the patient id is not
        /// numeric.
        /// </summary>
        private DataTable DtPhysician = null;
        /// <summary>
        /// One DataTable per label sheet for the current patient group, each holding at most
        /// LabelAccross rows, blank rows included.
        /// </summary>
        DataTable[] arrDataTable;
        /// <summary>
        /// Blank rows needed to fill a sheet, used either as a leading offset or as trailing
        /// padding.
        /// </summary>
        public int RowRemain = 0;

        private string PatientReport = string.Empty;
       
        private string  Allergy = string.Empty;
        private string  DOBReport = string.Empty;
        private string  GenderReport = string.Empty;
#region Constructor
        /// <summary>
        /// Checks rights before any controls are built, then fills the home list; errors are shown
        /// and logged instead of being thrown to the caller.
        /// </summary>
        public MTSDispillMultiDose()
        {
            try
            {
                // Tag holds the bool returned by CheckUserRights; the cast on the next line relies
                // on that type.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    // Closing here returns before InitializeComponent, so an unauthorised user
                    // never gets the controls or the home list built.
                    this.Close();
                    return;
                }
                // InitializeComponent must run first because PopulateNursingHome binds
                // cmbNursingHome.
                InitializeComponent();
                InitializeAllControls();
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "MTSDispillMultiDose", ex.Message, ex);
            }
        }

#endregion
        /// <summary>
        /// Wires up the patient search, sets filter defaults and focuses the home combo; the
        /// finally block applies the print right even if setup fails.
        /// </summary>
        private void DispillMultiDose_Load(object sender, EventArgs e)
        {
            try
            { 
                cmbNursingHome.DropDownWidth = 250;
                // The search control's inner TextBox1 gets the Enter-key handler, so pressing
                // Enter in the patient box moves focus to chkOption.
                txtPName.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtPName_KeyPress);
                // Home mode is the default; the patient label and search stay hidden until
                // chkOption is checked.
                lblName.Visible = false;
                txtPName.Visible = false;
                DefaultSettings(); 
               
                // DGVPName is moved over the main grid and hidden; SetCtr hands it to the search
                // control as its result list.
                DGVPName.Location = new System.Drawing.Point(13, 80);
                DGVPName.Size = new System.Drawing.Size(800, 500);
                DGVPName.Visible = false;
                txtPName.SetCtr = DGVPName;
                txtPName.TextBox1.Width = txtPName.Width;
                // Leaving the patient text box runs PatientChanged, which reads the chosen
                // patient's id from txtPName.Tag.
                txtPName.TextBox1.Leave += new System.EventHandler(this.PatientChanged);
                txtPName.CtrlType = "Patient";

                // Label types must be bound before printing, since btnPrint_Click branches on
                // cmbLabel.SelectedIndex.
                bindLabel();

                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // The grid stays editable so NoOfLabel cells can be changed;
                // SetNursingMarColumnWidth later marks the other shown columns read-only.
                this.dgvSearch.ReadOnly = false;
                // Index 1 is "Yes", so by default only prescriptions flagged PrintOnMAR=1 are
                // listed; Rx type starts at "All".
                cmbMar.SelectedIndex = 1;
                cmbIsTreatment.SelectedIndex = 0;
                // The window is set to the first and last entries, so a window filter starts out
                // covering 12:00 AM through 11:30 PM inclusive.
                cmbFromTime.SelectedIndex = 0;
                cmbToTime.SelectedIndex = 0;
                cmbToTime.SelectedIndex =cmbToTime.Items.Count - 1;
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "MTSDispillMultiDose_Load", ex.Message, ex);
            }
            finally
            {
                // Runs after errors too, so read-only users always end up with Print disabled and
                // everyone else with it enabled.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }
            }
        }
        /// <summary>
        /// Builds the label-type list in memory. Rows are added in RecordID order, so SelectedIndex
        /// equals RecordID. btnPrint_Click tests the index: 1 MTS, 2 OPUS cassette, 3 retail
        /// cassette, 4 OPUS log, and 0 is the placeholder that Print rejects.
        /// </summary>
        private void bindLabel()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("RecordID", typeof(int));
                dt.Columns.Add("LabelName", typeof(string));
                DataRow dw = dt.NewRow();
                dw["RecordID"] = "0";
                dw["LabelName"] = "--Select Type--";
                DataRow dw2 = dt.NewRow();
                dw2["RecordID"] = "1";
                dw2["LabelName"] = "MTS Label";
                DataRow dw3 = dt.NewRow();
                dw3["RecordID"] = "2";
                dw3["LabelName"] = "OPUS Cassette Label";
                DataRow dw4 = dt.NewRow();
                dw4["RecordID"] = "3";
                dw4["LabelName"] = "Retail Cassette Label";
                DataRow dw5 = dt.NewRow();
                dw5["RecordID"] = "4";
                dw5["LabelName"] = "OPUS Log Label";
                dt.Rows.Add(dw);
                dt.Rows.Add(dw2);
                dt.Rows.Add(dw3);
                dt.Rows.Add(dw4);
                dt.Rows.Add(dw5);
                cmbLabel.DataSource = dt;
                cmbLabel.ValueMember = "RecordID";
                cmbLabel.DisplayMember = "LabelName";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "bindLabel", ex.Message, ex);
            }
        }

        #region Check User Rights And Permissions
        /// <summary>
        /// Reads right "262". Only FullAccess and ReadOnly open the form; any other value, or an
        /// exception, returns false and the constructor closes the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("262");

                if (!(Flag == "FullAccess" || Flag == "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }
        #endregion

#region Form Level
        /// <summary>
        /// Highlights the control that received focus; Find searches nested containers by name, and
        /// the first match is coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal colour on leave, finding the control the same way as on enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        //Events of Form Load
        private void PatientChanged(object sender, EventArgs e)
        {
            try
            {
                // Reads the selected patient's id from txtPName.Tag; a null or non-numeric Tag
                // becomes "0", so the SQL always receives a number.
                String PID = txtPName.Tag == null ? "0" : txtPName.Tag.ToString();

                if (GARLADOR.ClsGeneral.IsNumeric(PID) == false)
                {
                    PID = "0";
                }
                // Looks up DefaultForm of the home that owns the patient, reading null as 0.
                DataTable dt = DB.GetData("select isnull(DefaultForm,0) from rx_nursinghome where recordid in (select nursingid from rx_patient where recordid=" + PID + ")");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "Amt_Changed", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //Default Settings
        private void DefaultSettings()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "DefaultSettings", ex.Message, ex);
            }
        }
        //To Initialize All Controls
        private void InitializeAllControls()
        {
            try
            {
                PopulateNursingHome();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "InitializeAllControls", ex.Message, ex);
            }
        }
        #region Populate Data
        //Populate Nursing Home
        private void PopulateNursingHome()
        {
            try
            {
                dtNursing = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!= '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dtNursing != null)
                {
                    // A blank row is inserted at position 0, and its first two columns are set by
                    // position to 0 and "Select All"; getDispillData treats SelectedIndex 0 as no
                    // home filter.
                    DataRow _row = dtNursing.NewRow();
                    dtNursing.Rows.InsertAt(_row, 0);
                    dtNursing.Rows[0][0] = 0;
                    dtNursing.Rows[0][1] = "Select All";
                    cmbNursingHome.DataSource = dtNursing;
                    // Display and value members are the name and RecordId columns.
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "PopulateNursingHome", ex.Message, ex);
            }
        }
        //Validate MAR Print
        private bool validateMARPrint()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "validateMARPrint", ex.Message, ex);
                return false;
            }
        }
        #endregion
        //Data Grid Setting
        private void DgvReadSetting()
        {
            try
            {
                for (int i = 1; i < dgvSearch.Columns.Count; i++)
                {
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "DgvReadSetting", ex.Message, ex);
            }
        }
#endregion
       
        /// <summary>
        /// Also invoked by DisplayMARTiming to refresh the list after a timing change.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            getDispillData();
        }
        private void GetRefillDue(string PID)
        {
            // Runs the refill-reminder count procedure for the patient and shows the "totaldue"
            // value when it is neither empty nor "0", naming the patient from the search text.
            string str = GARLADOR.ClsGeneral.GetDataField(GARLADOR.BLL.DB.GetData("rxp_RefillReminderReport_Count", "@patientid", PID), "totaldue", 0);
            if (str != "" && str != "0")
            {
                Validation.v.MsgBox("Total Refills Due # " + str + "\r\n\r\nfor '" + txtPName.TextBox1.Text + "'");
            }
        }

        /// <summary>
        /// Builds a WHERE fragment from the home or patient, MAR flag and Rx-type selections,
        /// queries active processed prescriptions, then hands the table to formatPatientMAR for
        /// grouping and display.
        /// </summary>
        public void getDispillData()
        {
            #region DataBinding
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool blnNotFilterRecord = false;
                blnNotFilterRecord = validateMARPrint(); 

                if (blnNotFilterRecord)
                {
                    string PID = "";
                    string strNursing = "";
                    string mWhere = "";
                    string Mardisplay = "";

                    // Index 0 is the inserted "Select All" row, so no home condition is added.
                    if (cmbNursingHome.SelectedIndex == 0)
                        strNursing = "";
                    else 
                        strNursing =  cmbNursingHome.SelectedValue.ToString().Trim();


                    // cmbMar: index 1 "Yes" keeps PrintOnMAR=1, index 2 "No" keeps 0 or null, and
                    // index 0 "All" adds nothing.
                    if(cmbMar.SelectedIndex == 1)
                    {
                        Mardisplay = " and isnull(Pr.PrintOnMAR,0)=1 ";
                    }
                    else if(cmbMar.SelectedIndex == 2)
                    {
                         Mardisplay = " and isnull(Pr.PrintOnMAR,0)=0 ";
                    }
                    else
                    {
                        Mardisplay = "";
                    }

                // The patient search is visible only in patient mode, when chkOption is checked;
                // otherwise the patient filter stays empty.
                if (txtPName.Visible == false)
                    PID = "";
                else
                {
                    // A non-numeric Tag, such as the "" set when patient mode is switched off,
                    // leaves PID empty and drops the patient condition.
                    PID =  txtPName.Tag.ToString();  
                    if (!GARLADOR.ClsGeneral.IsNumeric(PID.Trim()))
                        PID = "";
                     // The refill-due count is shown before the list is built, using whatever PID
                     // resulted above.
                     GetRefillDue(PID);
                }
                   
                // Combines the home and patient conditions; for example, home 5 and patient 12
                // give " and Pr.NursingID=5 and PR.PatientID =12". In patient mode chkOption
                // resets the home combo to index 0, so normally only the patient condition
                // applies.
                if (strNursing != "" && PID != "")
                     mWhere = "  and Pr.NursingID=" + strNursing.Trim() + " and PR.PatientID =" + PID.Trim();
                else if (PID != "")
                     mWhere = "  and PR.PatientID=" + PID.Trim();
                else if (strNursing != "")
                     mWhere = " and Pr.NursingID=" + strNursing.Trim();
                else
                    mWhere = "";

                // Rx type 1 keeps IsTreatment=1, 2 keeps IsTreatment=0 and 4 keeps non-PRN rows.
                // Each of these also needs at least one value in PR.Timings, split on commas by
                // dbo.fn_ParseDelimitedStrings, that is a valid time between the From and To
                // combos. For example, Timings "08:00 AM,08:00 PM" with a 06:00 AM to 10:00 AM
                // window counts 1 and is kept. Index 3 keeps PRN rows only with no window, and 0
                // "All" ignores the window.
                if(cmbIsTreatment.SelectedIndex == 1)
                {
                    mWhere += " and isnull(Pr.IsTreatment,0) = 1 " + " and (select  count(value) from dbo.fn_ParseDelimitedStrings(PR.Timings,',')  where isdate(value) = 1 and  convert(datetime,value) between  convert(datetime,'" + cmbFromTime.Text.Trim() + "') and  convert(datetime,'" + cmbToTime.Text.Trim() + "') )>0 ";
                }
                else if(cmbIsTreatment.SelectedIndex == 2)
                {
                    mWhere += " and isnull(Pr.IsTreatment,0) = 0 "+ " and (select  count(value) from dbo.fn_ParseDelimitedStrings(PR.Timings,',')  where isdate(value) = 1 and  convert(datetime,value) between  convert(datetime,'" + cmbFromTime.Text.Trim() + "') and  convert(datetime,'" + cmbToTime.Text.Trim() + "') )>0 ";
                }
                else if (cmbIsTreatment.SelectedIndex == 3)
                {
                    mWhere += " and isnull(Pr.isprn,0)=1 ";
                }
                else if (cmbIsTreatment.SelectedIndex == 4)
                {
                    mWhere += " and isnull(Pr.isprn,0)!=1 " + " and (select  count(value) from dbo.fn_ParseDelimitedStrings(PR.Timings,',')  where isdate(value) = 1 and  convert(datetime,value) between  convert(datetime,'" + cmbFromTime.Text.Trim() + "') and  convert(datetime,'" + cmbToTime.Text.Trim() + "') )>0 "; 
                }

                // The MAR condition is appended last.
                if (Mardisplay.Trim() != "")
                    mWhere += Mardisplay;

                // SNo numbers rows by patient name, but formatPatientMAR renumbers them per
                // patient. Timings shows the text form when MarTextTiming is 1; otherwise PRN rows
                // show PRNType ("PRN" for "anyday") and other rows the raw list. Form maps
                // unit_of_Measure codes to short names, and NoOfLabel starts at '1' for every row.
                // PatientID is selected twice, and the loaded table names the second copy
                // PatientID1, which SetNursingMarColumnWidth hides.
                string strQuery = "SELECT Row_Number() Over(order by PR.PatientName) as 'SNo', PR.PatientName as 'PatientName',PR.RxPrintID AS 'RX#', convert(varchar(15),pr.fill_date,101) as 'Date',(pr.Drug_Name) AS 'DrugName',pr.SigInfo AS 'Sig' ,pr.PrescriberName AS 'PrescriberName', case isnull(PR.MarTextTiming,0) when 1 then dbo.fn_GetTextFormatTiming(isnull(PR.Timings,',,,,,'))  else case isnull(PR.isprn,0) when 1 then case PR.PRNType when 'anyday' then 'PRN' else PR.PRNType end else     PR.Timings end end  as 'Timings',PR.RecordID,PR.PatientID,PR.PatientID, case  IsNull(PR.unit_of_Measure,'0')  when '126' then 'MLI'  when '124' then 'EAC'   when '125' then 'GRM'  when '1201' then 'TAB'  when '1200' then 'CAP' else '' end as 'Form', '1' as 'NoOfLabel',Suspended,SuspendedReason FROM  rx_patientprofile P left join RXV_Process_New PR on pr.recordid = p.rxid  where  PR.status = 1 and isnull(PR.pStatus,'0')='1' " + mWhere + " order by PR.PatientName ";
                dtNHReport = DB.GetData(strQuery);
                 
                // EditTiming is added only when rows came back. FinalTable inherits it through
                // Clone, and SetNursingMarColumnWidth, which refers to it, runs only when
                // FinalTable has rows.
                if (dtNHReport.Rows.Count > 0)
                {
                    dtNHReport.Columns.Add("EditTiming", typeof(string));
                }
               
                // Runs even for an empty result; it then clears the grid and reports that no
                // records were found.
                formatPatientMAR();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "btnGenReport_Click", ex.Message, ex);
            }
        }
        
            #endregion
            #region Format Functions for Patient MAR Printing
        /// <summary>
        /// Collapses runs of commas to one and trims a leading and a trailing comma. For example,
        /// ",,08:00 AM,,,,08:00 PM," becomes ",,08:00 AM,08:00 PM," after the four-comma pass,
        /// ",08:00 AM,08:00 PM," after the two-comma pass, and finally "08:00 AM,08:00 PM". A value
        /// made only of commas, such as ",,,,,", ends as "".
        /// </summary>
        private string RemoveComma(string val)
        {
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            
            // A lone comma left from an all-empty list becomes empty, so the length check below
            // skips trimming.
            if(val==",")
                val="";
            if(val.Length>0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }

                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0,val.Length-1);
                }
            }
            return val;
        }
        /// <summary>
        /// Rebuilds the result as a grouped list. For each patient, in order of first appearance,
        /// it adds one header row with the name in DrugName and any suspension note in Sig,
        /// followed by that patient's rows numbered from 1. For example, two rows for A and one for
        /// B give header A, A 1, A 2, header B, B 1. Header rows leave SNo and RX# empty, which
        /// later code uses as their marker.
        /// </summary>
        private void formatPatientMAR()
        {
            FinalTable = dtNHReport.Clone();
            string PatientID = ""; 
            foreach (DataRow dr in dtNHReport.Rows)
            {
                // Seen ids are kept as "12,34,"; wrapping both sides in commas makes 12 match only
                // 12, not 112.
                if (("," + PatientID + ",").Contains("," + dr["PatientID"].ToString() + ","))
                {
                }
                else
                {
                    PatientID += dr["PatientID"].ToString() + ",";
                    // Select returns all of this patient's rows in table order, including the
                    // current one.
                    DataRow[] drS = dtNHReport.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                    if (drS.Length > 0)
                    {
                        DataRow nRow = FinalTable.NewRow();
                        nRow["DrugName"] = drS[0]["PatientName"].ToString();

                        // Suspension shows on the header row in upper case, with the reason when
                        // one is stored.
                        if (drS[0]["Suspended"].ToString().Trim() == "1")
                        {
                            if (drS[0]["SuspendedReason"].ToString().Trim() != "")
                                nRow["Sig"] = ("Suspended# " + drS[0]["SuspendedReason"].ToString().Trim()).ToUpper().Trim();
                            else
                                nRow["Sig"] = ("Patient Suspended").ToUpper().Trim();
                        }
                        FinalTable.Rows.Add(nRow);
                        int k = 1;
                        foreach (DataRow dr2 in drS)
                        {
                            nRow = FinalTable.NewRow();

                            // Every column is copied as a string; Timings goes through
                            // RemoveComma, and SNo is overwritten with the per-patient counter k.
                            foreach (DataColumn dc in FinalTable.Columns)
                            {
                                if (dc.ColumnName == "SNo")
                                {
                                    nRow[dc.ColumnName] = k.ToString();
                                    
                                }
                                if (dc.ColumnName.ToUpper() == "Timings".ToUpper())
                                {
                                    nRow[dc.ColumnName] = RemoveComma(dr2[dc.ColumnName].ToString());
                                }
                                else
                                {
                                    nRow[dc.ColumnName] = dr2[dc.ColumnName].ToString();
                                    if (dc.ColumnName == "SNo")
                                    {
                                        nRow[dc.ColumnName] = k.ToString();

                                    }

                                }

                            }
                            FinalTable.Rows.Add(nRow);
                            k++;
                        }
                    }
                }
            }
            // The grid is bound to FinalTable even when it is empty; the else branch then unbinds
            // it.
            dgvSearch.DataSource = FinalTable;
            if (FinalTable.Rows.Count > 0)
            {
                SetNursingMarColumnWidth();
                btnSelectAll.Visible = true;
                btnUnselect.Visible = true;
                // With rows, focus moves to Print; without rows, it goes back to whichever
                // selector is visible.
                btnPrint.Focus();
                btnPrint.Select();
            }
            else
            {
                dgvSearch.DataSource = null;
                Validation.v.MsgBox("Record not found..!!");
                if (cmbNursingHome.Visible)
                {
                    cmbNursingHome.Focus();
                    cmbNursingHome.Select();
                }
                else
                {
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();
                }
            }
        }
        /// <summary>
        /// Applies grid formatting, hides helper columns, leaves NoOfLabel editable while locking
        /// the other shown data columns, and highlights header rows.
        /// </summary>
        private void SetNursingMarColumnWidth()
        {
            try
            {
                // Select is not a FinalTable column; this method, the print code and the click
                // handlers all rely on a grid column named Select existing after this DgvSetting
                // call.
                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Select,Form,EditTiming,NoOfLabel");
                ClsGeneral.DisableDGVSorting(dgvSearch);
                // Rows use a 6.75 pt regular font; header rows get the same size in bold below.
                dgvSearch.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, (float)6.75, System.Drawing.FontStyle.Regular);
                dgvSearch.ReadOnly = false;
                dgvSearch.Columns["Suspended"].Visible = false;
                dgvSearch.Columns["SuspendedReason"].Visible = false;
                dgvSearch.Columns["NoOfLabel"].ReadOnly = false;
                dgvSearch.Columns["SNo"].ReadOnly = true;
                dgvSearch.Columns["RX#"].ReadOnly = true;
                dgvSearch.Columns["Date"].ReadOnly = true;
                dgvSearch.Columns["DrugName"].ReadOnly = true;
                dgvSearch.Columns["Sig"].ReadOnly = true;
                dgvSearch.Columns["Timings"].ReadOnly = true;
                dgvSearch.Columns["Form"].ReadOnly = true;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["Timings"].Visible = true;

                dgvSearch.Columns["Select"].Width = 25;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["Date"].Width = 50;
                dgvSearch.Columns["SNo"].Width = 25;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["RX#"].Width = 50;
                dgvSearch.Columns["DrugName"].Width = 180;
                dgvSearch.Columns["Sig"].Width = 200;
                dgvSearch.Columns["PrescriberName"].Visible = false;
                dgvSearch.Columns["Timings"].Width = 180;
                dgvSearch.Columns["EditTiming"].Visible = false;
                dgvSearch.Columns["Form"].Visible = false;
                dgvSearch.Columns["NoOfLabel"].Width = 60;
                dgvSearch.Columns["PatientName"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;
                // PatientID1 is the duplicate PatientID column named during the data load.
                dgvSearch.Columns["PatientID1"].Visible = false;

                // Header rows are recognised by an empty SNo, which formatPatientMAR leaves unset
                // on them.
                foreach (DataGridViewRow dgvr in dgvSearch.Rows)
                {
                    if (dgvSearch.Rows[dgvr.Index].Cells["SNo"].Value.ToString() == "")
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.LightGreen;
                        dgvr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dgvr.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, (float)6.75, System.Drawing.FontStyle.Bold);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "SetNursingMarColumnWidth", ex.Message, ex);
            }
        }
        #endregion
#region Events of nursing homes and patient combobox
        private void cmbNursingHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returns early while the combo has no usable value, including the DataRowView
                // text seen during binding; a real selection looks up the home row by RecordId.
                if (cmbNursingHome.SelectedValue == null || cmbNursingHome.SelectedValue.ToString().Trim() == "System.Data.DataRowView" || cmbNursingHome.SelectedValue.ToString().Trim() == "") return;
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    DataRow[] dr = dtNursing.Select("RecordId = " + Convert.ToInt32(cmbNursingHome.SelectedValue.ToString()));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "cmbNursingHome_SelectedIndexChanged", ex.Message, ex);
            }
        }
#endregion
        /// <summary>
        /// Prints the grid as a "Print on Mar Summary" document through ClsGeneral and opens an 850
        /// by 600 preview at zoom 1; an empty grid only shows a message.
        /// </summary>
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count == 0)
                {
                    Validation.v.MsgBox("No Record Found");
                    return;
                }
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Print on Mar Summary", "", "");
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1 }
                });
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "PrintData", ex.Message, ex);
            }
        }
        /// <summary>
        /// Loads the home name and phone plus the alternate and attending physician names and
        /// phones for one patient; a non-numeric id clears DtPhysician.
        /// </summary>
        private void RefreshPhysian(string PatID)
        {
            if (GARLADOR.ClsGeneral.IsNumeric(PatID))
            {
                DtPhysician = DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone', isnull(Pr1.PrescriberName,'') as 'AltPhysician',isnull(Pr2.PrescriberName,'') as 'Physician', isnull(Pr2.Office_Phone,'') Phone , isnull(Pr2.Alt_Phone,'') as 'AltPhone' from rx_patient P left join RX_NursingHome N on P.nursingid = N.recordid left join RX_Prescriber Pr1 on P.AlternatePhysician = Pr1.recordid left join RX_Prescriber Pr2 on P.AttendingPhysician = Pr2.recordid where P.recordid = " + PatID);
            }
            else
            {
                DtPhysician = null;
            }
        }
        /// <summary>
        /// Prints the checked rows as the chosen label type. Validation and the label type are
        /// checked first, then block settings are read. Each patient group is then either printed
        /// Rx by Rx (OPUS log) or cut into sheets of LabelAccross rows and sent to the matching
        /// printer txtCopy times.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                #region MTS label Printing
                // validate requires a home list and at least one checked Rx.
                if (validate())
                {
                    int LabelAccross = 0;
                    // Cleared on each click so a block count or start-from read for another label
                    // type is not reused.
                    NoOfMTSBlock = "";
                    OpusBlockStartsFrom = "";
                    profile objProfile = new profile();
                    BelmeRix.Administration.CASLabelSetting ObjCASETLabel = new BelmeRix.Administration.CASLabelSetting();
                    BelmeRix.Administration.RetailCassetLabelDesign ObjRetailLabel = new BelmeRix.Administration.RetailCassetLabelDesign();
                    // Index 0 is the "--Select Type--" placeholder.
                    if (cmbLabel.SelectedIndex == 0)
                    {
                        Validation.v.MsgBox("Invalid Report Type..!!");
                        this.cmbLabel.Select();
                        this.cmbLabel.Focus();
                        return;
                    }
                    // Both strings walk the same rows with the same test, so their '#' groups and
                    // comma positions line up. For example, header A, A1 (checked, id 101), A2
                    // (checked, id 102), header B, B1 (unchecked) give "#101,102,#", which splits
                    // into "", "101,102," and "". The counts give "#1,3,#" in the same shape.
                    string Id = GetCheckedDetail("RecordID");
                    string GetNoOfLabel = GetCheckedDetail("NoOfLabel");
                    #region "MTA Label Printing"
                    string[] allSelectedId = Id.Split('#');
                    string[] allSelectedNoOfLabel = GetNoOfLabel.Split('#');
                    #region "check mtv label settings"
                    // MTS labels read only the block count; the start-from box is not read, so
                    // OpusBlockStartsFrom stays empty and no leading blanks are added.
                    if (cmbLabel.SelectedIndex == 1)
                    {
                        DataTable dtSettings = DB.GetData("select MTSNoOfBlock,MTSVerticalBlockGap,MTSHorizotalBlockGap from RX_Miscellaneous");
                        if (dtSettings.Rows.Count > 0)
                        {
                            NoOfMTSBlock = dtSettings.Rows[0]["MTSNoOfBlock"].ToString().Trim();
                        }
                    }
                    #endregion
                    #region "CASET Label Printing"
                    else if(cmbLabel.SelectedIndex == 4)
                    {
                        // OPUS log labels skip sheet building: each checked Rx is printed on its
                        // own, repeated by its NoOfLabel, and the method returns before the shared
                        // reset at its end.
                        BelmeRix.Administration.OPUSLogLabel objOPUSLogLabel = new BelmeRix.Administration.OPUSLogLabel();
                        int j = 0;
                        string NoofLabel = "1";
                        int labelacross = 0;

                        // labelacross indexes the count groups in step with the id groups.
                        foreach (string all in allSelectedId)
                        {
                            j = 0;
                            // An empty group, such as the "" before the first '#', still advances
                            // labelacross so the next group reads its own counts.
                            if (all.Replace(",", "").Replace("-", "").Trim() == "")
                            {
                                labelacross += 1;
                                continue;
                            }
                            string[] allSelNoOfLabel = allSelectedNoOfLabel[labelacross].Split(',');
                            // A group whose counts are all blank falls back to a single count of
                            // "1".
                            if (allSelectedNoOfLabel[labelacross].Replace(",", "").Replace("-", "").Trim() == "")
                            {
                                allSelNoOfLabel = "1".Split(',');
                            }


                            // Splitting "101,102," also yields a trailing empty entry; the skip
                            // below still advances j, so ids and counts stay paired.
                            foreach (string sall in all.Split(','))
                            {
                                string Ids = sall;


                                NoofLabel = "1";
                                // Count rules: blank, "0" or non-numeric means 1, and an index
                                // past the end of the counts throws into the catch, which also
                                // means 1.
                                try
                                {
                                    if (allSelNoOfLabel[j].Trim() == "" || allSelNoOfLabel[j].Trim() == "0")
                                        NoofLabel = "1";
                                    else if (!GARLADOR.ClsGeneral.IsNumeric(allSelNoOfLabel[j].Trim()))
                                        NoofLabel = "1";
                                    else
                                        NoofLabel = allSelNoOfLabel[j].Trim();
                                }
                                catch
                                {
                                        NoofLabel = "1";
                                }
                                if (Ids.Replace(",", "").Replace("-", "").Trim() == "")
                                {
                                    j++;
                                    continue;
                                }

                                if (GARLADOR.ClsGeneral.IsNumeric(NoofLabel.Trim()))
                                {
                                    // For example, a count of "3" prints the same Rx log label
                                    // three times.
                                    for (int i = 0; i < Convert.ToInt32(NoofLabel.Trim()); i++)
                                    {

                                        // The id is passed with commas and dashes stripped,
                                        // together with the Apply Fill Date flag and the date
                                        // picker value.
                                        objOPUSLogLabel.printPHLabel("", Ids.Replace(",", "").Replace("-", "").Trim(), checkBox1.Checked, dtfilldate.Value);
                                    }
                                }
                                else
                                {
                                    objOPUSLogLabel.printPHLabel("", Ids.Replace(",", "").Replace("-", "").Trim(), checkBox1.Checked, dtfilldate.Value);
                                }

                                j++;

                            }

                            labelacross += 1;
                        }

                        // After printing, every row is unchecked and its Select and SNo cells are
                        // recoloured as empty.
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {
                            dr.Cells["Select"].Value = false;
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                        return;
                    }
                    else if (cmbLabel.SelectedIndex == 2)
                    {
                        // OPUS cassette labels take their block count from CASETNoOfBlock and
                        // honour the start-from box.
                        DataTable dtSettings = DB.GetData("select CASETNoOfBlock,CASETVerticalBlockGap,CASETHorizotalBlockGap from RX_Miscellaneous");
                        if (dtSettings.Rows.Count > 0)
                        {
                            NoOfMTSBlock = dtSettings.Rows[0]["CASETNoOfBlock"].ToString().Trim();
                            OpusBlockStartsFrom = txtlblStrtsfrm.Text.Trim();
                            // A numeric start beyond the block count stops printing; for example,
                            // 8 blocks with start 9 shows the range message. A blank box skips the
                            // check and means no offset.
                            if (GARLADOR.ClsGeneral.IsNumeric(OpusBlockStartsFrom))
                            {
                                if (Convert.ToDecimal(OpusBlockStartsFrom) > Convert.ToDecimal(NoOfMTSBlock))
                                {
                                    GARLADOR.Validation.v.MsgBox("Please select a block within the range of total blocks to be printed..!!");
                                    txtlblStrtsfrm.Focus();
                                    txtlblStrtsfrm.Select();
                                    return;
                                }
                            }
                        }
                    }
                    else if (cmbLabel.SelectedIndex == 3)
                    {
                        // Retail cassette labels use their own block count with the same
                        // start-from check.
                        DataTable dtSettings = DB.GetData("select RetailCassetNoOfBlock,RetailCassetVerBlockGap,RetailCassetHzBlockGap from RX_Miscellaneous");
                        if (dtSettings.Rows.Count > 0)
                        {
                            NoOfMTSBlock = dtSettings.Rows[0]["RetailCassetNoOfBlock"].ToString().Trim();
                            OpusBlockStartsFrom = txtlblStrtsfrm.Text.Trim();
                            if (GARLADOR.ClsGeneral.IsNumeric(OpusBlockStartsFrom))
                            {
                                if (Convert.ToDecimal(OpusBlockStartsFrom) > Convert.ToDecimal(NoOfMTSBlock))
                                {
                                    GARLADOR.Validation.v.MsgBox("Please select a block within the range of total blocks to be printed..!!");
                                    txtlblStrtsfrm.Focus();
                                    txtlblStrtsfrm.Select();
                                    return;
                                }
                            }
                        }
                    }
                    #endregion
                    // Blocks per sheet; an empty setting means 8. A stored value that is not an
                    // integer string makes Convert.ToInt32 throw into the outer catch.
                    LabelAccross = Convert.ToInt32(NoOfMTSBlock == "" ? "8" : NoOfMTSBlock);
                    // The grid's source is FinalTable, used below to look up each checked row's
                    // NoOfLabel.
                    DataTable dtDataTable = (DataTable)dgvSearch.DataSource;
                    if (dtDataTable.Rows.Count <= 0)
                        return;
                    // Each '#' group holds one patient's checked rows, printed on its own sheets;
                    // empty groups from header rows are skipped.
                    for (int i = 0; i < allSelectedId.Length; i++)
                    {
                        if (allSelectedId[i] == "")
                            continue;

                        // Paging state is reset so each group starts on a fresh sheet.
                        this.pageLen = 0;
                        this.TotalSelectedId = 0;
                        this.record = 0;
                        this.TableCount = 0;
                        this.index = 0;
                        this.RowRemain = 0;
                        #region Get Records
                        // Label query joining the label view with status, delivery status and
                        // master rows.
                        string tsql = "select * from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus  left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 ";

                        // Gives dtf the columns of the label query; rows for each checked Rx are
                        // added to it below.
                        DataTable dtf = DB.GetData(tsql + "Where  v.RecordID=0");
                        foreach (string MyId in allSelectedId[i].Split(','))
                        {
                            string NoofLabel = "";

                            string Ids = MyId;

                            if (Ids.Trim() == "")
                                continue;

                            // The count comes from the grid's table rather than from
                            // GetCheckedDetail, so an edited NoOfLabel cell is used once the edit
                            // is committed.
                            DataRow[] drTODP = dtDataTable.Select("RecordID=" + Ids.Trim());
                            if (!(drTODP.Length > 0))
                            {
                                continue;

                            }
                            NoofLabel = drTODP[0]["NoOfLabel"].ToString().Trim();
                            if (!GARLADOR.ClsGeneral.IsNumeric(NoofLabel))
                            {
                                NoofLabel = "1";
                            }

                            if (NoofLabel == "" || NoofLabel == "0")
                                NoofLabel = "1";

                            int labelCount;
                            // Any count that does not parse to a positive int becomes 1.
                            if (!int.TryParse(NoofLabel, out labelCount) || labelCount <= 0)
                                labelCount = 1;

                            DataTable dtg;
                            // Cross joining with the first labelCount rows of sysobjects repeats
                            // the Rx row that many times, so a count of 3 yields three identical
                            // label rows.
                            dtg = DB.GetData(tsql + " CROSS JOIN ( SELECT TOP " + labelCount.ToString() + " * FROM sysobjects )a Where  v.RecordID in (" + Ids + ")");
                            if (dtg.Rows.Count > 0)
                            {
                                // The repeated rows are added to dtf, and the scratch table is
                                // emptied.
                                dtf.Merge(dtg);
                                dtf.AcceptChanges();
                                dtg.Clear();
                                dtg.AcceptChanges();
                            }
                        }
                        #endregion
                        // A group with no label rows shows a message and moves on to the next
                        // group.
                        if (!(dtf.Rows.Count > 0))
                        {
                            GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                            continue;
                        }

                        this.TotalSelectedId = 0;
                        // IdLen counts label positions, including the skipped leading blocks; for
                        // example, 5 labels starting at block 4 give 5 + 3 = 8.
                        int IdLen = dtf.Rows.Count;
                        if (GARLADOR.ClsGeneral.IsNumeric(OpusBlockStartsFrom))
                        {
                            if (LabelAccross != 0)
                                IdLen = Convert.ToInt32(Convert.ToDecimal(dtf.Rows.Count) + Convert.ToDecimal(Convert.ToInt32(OpusBlockStartsFrom) - 1));

                        }
                        // The number of sheets is IdLen divided by LabelAccross, rounded up: 19
                        // positions at 8 per sheet give 2 remainder 3, so 3 sheets.
                        if (IdLen > LabelAccross)
                        {
                            this.TotalSelectedId = IdLen / LabelAccross;
                            if (IdLen % LabelAccross > 0)
                            {
                                this.TotalSelectedId++;
                            }
                            this.pageLen = this.pageLen + this.TotalSelectedId;
                        }
                        else
                        {
                            this.pageLen++;
                        }
                        // pageLen was reset to 0 for this group, so the array holds exactly this
                        // group's sheets.
                        this.arrDataTable = new DataTable[pageLen];
                        DataTable dt = new DataTable();
                        dt = dtf.Clone();
                        // Single-sheet case: the sheet is filled out to LabelAccross rows with
                        // blanks.
                        if (!(IdLen > LabelAccross))
                        {
                            this.record = 0;
                            this.index = 0;
                            this.RowRemain = LabelAccross - dtf.Rows.Count;
                            // With a start offset, applied only on its first use in this click,
                            // start-1 blank rows go first; for example, start 4 with 5 labels on 8
                            // blocks gives 3 blanks and then 5 labels. This branch adds no
                            // trailing blanks.
                            if (OpusBlockStartsFrom != "" && GARLADOR.ClsGeneral.IsNumeric(OpusBlockStartsFrom) && isPrintShort == true)
                            {
                                // Only this group uses the offset; later groups in the same click
                                // start at block 1.
                                isPrintShort = false;
                                this.RowRemain = Convert.ToInt32(OpusBlockStartsFrom) - 1;
                                for (int j = 0; j < this.RowRemain; j++)
                                {
                                    dt.Rows.Add();
                                }
                                while (this.record != dtf.Rows.Count)
                                {
                                    this.addRow(dt, dtf.Rows[this.record]);
                                    this.record++;
                                }
                            }
                            else
                            {
                                // Without an offset, the labels come first and RowRemain blanks
                                // follow; 5 labels on 8 blocks leave 3 blanks.
                                while (this.record != dtf.Rows.Count)
                                {
                                    this.addRow(dt, dtf.Rows[this.record]);
                                    this.record++;
                                }
                                for (int j = 0; j < this.RowRemain; j++)
                                {
                                    dt.Rows.Add();
                                }
                            }

                            // The bounds check keeps a sheet beyond pageLen out of the array.
                            if (this.TableCount < this.arrDataTable.Length)
                            {
                                this.arrDataTable[this.TableCount] = dt;
                            }
                            this.TableCount++;
                            dt = new DataTable();
                            dt = dtf.Clone();
                        }
                        else if (IdLen > LabelAccross)
                        {
                            // Multi-sheet case: rows are copied, and a sheet is closed each time
                            // record reaches its end.
                            this.record = 0;
                            this.index = 0;
                            #region Create DataTable
                            // With an offset, the first sheet closes start-1 rows early. For
                            // example, with 19 labels, start 4 and 8 per sheet, sheet 1 holds 3
                            // blanks plus records 0-4 (break at 0+8-3=5), and index becomes 8.
                            // Sheet 2 holds records 5-12 (break at 13), and the rest go to the
                            // final sheet below.
                            if (OpusBlockStartsFrom != "" && GARLADOR.ClsGeneral.IsNumeric(OpusBlockStartsFrom) && isPrintShort == true)
                            {
                                isPrintShort = false;
                                this.RowRemain = Convert.ToInt32(OpusBlockStartsFrom) - 1;
                                for (int j = 0; j < this.RowRemain; j++)
                                {
                                    dt.Rows.Add();
                                }
                                while (this.record != dtf.Rows.Count)
                                {
                                    this.RowRemain = 0;
                                    this.addRow(dt, dtf.Rows[this.record]);
                                    this.record++;
                                    // index advances by a full sheet each time, so every later
                                    // break point also sits start-1 rows before a sheet boundary,
                                    // giving full 8-row sheets after the first.
                                    if (this.record == this.index + LabelAccross - (Convert.ToInt32(OpusBlockStartsFrom) - 1))
                                    {
                                        if (this.TableCount < this.arrDataTable.Length)
                                        {
                                            this.arrDataTable[this.TableCount] = dt;
                                        }
                                        dt = new DataTable();
                                        dt = dtf.Clone();
                                        this.TableCount++;
                                        this.index += LabelAccross;
                                    }
                                }
                            }
                            else
                            {
                                // Without an offset, sheets break every LabelAccross rows; 19
                                // labels at 8 per sheet break at 8 and 16.
                                while (this.record != dtf.Rows.Count)
                                {
                                    this.RowRemain = 0;
                                    this.addRow(dt, dtf.Rows[this.record]);
                                    this.record++;
                                    if (this.record == this.index + LabelAccross)
                                    {
                                        if (this.TableCount < this.arrDataTable.Length)
                                        {
                                            this.arrDataTable[this.TableCount] = dt;
                                        }
                                        dt = new DataTable();
                                        dt = dtf.Clone();
                                        this.TableCount++;
                                        this.index += LabelAccross;
                                    }
                                }
                            }

                            // Rows left after the last break form a final sheet padded with
                            // blanks; 19 labels leave 3, padded with 5. When the labels fill the
                            // sheets exactly, for example 16 at 8 per sheet, this still builds an
                            // all-blank table, but TableCount already equals the array length, so
                            // the bounds check keeps it out.
                            if (this.record < this.index + LabelAccross)
                            {
                                this.RowRemain = LabelAccross - dt.Rows.Count;
                                for (int j = 0; j < this.RowRemain; j++)
                                {
                                    dt.Rows.Add();
                                }
                                if (this.TableCount < this.arrDataTable.Length)
                                    this.arrDataTable[this.TableCount] = dt;
                                dt = new DataTable();
                                dt = dtf.Clone();
                                this.TableCount++;

                            }
                            #endregion
                        }

                        // Each stored sheet goes to the printer for the chosen label type; null
                        // slots and empty tables are skipped.
                        foreach (DataTable dttemp in this.arrDataTable)
                        {
                            if (dttemp != null && dttemp.Rows.Count > 0)
                            {
                                if (cmbLabel.SelectedIndex == 1)
                                {
                                    try
                                    {
                                        // A numeric copy count prints the sheet that many times,
                                        // so "0" prints nothing; non-numeric text prints it once.
                                        if (GARLADOR.ClsGeneral.IsNumeric(this.txtCopy.Text.Trim()))
                                        {
                                            for (int j = 0; j < Convert.ToInt32(this.txtCopy.Text.Trim()); j++)
                                            {
                                                objProfile.printMTSLabel(dttemp,"", checkBox1.Checked, dtfilldate.Value);
                                            }
                                        }
                                        else
                                        {
                                            objProfile.printMTSLabel(dttemp,"", checkBox1.Checked, dtfilldate.Value);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure is logged for this sheet, and the loop
                                        // continues with the next one.
                                        this.Cursor = Cursors.Arrow;
                                        Errorlog.WriteError("MTSDispillMultiDose", "btnPrint_Click", ex.Message, ex);
                                        Validation.v.MsgBox(ex.Message);
                                    }

                                }
                                else if (cmbLabel.SelectedIndex == 2)
                                {
                                    // Same copy rule for OPUS cassette sheets.
                                    try
                                    {
                                        if (GARLADOR.ClsGeneral.IsNumeric(this.txtCopy.Text.Trim()))
                                        {
                                            for (int j = 0; j < Convert.ToInt32(this.txtCopy.Text.Trim()); j++)
                                            {
                                                ObjCASETLabel.printCASETLabel(dttemp,"", checkBox1.Checked, dtfilldate.Value);
                                            }
                                        }
                                        else
                                        {
                                            ObjCASETLabel.printCASETLabel(dttemp, "", checkBox1.Checked, dtfilldate.Value);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        this.Cursor = Cursors.Arrow;
                                        Errorlog.WriteError("MTSDispillMultiDose", "btnPrint_Click", ex.Message, ex);
                                        Validation.v.MsgBox(ex.Message);
                                    }
                                }
                                else if(cmbLabel.SelectedIndex ==3)
                                {
                                    // Same copy rule for retail cassette sheets.
                                    try
                                    {
                                        if (GARLADOR.ClsGeneral.IsNumeric(this.txtCopy.Text.Trim()))
                                        {
                                            for (int j = 0; j < Convert.ToInt32(this.txtCopy.Text.Trim()); j++)
                                            {
                                                ObjRetailLabel.printRetailCASETLabel(dttemp, "", checkBox1.Checked, dtfilldate.Value);
                                            }
                                        }
                                        else
                                        {
                                            ObjRetailLabel.printRetailCASETLabel(dttemp, "", checkBox1.Checked, dtfilldate.Value);
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        this.Cursor = Cursors.Arrow;
                                        Errorlog.WriteError("MTSDispillMultiDose", "btnPrint_Click", ex.Message, ex);
                                        Validation.v.MsgBox(ex.Message);
                                    }
                                }
                            }
                        }

                    }
                    // Once all groups are printed, the selection is cleared and the copy count is
                    // reset to 1.
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        dr.Cells["Select"].Value = false;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    this.txtCopy.Text = "1";
                    #endregion
                }
                #endregion
                // Reached after normal printing or when validate fails, but skipped by the earlier
                // returns; start-from is cleared so it is not reused on the next click.
                isPrintShort = true;
                txtlblStrtsfrm.Text = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "btnPrint_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Requires the home combo to have a selection and the checked RecordIDs string to be
        /// neither empty nor "0" after ",0" sequences are removed.
        /// </summary>
        private bool validate()
        {
            // SelectedIndex is below 0 only when nothing is selected, for example when the combo
            // has no items.
            if (this.cmbNursingHome.SelectedIndex < 0)
            {
                Validation.v.MsgBox("Invaild nursingh home");
                this.cmbNursingHome.Focus();
                this.cmbNursingHome.SelectAll();
                return false;
            }
            else
            {
                string RecordID = GetCheckedDetail("RecordID").Replace(",0","");
                if (RecordID == null || RecordID == "" | RecordID == "0")
                {
                    Validation.v.MsgBox("No record selected..!!");
                    return false;
                }
                else
                    return true;
            }
        }
        private void generateDispillTextFile()
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MultiDrugDose", "btnPrint_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Makes a name single-line and free of punctuation: CRLF and CR are removed, LF and each
        /// listed symbol become a space, and the ends are trimmed. For example, "A-B (C)\r\n" gives
        /// "A B  C"; inner spaces are not collapsed.
        /// </summary>
        public String RemoveSPLCharac(string Name)
        {
            Name = Name.Replace("\r\n", "").Replace("\r", "").Replace("\n", " ");
            Name = Name.Replace("*", " ");
            Name = Name.Replace("(", " ");
            Name = Name.Replace(")", " ");
            Name = Name.Replace("%", " ");
            Name = Name.Replace("`", " ");
            Name = Name.Replace("~", " ");
            Name = Name.Replace("^", " ");
            Name = Name.Replace("$", " ");
            Name = Name.Replace("!", " ");
            Name = Name.Replace("-", " ");
            Name = Name.Replace("@", " ");
            Name = Name.Replace("$", " ");
            Name = Name.Replace("!", " ");
            Name = Name.Replace("'", " ");
            Name = Name.Replace("\"", " ");
            Name = Name.Replace(";", " ");
            Name = Name.Replace(":", " ");
            Name = Name.Replace("<", " ");
            Name = Name.Replace(">", " ");
            Name = Name.Replace("/", " ");
            Name = Name.Replace("\\", " ");
            Name = Name.Replace(",", " ");
            Name = Name.Replace("{", " ");
            Name = Name.Replace("}", " ");
            Name = Name.Replace("[", " ");
            Name = Name.Replace("]", " ");
            Name = Name.Replace("|", " ");
            Name = Name.Replace("=", " ");
            Name = Name.Replace("+", " ");
            return Name.Trim();
        }
        /// <summary>
        /// Maps day numbers 1-7 to (MO) through (SU) and ignores other tokens; for example, "1,3,5"
        /// gives "(MO)(WE)(FR)". All seven days in order 1 to 7 give "", so an every-day schedule
        /// carries no day suffix; the same days in another order do not match.
        /// </summary>
        private string AddDays(string Mydays)
        {
            string Days = "";

            string[] dayss = Mydays.Split(',');
            for (int i = 0; i < dayss.Length; i++)
            {
                string day = dayss[i];
                if (day == "1")
                {
                    Days += "(MO)";
                }
                else if (day == "2")
                {
                    Days += "(TU)";
                }
                else if (day == "3")
                {
                    Days += "(WE)";
                }
                else if (day == "4")
                {
                    Days += "(TH)";
                }
                else if (day == "5")
                {
                    Days += "(FR)";
                }
                else if (day == "6")
                {
                    Days += "(SA)";
                }
                else if (day == "7")
                {
                    Days += "(SU)";
                }
                else { }
            }
            if (Days == "(MO)(TU)(WE)(TH)(FR)(SA)(SU)")
                Days = "";
            return Days;
        }
        /// <summary>
        /// Encodes a prescription's doses per slot in the order morning, noon, evening, bedtime.
        /// With dispill rows it sums quantities from the first row's five Time/Qty/Days sets;
        /// otherwise it counts the times in dr's Timings.
        /// </summary>
        private string IntakeCode(DataRow dr, DataTable dtDispill, DataTable dtNursingHome_DispillTiming)
        {
            string Timings = "";
            string PRE = "";
            string OtherTime = "";
            string PRNdays = "";

            // The first row of dtDispill supplies Time1-5, Qty1-5 and Days1-5; GetSlot assigns
            // each time to a slot, and blank times are skipped.
            if (dtDispill.Rows.Count > 0)
            {
                #region Exists in Misc
                decimal MQty = 0;
                decimal EQty = 0;
                decimal NQty = 0;
                decimal BQty = 0;
                string MDays = "";
                string EDays = "";
                string NDays = "";
                string BDays = "";
                string Slot = "";

                // A non-numeric quantity counts as 0; when two sets fall in the same slot, their
                // quantities add and the later set's day mask replaces the earlier one.
                Slot = GetSlot(dtDispill.Rows[0]["Time1"].ToString().Trim(),dtNursingHome_DispillTiming);
                if (Slot != "")
                {
                    string Qty = dtDispill.Rows[0]["Qty1"].ToString().Trim();
                    if (!GARLADOR.ClsGeneral.IsNumeric(Qty)) Qty = "0";

                    string Diff = dtDispill.Rows[0]["Days1"].ToString().Trim();
                    string MyDays = AddDays(Diff);

                    if (Slot == "M")
                    {
                        MQty += Convert.ToDecimal(Qty);
                        MDays = MyDays;
                    }
                    if (Slot == "E")
                    {
                        EQty += Convert.ToDecimal(Qty);
                        EDays = MyDays;
                    }
                    if (Slot == "N")
                    {
                        NQty += Convert.ToDecimal(Qty);
                        NDays = MyDays;
                    }
                    if (Slot == "B")
                    {
                        BQty += Convert.ToDecimal(Qty);
                        BDays = MyDays;
                    }
                }

                Slot = GetSlot(dtDispill.Rows[0]["Time2"].ToString().Trim(), dtNursingHome_DispillTiming);
                if (Slot != "")
                {
                    string Qty = dtDispill.Rows[0]["Qty2"].ToString().Trim();
                    if (!GARLADOR.ClsGeneral.IsNumeric(Qty)) Qty = "0";

                    string Diff = dtDispill.Rows[0]["Days2"].ToString().Trim();
                    string MyDays = AddDays(Diff);

                    if (Slot == "M")
                    {
                        MQty += Convert.ToDecimal(Qty);
                        MDays = MyDays;
                    }
                    if (Slot == "E")
                    {
                        EQty += Convert.ToDecimal(Qty);
                        EDays = MyDays;
                    }
                    if (Slot == "N")
                    {
                        NQty += Convert.ToDecimal(Qty);
                        NDays = MyDays;
                    }
                    if (Slot == "B")
                    {
                        BQty += Convert.ToDecimal(Qty);
                        BDays = MyDays;
                    }
                }

                Slot = GetSlot(dtDispill.Rows[0]["Time3"].ToString().Trim(), dtNursingHome_DispillTiming);
                if (Slot != "")
                {
                    string Qty = dtDispill.Rows[0]["Qty3"].ToString().Trim();
                    if (!GARLADOR.ClsGeneral.IsNumeric(Qty)) Qty = "0";

                    string Diff = dtDispill.Rows[0]["Days3"].ToString().Trim();
                    string MyDays = AddDays(Diff);

                    if (Slot == "M")
                    {
                        MQty += Convert.ToDecimal(Qty);
                        MDays = MyDays;
                    }
                    if (Slot == "E")
                    {
                        EQty += Convert.ToDecimal(Qty);
                        EDays = MyDays;
                    }
                    if (Slot == "N")
                    {
                        NQty += Convert.ToDecimal(Qty);
                        NDays = MyDays;
                    }
                    if (Slot == "B")
                    {
                        BQty += Convert.ToDecimal(Qty);
                        BDays = MyDays;
                    }
                }

                Slot = GetSlot(dtDispill.Rows[0]["Time4"].ToString().Trim(), dtNursingHome_DispillTiming);
                if (Slot != "")
                {
                    string Qty = dtDispill.Rows[0]["Qty4"].ToString().Trim();
                    if (!GARLADOR.ClsGeneral.IsNumeric(Qty)) Qty = "0";

                    string Diff = dtDispill.Rows[0]["Days4"].ToString().Trim();
                    string MyDays = AddDays(Diff);

                    if (Slot == "M")
                    {
                        MQty += Convert.ToDecimal(Qty);
                        MDays = MyDays;
                    }
                    if (Slot == "E")
                    {
                        EQty += Convert.ToDecimal(Qty);
                        EDays = MyDays;
                    }
                    if (Slot == "N")
                    {
                        NQty += Convert.ToDecimal(Qty);
                        NDays = MyDays;
                    }
                    if (Slot == "B")
                    {
                        BQty += Convert.ToDecimal(Qty);
                        BDays = MyDays;
                    }
                }

                Slot = GetSlot(dtDispill.Rows[0]["Time5"].ToString().Trim(), dtNursingHome_DispillTiming);
                if (Slot != "")
                {
                    string Qty = dtDispill.Rows[0]["Qty5"].ToString().Trim();
                    if (!GARLADOR.ClsGeneral.IsNumeric(Qty)) Qty = "0";

                    string Diff = dtDispill.Rows[0]["Days5"].ToString().Trim();
                    string MyDays = AddDays(Diff);

                    if (Slot == "M")
                    {
                        MQty += Convert.ToDecimal(Qty);
                        MDays = MyDays;
                    }
                    if (Slot == "E")
                    {
                        EQty += Convert.ToDecimal(Qty);
                        EDays = MyDays;
                    }
                    if (Slot == "N")
                    {
                        NQty += Convert.ToDecimal(Qty);
                        NDays = MyDays;
                    }
                    if (Slot == "B")
                    {
                        BQty += Convert.ToDecimal(Qty);
                        BDays = MyDays;
                    }
                }
                // Decimal.TryParse of these decimals' own strings succeeds, so M, N and E are each
                // followed by ";" and B closes the string, written as "0" when not positive. For
                // example, 1 at 08:00 AM and 2 at 08:00 PM under the default slots give "1;0;0;2".
                return (Decimal.TryParse(MQty.ToString(), out MQty) ? (MQty.ToString() + MDays + ";") : (MQty.ToString() + MDays)) + (Decimal.TryParse(NQty.ToString(), out NQty) ? (NQty.ToString() + NDays + ";") : (NQty.ToString() + NDays)) + (Decimal.TryParse(EQty.ToString(), out EQty) ? (EQty.ToString() + EDays + ";") : (EQty.ToString() + EDays)) + (BQty > 0 ? BQty.ToString() + BDays : "0");
                #endregion
            }
            else
            {
                #region New code not Exists in Misc
                // This path needs Timings, IsPRN, IsOtherTime and PRNdays in dr.
                Timings = dr["Timings"].ToString().Trim();
                
                PRE = dr["IsPRN"].ToString().Trim();
                OtherTime = dr["IsOtherTime"].ToString().Trim();
                PRNdays = dr["PRNdays"].ToString().Trim();

                string Slot = "";
                int MQty = 0;
                int EQty = 0;
                int NQty = 0;
                int BQty = 0;

                // PRN and other-time prescriptions return the fixed code "PRN0".
                if (PRE == "1" || OtherTime == "1")
                    return "PRN0";
                else
                {
                    // Builds the same day suffix as AddDays, from PRNdays.
                    string MyDays = "";
                    string[] dayss = PRNdays.Split(',');
                    for (int i = 0; i < dayss.Length; i++)
                    {
                        string day = dayss[i];
                        if (day == "1")
                        {
                            MyDays += "(MO)";
                        }
                        else if (day == "2")
                        {
                            MyDays += "(TU)";
                        }
                        else if (day == "3")
                        {
                            MyDays += "(WE)";
                        }
                        else if (day == "4")
                        {
                            MyDays += "(TH)";
                        }
                        else if (day == "5")
                        {
                            MyDays += "(FR)";
                        }
                        else if (day == "6")
                        {
                            MyDays += "(SA)";
                        }
                        else if (day == "7")
                        {
                            MyDays += "(SU)";
                        }
                        else { }
                    }
                    if (MyDays == "(MO)(TU)(WE)(TH)(FR)(SA)(SU)")
                        MyDays = "";

                    // Each timing adds 1 to its slot; times that fall outside every slot or fail
                    // to parse are ignored.
                    string[] time = Timings.Split(',');
                    for (int i = 0; i < time.Length; i++)
                    {
                        Slot = time[i];
                        Slot = GetSlot(Slot,dtNursingHome_DispillTiming);
                        if (Slot == "M")
                        {
                            MQty = MQty + 1;
                        }
                        else if (Slot == "E")
                        {
                            EQty = EQty + 1;
                        }
                        else if (Slot == "N")
                        {
                            NQty = NQty + 1;
                        }
                        else if (Slot == "B")
                        {
                            BQty = BQty + 1;
                        }
                        else { }
                    }

                    // This path uses no separators: each non-zero count is followed by the day
                    // suffix, and a zero slot is "0". For example, "08:00 AM,12:00 PM,08:00 PM"
                    // with no days gives "1101"; with days "1,3" the morning part reads
                    // "1(MO)(WE)".
                    return (MQty > 0 ? MQty.ToString() + MyDays : "0") + (NQty > 0 ? NQty.ToString() + MyDays : "0") + (EQty > 0 ? EQty.ToString() + MyDays : "0") + (BQty > 0 ? BQty.ToString() + MyDays : "0");
                }
                #endregion
            }
        }
        /// <summary>
        /// Compares time of day only, inclusive at both ends; when start is after end, the range
        /// wraps past midnight. For example, 20:00 to 04:00 contains 23:00 and 02:00 but not 12:00.
        /// </summary>
        public bool IsTimeBetween(DateTime t, DateTime start, DateTime end)
        {

            TimeSpan dtTOD = t.TimeOfDay;
            TimeSpan fromTime = start.TimeOfDay;
            TimeSpan toTime = end.TimeOfDay;

            if (fromTime <= toTime)
                return fromTime <= dtTOD && dtTOD <= toTime;
            else
                return fromTime <= dtTOD || dtTOD <= toTime;
        }
        /// <summary>
        /// Uses the home's own slot ranges when its first row has IsDispillTimeSlot "1", and the
        /// fixed defaults otherwise. Ranges are tried in the order morning, noon, evening, bedtime,
        /// so the first match wins if they overlap. Any parse error yields "", which callers treat
        /// as no slot.
        /// </summary>
        private string GetSlot(string Timing, DataTable dtNursingHome_DispillTiming)
        {
            if (Timing == "") return "";
            else
            {
                try
                {
                    if (dtNursingHome_DispillTiming.Rows.Count > 0)
                    {
                        if (dtNursingHome_DispillTiming.Rows[0]["IsDispillTimeSlot"].ToString().Trim() == "1")
                        {

                            DateTime MFrom = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["MorningFrom"].ToString().Trim());
                            DateTime MTo = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["MorningTo"].ToString().Trim());

                            DateTime NFrom = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["NoonFrom"].ToString().Trim());
                            DateTime NTo = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["NoonTo"].ToString().Trim());

                            DateTime EFrom = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["EveningFrom"].ToString().Trim());
                            DateTime ETo = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["EveningTo"].ToString().Trim());

                            DateTime BFrom = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["BedFrom"].ToString().Trim());
                            DateTime BTo = Convert.ToDateTime(dtNursingHome_DispillTiming.Rows[0]["BedTo"].ToString().Trim());

                            DateTime MyData = Convert.ToDateTime(Timing);

                            if (IsTimeBetween(MyData, MFrom, MTo))
                            {
                                return "M";
                            }
                            if (IsTimeBetween(MyData, NFrom, NTo))
                            {
                                return "N";
                            }
                            if (IsTimeBetween(MyData, EFrom, ETo))
                            {
                                return "E";
                            }
                            if (IsTimeBetween(MyData, BFrom, BTo))
                            {
                                return "B";
                            }
                            return "";
                        }
                        // A home without its own slots, or no home row at all, uses the fixed
                        // ranges.
                        return GetSlot(Timing);
                    }
                    return GetSlot(Timing);
                }
                catch { return ""; }
            }
        }
        /// <summary>
        /// Fixed ranges: 04:00-09:59 morning, 10:00-13:59 noon, 14:00-19:59 evening, 20:00-03:59
        /// bedtime. Bounds are to the minute, so 09:59:30 matches no range and returns "".
        /// </summary>
        private string GetSlot(string Timing)
        {
            if (Timing == "") return "";
            else
            {
                try
                {
                    TimeSpan MyData = Convert.ToDateTime(Timing).TimeOfDay;
                    if (MyData >= new TimeSpan(04, 0, 0) && MyData <= new TimeSpan(09, 59, 0))
                      return "M";
                    if (MyData >= new TimeSpan(10, 0, 0) && MyData <= new TimeSpan(11, 59, 0))
                        return "N";
                    if (MyData >= new TimeSpan(12, 0, 0) && MyData <= new TimeSpan(13, 59, 0))
                        return "N";
                    if (MyData >= new TimeSpan(14, 0, 0) && MyData <= new TimeSpan(19, 59, 0))
                        return "E";
                    if (MyData >= new TimeSpan(20, 0, 0) && MyData <= new TimeSpan(23, 59, 0))
                        return "B";
                    if (MyData >= new TimeSpan(00, 0, 0) && MyData <= new TimeSpan(03, 59, 0))
                        return "B";
                    return "";

                }
                catch { return ""; }
            }
        }

        /// <summary>
        /// Trims the text and puts '&amp;' before each comma, so "a,b " becomes "a&amp;,b".
        /// </summary>
        private string formatComma(string str)
        {
            return str.Trim().Replace(",", "&,");
        }

        /// <summary>
        /// Collects the patient's three allergy types, each as a comma list with quotes and commas
        /// stripped from the texts, and joins the non-empty ones one per line with a trailing
        /// newline; a non-numeric id returns "".
        /// </summary>
        private string PatientAlergy(string PatientID)
        {
            string Allergy = "";
            if (GARLADOR.ClsGeneral.IsNumeric(PatientID))
            {
                DataTable dtAlergy = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + PatientID + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS Alergy ,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + PatientID + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergy,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=3 and patientid=" + PatientID + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS AlergyText");

                string alergy1 = GARLADOR.ClsGeneral.GetDataField(dtAlergy, "Alergy", 0);
                string alergy2 = GARLADOR.ClsGeneral.GetDataField(dtAlergy, "DrugAlergy", 0);
                string alergy3 = GARLADOR.ClsGeneral.GetDataField(dtAlergy, "AlergyText", 0);
                Allergy = "";
                if (alergy1 != "")
                    Allergy = Allergy + alergy1 + Environment.NewLine;

                if (alergy2 != "")
                    Allergy = Allergy + alergy2 + Environment.NewLine;

                if (alergy3 != "")
                    Allergy = Allergy + alergy3 + Environment.NewLine;

                return Allergy;
            }
            else
                return Allergy;
            
            
        }

        /// <summary>
        /// Looks up the gender id in dtMaster: code "Male" gives "M", and any other code gives "F".
        /// </summary>
        private string formatGender(DataTable dtMaster, string Gender)
        {
            string U="";
            DataRow[] gender = dtMaster.Select("recordid='" + Gender + "'");
            if (gender == null)
            { return ""; }
            else if (gender[0]["code"].ToString().Trim() == "Male")
            { U = "M"; return U; }
            else { U = "F"; return U; }
        }

        /// <summary>
        /// Returns the code for a state id; "0" or "" returns "" without a lookup.
        /// </summary>
        private string formatState(DataTable dtMaster, string State)
        {
            if (State == "0" || State == "") return "";
            DataRow[] state = dtMaster.Select("recordid='" + State + "'");
            if (state == null) return "";
            return state[0]["code"].ToString().Trim();
        }

        /// <summary>
        /// Returns the prescriber name from the first row for a valid numeric id; blank, "0" or
        /// non-numeric ids return "" without a query.
        /// </summary>
        private string PatientPhysician(string PrescriberId)
        {
            if (PrescriberId == "" || PrescriberId == "0" || !GARLADOR.ClsGeneral.IsNumeric(PrescriberId)) return "";
            else
            {
                DataTable dt = DB.GetData("select prescriberName from rx_prescriber where recordid=" + PrescriberId);
                return dt.Rows[0][0].ToString().Trim();
            }
        }

        /// <summary>
        /// Hides the Select column while a page is drawn and restores it in finally; HasMorePages
        /// follows the printer helper's result, so the next page is requested.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["Select"].Visible = false;
                bool moreRecords = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                if (moreRecords == true)
                {
                    e.HasMorePages = true;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            {
                dgvSearch.Columns["Select"].Visible = true;
            }

        }
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Walks every grid row: a checked row with an RX# adds its field value and a comma, a
        /// header row (empty RX#) adds '#', and other rows add nothing. btnPrint_Click splits the
        /// result on '#' into patient groups, so the header rows are what separate them.
        /// </summary>
        private string GetCheckedDetail(string  field)
        {
            string rs = string.Empty;
            try
            {
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    // Select is read through FormattedValue, so an unset checkbox reads as false
                    // rather than null.
                    if ((bool)dgvSearch.Rows[i].Cells["Select"].FormattedValue && dgvSearch.Rows[i].Cells["RX#"].Value.ToString() != "")
                    {
                        rs += dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                    else if (dgvSearch.Rows[i].Cells["RX#"].Value.ToString() == "")
                    {
                        rs += "#";
                    }
                   
                }
                return rs;
            }
            catch (Exception Ex)
            {
            // Errors go back to the caller, whose own catch reports them.
            throw Ex;
            }
        }
        /// <summary>
        /// Copies dr into a new row of dt by column name; dt is always a clone of dtf here, so
        /// every name exists in dr. A failure is shown and the row is skipped.
        /// </summary>
        private void addRow(DataTable dt, DataRow dr)
        {
            try
            {
                DataRow mRow = dt.NewRow();
                foreach (DataColumn dc in dt.Columns)
                {
                    mRow[dc.ColumnName] = dr[dc.ColumnName];
                }
                dt.Rows.Add(mRow);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "addRow", ex.Message, ex);
            }
        }
 

        private void btnPrintFrofile_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Grid print handler that delegates to PrintData.
                PrintData();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "btnPrintFrofile_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Checks every row, header rows included, then unchecks suspended ones; checked header
        /// rows add nothing to GetCheckedDetail because their RX# is empty.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    if(dr.Cells["Suspended"].Value.ToString() == "1")
                    {
                         dr.Cells["Select"].Value = false;
                         dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                         dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "btnSelectAll_Click", ex.Message, ex);
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                // Unchecks every row and recolours its Select and SNo cells.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "btnUnselect_Click", ex.Message, ex);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "btnReport_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Copies the rows to a table sorted by IsPRN ascending and returns the given patient's
        /// rows in that order; arr must not be empty, since CopyToDataTable throws on an empty
        /// sequence.
        /// </summary>
        private DataRow[] SortRows(DataRow[] arr, string patid)
        {
            DataTable dt = arr.CopyToDataTable();
            dt.DefaultView.Sort = "IsPRN";
            dt = dt.DefaultView.ToTable();
            return dt.Select("PatientID='" + patid + "'");

        }
        /// <summary>
        /// For "24Hour" in any letter case, the time is parsed on a fixed date and returned as
        /// HH:mm, so "08:30 PM" gives "20:30"; a time that fails to parse gives "". Any other
        /// format returns the text unchanged.
        /// </summary>
        private string GetTimeFormat(string Time, string Format)
        {
            if (Time.Trim() == "") return "";
            if (Format.Trim().ToLower() == "24Hour".ToLower())
            {
                try
                {
                    DateTime dt = Convert.ToDateTime("01/01/2000 " + Time);
                    Time = dt.ToString("HH:mm");
                }
                catch { return ""; }
            }
            return Time;
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {

                }
            }
        }
        #region Report Button Events
        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so both look the same.
        /// </summary>
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }
        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's normal look according to its current Enabled state.
        /// </summary>
        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        /// <summary>
        /// Commits the pending checkbox edit first so the loop reads current values. The "find"
        /// flag sets selection colours on checked rows; any other flag sets back colours,
        /// highlighted for checked rows and empty for unchecked ones.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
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
            dgvSearch.EndEdit();
        }

        /// <summary>
        /// Toggles selection on a cell click. Column-header clicks (RowIndex -1) and NoOfLabel
        /// clicks are ignored, so the count can be edited without toggling.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "NoOfLabel".ToLower().Trim())
                    return;
                // Convert.ToBoolean treats an unset cell as false, so the first click checks the
                // row.
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                int i = e.RowIndex;
                // A click on a header row copies its new state to that patient's rows down to the
                // next header, keeping suspended rows unchecked.
                if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                {

                    for (i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                    {
                        if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                        {
                            break;
                        }
                        dgvSearch.Rows[i].Cells["select"].Value = dgvSearch.Rows[e.RowIndex].Cells["select"].Value;
                        if (dgvSearch.Rows[i].Cells["Suspended"].Value.ToString() == "1")
                        {
                            dgvSearch.Rows[i].Cells["select"].Value = false;
                        }
                        else
                        {
                        }
                    }
                }
                // Clicking Timings checks the row and opens the MAR timing dialog, which
                // regenerates the list when it closes.
                if (dgvSearch.Columns[e.ColumnIndex].Name == "Timings")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value =true;
                    DisplayMARTiming(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                }
                // EditTiming clicks check the row and open the dispill timing editor with the
                // row's form, drug, patient and Rx number.
                if (dgvSearch.Columns[e.ColumnIndex].Name == "EditTiming")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = true;
                    EditDispillTiming(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString(), dgvSearch.Rows[e.RowIndex].Cells["Form"].Value.ToString(), dgvSearch.Rows[e.RowIndex].Cells["DrugName"].Value.ToString(), dgvSearch.Rows[e.RowIndex].Cells["PatientName"].Value.ToString(), dgvSearch.Rows[e.RowIndex].Cells["RX#"].Value.ToString());
                }
               
                // Recolours every row's Select and SNo cells to match the new state.
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Switches between home and patient mode. Patient mode resets the home combo to "Select
        /// All", so only the patient condition is used; home mode clears the search text and Tag,
        /// so no patient id carries over.
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOption.Checked)
            {

                lblName.Visible = true;
                txtPName.Visible = true;
                txtPName.Focus();
                txtPName.Select();
                cmbNursingHome.SelectedIndex = 0;
                lblNursingHome.Visible = false;
                cmbNursingHome.Visible = false;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
            else
            {
                lblName.Visible = false;
                txtPName.Visible = false;
                lblNursingHome.Visible = true;
                cmbNursingHome.Visible = true;
                txtPName.TextBox1.Text = "";
                txtPName.Tag = "";
                cmbNursingHome.Focus();
                cmbNursingHome.Select();
            }
        }
        /// <summary>
        /// Opens the Rx additional-info dialog in MAR-timing mode for the Rx, then reruns the
        /// search; the result is always false, and the cursor is reset in finally.
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {
            try
            {

                if (rxid.Length > 0)
                {
                    GARLADOR.Rx_AddInfo objProfile = new GARLADOR.Rx_AddInfo();
                    objProfile.isMARTimingChange = true;
                    objProfile.Rxid = rxid.Trim();
                    GARLADOR.ClsGeneral.MDIFormSetting(objProfile);
                    objProfile.ShowDialog();
                    this.btnGenReport_Click(btnGenReport, new EventArgs());
                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "DisplayMARTiming", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }



        /// <summary>
        /// Opens the timing editor modally and reloads the list only when the editor reports a
        /// save; returns false in every path.
        /// </summary>
        private bool EditDispillTiming(string rxid, string DrugForm, string DrugName, string PatientName, string RxPrintID)
        {
            try
            {

                if (rxid != "")
                {
                    EditDispillTiming objEditDispillTiming = new EditDispillTiming();
                    objEditDispillTiming.RxID = rxid.Trim();
                    objEditDispillTiming.DrugForm = DrugForm.Trim();
                    objEditDispillTiming.DrugName = DrugName.Trim();
                    objEditDispillTiming.PatientName = PatientName.Trim();
                    objEditDispillTiming.RxPrintID = RxPrintID.Trim();
                    GARLADOR.ClsGeneral.MDIFormSetting(objEditDispillTiming);
                    objEditDispillTiming.ShowDialog();
                    if (objEditDispillTiming.issaved)
                    {
                        getDispillData();
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DispillTiming", "EditDispillTiming", ex.Message, ex);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Exports the grid through ClsGeneral, with progressBar1 showing progress; an empty grid
        /// only shows a message, and the cursor is restored in finally.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
              
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "DispillMultiDose", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Dispill Multi Dose", "btnExport_Click", ex.Message, ex);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter moves focus along a chain: from the patient or home selector to chkOption, then to
        /// Generate.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkOption.Focus();
                chkOption.Select();
            }
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkOption.Focus();
                chkOption.Select();
            }
        }

        private void chkOption_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void MTSDispillMultiDose_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Switches the grid to programmatic editing and opens the current cell for editing, so a
        /// double-click starts editing cells not marked read-only, such as NoOfLabel; the mode
        /// stays set afterwards.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvSearch.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvSearch.BeginEdit(true);
        }

        /// <summary>
        /// The OPUS log path in btnPrint_Click reads neither the copy count nor start-from, so both
        /// boxes are disabled for that type.
        /// </summary>
        private void cmbLabel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbLabel.SelectedIndex == 4)
            {
                txtCopy.Enabled = false;
                txtlblStrtsfrm.Enabled = false;
            }
            else
            {
                txtCopy.Enabled = true;
                txtlblStrtsfrm.Enabled = true;
            }
        }

        /// <summary>
        /// The fill date is editable only when Apply Fill Date is checked; the label printers
        /// always receive both the flag and the picker value.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            dtfilldate.Enabled = checkBox1.Checked;
        }

        /// <summary>
        /// PRN filtering ignores the time window, so the window controls are hidden for index 3 and
        /// shown for every other index.
        /// </summary>
        private void cmbIsTreatment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbIsTreatment.SelectedIndex == 3) 
                {
                    lblFrom.Visible = false;
                    cmbFromTime.Visible = false;
                    lblTo.Visible = false;
                    cmbToTime.Visible = false;
                }
                else
                {
                    lblFrom.Visible = true;
                    cmbFromTime.Visible = true;
                    lblTo.Visible = true;
                    cmbToTime.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultidose", "ChkPRN", ex.Message, ex);
            }
        }
    }
}
