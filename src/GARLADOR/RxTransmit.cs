/*
 * Transmits queued prescription claims, or reverses accepted ones, depending on the ClaimType
 * string given to the constructor. RxTransmit_Load checks the settings, builds the focus order and
 * picks the layout, and BindAllRx or the reversal search then fills grdRxList. TransmitRx routes a
 * Transmit click or an outside call to the single-Rx, multi-Rx or reversal method. Each of these
 * inserts Rx_ClaimTransmission rows, builds a request with a ClaimBillingProcess kept in CBP,
 * sends it through a WaitPage, and reads the reply from GlobalData.GlobalVariables.ClaimResponse.
 * Accepted replies go through COBProcessing, which turns response fields into RxCob records. A
 * BackgroundWorker runs a separate batch path, one ticked row per run, and ProcessCmdKey moves
 * focus along the CtrlNames list.
 */
using System;
using Microsoft.Office.Interop;

using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using System.Configuration;
using BelmeRix.Administration;
using System.Drawing.Printing;
using System.Reflection;
using System.Collections;

namespace GARLADOR
{
    public class RxTransmit : Form
    {
        #region Constructors
        /// <summary>
        /// Rights are checked before InitializeComponent, so a user without rights gets Close
        /// called on a form whose controls were never built. ClaimType is stored only after the
        /// controls exist; RxTransmit_Load reads it to choose the Transmission or Reversal layout,
        /// so it must be set before the form loads.
        /// </summary>
        public RxTransmit(string ClaimType)
        {
            try
            {
                // CheckUserRights also sets Flag, which BindAllRx reads later to lock Transmit and
                // Print for ReadOnly users. The boolean result is kept in Tag and read back on the
                // next line.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
                this.ClaimType = ClaimType;
            }
            catch (Exception ex)
            {
                // The exception is shown and logged but not rethrown, so the caller still receives
                // a form object after a failure here.
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "RxTransmit", ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the controls without any rights check. Flag stays empty, so BindAllRx treats the
        /// user as not ReadOnly, and ClaimType stays empty, which matches neither layout branch in
        /// RxTransmit_Load; a caller using this constructor has to set ClaimType itself.
        /// </summary>
        public RxTransmit(bool NoUserRightChecked)
        {
            try { InitializeComponent(); }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("RxTransmit", "RxTransmit", ex.Message, ex); }
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the form and passes the control collection to
        /// ClsGeneral.MDIFormClear.
        /// </summary>
        ~RxTransmit()
        {
            ClsGeneral.MDIFormClear(this.Controls);
        }
        #endregion Constructors
        #region Variables

        /// <summary>
        /// Names in focus order for Enter, Tab and Shift+Tab handling. EnterChange fills it during
        /// Load, and ProcessCmdKey's Tab branches loop over it, so they rely on Load having run
        /// first.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Scratch result of the most recent Controls.Find call. Several handlers overwrite it, and
        /// the NumGARLADORCtrl branch of obj_TextChanged reads whatever the last Find left here.
        /// </summary>
        private Control[] Allctrls;

        /// <summary>
        /// Carries Status, RxID, ClaimTransID and the user ids into UpdateClaimTransID. The
        /// transmit and reversal methods assign a new instance before filling it, so values from an
        /// earlier claim are not reused.
        /// </summary>
        GARLADOR.BLL.RxTransmission ObjRxTransmission = new GARLADOR.BLL.RxTransmission();
        DataTable dt = new DataTable();
        /// <summary>
        /// Rows bound to grdRxList in Transmission mode, or the last reversal search result.
        /// TransmitRx finds a RecordID's RxID here and queries TransmissionLog itself only while
        /// this field is still null.
        /// </summary>
        DataTable dtRxList;
        /// <summary>
        /// Built once and reused by the Escape key and btnCancel_Click_1. BeginInvoke posts it, so
        /// Close runs after the current key or click handler has returned.
        /// </summary>
        System.Windows.Forms.MethodInvoker _ForceClose = null;

        /// <summary>
        /// Claim builder shared by the transmit, reversal, COB and DUR code. InsertCOB and
        /// InsertDurCodes create one only when it is still null, so they reuse the billing type
        /// that the last process method chose, which after a reversal is
        /// BillingType.NCPDP_Reversal.
        /// </summary>
        ClaimBillingProcess CBP;


        /// <summary>
        /// Host form that receives the response screens. RxInAddMode and EditRx fill it from
        /// ParentForm, and an outside caller may assign it before calling TransmitAllRxQ or
        /// TransmitSingleRx.
        /// </summary>
        public ProcessRx mdiparent;
        MultipleSearchPopUp objMultipleSearchPopUp;
        /// <summary>
        /// Static, so every instance shares it; timer1_Tick and ShowHideRSI read it, and no method
        /// of this class assigns it.
        /// </summary>
        public static System.Diagnostics.Process myProcess;
        string strString = string.Empty;
        public System.Collections.ArrayList arr;


        DataTable printedRx = new DataTable();
        /// <summary>
        /// Comma list of ticked RecordIDs with the trailing '0' removed.
        /// MultipleClaimTransmissionProcess passes it to UpdateClaimMultipleTransmissionID, so
        /// btnTransmit_Click or GetSelectRxIDs must refresh it before that method runs.
        /// </summary>
        string strcheckedRecordID = string.Empty;

        /// <summary>
        /// Last request text built or loaded. When SingleClaimTransmissionProcess inserts its claim
        /// row, this still holds the previous request; the new text is generated afterwards and
        /// written over the row by an update.
        /// </summary>
        string Request = "";
        /// <summary>
        /// Mode string. 'Transmission' and 'Reversal' select the two workflows, and txtPName_Leave
        /// acts only when it is 'CobQueue'.
        /// </summary>
        public string ClaimType = "";

        ShowResponse2 frmResonse;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights. CheckUserRights accepts only 'FullAccess'
        /// and 'ReadOnly', and BindAllRx disables Transmit and Print for 'ReadOnly'.
        /// </summary>
        public string Flag = "";
        string PatientInsPlanID = "";
        /// <summary>
        /// Patient plans not yet used by a live COB row for the Rx, refilled by
        /// MultipleClaimTransmissionProcess before a next-payer offer.
        /// </summary>
        DataTable dtInsplan = null;

        Rx_COBNew frmRxCOB;
        DataTable TemDt3 = null;
        DataTable TemDt4 = null;
        /// <summary>
        /// Passed on to each ShowResponse2 opened by the single-Rx path.
        /// </summary>
        public bool IsFromRx = false;
        /// <summary>
        /// Count of live, non-rejected COB rows for the Rx before the new one is added;
        /// GetCoverageType turns it into the coverage entry held in covtype.
        /// </summary>
        int totalInsalreadytransmitted = 0;
        string covtype = "";


        /// <summary>
        /// NewPatInsplanID, newTotalAmount and ClaimTransID are cleared at the start of
        /// MultipleCOBClaim; NewPatInsplanID then holds the plan that the COB request is sent
        /// against.
        /// </summary>
        public string NewPatInsplanID = "";
        public string newTotalAmount = "";
        public string ClaimTransID = "";

        AdvancedPOS.BLL.POS.POSParent objPOSParent = null;
        /// <summary>
        /// Pieces of the combined COB request. MultipleCOBClaim builds the header once and puts
        /// each Rx's claim segment in front of ALLMultipleCOBRequest, so the last Rx handled comes
        /// first in the body.
        /// </summary>
        string PreviousClaimRequest = "";
        string PreviousClaimResponse = "";
        string NewCOBRequest = "";
        string ALLMultipleCOBRequest = "";
        string MultipleCOBHeaderRequest = "";
        GARLADOR.BLL.RxCob objCob;
        GARLADOR.BLL.RxCobDetail objCobDetail;
        /// <summary>
        /// Parsed response and request lists set by InsertCOB just before COBProcessing runs.
        /// </summary>
        System.Collections.ArrayList arrResp;
        System.Collections.ArrayList arrRequest;

        DataTable TempDt;


        /// <summary>
        /// Set by TransmitRx and TransmitSingleRx. When true, the response screen loads into
        /// mdiparent; when false, it loads into this form's ParentForm cast to ProcessRx.
        /// </summary>
        bool IsFromOutSide = false;
        /// <summary>
        /// Comma lists built by GetResponsibility and read by position in COBProcessing; the n-th
        /// amount pairs with the n-th qualifier.
        /// </summary>
        string ResAmount = "";
        string ResQualifier = "";

        /// <summary>
        /// Comma list of the distinct ParentRxId values of the Rxs matched by the last ValidateRxNo
        /// call.
        /// </summary>
        string RxParentId = "";
        /// <summary>
        /// Working copy for the reversal search, so that its SNo column can be dropped and the
        /// table renumbered without touching dtRxList.
        /// </summary>
        DataTable OldRxDt = new DataTable();
        /// <summary>
        /// One-shot flag. RxTransmit_Enter sets it after focusing Transmit, and the next Enter,
        /// Leave or MouseLeave handler clears it instead of restyling a control, so that one focus
        /// change does not repaint a button.
        /// </summary>
        bool lockleaveevents = false;
        /// <summary>
        /// One-shot flag set by RxTransmit_Enter; the next Return key in ProcessCmdKey clears it
        /// and runs btnTransmit_Click.
        /// </summary>
        bool eventcalls = false;
        string selectedRecord = "";
        string[] arrrxid;
        RefillAction[] arrRx;

        /// <summary>
        /// Grid row indexes of the rows ticked when a batch started; CurrentIndex walks through it,
        /// one index per worker run.
        /// </summary>
        System.Collections.ArrayList ArrRxid;
        /// <summary>
        /// Settings row loaded on the first batch click and kept for later batches on the same
        /// form.
        /// </summary>
        DataTable dtMisc;
        RxBatchRefill objBatchRefill;
        DataTable dtrxstatus;
        /// <summary>
        /// Position in ArrRxid of the Rx the worker handles next; RunWorkerCompleted advances it
        /// and resets it to 0 when the batch ends.
        /// </summary>
        int CurrentIndex = 0;
        /// <summary>
        /// Isprocessesstarted marks a running batch, and Iscancelpressed asks that batch to stop
        /// after its current Rx; btnCancel_Click_1 sets the second only while the first is true.
        /// </summary>
        bool Iscancelpressed = false;
        bool Isprocessesstarted = false;
        GARLADOR.BLL.PrintingLog objPrintingLog = null;

        private System.ComponentModel.IContainer components = null;
        private Panel grpHeader;
        private Label lblHeader;
        private Button btnTransmit;
        private System.Windows.Forms.Timer timer1;
        private DataGridView grdRxList;
        private Button btnPrint;
        private PrintDocument printDocument1;
        private Button btnCancel;
        private Button btnUnSelectAll;
        private Button btnSelectAll;
        private ToolTip toolTip1;
        private TextBox txtSNo;
        private Label label1;
        private GARLADOR.Controls.SearchCombo txtPName;
        public TextBox txtRxNo;
        private Button btnGetSearchRx;
        private CheckBox chkRx;
        private Label lblName;
        private Button btnSearch;
        private DataGridView dgvSearch;
        private Button btnExport;
        private ProgressBar progressBar1;
        private Button btnEditRx;
        private Button btnDelete;
        private Button btnBatchTransmit;
        private BackgroundWorker backgroundWorker1;
        private Label label2;
        private Button btnPrintLabel;
        private Button btnRxLogLabel;
        private CheckBox chkPrintQ;

        /// <summary>
        /// Win32 ShowWindow from user32.dll; ShowHideRSI passes its nCmdShow argument through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        #endregion

        /// <summary>
        /// Asks ClsGeneral.GetUserRights for rights code '186' and keeps the answer in Flag. Only
        /// 'FullAccess' and 'ReadOnly' return true; any other string, or an exception, shows a
        /// message and returns false.
        /// </summary>
        public bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("186");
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
                Errorlog.WriteError("RxTransmit", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        #region Profile Load
        /// <summary>
        /// The settings check runs first and closes the form if it fails. EnterChange must run
        /// before any key handling, because ProcessCmdKey walks CtrlNames. Transmission binds the
        /// queue at once; Reversal shows the Rx# search box and binds only when
        /// GlobalData.GlobalVariables.RxID already names an Rx.
        /// </summary>
        public void RxTransmit_Load(object sender, EventArgs e)
        {
            try
            {
                // The inner text box is sized to the SearchCombo so the typed name uses the
                // control's full width.
                txtPName.TextBox1.Width = txtPName.Width;
                if (!ClsGeneral.RSISetting())
                {
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    this.Close();
                    return;
                }
                timer1.Enabled = true;
                EnterChange();
                LoadPatient();
                // Transmission is compared after trimming and upper-casing, while the Reversal
                // test below needs the exact string.
                if (ClaimType.ToUpper().Trim() == "Transmission".ToUpper())
                {
                    lblName.Visible = false;
                    txtRxNo.Visible = false;
                    btnGetSearchRx.Visible = false;
                    chkRx.Visible = false;
                    btnSearch.Visible = false;
                    // The patient-name box stays hidden in Transmission mode, because the queue is
                    // listed whole, not searched.
                    txtPName.TextBox1.Visible = false;
                    grdRxList.Visible = true;
                    btnBatchTransmit.Enabled = true;
                    BindAllRx();

                }
                else if (ClaimType == "Reversal")
                {
                    btnTransmit.Text = "Reverse Selected Rx#";
                    lblHeader.Text = "Patient Rx Reverse";
                    btnBatchTransmit.Enabled = false;
                    btnSearch.Visible = false;
                    lblName.Text = "Search by Rx #";
                    lblName.Visible = true;
                    txtRxNo.Visible = true;
                    txtRxNo.BringToFront();
                    btnGetSearchRx.Visible = true;
                    chkRx.Visible = true;
                    // With no preset RxID the grid stays unbound and focus waits in txtRxNo for a
                    // typed Rx#; otherwise BindAllRx looks that Rx up at once.
                    if (GlobalData.GlobalVariables.RxID == null || GlobalData.GlobalVariables.RxID.ToString() == "")
                    {
                        txtRxNo.Text = "";
                        txtRxNo.Focus();
                        txtRxNo.SelectAll();
                    }
                    else
                    {
                        BindAllRx();
                    }
                }
                // The pharmacy-log label button is turned off only when the first RX_Miscellaneous
                // row has IsPharmacyLog 0, which isnull also gives for a null column; an empty
                // table leaves the button as designed.
                DataTable DtImg = DB.GetData("select top 1 isnull(IsPharmacyLog,0) as 'IsPharmacyLog' from RX_Miscellaneous");
                if (DtImg.Rows.Count > 0)
                {
                    if (DtImg.Rows[0]["IsPharmacyLog"].ToString().Trim() == "0")
                    {
                        btnRxLogLabel.Enabled = false;
                        // Enabled is set directly and then through ClsGeneral.EnabledButton, which
                        // receives the same false value.
                        ClsGeneral.EnabledButton(new Button[] { btnRxLogLabel }, false);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "RxTransmit_Load", ex.Message, ex);
            }
        }
        #endregion

        #region Other Methods

        /// <summary>
        /// Returns true at once when ActiveTransmission equals the channel name compared on the
        /// next line. Otherwise it kills every running process whose main module name matches the
        /// executable name in the code and calls btnTransmit_Click, which starts a new send of the
        /// rows ticked in the grid. It returns false only when the kill or that new send throws.
        /// </summary>
        public bool RefreshRSISetting()
        {
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == @"RelayHealth".ToLower())
                return true;
            
            // Process.GetProcesses lists every process on the machine, so the loop below checks
            // each of them.
            System.Diagnostics.Process[] AllProcess = System.Diagnostics.Process.GetProcesses();
            try
            {
                foreach (System.Diagnostics.Process proc in AllProcess)
                {
                    try
                    {
                        // Reading MainModule throws for processes this one cannot inspect; the
                        // empty catch around it skips those so the scan goes on.
                        if (proc.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                        {
                            try
                            {
                                proc.Kill();
                                btnTransmit_Click(btnTransmit, new EventArgs());
                            }
                            catch (Exception pex)
                            {
                                Validation.v.MsgBox(pex.Message);
                               Errorlog.WriteError("RxTransmit", "RefreshRSISetting", pex.Message, pex);
                                // False here makes the calling process method raise its settings
                                // error instead of reading the reply.
                                return false;

                            }
                        }
                    }
                    catch
                    {
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Closes at once, without the running-batch check that btnCancel_Click_1 makes.
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
         }
        /// <summary>
        /// Resets dtRxList, then fills it in Transmission mode from GetAllTransmission and adds an
        /// empty RxS column. In Reversal mode with a preset RxID it loads the Rx# into txtRxNo and
        /// hands off to getdata, returning before the grid code. Any other case binds the empty
        /// table, which hides the headers, the find box and its label.
        /// </summary>
        public void BindAllRx()
        {
            try
            {
                // A ReadOnly user can still load and search the list but cannot transmit or print.
                if (Flag == "ReadOnly")
                {
                    btnTransmit.Enabled = false;
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnPrint }, false);

                }
                else
                {
                    btnTransmit.Enabled = true;
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }

                dtRxList = new DataTable();

                if (ClaimType == "Reversal")
                {
                    lblHeader.Text = "Patient Rx Reverse";

                    if (ClaimType.ToUpper().Trim() == "Reversal".ToUpper())
                    {
                        btnTransmit.Text = "Reverse Selected Rx#";
                        if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString() != "")
                        {
                            chkRx.Checked = false;
                            VisibleGrid(chkRx.Checked);
                            // SqlIdList throws a FormatException when the preset RxID is not a
                            // whole number, and the catch at the end of the method reports it.
                            DataTable Dt = DB.GetData("Select RxPrintID from rx_process where recordid=" + SqlIdList(GlobalData.GlobalVariables.RxID.ToString()) + "");
                            // RxPrintID is stored with dashes; removing them matches ValidateRxNo,
                            // which strips dashes from the typed text before searching.
                            txtRxNo.Text = ClsGeneral.GetDataField(Dt, "RxPrintID", 0).Replace("-", "");
                            // False keeps getdata from showing 'Invalid' messages, since the user
                            // has typed nothing yet.
                            getdata(false);
                            return;
                        }
                    }
                }
                else if (ClaimType == "Transmission")
                {
                    dtRxList = ObjRxTransmission.GetAllTransmission("Transmission");
                    // The RxS column starts empty; the batch worker later writes each Rx's status
                    // text into it and colors the cell.
                    DataColumn RS = new DataColumn("RxS", typeof(string));
                    dtRxList.Columns.Add(RS);
                }
                DateTime dtCurrent = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToShortDateString());
                grdRxList.DataSource = dtRxList;
                SetPatientRxColumnWidth();
                // The SNo find box and its label are shown only when there are rows to find, and
                // focus goes straight to it.
                if (dtRxList.Rows.Count > 0)
                {
                    grdRxList.ColumnHeadersVisible = true;
                    this.txtSNo.Visible = true;
                    this.label1.Visible = true;
                    this.txtSNo.Focus();
                    this.txtSNo.Select();
                }
                else
                {
                    grdRxList.ColumnHeadersVisible = false;
                    this.txtSNo.Visible = false;
                    this.label1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "BindAllRx", ex.Message, ex);
            }
        }
        /// <summary>
        /// Sets a width only when the grid has columns. A name not in Columns makes the indexer
        /// give null, so the Width assignment throws, and the catch shows and logs the error
        /// instead of passing it on.
        /// </summary>
        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                if (grdRxList.Columns.Count > 0)
                    grdRxList.Columns[FieldName].Width = width;
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
               Errorlog.WriteError("RxTransmit", "ColumnWidth", e.Message, e);
            }
        }
        /// <summary>
        /// Styles the grid only when it has rows. Every column except Select is locked, the ID,
        /// time and status columns are hidden, and fixed widths are set. It then re-ticks the rows
        /// saved in SelectAllRecords by the last Transmit click.
        /// </summary>
        public void SetPatientRxColumnWidth()
        {
            try
            {
                if (grdRxList.RowCount > 0)
                {
                    ClsGeneral.DgvSetting(grdRxList, true, "", "Active,SNo,Select,AutoRef,Type");
                    grdRxList.DefaultCellStyle.Font = new Font(grdRxList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);

                    // The grid is made editable as a whole and then each column other than Select
                    // is locked, which leaves the Select check box as the only editable cell in a
                    // row.
                    grdRxList.ReadOnly = false;
                    foreach (DataGridViewColumn dc in grdRxList.Columns)
                    {
                        if (dc.Name == "Select")
                        { }
                        else
                            dc.ReadOnly = true;
                    }
                    grdRxList.Columns["Select"].HeaderText = "";
                    // RecordID is hidden only when an SNo column exists; the hard-coded column
                    // names that follow must all be present, or the exception is caught and
                    // reported at the end of the method.
                    if (grdRxList.Columns["SNo"] != null)
                        if (grdRxList.Columns["RecordID"] != null) grdRxList.Columns["RecordID"].Visible = false;
                    grdRxList.Columns["Transmit Date"].Visible = false;
                    grdRxList.Columns["Status"].Visible = false;
                    grdRxList.Columns["Transmit Time"].Visible = false;
                    grdRxList.Columns["InsuranceID"].Visible = false;
                    grdRxList.Columns["RxID"].Visible = false;
                    if (grdRxList.Columns["PatientID"] != null)
                    {
                        grdRxList.Columns["PatientID"].Visible = false;
                    }
                    // The batch status column stays hidden until button1_Click shows it for a run.
                    if (grdRxList.Columns["rxs"] != null)
                    {

                        ColumnWidth(50, "rxs");
                        grdRxList.Columns["rxs"].Visible = false;
                    }
                    ColumnWidth(35, "Select");
                    ColumnWidth(35, "SNo");
                    ColumnWidth(60, "Rx#");
                    ColumnWidth(120, "Patient");
                    ColumnWidth(120, "Drug");
                    ColumnWidth(120, "Ins Plan");
                    ColumnWidth(60, "FillDate");
                    ColumnWidth(60, "AutoRef");
                    ColumnWidth(50, "Active");
                    ColumnWidth(60, "Type");
                    if (grdRxList.Columns["IsCOB"] != null)
                    {
                        ColumnWidth(45, "IsCOB");

                    }
                    if (grdRxList.Columns["IsPartialFill"] != null)
                    {
                        ColumnWidth(80, "IsPartialFill");
                    }
                    // SelectAllRecords holds the RecordIDs from the last transmit click. After a
                    // rebind, rows whose RecordID appears in that string are re-checked and the
                    // string is cleared, so the restore happens once. Each RecordID is matched as a
                    // whole item of the list.
                    if (GlobalData.GlobalVariables.SelectAllRecords.Length > 1)
                    {

                        // Commits any cell edit still in progress before the Select values are
                        // rewritten.
                        grdRxList.EndEdit();

                        foreach (DataGridViewRow dgr in grdRxList.Rows)
                        {
                            // Commas around both strings keep partial ids from matching: with
                            // SelectAllRecords '12,105', RecordID 5 looks for ',5,' in ',12,105,'
                            // and finds nothing, while 105 finds ',105,' and is ticked.
                            if (("," + GlobalData.GlobalVariables.SelectAllRecords + ",").Contains("," + dgr.Cells["RecordID"].Value.ToString() + ","))
                            {
                                dgr.Cells["Select"].Value = true;
                            }
                            else
                            {
                                dgr.Cells["Select"].Value = false;
                            }
                        }
                        grdRxList.EndEdit();
                        // Recolors the Select and SNo cells so they match the ticks just restored.
                        DgvSNoChangeColor("");
                        GlobalData.GlobalVariables.SelectAllRecords = "";
                        this.btnTransmit.Focus();
                        this.btnTransmit.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "SetPatientRxColumnWidth", ex.Message, ex);
            }
        }
        /// <summary>
        /// Builds a request for a single Rx with its own ClaimBillingProcess and an empty id list,
        /// leaving the shared CBP alone. MultipleClaimTransmissionProcess stores this per-Rx
        /// request on each claim row next to the combined one.
        /// </summary>
        private string GetSingleRequest(string RxID)
        {
            ClaimBillingProcess CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            return CBP.GenerateRequest(new string[] { RxID }, "");
        }
        /// <summary>
        /// Normalizes a comma list of ids for SQL text: each item is trimmed, parsed with
        /// Convert.ToInt64 and written back, so ' 12, 7' becomes '12,7'. An empty item, a
        /// non-integer item or an empty input throws FormatException, since an empty string splits
        /// into one empty item, and values beyond Int64 throw OverflowException.
        /// </summary>
        private static string SqlIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string id in Convert.ToString(ids).Split(','))
                parts.Add(Convert.ToInt64(id.Trim()).ToString());
            return string.Join(",", parts);
        }
        /// <summary>
        /// Reads REASONFORSERVICECODE from the parsed response and looks up each of its first ten
        /// comma-separated codes among DTRxMaster rows of type Reason_For_Service_Code. Each code
        /// that resolves to a RecordID becomes one RXP_InsertDurResponse call for the Rx. A field
        /// of '' or '0' adds nothing.
        /// </summary>
        public void InsertDurCodes(string RxId, string claimResponse, bool deleteexisting)
        {
            if (CBP == null)
                CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

            // The response is parsed again from the raw text here, so this method does not depend
            // on arrResp.
            ArrayList arrResp = CBP.ExtactResponse(claimResponse);
            string tempstr = "";
            string reasonid = "";

            tempstr = GetFieldResponse(arrResp, "Response_DUR_PPS", "REASONFORSERVICECODE", "");
            if (tempstr != "" && tempstr != "0")
            {
                // getstring returns '' once q passes the last item, and SearchField returns '' for
                // an empty value, so a three-code list gives three lookups and seven empty passes.
                for (int q = 0; q < 10; q++)
                {
                    reasonid = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Reason_For_Service_Code", "TransmitCode", getstring(tempstr, q, ","), "RecordID", "");
                    if (reasonid != "" && reasonid != "0")
                    {
                        DB.GetData("RXP_InsertDurResponse", "@RxID", RxId, "@DurReasonForServiceCode", reasonid);
                    }
                }
            }
        }
        /// <summary>
        /// Transmits one Rx. An Rx with a live accepted claim is refused. Otherwise a claim row is
        /// inserted, the request is generated, stored on the row and written to Request.txt, and a
        /// WaitPage sends it. Accepted replies mark the row accepted and add a COB record; rejected
        /// ones add a rejected COB record. Both then update the claim link and load ShowResponse2.
        /// Handled failures return false; other errors are rethrown to the caller.
        /// </summary>
        public bool SingleClaimTransmissionProcess(string RxId)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string patientid = "";
                string InsurancePlanID = "";
                string RxPrintID = "";
                string Patname = "";
                string Rxs = "";
                string Rxid = RxId;

                DataTable dt =  null;
                string[] selectedRxs = new string[1];
                // A new RxTransmission and a new NCPDP builder are made for each call, so nothing
                // from an earlier Rx remains in them.
                ObjRxTransmission = new RxTransmission();
                selectedRxs[0] = RxId;
                CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // selectedRxs always holds the one RxId, so this loop runs once.
                foreach (string rxid in selectedRxs)
                {
                    dt = ObjRxTransmission.GetDataByRxID(rxid);
                    if (dt.Rows.Count > 0)
                    {
                        patientid = dt.Rows[0]["PatientID"].ToString();
                        Patname = dt.Rows[0]["PName"].ToString();
                        InsurancePlanID = dt.Rows[0]["InsuranceplanID"].ToString();
                        RxPrintID = dt.Rows[0]["RxPrintID"].ToString();
                    }
                    // isnull(isreversed,0) != 1 counts rows never reversed as well as rows with a
                    // null flag; any such accepted claim blocks a new primary send from this
                    // screen.
                    DataTable TemDt2 = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + SqlIdList(rxid) + " and isnull(isreversed,0) !=1");
                    if (Convert.ToInt32(ClsGeneral.GetDataField(TemDt2, "Total", 0)) > 0)
                    {
                        Validation.v.MsgBox("COB Transmission for RX# " + RxPrintID + " can transmitted either from RX Edit Mode or COB Queue..!!");
                        return false;
                    }
                    // The value returned by RXP_Insert_ClaimTranmission is used below as the
                    // Rx_ClaimTransmission RecordID; it is collected with a trailing comma that is
                    // removed next.
                    Rxs = Rxs + (new DB()).RXP_Insert_ClaimTranmission(0, CBP.TransactionHeader.TRANSACTIONCODE, patientid, InsurancePlanID, rxid.ToString(), selectedRxs.Length.ToString(), Rxid, Request, Request, null, Patname, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";
                }
                if (Rxs.Length > 0)
                    Rxs = Rxs.Remove(Rxs.Length - 1, 1);
                // The Rx ids and the new row ids both go to GenerateRequest. A '$hlserror$' marker
                // in the result means the build failed; it is raised with the marker and colons
                // removed.
                Request = CBP.GenerateRequest(selectedRxs, Rxs);
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                }
                if (Request.Trim() == "")
                {
                    Validation.v.MsgBox("No Request Generated.");
                    return false;
                }
                // The \x02 and \x03 control characters are stripped before the text is stored or
                // filed; MultipleCOBClaim, by contrast, adds them around its request.
                Request = Request.Replace("\x02", "").Replace("\x03", "");
                // Single quotes are doubled for the SQL literal. Request and ParticularRequest get
                // the same text, because one Rx makes up the whole request.
                DB.GetData("update [RX_ClaimTransmission] set Request = '" + Request.Replace("'", "''") + "',ParticularRequest='" + Request.Replace("'", "''") + "' where recordid = '" + SqlIdList(Rxs) + "'");
                // A non-empty Request.txt is deleted first, so the append below leaves only this
                // request in the file; an existing empty file is simply appended to.
                string sfilePath = GlobalData.GlobalVariables.RSIDirectoryPath + "\\Request.txt";
                if (System.IO.File.Exists(sfilePath))
                {
                    long iFile;
                    iFile = new System.IO.FileInfo(sfilePath).Length;
                    if (iFile > 0)
                    {
                        if (System.IO.File.Exists(sfilePath)) System.IO.File.Delete(sfilePath);
                    }
                }
                System.IO.File.AppendAllText(sfilePath, Request);
                // The shared ClaimRequest and ClaimRequestID globals are set before the WaitPage
                // is shown.
                GlobalData.GlobalVariables.ClaimRequest = Request;
                GlobalData.GlobalVariables.ClaimRequestID = Rxs;


                // The WaitPage gets the builder, request, claim row ids and RxID. Once
                // BackGroundPopup returns, the reply is read from
                // GlobalData.GlobalVariables.ClaimResponse, not from the page.
                WaitPage wp = new WaitPage();
                wp.CBP = CBP;
                wp.Request = Request;
                wp.id = Rxs;
                wp.Rxid = RxId;
                wp.TransType = "CBP";
                ClsGeneral.BackGroundPopup(wp);
                // A '$hlserror$' marker or 'Refresh RSI' text means the send failed. For the
                // channel named in the comparison the text becomes the exception; otherwise
                // RefreshRSISetting restarts the link, and only a false result raises an error
                // here.
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$") || GlobalData.GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == @"RelayHealth".ToLower())
                    {
                        throw new Exception(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    }
                    else
                    {
                        if (!RefreshRSISetting())
                        {
                            throw new Exception("Invalid Claim Transmission Setting found..!!\r\nPlease ask for your administrator help..!!");
                        }
                    }
                }
                // An empty reply goes to the else branch, which reports a timeout and returns
                // false.
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    
                    // An error marker can still be present after a refresh; it is shown, the
                    // global reply is cleared and false is returned.
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    frmResonse = new ShowResponse2();
                    frmResonse.ClaimType = "SingleTransmission";
                    string RxID = Rxid;

                    // The Rx's current insurance plan is read from rxv_process so the acceptance
                    // check uses the plan the claim was billed to.
                    PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + SqlIdList(RxId) + ""), "InsurancePlanId", 0);

                    // IsResponseAccepted receives '01' here, where the reversal path passes '11',
                    // together with the RxID and plan just read.
                    if (CBP.IsResponseAccepted(GlobalData.GlobalVariables.ClaimResponse, "01", RxID, false, PatientInsPlanID))
                    {
                        DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + SqlIdList(Rxs));
                        ObjRxTransmission.Status = "2";
                        frmResonse.btnSendToPrintQueue.Visible = true;
                        frmResonse.IsAccepted = true;
                        PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + SqlIdList(RxId) + ""), "InsurancePlanId", 0);
                        DataTable dtPartialFill = DB.GetData("Select IsPartialFill from rx_claimtransmission where recordid =" + SqlIdList(Rxs));
                        // Partial fills get no COB record. IsPartialFill is read back from the
                        // claim row because this method never sets it.
                        if (ClsGeneral.GetDataField(dtPartialFill, "IsPartialFill", 0) != "1")
                        {
                            // IsCOB '0', IsDeleteExisting true and IsRejected 0 make COBProcessing
                            // call RxCob.Process and record the entry as accepted.
                            InsertCOB(RxID, Rxs, PatientInsPlanID, GlobalData.GlobalVariables.ClaimResponse, "0", Request, true, 0);
                        }
                    }
                    else
                    {
                        PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + SqlIdList(RxId) + ""), "InsurancePlanId", 0);
                        DataTable dtPartialFill = DB.GetData("Select IsPartialFill from rx_claimtransmission where recordid =" + SqlIdList(Rxs));
                        if (ClsGeneral.GetDataField(dtPartialFill, "IsPartialFill", 0) != "1")
                        {
                            // IsRejected 1 marks the COB entry as not accepted, and COBProcessing
                            // then fills every detail row from the responsibility lists.
                            InsertCOB(RxID, Rxs, PatientInsPlanID, GlobalData.GlobalVariables.ClaimResponse, "0", Request, true, 1);
                        }
                        // Status '4' here and '2' on acceptance is what UpdateClaimTransID
                        // receives for this claim.
                        ObjRxTransmission.Status = "4";
                        frmResonse.btnSendToPrintQueue.Visible = false;
                        frmResonse.btnReturnToRx.Visible = true;
                    }
                    frmResonse.Rxid = RxId;
                    ObjRxTransmission.ClaimTransID = Rxs;
                    ObjRxTransmission.RxID = RxId;
                    ObjRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    ObjRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    // '0' goes in as the second argument; the reversal path passes the original
                    // claim row id in that place instead.
                    ObjRxTransmission.UpdateClaimTransID(ObjRxTransmission, "0", GlobalData.GlobalVariables.RPH_RecordID);
                    frmResonse.ClaimIDs = Rxs;
                    frmResonse.IsCOB = false;
                    frmResonse.IsFromRx = IsFromRx;
                    // Outside callers load the response into the mdiparent they assigned or
                    // RxInAddMode found; calls from this screen use ParentForm cast to ProcessRx.
                    // Both branches close this form first when the grid is empty, and errors while
                    // loading the response are only logged.
                    if (IsFromOutSide)
                    {
                        frmResonse.IsShowDiaglog = "0";
                        if (grdRxList.Rows.Count <= 0)
                            this.Close();
                        // ControlRemoved is cleared here; RxTransmit_Enter rebinds the grid only
                        // after another screen sets it back to true.
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmResonse.mdiparent = mdiparent;
                        try
                        {
                            mdiparent.Addmode();
                            mdiparent.LoadForm(frmResonse);
                            // Focus goes to Close for accepted claims and to Return to Rx for
                            // rejected ones.
                            if (frmResonse.IsAccepted)
                            {
                                frmResonse.btnClose.Select();
                                frmResonse.btnClose.Focus();
                            }
                            else
                            {
                                frmResonse.btnReturnToRx.Select();
                                frmResonse.btnReturnToRx.Focus();
                            }
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("isfromoutside=1", "RxTransmit", ex.Message, ex);
                        }

                    }
                    else
                    {
                        frmResonse.IsShowDiaglog = "0";
                        if (grdRxList.Rows.Count <= 0)
                            this.Close();
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmResonse.mdiparent = ((ProcessRx)this.ParentForm);
                        try
                        {
                            ((ProcessRx)this.ParentForm).LoadForm(frmResonse);
                            if (frmResonse.IsAccepted)
                            {
                                frmResonse.btnClose.Select();
                                frmResonse.btnClose.Focus();
                            }
                            else
                            {
                                frmResonse.btnReturnToRx.Select();
                                frmResonse.btnReturnToRx.Focus();
                            }
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("isfromoutside=0", "RxTransmit", ex.Message, ex);
                        }                       
                    }
                    // The shared reply is cleared so the next send starts from an empty
                    // ClaimResponse.
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return true;
                }
                else
                {
                    Validation.v.MsgBox("System went Timed out before Response.");
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown; TransmitRx and TransmitSingleRx catch it and
                // show the message.
                Errorlog.WriteError("SingleClaimTransmissionProcess", "RxTransmit", ex.Message, ex);
                throw ex;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Falls back to ParentForm only when no host was set. A form with no parent leaves
        /// mdiparent null, and Addmode is then skipped.
        /// </summary>
        private void RxInAddMode()
        {
            if (mdiparent == null)
                mdiparent = (ProcessRx)this.ParentForm;
            if (mdiparent != null)
                mdiparent.Addmode();
        }
        /// <summary>
        /// Hands the Rx and patient ids to Rx_COBNew, which runs the COB claim. Errors are shown
        /// and logged here, so the caller's loop over the response dialogs goes on to the next Rx.
        /// </summary>
        private void ProcessCOBClaim(string rxid, string patientid, string ClaimTransID, string NewPatInsplanID, string newTotalAmount)
        {
            try
            {
                frmRxCOB = new Rx_COBNew("0", "0");
                frmRxCOB.RxId = rxid;
                frmRxCOB.PatientID = patientid;
                frmRxCOB.ProcessCOBClaim();
                frmRxCOB.Trasmittedclicked = true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "ProcessCOBClaim", ex.Message, ex);
            }
        }

        /// <summary>
        /// Reverses one claim row. It must be the newest accepted, non-reversed claim of its Rx,
        /// and migrated rows are refused. A paid Rx must first be returned through POS. The stored
        /// request becomes a reverse request, a row with code '11' is inserted, and a builder of
        /// type NCPDP_Reversal sends it. On acceptance UpdateClaimStatus gets both row ids, the
        /// claim link is updated, and ShowResponse2 opens.
        /// </summary>
        public bool SingleClaimReversalProcess(string ClaimTransRecordid)
        {
            try
            {



                // Selects the latest accepted, non-reversed claim for the same Rx. If it is not
                // the selected row, a newer claim exists and must be reversed first: with rows 40
                // and 52 accepted for one Rx, picking 40 fails because this query returns 52.
                TemDt3 = DB.GetData("select top 1 * from Rx_ClaimTransmission where IsClaimAccepted= 1  and isnull(isreversed,0)=0 and rxid in (select rxid from Rx_ClaimTransmission where recordid = '" + SqlIdList(ClaimTransRecordid) + "' ) order by recordid desc ");
                // A stored Request equal to the word 'Request' marks migrated data, which cannot
                // be reversed.
                if (TemDt3 != null && TemDt3.Rows.Count > 0 && TemDt3.Rows[0]["Request"].ToString().Trim() == "Request")
                {
                    Validation.v.MsgBox("Migrated Data can not be Reversed..!!");
                    return false;
                }

                if (TemDt3 == null || TemDt3.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Invalid Rx# selected for Claim Reversal..!!");
                    return false;
                }
                else if (TemDt3.Rows[0]["recordid"].ToString().Trim() != ClaimTransRecordid.Trim())
                {
                    Validation.v.MsgBox("Invalid Rx# selected..||\r\n\r\nYou have to select the Rx# in reverse sequence, of the way Rx# was transmitted initially, for Claim Reversal Process.");
                    return false;
                }


                string IsPosDelID = "0";

                // A null PaymentStatus reads as '0'. Amt comes from dbo.fn_GetRxCoapy and is
                // passed to POS as the amount of the return.
                TemDt3 = DB.GetData("select isnull(PaymentStatus,'0') PaymentStatus,RecordID,dbo.fn_GetRxCoapy(RecordID) Amt,IsMigrated  from rx_process where recordid in (select rxid from Rx_ClaimTransmission where recordid = '" + SqlIdList(ClaimTransRecordid) + "' ) ");
                if (TemDt3.Rows.Count > 0)
                {
                    // PaymentStatus '1' passes this test and '0' does not.
                    if ("1,".Contains(TemDt3.Rows[0]["PaymentStatus"].ToString()))
                    {
                        // Declining the POS return ends the reversal with false. Accepting calls
                        // updatePOSData, with IsPosDelID '1' when the Rx has rows in
                        // rx_chargeacctransaction.
                        if (Validation.v.MsgBoxWarningYesNo("Rx# is already 'Paid'..!!\r\n\r\n Do you want to Return Rx # from POS ? ") == DialogResult.Yes)
                        {
                            DataTable TempDt = DB.GetData("Select * from rx_chargeacctransaction where rxid = " + SqlIdList(TemDt3.Rows[0]["RecordID"].ToString()) + "");
                            if (TempDt.Rows.Count > 0)
                            {

                                IsPosDelID = "1";
                            }
                            objPOSParent = new AdvancedPOS.BLL.POS.POSParent(GlobalData.GlobalVariables.CurrentDate);
                            objPOSParent.updatePOSData(TemDt3.Rows[0]["RecordID"].ToString(), "0", Convert.ToInt32(GlobalData.GlobalVariables.UserRID), Convert.ToDecimal(TemDt3.Rows[0]["Amt"].ToString()), "Rx Discrebancy", IsPosDelID, "", GlobalData.GlobalVariables.RPH_RecordID);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }


                string patientid = "";
                string Patname = "";
                string insplanid = "";
                string rxid = "";

                // The selected claim row is reloaded in full, because its stored request, plan,
                // RxID and COB flag are all needed below.
                DataTable dt = DB.GetData("select * from Rx_ClaimTransmission Where recordid in (" + SqlIdList(ClaimTransRecordid.ToString()) + ")");
                WaitPage wp;
                if (dt.Rows.Count > 0)
                {
                    // An RxCount above 1 marks a row that belonged to a combined send, so
                    // ParticularRequest is used as the base in place of Request.
                    if (Convert.ToInt32(dt.Rows[0]["RxCount"].ToString()) > 1)
                    {
                        Request = dt.Rows[0]["ParticularRequest"].ToString();
                    }
                    else
                    {
                        Request = dt.Rows[0]["Request"].ToString();
                    }
                    insplanid = dt.Rows[0]["PatInsPlanID"].ToString();
                    rxid = dt.Rows[0]["RxID"].ToString();
                }
                else
                {
                    // No row means the id is not a claim row; the exception is shown by
                    // TransmitRx's catch.
                    throw new Exception("Selected Rx is found invalid for reversal process..!!");
                }
                bool iscob = false;
                // The original row's COB flag is copied to the new reversal row and to the
                // response screen, and it decides whether Other_cov_Code is reset.
                if (dt.Rows[0]["IsCOB"].ToString().Trim() == "1")
                {
                    iscob = true;
                }
                bool IsAccepted = false;
                // This first builder only turns the stored request into a reverse request; a
                // second builder of type NCPDP_Reversal replaces it for sending and for reading
                // the reply.
                CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));



                Request = CBP.CreateReverseRequest(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString), GlobalData.GlobalVariables.DTRxMaster, Request, ClaimTransRecordid, rxid.Split(new char[] { ',' }));

                ObjRxTransmission = new RxTransmission();
                string temprecordid = "";

                DataTable tempDt = ObjRxTransmission.GetDataByRxID(rxid);
                if (tempDt.Rows.Count > 0)
                {
                    patientid = tempDt.Rows[0]["PatientID"].ToString();
                    Patname = tempDt.Rows[0]["PName"].ToString();
                }

                // The reversal row gets code '11', RxCount '1', the original COB flag and the
                // reverse request. Its id in temprecordid becomes the WaitPage id and the second
                // argument to UpdateClaimStatus.
                temprecordid = (new DB()).RXP_Insert_ClaimTranmission(iscob == true ? 1 : 0, "11", patientid, insplanid, rxid, "1", "", "", Request, null, Patname, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());

                GlobalData.GlobalVariables.ClaimRequest = Request;


                CBP = new ClaimBillingProcess(BillingType.NCPDP_Reversal, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                wp = new WaitPage();
                wp.CBP = CBP;
                wp.label1.Text = "Reversal Transmitting";
                wp.label1.Font = new Font(wp.label1.Font.FontFamily, 15f, FontStyle.Bold);
                wp.Request = Request;
                wp.id = temprecordid;
                wp.TransType = "CBP";
                wp.IsCOB = false;
                wp.Rxid = rxid;
                ClsGeneral.BackGroundPopup(wp);

                // Same failure handling as the transmit path: the named channel raises the reply
                // text, any other channel tries RefreshRSISetting.
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$") || GlobalData.GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == @"RelayHealth".ToLower())
                    {
                        throw new Exception(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    }
                    else
                    {
                        if (!RefreshRSISetting())
                        {
                            throw new Exception("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                        }
                    }
                }
                IsAccepted = false;
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    // '11' is passed to IsResponseAccepted here, where the transmit path passes
                    // '01'.
                    if (CBP.IsResponseAccepted(GlobalData.GlobalVariables.ClaimResponse, "11", rxid, false, insplanid))
                    {
                        // Other_cov_Code is reset to 0 only when the reversed claim was not a COB
                        // claim.
                        if (!iscob)
                        {
                            DB.GetData("update rx_process set Other_cov_Code = 0 " + " where recordid=" + SqlIdList(rxid) + " ");
                        }
                        IsAccepted = true;
                        arrResp = CBP.ExtactResponse(GlobalData.GlobalVariables.ClaimResponse);

                        DB.GetData("UpdateClaimStatus", "ClaimTransmitID", ClaimTransRecordid, "ID", temprecordid);
                        ObjRxTransmission.Status = "3";
                        ObjRxTransmission.RxID = rxid;
                        ObjRxTransmission.RecordId = 0;
                        ObjRxTransmission.ClaimTransID = temprecordid;
                        // The authorization number comes from the AUTHORIZATIONNUMBER property of
                        // the ResponseStatus object in the parsed reply.
                        ObjRxTransmission.AuthorizationNo = GetFieldResponse(arrResp, "ResponseStatus", "AUTHORIZATIONNUMBER", "");
                        ObjRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                        ObjRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                        // The original row id is passed here, where the transmit path passes '0'.
                        ObjRxTransmission.UpdateClaimTransID(ObjRxTransmission, ClaimTransRecordid, GlobalData.GlobalVariables.RPH_RecordID);
                    }
                    // The response screen opens whether or not the reversal was accepted; Return
                    // to Rx shows only on acceptance, and the print-queue button is always hidden
                    // for reversals.
                    frmResonse = new ShowResponse2();
                    frmResonse.ClaimIDs = temprecordid;
                    frmResonse.ClaimType = "Reversal";
                    frmResonse.IsAccepted = IsAccepted;
                    if (IsAccepted)
                        frmResonse.btnReturnToRx.Visible = true;
                    frmResonse.IsCOB = iscob;
                    frmResonse.Rxid = rxid;
                    frmResonse.btnSendToPrintQueue.Visible = false;
                    frmResonse.IsShowDiaglog = "0";
                    GlobalData.GlobalVariables.ControlRemoved = false;

                    if (grdRxList.Rows.Count <= 0)
                        this.Close();
                    ((ProcessRx)this.ParentForm).LoadForm(frmResonse);

                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return true;
                }


                return true;
            }
            catch (Exception ex)
            {
               Errorlog.WriteError("SingleClaimReversalProcess", "ShowForm", ex.Message, ex);
                throw ex;
            }
        }
        /// <summary>
        /// Joins the field value of every ticked row with commas and always ends with '0': no ticks
        /// give '0', and ticked rows with RecordID 7 and 9 give '7,9,0'. Callers remove ',0' to get
        /// the plain list.
        /// </summary>
        public string GetCheckedDetail(string field)
        {
            string ret = string.Empty;
            try
            {
                for (int i = 0; i <= grdRxList.Rows.Count - 1; i++)
                {
                    if ((bool)grdRxList.Rows[i].Cells["Select"].FormattedValue)
                    {
                        ret = ret + grdRxList.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                ret = ret + "0";
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the field value of the Index-th ticked row, counting from 0, or '0' when fewer
        /// rows are ticked. With rows 2 and 5 ticked, Index 1 returns row 5's value.
        /// </summary>
        public string GetCheckedDetail(string field, int Index)
        {
            string ret = string.Empty;
            int counter = 0;
            try
            {
                for (int i = 0; i <= grdRxList.Rows.Count - 1; i++)
                {
                    if ((bool)grdRxList.Rows[i].Cells["Select"].FormattedValue)
                    {
                        ret = grdRxList.Rows[i].Cells[field].Value.ToString();
                        if (Index == counter)
                        {
                            return ret;
                        }
                        counter++;
                    }
                }
                return "0";
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Parses the raw reply and request into arrResp and arrRequest, then hands them to
        /// COBProcessing. CBP is created only when no builder exists yet.
        /// </summary>
        public void InsertCOB(string RxId, string ClaimTransmitID, string PatientInsPlanID, string Response, string IsCOB, string Request, bool IsDeleteExisting, int IsRejected)
        {
            if (CBP == null)
                CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            arrResp = CBP.ExtactResponse(Response);
            arrRequest = CBP.ExtactRequest(Request);
            COBProcessing(RxId, ClaimTransmitID, PatientInsPlanID, arrResp, IsCOB, arrRequest, IsDeleteExisting, IsRejected);
        }
        /// <summary>
        /// Turns one parsed reply into an RxCob with five RxCobDetail rows, after recording DUR
        /// codes. The coverage type depends on how many live COB rows the Rx already has, and the
        /// other-payer id is the BIN of the plan's insurance. Accepted replies put plan-paid and
        /// copay on detail row 0 and take rows 1 to 4 from the responsibility lists; rejected
        /// replies take all five rows from those lists. IsDeleteExisting chooses RxCob.Process over
        /// ProcessCOB.
        /// </summary>
        public void COBProcessing(string RxId, string ClaimTransmitID, string PatientInsPlanID, System.Collections.ArrayList arrResp, string IsCOB, System.Collections.ArrayList arrRequest, bool IsDeleteExisting, int IsRejected)
        {
            string tempstr = "";
            string reasonid = "";
            tempstr = GetFieldResponse(arrResp, "Response_DUR_PPS", "REASONFORSERVICECODE", "");
            if (tempstr != "" && tempstr != "0")
            {
                for (int q = 0; q < 10; q++)
                {
                    reasonid = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Reason_For_Service_Code", "TransmitCode", getstring(tempstr, q, ","), "RecordID", "");
                    if (reasonid != "" && reasonid != "0")
                    {
                        DB.GetData("RXP_InsertDurResponse", "@RxID", RxId, "@DurReasonForServiceCode", reasonid);
                    }
                }
            }

        // Counts COB rows for the Rx that are neither rejected nor reversed. The count before this
        // insert chooses the OP_Coverage_Type entry with TransmitCode '01' for a first payer, '02'
        // for a second, and so on.
        TempDt = DB.GetData("Select count(recordid) from rx_cob where isnull(IsRejected,0) = 0 and isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + SqlIdList(RxId) + "'");
            totalInsalreadytransmitted = Convert.ToInt32(TempDt.Rows[0][0]);
            covtype = GetCoverageType(totalInsalreadytransmitted);
            objCob = new GARLADOR.BLL.RxCob();
            objCob.RxID = RxId.ToString();
            objCob.InsurancePlanId = PatientInsPlanID;
            objCob.ClaimTransmitID = ClaimTransmitID;
            objCob.InternalControlNo = GetFieldResponse(arrResp, "ResponseStatus", "INTERNALCONTROLNUMBER", "");
            objCob.IsReversed = "0";
            objCob.IsRejected = IsRejected.ToString();
            objCob.OP_Coverage_Type = covtype;
            objCob.OP_Id_Qualifier = "893";
            // plan_id in rx_insuranceplan is converted to bigint and matched to
            // rx_insurance.RecordID, so OP_Id becomes the plan_bin of the insurance behind the
            // patient's plan.
            TempDt = DB.GetData("select plan_bin  from rx_insurance where recordid in (select convert(bigint, plan_id) " +
                " from rx_insuranceplan where recordid in ( " + SqlIdList(PatientInsPlanID) + "))");
            objCob.OP_Id = ClsGeneral.GetDataField(TempDt, "plan_bin", 0);
            objCob.Status = "1";
            // IsClaimAcceptedUpdated is '1' for accepted replies and '0' when IsRejected is 1.
            objCob.IsClaimAcceptedUpdated = (IsRejected == 1) ? "0" : "1";
            objCob.IsCob = IsCOB;
            objCob.CreatedBy = GlobalData.GlobalVariables.UserId;
            objCob.AuthorizationNo = GetFieldResponse(arrResp, "ResponseClaimElements", "REFERENCENUMBER", "");
            // Each amount goes through Formatamount, which passes ClsGeneral.Formatamount the
            // DTRxMaster table and no dollar sign.
            objCob.Fees = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "PROFESSIONALFEE", ""), "", false);
            objCob.Cost = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "DRUGCOST", ""), "", false);
            objCob.Copay = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "COPAYTOCOLLECT", ""), "", false);
            objCob.ApprovedByInsAmt = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "PLANPAYS", ""), "", false);
            objCob.CoInsuranceToCollect = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CoInsuranceToCollect", ""), "", false);
            objCob.CompoundingCharge = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CompoundingCharge", ""), "", false);
            objCob.CostUpcharge = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "CostUpcharge", ""), "", false);
            objCob.DeductibleToCollect = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "DeductibleToCollect", ""), "", false);
            objCob.GenericIncentive = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "GenericIncentive", ""), "", false);
            objCob.SpecialServiceFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "SpecialServiceFee", ""), "", false);

            objCob.ProfessionalFee = Formatamount(GetFieldResponse(arrResp, "ResponseClaimElements", "ProfessionalFee", ""), "", false);

            string l1 = GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine1", "");
            string l2 = GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine2", "");
            string l3 = GetFieldResponse(arrResp, "ResponseClaimElements", "MessageDataLine3", "");

            string ML = l1;
            if (l2.Trim() != "")
            {
                ML = ML + " , " + l2;
            }
            if (l3.Trim() != "")
            {
                ML = ML + " , " + l3;
            }
            objCob.MessageLines = ML;

            // GetResponsibility fills ResAmount and ResQualifier, which the detail loop below
            // reads, so it must run before the loop.
            GetResponsibility(arrResp);
            // The record always carries exactly five detail rows, filled even when the reply has
            // fewer values.
            objCob.arrCOBDetail = new GARLADOR.BLL.RxCobDetail[5];

            for (int i = 0; i < 5; i++)
            {
                objCobDetail = new GARLADOR.BLL.RxCobDetail();
                objCobDetail.RxID = objCob.RxID;
                if (IsRejected == 0)
                {
                    if (i == 0)
                    {
                        // Detail row 0 of an accepted reply takes the amount-paid qualifier for
                        // TransmitCode '07' with the plan-paid amount, and the
                        // patient-responsibility qualifier for '06' with the copay.
                        objCobDetail.AmtPaidQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Amt_Paid_Qualifier", "TransmitCode", "07", "RecordID", "");
                        objCobDetail.OPAmountPaid = objCob.ApprovedByInsAmt;
                        objCobDetail.OPResponsibilityAmtQuali = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "TransmitCode", "06", "RecordID", "");
                        objCobDetail.OPResponsibilityAmt = objCob.Copay;

                    }
                    else
                    {
                        // For accepted replies rows 1 to 4 take items 1 to 4 of the lists: with
                        // ResAmount '2.00,1.50,0.75', row 1 gets '1.50', row 2 '0.75', and rows 3
                        // and 4 ''.
                        objCobDetail.OPResponsibilityAmtQuali = getstring(ResQualifier, i, ",");
                        objCobDetail.OPResponsibilityAmt = getstring(ResAmount, i, ",");
                    }
                }
                else
                {
                    // Rejected replies take items 0 to 4, so row i gets the i-th qualifier and
                    // amount.
                    objCobDetail.OPResponsibilityAmtQuali = getstring(ResQualifier, i, ",");
                    objCobDetail.OPResponsibilityAmt = getstring(ResAmount, i, ",");
                }
                // Row i takes the i-th benefit stage qualifier, mapped to a DTRxMaster RecordID,
                // and the i-th stage amount, so up to five stages are kept and any further ones
                // are dropped.
                objCobDetail.BenifitStageQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Benifit_Stage_Qualifier", "TransmitCode", getstring(GetFieldResponse(arrResp, "ResponsePricing", "BENEFITSTAGEQUALIFIER", ""), i, ","), "RecordID", "");
                objCobDetail.BenifitStageAmt = Formatamount(getstring(GetFieldResponse(arrResp, "ResponsePricing", "BENEFITSTAGEAMOUNT", ""), i, ","), "", false);
                // Row i also takes the i-th reject code from the reply; positions past the list
                // get ''.
                objCobDetail.OPRejectCode = getstring(GetFieldResponse(arrResp, "ResponseStatus", "REJECTCODE", ""), i, ",");
                objCobDetail.Status = "1";
                objCob.arrCOBDetail[i] = objCobDetail;


            }
            if (objCob.arrCOBDetail.Length > 0)
            {
                // After the loop row 0's paid qualifier is set to '898' and its amount to the
                // plan-paid value, which also fills them for rejected replies where the loop left
                // them empty.
                objCob.arrCOBDetail[0].AmtPaidQualifier = "898";
                objCob.arrCOBDetail[0].OPAmountPaid = objCob.ApprovedByInsAmt;
            }
            System.Collections.ArrayList arr = new System.Collections.ArrayList();
            arr.Add(objCob);
            // Process receives the Rx id for the transmit paths, which pass true; ProcessCOB is
            // used by the secondary-payer path, which passes false.
            if (IsDeleteExisting)
            {
                objCob.Process(GlobalData.GlobalVariables.RPH_RecordID, arr, RxId);
            }
            else
            {
                objCob.ProcessCOB(GlobalData.GlobalVariables.RPH_RecordID, arr, RxId);
            }
        }
        /// <summary>
        /// Searches the parsed reply objects for ones whose type name contains classname, ignoring
        /// case, and returns prefix plus the trimmed value of the property whose name equals
        /// fieldname. CRLF and '&lt;1D&gt;' text are removed. Properties with '_' in the name are
        /// skipped. A matching property that is null or empty stops the search with ''. Errors
        /// return null after a message.
        /// </summary>
        public string GetFieldResponse(System.Collections.ArrayList MyArr, string classname, string fieldname, string prefix)
        {
            try
            {
                object obj;
                System.Reflection.PropertyInfo[] objProperties;
                string result = "";
                foreach (object MyObj in MyArr)
                {
                    if (MyObj.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        obj = Activator.CreateInstance(MyObj.GetType());
                        objProperties = MyObj.GetType().GetProperties();
                        foreach (System.Reflection.PropertyInfo objProperty in objProperties)
                        {
                            result = string.Empty;

                            if (!objProperty.Name.Contains("_") && objProperty.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                            {
                                result = objProperty.GetValue(MyObj, null) == null ? string.Empty : objProperty.GetValue(MyObj, null).ToString().Trim();
                                if (!string.IsNullOrEmpty(result))
                                {
                                    // A found value is returned at once, so when two objects of
                                    // the class both have the field, the first one in the list
                                    // wins.
                                    return prefix + result.Replace("\r\n", "").Replace("<1D>", "");
                                }
                                else
                                {
                                    return ""; //Do no cotinue further search
                                }
                            }
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "GetFieldResponse", ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Filters DtSource by TypeName equal to the lower-cased TypeValue, then compares
        /// FieldToSearch in each row with FieldValue, ignoring case and surrounding spaces. The
        /// last matching row's fieldtosearch value is used. Returns '' for a blank FieldValue or no
        /// match, Prefix plus the value otherwise, and null after an error.
        /// </summary>
        public string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            try
            {
                if (FieldValue.Trim() == "") return "";
                string result = "";

                // Callers pass '[type]' as TypeName, and the brackets let DataTable.Select read
                // that column name in the filter expression.
                DataRow[] MyRow = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");

                foreach (DataRow dr in MyRow)
                {
                    if ((dr[FieldToSearch] == null ? "" : dr[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                    {
                        result = dr[fieldtosearch] == null ? "" : dr[fieldtosearch].ToString().Trim();
                    }
                }
                return result.Trim() == "" ? "" : Prefix + result.Trim();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "SearchField", ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Delegates to ClsGeneral.Formatamount with the shared DTRxMaster table; an error returns
        /// null after a message.
        /// </summary>
        public string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            try
            {
                return ClsGeneral.Formatamount(str, prefix, GlobalData.GlobalVariables.DTRxMaster, ShowDollerSign);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "Formatamount", ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Returns item index of str split on sep, or '' for a blank str or an index past the end.
        /// '#_V_S_#' is turned into a comma first, so it also acts as a separator: 'A#_V_S_#B' with
        /// index 1 gives 'B'.
        /// </summary>
        public string getstring(string str, int index, string sep)
        {
            try
            {
                if (str.Trim() == "") return "";
                str = str.Replace("#_V_S_#", ",");
                // Convert.ToChar throws for a sep that is not exactly one character long, and the
                // catch then returns null.
                string[] strarr = str.Split(Convert.ToChar(sep));
                if (strarr.Length <= index) return "";
                return strarr[index] == null ? "" : strarr[index].ToString();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "getstring", ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Maps a count from 0 to 8 to TransmitCode '01' to '09' and returns the RecordId of the
        /// OP_Coverage_Type master row with that code; for example, two existing COB rows give
        /// '03'. Any other count returns '0' without a lookup.
        /// </summary>
        public string GetCoverageType(int code)
        {
            string str = "";
            try
            {
                switch (Convert.ToInt32(code))
                {
                    case 0: str = "01"; break;
                    case 1: str = "02"; break;
                    case 2: str = "03"; break;
                    case 3: str = "04"; break;
                    case 4: str = "05"; break;
                    case 5: str = "06"; break;
                    case 6: str = "07"; break;
                    case 7: str = "08"; break;
                    case 8: str = "09"; break;
                }
                if (str == "") return "0";
                return ClsGeneral.SearchDataField(GlobalData.GlobalVariables.DTRxMaster, "RecordId", "type='OP_Coverage_Type' and  TransmitCode= '" + str + "'");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "GetCoverageType", ex.Message, ex);
                return null;
            }
        }
        /// <summary>
        /// Decides what one Transmit click sends. No ticks give an empty array, and one tick gives
        /// its RecordID. With several ticks the first ticked row's insurance decides: unless
        /// Multiple_Claim_Transmittals is '1', only the first RecordID is returned. Otherwise the
        /// RXIDs, not RecordIDs, of up to four ticked rows sharing the first row's patient, fill
        /// date and insurance are returned; when only one row matches, its RecordID is returned
        /// instead.
        /// </summary>
        private string[] GetSelectRxIDs()
        {
            string[] res;
            string strRxids = "";
            string expectedtransmissionflag = "";
            int index = 1;
            // The ',0' sentinel added by GetCheckedDetail is removed, so a grid with no ticks
            // leaves an empty string.
            strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
            if (strcheckedRecordID == null || strcheckedRecordID == "" || strcheckedRecordID == "0")
            {
                Validation.v.MsgBox("Invalid Rx selected..!!");
                res = new string[0];
                return res;
            }
            else if (strcheckedRecordID.Split(new char[] { ',' }).Length == 1)
            {
                res = new string[1];
                res[0] = strcheckedRecordID;
                return res;
            }
            else
            {
                string InsuranceID = GetCheckedDetail("InsuranceID", 0);
                string PatientID = GetCheckedDetail("PatientID", 0);
                string FillDate = GetCheckedDetail("FillDate", 0);
                GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
                DataTable temp = objInsurance.GetID(Convert.ToInt64(InsuranceID));
                if (temp != null && temp.Rows.Count > 0)
                {
                    expectedtransmissionflag = temp.Rows[0]["Multiple_Claim_Transmittals"].ToString();
                }
                if (expectedtransmissionflag.ToLower().Trim() != "1")
                {
                    res = new string[1];
                    res[0] = GetCheckedDetail("RecordID", 0);
                    return res;
                }
                else
                {
                    for (int i = 0; i <= this.grdRxList.Rows.Count - 1; i++)
                    {
                        if ((bool)this.grdRxList.Rows[i].Cells["Select"].FormattedValue)
                        {
                            // Ticked rows with another patient, fill date or insurance are left
                            // out without a message.
                            if (PatientID == grdRxList.Rows[i].Cells["PatientID"].Value.ToString() && FillDate == grdRxList.Rows[i].Cells["FillDate"].Value.ToString() && InsuranceID == grdRxList.Rows[i].Cells["InsuranceID"].Value.ToString())
                            {
                                // index starts at 1, so the fifth matching row trips the break and
                                // no more than four RxIDs are taken.
                                if (index > 4)
                                {
                                    break;
                                }
                                else
                                {
                                    strRxids = strRxids + this.grdRxList.Rows[i].Cells["RXID"].Value.ToString() + ",";
                                    index = index + 1;
                                }
                            }
                        }
                    }
                    if (strRxids != "")
                    {
                        strRxids = strRxids.Remove(strRxids.Length - 1);
                        if (strRxids.Split(new char[] { ',' }).Length == 1)
                        {
                            res = new string[1];
                            res[0] = GetCheckedDetail("RecordID", 0);
                            return res;
                        }
                        else
                        {
                            return strRxids.Split(new char[] { ',' });
                        }
                    }
                    else
                    {
                        res = new string[0];
                        return res;
                    }


                }
            }
        }

        /// <summary>
        /// Sends up to four Rxs of one patient as one combined request. Any Rx with a live accepted
        /// claim stops the whole send. One claim row per Rx stores both its own request and the
        /// combined one, and the WaitPage returns a reply list per RxID in rxHash. Each row is then
        /// judged on its own reply, and a modal response screen follows for every Rx, with a
        /// next-payer offer when a copay remains.
        /// </summary>
        private bool MultipleClaimTransmissionProcess(string[] SelectedRxIDs)
        {
            try
            {
                string patientid = "";
                string Patname = "";
                string insplanid = "";
                DataTable dt;
                string Rxs = "";
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                grdRxList.Visible = true;
                string selectrxids = "";

                foreach (string rx in SelectedRxIDs)
                {
                    string rxid = rx;
                    selectrxids = selectrxids+ rxid + ",";
                }
                        // Removing the trailing comma needs at least one id; TransmitRx calls this
                        // method only with more than one.
                        selectrxids=selectrxids.Remove(selectrxids.Length - 1);
                foreach (string rx in SelectedRxIDs)
                {
                    string rxid = rx;
                    DataTable TemDt2 = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + SqlIdList(rxid) + " and isnull(isreversed,0) !=1");
                    if (Convert.ToInt32(ClsGeneral.GetDataField(TemDt2, "Total", 0)) > 0)
                    {
                        TemDt2 = DB.GetData("select *  from Rx_Process where recordid= " + SqlIdList(rxid));
                        Validation.v.MsgBox("COB Transmission for RX# " + ClsGeneral.GetDataField(TemDt2, "RxPrintID", 0) + " can transmitted either from RX Edit Mode or COB Queue..!!");
                        return false;
                    }
                }
                ObjRxTransmission = new RxTransmission();
                CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // The combined request is built before the claim rows exist and gets an empty id
                // list, unlike the single path, which passes its row ids.
                Request = CBP.GenerateRequest(SelectedRxIDs, "");
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    new Validation().MsgBox(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                    return false;
                }
                foreach (string rx in SelectedRxIDs)
                {
                    string rxid = rx;
                    dt = ObjRxTransmission.GetDataByRxID(rxid);
                    if (dt.Rows.Count > 0)
                    {
                        patientid = dt.Rows[0]["PatientID"].ToString();
                        Patname = dt.Rows[0]["PName"].ToString();
                        insplanid = dt.Rows[0]["InsurancePlanID"].ToString();
                    }
                    // Each row records the batch size and the full RxID list, so a later reversal
                    // sees an RxCount above 1 and uses the row's own request.
                    Rxs = Rxs + (new DB()).RXP_Insert_ClaimTranmission(0, CBP.TransactionHeader.TRANSACTIONCODE, patientid, insplanid, rxid.ToString(), SelectedRxIDs.Length.ToString(), selectrxids, GetSingleRequest(rxid), Request, null, Patname, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";
                }
                if (Rxs.Length > 0)
                    Rxs = Rxs.Remove(Rxs.Length - 1, 1);







                GlobalData.GlobalVariables.ClaimRequest = Request;
                GlobalData.GlobalVariables.ClaimRequestID = Rxs;

                WaitPage wp = new WaitPage();
                wp.CBP = CBP;
                wp.Request = Request;
                wp.id = Rxs;
                wp.Rxid = selectrxids;
                wp.TransType = "CBP";
                ClsGeneral.BackGroundPopup(wp);
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$") || GlobalData.GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == @"RelayHealth".ToLower())
                    {
                        Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                        return false;
                    }
                    else
                    {
                        if (!RefreshRSISetting())
                        {
                            Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                            return false;
                        }
                    }
                }
                // The WaitPage leaves one parsed reply list per RxID in rxHash; a Hashtable lookup
                // for a missing key returns null.
                Hashtable rxHash = wp.rxHash;
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {

                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                    {
                        Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    DataTable tempDt = DB.GetData("select * from  Rx_ClaimTransmission where recordid in (" + SqlIdList(Rxs) + ")");
                    foreach (DataRow dr in tempDt.Rows)
                    {
                        // Each Rx's current plan is looked up on its own, because the Rxs in one
                        // batch are judged one at a time.
                        PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + SqlIdList(dr["RxID"].ToString()) + ""), "InsurancePlanId", 0);
                        if (CBP.CheckResponseStatus((ArrayList)rxHash[dr["RxID"].ToString()], "01", dr["RxID"].ToString(), false, PatientInsPlanID))
                        {
                            DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid in (" + SqlIdList(dr["RecordID"].ToString()) + ")");
                            ObjRxTransmission.Status = "2";
                            DataTable tempps = DB.GetData("Select * from rx_claimtransmission where recordid =" + SqlIdList(dr["RecordID"].ToString()));
                            if (ClsGeneral.GetDataField(tempps, "IsPartialFill", 0) != "1")
                            {
                                // The COB entry is built from this Rx's own reply list and its
                                // ParticularRequest column, not from the combined request.
                                COBProcessing(dr["RxID"].ToString(), dr["RecordID"].ToString(), PatientInsPlanID, (ArrayList)rxHash[dr["RxID"].ToString()], "0", CBP.ExtactRequest(dr["ParticularRequest"].ToString()), true, 0);
                            }
                        }
                        else
                        {
                            // Rejected rows record DUR codes parsed from the full combined reply
                            // in ClaimResponse.
                            InsertDurCodes(dr["RxID"].ToString(), GlobalData.GlobalVariables.ClaimResponse, true);
                            ObjRxTransmission.Status = "4";
                        }
                        // Every row, accepted or not, gets its status written through
                        // UpdateClaimMultipleTransmissionID together with the ticked RecordIDs.
                        ObjRxTransmission.UpdateClaimMultipleTransmissionID(strcheckedRecordID, dr["RxID"].ToString(), ObjRxTransmission.Status, dr["RecordID"].ToString(), GlobalData.GlobalVariables.UserRID, "0", GlobalData.GlobalVariables.RPH_RecordID);
                    }
                    string temprxs = "";
                    // ShowDialog blocks, so the response screens appear one after another in the
                    // order of selectrxids.
                    foreach (string rxid in selectrxids.Split(new char[] { ',' }))
                    {
                        dt = ObjRxTransmission.GetDataByRxID(rxid);
                        frmResonse = new ShowResponse2();
                        ClsGeneral.MDIFormSetting(frmResonse);
                        insplanid = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + SqlIdList(rxid) + ""), "InsurancePlanId", 0);
                        if (CBP.CheckResponseStatus((ArrayList)rxHash[rxid], "01", rxid, false, insplanid))
                        {
                            frmResonse.btnSendToPrintQueue.Visible = true;
                            temprxs = "Approved";
                        }
                        else
                        {
                            frmResonse.btnSendToPrintQueue.Visible = false;
                            temprxs = "Rejected";
                        }
                        frmResonse.Rxid = rxid.ToString();
                        frmResonse.IsMultiTransaction = true;
                        frmResonse.RxResponseArray = (ArrayList)rxHash[rxid];
                        // Selecting by RxID finds this Rx's claim row; index 0 relies on the one
                        // row per RxID inserted above.
                        frmResonse.ClaimIDs = tempDt.Select("RxID = " + rxid.ToString() + "")[0]["RecordID"].ToString();
                        frmResonse.IsCOB = false;
                        if (grdRxList.Rows.Count <= 0)
                            this.Close();
                       
                        frmResonse.Location = new Point(10, 115);
                        frmResonse.mdiparent = mdiparent;
                        frmResonse.IsShowDiaglog = "1";
                        frmResonse.ShowDialog();
                        if (temprxs.Trim() != "")
                        {
                            if (temprxs.Trim().ToUpper() == "Approved".ToUpper() || temprxs.Trim().ToUpper() == "PAID".ToUpper())
                            {
                                // A next-payer offer is made only for approved claims that still
                                // leave a positive copay and are not already COB claims.
                                if (frmResonse.CopayAmount > 0)
                                {
                                    if (!frmResonse.IsCOB)
                                    {
                                        // Finds the patient's plans not yet used by a live COB row
                                        // for this Rx; the first row returned is offered as the
                                        // next payer.
                                        dtInsplan = DB.GetData("select  * from rx_insuranceplan IP where IP.recordid not in ( "
                                        + " select InsurancePlanId from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + SqlIdList(rxid.ToString()) + "') "
                                        + " and IP.patientid = (select patientid from rx_process where RECORDID =" + SqlIdList(rxid.ToString()) + " )");
                                        if (dtInsplan != null && dtInsplan.Rows.Count > 0)
                                        {
                                            RxCOBOtion objRxCOBOption = new RxCOBOtion();
                                            ClsGeneral.MDIFormSetting(objRxCOBOption);
                                            objRxCOBOption.label4.Text = "Rx #" + frmResonse.RxPrintID + " COB Request";
                                            objRxCOBOption.label1.Text = "Do you want to Transmit Claim using Next Insurance plan " +
                                                                                        "\r\n\r\nfor copay amount : " + String.Format("{0:0.00}", Convert.ToDouble(frmResonse.CopayAmount));
                                            objRxCOBOption.StartPosition = FormStartPosition.CenterScreen;
                                            objRxCOBOption.ShowDialog();
                                            // ReasonCode '1' sends the COB claim now through
                                            // ProcessCOBClaim; '2' queues it in rx_cobqueue with
                                            // the proposed copay, and any other answer does
                                            // nothing.
                                            if (objRxCOBOption.ReasonCode == "1")
                                            {
                                                ProcessCOBClaim(rxid, dtInsplan.Rows[0]["PatientID"].ToString(), frmResonse.ClaimIDs, dtInsplan.Rows[0]["RecordID"].ToString(), frmResonse.CopayAmount.ToString());
                                            }
                                            else if (objRxCOBOption.ReasonCode == "2")
                                            {
                                                // The queue row starts active (isactive 1);
                                                // MultipleCOBClaim later sets Isaccepted 1 and
                                                // Isactive 0 on it once the COB claim is accepted.
                                                DB.GetData("Insert into rx_cobqueue (rxid,createddate,isactive,patientid,NewInsPlanID,ClaimTransID,ProposedCopayAmount) values(" + SqlIdList(rxid) + ",'" + GlobalData.GlobalVariables.CurrentDate + "',1," + SqlIdList(dtInsplan.Rows[0]["PatientID"].ToString()) + "," + SqlIdList(dtInsplan.Rows[0]["RecordID"].ToString()) + "," + SqlIdList(frmResonse.ClaimIDs) + "," + frmResonse.CopayAmount.ToString() + ")");
                                            }
                                        }
                                    }
                                }
                               

                            }
                        }
                    }

                    // The reply is cleared, the queue is rebound so the sent Rxs drop off, and
                    // focus returns to Transmit.
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    BindAllRx();
                    this.btnTransmit.Focus();
                    this.btnTransmit.Select();
                }
                return true;

            }
            catch (Exception ex)
            {
                // Rethrown to TransmitRx, whose catch shows and logs the message.
                throw ex;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }


        }

        /// <summary>
        /// Sends a secondary-payer claim for every ticked Rx against the plan newpatInsplan. Each
        /// Rx needs one patient, an accepted primary B1 claim that is not COB, reversed or partial,
        /// and fewer than four live COB rows. CreateCOBRequest builds a claim segment per Rx, a
        /// header once, and a full per-Rx request for the claim row. The header and all segments,
        /// framed by \x02 and \x03, make up the request sent.
        /// </summary>
        private bool MultipleCOBClaim(string newpatInsplan)
        {
            try
            {
                // The shared request pieces are cleared first, so segments from an earlier call
                // are not put in front of this one's.
                ClaimTransID = "";
                NewPatInsplanID = "";
                newTotalAmount = "";
                PreviousClaimRequest = "";
                PreviousClaimResponse = "";
                ALLMultipleCOBRequest = "";
                MultipleCOBHeaderRequest = "";
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                grdRxList.Visible = true;
                string patientid = "";
                string Patname = "";
                DataTable dt;
                string expectedtransmissionflag = "";
                GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
                string strRxs = "";

                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
                string checkedRxId = GetCheckedDetail("RxID").Replace(",0", "");
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("Invalid Rx selected..!!");
                    return false;
                }
                // Every pair of ticked PatientIDs is compared, so any two different values stop
                // the send, while the same patient ticked twice passes.
                string[] arrpid = GetCheckedDetail("PatientID").Replace(",0", "").Split(Convert.ToChar(","));
                foreach (string P1 in arrpid)
                {
                    foreach (string P2 in arrpid)
                    {
                        if (P1 != P2)
                        {
                            Validation.v.MsgBox("Different Patients, can not be transmitted simultaneously");
                            return false;
                        }
                    }
                }
                // The insurance of the first ticked row decides how many Rxs may go in one send.
                string InsuranceID = GetCheckedDetail("InsuranceID").Replace(",0", "").Split(Convert.ToChar(","))[0];
             
                DataTable temp = objInsurance.GetID(Convert.ToInt64(InsuranceID));
                if (temp != null && temp.Rows.Count > 0) expectedtransmissionflag = temp.Rows[0]["Multiple_Claim_Transmittals"].ToString();
                // arrpid has one entry per ticked row, so its length is the number of Rxs: one is
                // allowed when the insurance does not take multiple claims, four when it does.
                if (expectedtransmissionflag.ToLower().Trim() != "1")
                {
                    if (arrpid.Length > 1)
                    {
                        Validation.v.MsgBox("Only one Rx Claims can be tranmitted at a time for the Insurance plan seleted!");
                        return false;
                    }
                }
                else
                {
                    if (arrpid.Length > 4)
                    {
                        Validation.v.MsgBox("Upto four Rx Claims can be tranmitted at a time..!");
                        return false;
                    }
                }
              
                string[] allrecordid = strcheckedRecordID.Replace(",0", "").Split(Convert.ToChar(","));

                string temprxids = checkedRxId.Replace(",0", "");
                string[] allrxid = (temprxids).Split(Convert.ToChar(","));
                foreach (string rxid in allrxid)
                {
                    if (rxid == "0")
                    {
                        return false;
                    }
                    // The Rx needs an accepted B1 claim that is neither reversed, COB nor a
                    // partial fill before a secondary payer can be billed.
                    TemDt3 = DB.GetData("select count(recordid) total from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted= 1 and isnull(isreversed,0)=0  and isnull(ISCOB,0)=0 and  isnull(ISPartialFill,0)=0 and rxid = '" + SqlIdList(rxid.ToString()) + "'");
                    TemDt4 = DB.GetData("select *  from Rx_process where recordid = " + SqlIdList(rxid));
                    if (TemDt3 == null || TemDt3.Rows.Count <= 0)
                    {
                        Validation.v.MsgBox("Select Rx# " + TemDt4.Rows[0]["RxPrintID"] + " can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                        return false;
                    }
                    else if (!(Convert.ToInt32(TemDt3.Rows[0]["total"]) > 0))
                    {
                        Validation.v.MsgBox("Select Rx# " + TemDt4.Rows[0]["RxPrintID"] + " can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                        return false;
                    }

                    // The primary claim's COB record, written by COBProcessing, must exist; four
                    // or more live COB rows block any further payer.
                    TemDt3 = DB.GetData("select * from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + SqlIdList(rxid.ToString()) + "'");
                    if (TemDt3 == null || TemDt3.Rows.Count <= 0)
                    {
                        Validation.v.MsgBox("Select Rx# " + TemDt4.Rows[0]["RxPrintID"] + " can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                        return false;
                    }
                    else if (TemDt3.Rows.Count >= 4)
                    {
                        Validation.v.MsgBox("No more Transmission allowed for Rx# " + TemDt4.Rows[0]["RxPrintID"] + " , that is already transmited & accepted for four times");
                        return false;
                    }
                    NewPatInsplanID = newpatInsplan;
                    // The newest qualifying primary claim supplies the earlier request and
                    // response that CreateCOBRequest builds on.
                    TemDt3 = DB.GetData("select top 1 * from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted= 1 and isnull(isreversed,0)=0 and  isnull(ISCOB,0)=0 and  isnull(IsPartialFill,0)=0  and rxid = '" + SqlIdList(rxid.ToString()) + "' order by recordid desc ");
                    if (TemDt3 != null && TemDt3.Rows.Count > 0)
                    {
                        if (Convert.ToInt32(TemDt3.Rows[0]["RecordID"].ToString()) > 1)
                        {
                            PreviousClaimRequest = TemDt3.Rows[0]["ParticularRequest"].ToString();
                        }
                        else
                        {
                            PreviousClaimRequest = TemDt3.Rows[0]["Request"].ToString();
                        }
                        ClaimTransID = TemDt3.Rows[0]["RecordID"].ToString();
                        PreviousClaimResponse = TemDt3.Rows[0]["Response"].ToString();
                    }

                    // Without the claim id, earlier request and earlier response, no COB request
                    // can be built, so the user is sent back to the primary plan first.
                    if (ClaimTransID.Trim() == "" || ClaimTransID.Trim() == "0" || PreviousClaimRequest == "" || PreviousClaimResponse == "")
                    {
                        Validation.v.MsgBox("No previous claim request found for selected Rx# " + TemDt4.Rows[0]["RxPrintID"] + "\r\n\r\nYou are requested to please trasmit Rx# using primary Insuracne plan first.");
                        return false;
                    }
                    CBP = new ClaimBillingProcess(BillingType.NCPDP, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                    // 'ClaimsOnly' asks CreateCOBRequest for this Rx's claim segment alone.
                    NewCOBRequest = CBP.CreateCOBRequest(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                                                                                               GlobalData.GlobalVariables.DTRxMaster,
                                                                                               rxid,
                                                                                               ClaimTransID,
                                                                                               NewPatInsplanID,
                                                                                               PreviousClaimRequest,
                                                                                               PreviousClaimResponse,
                                                                                               "ClaimsOnly",
                                                                                               false);

                    // Each new segment goes in front, so with Rxs A then B the body holds B's
                    // segment before A's.
                    ALLMultipleCOBRequest = NewCOBRequest + ALLMultipleCOBRequest;
                    if (MultipleCOBHeaderRequest == "")
                    {
                        MultipleCOBHeaderRequest = CBP.CreateCOBRequest(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                                                                                               GlobalData.GlobalVariables.DTRxMaster,
                                                                                               rxid,
                                                                                               ClaimTransID,
                                                                                               NewPatInsplanID,
                                                                                               PreviousClaimRequest,
                                                                                               PreviousClaimResponse,
                                                                                               "HeaderOnly",
                                                                                              false);
                        // The header is built from the first Rx only, and its $NO$ placeholder
                        // becomes the Rx count, for example '2' for two ticked Rxs.
                        MultipleCOBHeaderRequest = MultipleCOBHeaderRequest.Replace("$NO$", allrxid.Length.ToString());
                    }
                    // An empty mode string gives the complete request for this Rx alone, which is
                    // stored on its claim row.
                    string TotalRxsRequest = CBP.CreateCOBRequest(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                                                                                              GlobalData.GlobalVariables.DTRxMaster,
                                                                                               rxid,
                                                                                               ClaimTransID,
                                                                                               NewPatInsplanID,
                                                                                               PreviousClaimRequest,
                                                                                               PreviousClaimResponse,
                                                                                              "",
                                                                                              false);

                    ObjRxTransmission = new RxTransmission();
                    dt = ObjRxTransmission.GetDataByRxID(rxid.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        patientid = dt.Rows[0]["PatientID"].ToString();
                        Patname = dt.Rows[0]["PName"].ToString();
                    }
                    if (Request.ToLower().Contains("$hlserror$"))
                    {
                        throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                    }
                    // Each row is inserted with the COB flag 1, code '01', the new plan and the
                    // full RxID list.
                    strRxs = strRxs + (new DB()).RXP_Insert_ClaimTranmission(1, "01", patientid, NewPatInsplanID,
                        rxid.ToString(), allrxid.Length.ToString(), temprxids, TotalRxsRequest, "", null, Patname, GlobalData.GlobalVariables.UserRID.ToString(),
                        GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";
                }

                if (strRxs.Length > 0)
                    strRxs = strRxs.Remove(strRxs.Length - 1, 1);


                // The header and every segment are framed by the \x02 and \x03 characters that the
                // single path strips off.
                Request = '\x02'.ToString() +
                             MultipleCOBHeaderRequest +
                             ALLMultipleCOBRequest +
                              '\x03'.ToString();

                // The framed combined request is written to every claim row of the batch.
                DB.GetData("Update Rx_ClaimTransmission set request = '" + Request.Replace("'", "''") + "' where recordID in (" + SqlIdList(strRxs) + ")");


                WaitPage wp = new WaitPage();
                wp.CBP = CBP;
                wp.Request = Request;
                wp.id = strRxs;
                wp.IsCOB = true;
                wp.TransType = "COB";
                wp.Rxid = temprxids;
                // The reply global is cleared before the popup, so only a reply to this request is
                // read afterwards.
                GlobalData.GlobalVariables.ClaimResponse = "";
                ClsGeneral.BackGroundPopup(wp);
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                {
                    Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    return false;
                }
                else if (GlobalData.GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    return false;
                }
                Hashtable rxHash = wp.rxHash;
                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$  "))
                    {
                        Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    DataTable tempDt = DB.GetData("select * from  Rx_ClaimTransmission where recordid in (" + SqlIdList(strRxs) + ")");
                    foreach (DataRow dr in tempDt.Rows)
                    {
                        // True as the fourth argument and the new plan id are passed here, where
                        // the primary path passes false and the Rx's own plan.
                        if (CBP.CheckResponseStatus((ArrayList)rxHash[dr["RxID"].ToString()], "01", dr["RxID"].ToString(), true, NewPatInsplanID))
                        {
                            ObjRxTransmission.Status = "2";

                            // Two statements in one call: the Rx's rx_cobqueue entry is closed and
                            // linked to this claim row, and the row is marked accepted.
                            DB.GetData("update rx_cobqueue set Isaccepted=1,Isactive=0,ClaimTransID = " + SqlIdList(dr["RecordID"].ToString()) + "  where rxid = " + SqlIdList(dr["RxID"].ToString()) + ";update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + SqlIdList(dr["RecordID"].ToString()));
                            DataTable tempps = DB.GetData("Select * from rx_claimtransmission where recordid =" + SqlIdList(dr["RecordID"].ToString()));
                            if (ClsGeneral.GetDataField(tempps, "IsPartialFill", 0) != "1")
                            {
                                // IsCOB '1' and IsDeleteExisting false make COBProcessing use
                                // RxCob.ProcessCOB instead of Process.
                                COBProcessing(dr["RxID"].ToString(), dr["RecordID"].ToString(), NewPatInsplanID, (ArrayList)rxHash[dr["RxID"].ToString()], "1", CBP.ExtactRequest(dr["ParticularRequest"].ToString()), false, 0);
                            }
                        }
                        else
                        {
                            ObjRxTransmission.Status = "4";
                            // A rejected COB claim is logged in ttransactions with TransID 38, the
                            // text 'COB Rejected' and the claim row id.
                            DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy,claimId)       values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 38," + SqlIdList(dr["RxID"].ToString()) + ",'COB Rejected','" + GlobalData.GlobalVariables.CurrentDate + "'," + GlobalData.GlobalVariables.UserRID + "," + SqlIdList(dr["RecordID"].ToString()) + ")");
                        }
                    }
                    string temprxs = "0";
                    foreach (string rxid in temprxids.Split(','))
                    {
                        dt = ObjRxTransmission.GetDataByRxID(rxid);
                        temprxs = dt.Rows[0]["Total"].ToString();
                        temprxs = String.Format("{0:0.00}", Convert.ToDouble(temprxs));


                        // The response screens are modal and appear in the order of the ticked
                        // RxIDs, with the print-queue button hidden.
                        frmResonse = new ShowResponse2();

                        ClsGeneral.MDIFormSetting(frmResonse);
                        frmResonse.btnSendToPrintQueue.Visible = false;
                        frmResonse.Rxid = rxid.ToString();
                        frmResonse.IsMultiTransaction = true;
                        frmResonse.RxResponseArray =(ArrayList) rxHash[rxid];
                        frmResonse.ClaimIDs = tempDt.Select("RxID = " + rxid.ToString() + "")[0]["RecordID"].ToString();

                        frmResonse.IsCOB = true;
                        frmResonse.Location = new Point(0, 115);
                        frmResonse.mdiparent = mdiparent;
                        frmResonse.ShowDialog();

                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Entry point for callers outside this screen. The id goes straight to the single-claim
        /// path and the list is rebound only on success, unless the transmit closed this screen.
        /// </summary>
        public void TransmitAllRxQ(string recordid)
        {
            try
            {
                if (TransmitRx(recordid, true) && !this.IsDisposed)
                {
                    this.BindAllRx();

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
              Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Refuses any ticked row whose status is '0' by unticking it and ending the click, so the
        /// user must press Transmit again. Otherwise it collects the ticked RecordIDs, saves them
        /// in SelectAllRecords so SetPatientRxColumnWidth can restore the ticks after a rebind, and
        /// passes them to TransmitRx.
        /// </summary>
        public void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in grdRxList.Rows)
                {
                    // A row whose status value is null throws on ToString, and the empty catch
                    // skips that row.
                    try
                    {
                        if ((bool)dr.Cells["Select"].FormattedValue == true && dr.Cells["status"].Value.ToString().Trim() == "0")
                        {
                            Validation.v.MsgBox("Inactive Rx# '" + dr.Cells["Rx#"].Value.ToString() + "' can not be transmitted..!!");
                            dr.Cells["Select"].Value = false;
                            DgvSNoChangeColor("");

                            return;

                        }
                    }
                    catch { }
                }

                // Colors are refreshed so they match the ticks before the ids are read.
                DgvSNoChangeColor("");
                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("Invalid Rx selected..!!");
                    // Focus goes to whichever search box is visible, checked in the order find
                    // box, Rx# box, patient name.
                    if (this.txtSNo.Visible)
                    {
                        this.txtSNo.Focus();
                        this.txtSNo.Select();
                    }
                    else if (this.txtRxNo.Visible)
                    {
                        this.txtRxNo.Focus();
                        this.txtRxNo.Select();
                    }
                    else if (this.txtPName.Visible)
                    {
                        this.txtPName.Focus();
                        this.txtPName.Select();
                    }
                    return;
                }
                GlobalData.GlobalVariables.SelectAllRecords = strcheckedRecordID;
                TransmitRx(strcheckedRecordID, false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// For each RxID in the list, calls the Rx_RemoveFromTransmitQ procedure and logs a TransID
        /// 21 entry in ttransactions. The wait cursor set here is restored by btnDelete_Click's
        /// finally block.
        /// </summary>
        public void DeleteFromTransmitQueue(string strRecordID)
        {
            string[] arrRecordID = strRecordID.Split(Convert.ToChar(","));
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            foreach (string rxid in arrRecordID)
            {
                DB.GetData("Rx_RemoveFromTransmitQ", "@RxId", rxid);
                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',   21," + SqlIdList(rxid) + ",'removed from Transmit queue mannually','" + GlobalData.GlobalVariables.CurrentDate + "'," + GlobalData.GlobalVariables.UserRID + ")");
            }
        }
        /// <summary>
        /// Shared entry for the Transmit button and outside callers. It stops on invalid settings,
        /// puts the host in add mode, and in Transmission mode asks about each affected Rx that
        /// waits in the auto-transmit queue. Reversal sends the first valid id to
        /// SingleClaimReversalProcess. Transmission uses the given id when IsOuter is true and
        /// GetSelectRxIDs otherwise; more than one id goes to the multi-Rx method, and a single
        /// RecordID is turned into its RxID for the single path.
        /// </summary>
        private bool TransmitRx(string strRecordID, bool IsOuter)
        {
            IsFromOutSide = IsOuter;
            if (!ClsGeneral.RSISetting())
            {
                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                return false;
            }
            timer1.Enabled = true;
            RxInAddMode();
            string[] SelectedRxIDs;
            DataRow[] foundRows = null;
            if (ClaimType == "Transmission")
            {
                // strRecordID holds TransmissionLog RecordIDs, so queue entries are found by
                // joining through TransmissionLog to the Rx ids.
                DataTable dtAutoQueue = DB.GetData("Select rx_process.rxprintid, Rx_AutoTransmitQueue.* from dbo.Rx_AutoTransmitQueue left join rx_process on rx_process.Recordid = Rx_AutoTransmitQueue.rxid  where Rx_AutoTransmitQueue.status = 1 and Rx_AutoTransmitQueue.rxid in ( select distinct rxid from TransmissionLog where recordid in (" + SqlIdList(strRecordID) + ") )");
                foreach (DataRow dr in dtAutoQueue.Rows)
                {
                    // Answering Yes goes on, with an optional second prompt to delete the queue
                    // entry; No unticks the Rx's row. That untick matters because GetSelectRxIDs
                    // reads the grid again below, while the IsOuter path uses strRecordID as
                    // passed.
                    if (Validation.v.MsgBoxWarningYesNo("Rx# " + dr["rxprintid"].ToString() + " is in Auto Transmission Queue..!!,\r\n \r\nto be transmitted on '" + Convert.ToDateTime(dr["ToBeProcessedDate"]).ToString("MM/dd/yyyy") + "'\r\n\r\nDo You want to Continue Transmission Now ?") == DialogResult.Yes)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Do You want remove Rx# " + dr["rxprintid"].ToString() + " from Auto Transmission Queue ?") == DialogResult.Yes)
                        {
                            DB.GetData("Delete from Rx_AutoTransmitQueue where rxid in (" + SqlIdList(dr["rxid"].ToString()) + ")");
                        }
                    }
                    else
                    {
                        for (int i = 0; i <= grdRxList.Rows.Count - 1; i++)
                        {
                            if (grdRxList.Rows[i].Cells["RxID"].Value.ToString().Trim() == dr["RxID"].ToString())
                            {
                                grdRxList.Rows[i].Cells["Select"].Value = false;
                                break;
                            }
                        }
                    }
                }
            }
            string[] arrRecordID = strRecordID.Split(Convert.ToChar(","));
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (ClaimType == "Reversal")
                {
                    foreach (string recordid in arrRecordID)
                    {
                        // Convert.ToInt64 throws on text that is not a number, and the outer catch
                        // reports it; only the first item is looked at, since the loop returns or
                        // breaks on it.
                        if (recordid.Trim() != string.Empty && Convert.ToInt64(recordid.Trim()) > 0)
                        {
                            return SingleClaimReversalProcess(recordid);
                        }
                        break;
                    }
                }
                else if (ClaimType == "Transmission")
                {
                    if (IsOuter)
                    {
                        // An outside caller passes one TransmissionLog RecordID, which goes
                        // straight to the single path below.
                        SelectedRxIDs = new string[] { strRecordID };
                    }
                    else
                    {
                        SelectedRxIDs = GetSelectRxIDs();
                    }
                    if (SelectedRxIDs.Length > 1)
                    {
                        return MultipleClaimTransmissionProcess(SelectedRxIDs);
                    }
                    foreach (string recordid in SelectedRxIDs)
                    {
                        if (recordid.Trim() != string.Empty && Convert.ToInt64(recordid.Trim()) > 0)
                        {
                            // A form used only through TransmitAllRxQ may never have bound the
                            // grid, so the needed row is fetched from TransmissionLog joined to
                            // Rx_process.
                            if (dtRxList == null)
                            {
                                dtRxList = DB.GetData("Select p.RxPrintID , p.RxPrintID as 'Rx#',RxID as 'RxID',* FROM TransmissionLog TL  inner join Rx_process p on p.recordid = tl.Rxid where tl.recordid = " + SqlIdList(recordid));
                            }
                            // A RecordID missing from dtRxList leaves foundRows empty, and no
                            // claim is sent for it.
                            foundRows = dtRxList.Select("RecordID=" + recordid);
                            if (foundRows != null && foundRows.Length > 0)
                            {
                                try
                                {
                                    return SingleClaimTransmissionProcess(foundRows[0]["RxID"].ToString());
                                }
                                catch (Exception ex)
                                {
                                    // Errors from the single path are shown with the Rx# and
                                    // logged here.
                                    Validation.v.MsgBox(ex.Message + "\r\n \r\nFor Rx # " + foundRows[0]["Rx#"].ToString());
                                    Errorlog.WriteError("RxTransmit", "TransmitRx", ex.Message, ex);
                                    continue;
                                }
                            }
                        }
                        break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "ShowForm", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Transmits by RxID rather than RecordID, so no grid or dtRxList lookup is needed. It
        /// marks the call as outside and does not call RxInAddMode, so the caller must have set
        /// mdiparent for the response screen. An auto-queue entry may be removed, then
        /// SingleClaimTransmissionProcess runs. A non-numeric RxID throws in SqlIdList, and the
        /// outer catch returns false.
        /// </summary>
        public bool TransmitSingleRx(string RxID)
        {
            try
            {
                IsFromOutSide = true;
                if (!ClsGeneral.RSISetting())
                {
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    return false;
                }
                timer1.Enabled = true;
                if (RxID != "")
                {
                    DataTable dtAutoQueue = DB.GetData("Select rx_process.rxprintid, Rx_AutoTransmitQueue.* from dbo.Rx_AutoTransmitQueue left join rx_process  on rx_process.Recordid = Rx_AutoTransmitQueue.rxid  where Rx_AutoTransmitQueue.status = 1 and Rx_AutoTransmitQueue.rxid in ( " + SqlIdList(RxID) + " )");
                    foreach (DataRow dr in dtAutoQueue.Rows)
                    {
                        // There is one prompt only: declining keeps the auto-queue entry, and the
                        // Rx is still sent now.
                        if (Validation.v.MsgBoxWarningYesNo("Rx# " + dr["rxprintid"].ToString() + " is in Auto Transmission Queue..!!,\r\n \r\nto be transmitted on '" + Convert.ToDateTime(dr["ToBeProcessedDate"]).ToString("MM/dd/yyyy") + "'\r\n\r\nDo You want remove rx# from Auto Transmission Queue ?") == DialogResult.Yes)
                        {
                            DB.GetData("Delete from Rx_AutoTransmitQueue where rxid in (" + SqlIdList(dr["rxid"].ToString()) + ")");
                        }
                    }
                }
                if (RxID.Trim() != string.Empty && Convert.ToInt64(RxID.Trim()) > 0)
                {
                    try
                    {
                        return SingleClaimTransmissionProcess(RxID);
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        Errorlog.WriteError("RxTransmit", "TransmitRx", ex.Message, ex);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "ShowForm", ex.Message, ex);
                return false;
            }
        }
        /// <summary>
        /// Passes the form to ClsGeneral.FormSetting and reports any error.
        /// </summary>
        public void ShowForm(Form sender)
        {
            try
            {
                ClsGeneral.FormSetting(sender);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "ShowForm", ex.Message, ex);
            }
        }
        /// <summary>
        /// Both branches disable the timer, so the timer enabled by Load and TransmitRx stops on
        /// its first tick.
        /// </summary>
        public void timer1_Tick(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == @"RelayHealth".ToLower() || myProcess == null)
            {
                timer1.Enabled = false;
            }
            else
            {
                try
                {
                    timer1.Enabled = false;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RxTransmit", "timer1_Tick", ex.Message, ex);
                }
            }
        }
        /// <summary>
        /// Requires myProcess to be set; a null value throws, and the catch shows and logs the
        /// error.
        /// </summary>
        public void ShowHideRSI(int ToShow)
        {
            try
            {
                ShowWindow(myProcess.MainWindowHandle, ToShow);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "ShowHideRSI", ex.Message, ex);
            }
        }
        /// <summary>
        /// Hands grdRxList and printDocument1 to ClsGeneral.DgvPrinting with the report title, then
        /// shows a preview, during which printDocument1_PrintPage draws the pages.
        /// </summary>
        public void button3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (grdRxList.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                ClsGeneral.DgvPrinting(grdRxList, printDocument1, " Rx Transmit Queue Summary", "", "");
                PrintPreviewDialog previewDialog = new PrintPreviewDialog();
                previewDialog.Document = printDocument1;
                previewDialog.Width = 850;
                previewDialog.Height = 600;
                previewDialog.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(previewDialog);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "button3_Click", ex.Message, ex);
            }
        }
        /// <summary>
        /// Ends any edit first, then ticks every row and recolors the Select and SNo cells.
        /// </summary>
        private void SelectAll()
        {
            try
            {
                grdRxList.EndEdit();
                foreach (DataGridViewRow dr in grdRxList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "SelecAll", ex.Message, ex);
            }
        }
        public void button5_Click(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// Ends any edit first, then clears every tick and recolors.
        /// </summary>
        private void UnSelectAll()
        {
            try
            {
                grdRxList.EndEdit();
                foreach (DataGridViewRow dr in grdRxList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "UnSelectAll", ex.Message, ex);
            }
        }
        public void button4_Click(object sender, EventArgs e)
        {
            UnSelectAll();
        }
        /// <summary>
        /// The Select column is hidden while a page is drawn and shown again in finally, so the
        /// check boxes do not print; HasMorePages is set while the grid printer reports more rows.
        /// </summary>
        public void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                grdRxList.Columns["Select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            {
                grdRxList.Columns["Select"].Visible = true;
            }
        }
        /// <summary>
        /// Builds ResAmount and ResQualifier from the reply's pricing fields. Each of the twelve
        /// listed fields with a positive numeric amount adds its amount and the
        /// OP_Patient_Res_Amt_Qualifier RecordID whose Description is that field name, in list
        /// order. Only when none qualifies is PATIENTPAYAMOUNT used alone, if positive; otherwise
        /// both lists stay empty. Copay 5.00 and coinsurance 2.50 give two entries, copay first.
        /// </summary>
        public void GetResponsibility(System.Collections.ArrayList MyArr)
        {
            string amounts = "";
            string qualifiers = "";
            ResAmount = "";
            ResQualifier = "";
            string[] responsibilityFields = new string[]
            {
                "AMOUNTATTRIBUTEDTOSALESTAX",
                "AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE",
                "AMOUNTOFCOPAY",
                "AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM",
                "AMOUNTATTRIBUTEDTOPROCESSORFEE",
                "AMOUNTOFCOINSURANCE",
                "HEALTHPLANFUNDEDASSISTANCEAMOUNT",
                "AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION",
                "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG",
                "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION",
                "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION",
                "AMOUNTATTRIBUTEDTOCOVERAGEGAP"
            };
            foreach (string field in responsibilityFields)
            {
                string amount = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", field, ""), "", false);
                // IsNumeric guards Convert.ToDecimal, so blank or text amounts are skipped instead
                // of throwing.
                if (ClsGeneral.IsNumeric(amount) && Convert.ToDecimal(amount) > 0)
                {
                    qualifiers = qualifiers + SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", field, "RecordID", "") + ",";
                    amounts = amounts + amount + ",";
                }
            }
            string patientPay = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "PATIENTPAYAMOUNT", ""), "", false);
            string patientPayQualifier = "";
            if (ClsGeneral.IsNumeric(patientPay) && Convert.ToDecimal(patientPay) > 0)
            {
                patientPayQualifier = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "PATIENTPAYAMOUNT", "RecordID", "");
            }
            // The trailing commas are removed only when some field qualified; otherwise the lists
            // are built from PATIENTPAYAMOUNT below.
            if (qualifiers.Length > 0)
            {
                qualifiers = qualifiers.Remove(qualifiers.Length - 1, 1);
                amounts = amounts.Remove(amounts.Length - 1, 1);
            }
            else if (patientPayQualifier != "")
            {
                qualifiers = patientPayQualifier;
                amounts = patientPay;
            }
            ResAmount = amounts.Trim();
            ResQualifier = qualifiers.Trim();
        }
        /// <summary>
        /// Colors the whole row when its Select box is clicked. EditedFormattedValue gives the
        /// state just clicked, before it is committed, so the color follows the new tick. Unticked
        /// rows go back to the alternating color on odd indexes and the default on even ones.
        /// </summary>
        public void grdRxList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdRxList.Columns[e.ColumnIndex].Name.ToLower() == "select")
                {
                    if (grdRxList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() == "True")
                    {
                        foreach (DataGridViewColumn dc in grdRxList.Columns)
                        {
                            grdRxList.Rows[e.RowIndex].Cells[dc.Name].Style.BackColor = grdRxList.DefaultCellStyle.SelectionBackColor;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewColumn dc in grdRxList.Columns)
                        {
                            if (e.RowIndex % 2 > 0)
                                grdRxList.Rows[e.RowIndex].Cells[dc.Name].Style.BackColor = grdRxList.AlternatingRowsDefaultCellStyle.BackColor;
                            else
                                grdRxList.Rows[e.RowIndex].Cells[dc.Name].Style.BackColor = grdRxList.DefaultCellStyle.BackColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "grdRxList_CellContentClick", ex.Message, ex);
            }
        }
        /// <summary>
        /// ClsGeneral.MultipleSearchSN0 handles the SNo typed in txtSNo; on success focus moves to
        /// Transmit, otherwise the text is selected for retyping, and the find coloring is applied
        /// either way.
        /// </summary>
        private void setfind()
        {
            if (grdRxList.Rows.Count > 0 && grdRxList.Visible)
            {
                if (ClsGeneral.MultipleSearchSN0(txtSNo, grdRxList))
                {
                    btnTransmit.Focus();
                    btnTransmit.Select();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            DgvSNoChangeColor("find");
        }
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                setfind();
            }
        }
        /// <summary>
        /// Recolors the Select and SNo cells of every row from its tick. 'find' sets selection
        /// colors on ticked rows, any other flag sets back colors, and rows whose Active cell is
        /// 'n' get gray text in both cases. The grid must have Select, SNo and Active columns.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Pending edits are committed first, so the tick values read below are current.
            grdRxList.EndEdit();
            foreach (DataGridViewRow dr in grdRxList.Rows)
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
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                if (dr.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                {
                    dr.DefaultCellStyle.ForeColor = Color.Gray;
                }
            }
            grdRxList.EndEdit();
        }
        /// <summary>
        /// Removes dashes from the typed Rx numbers, doubles single quotes, and lets
        /// dbo.fn_ParseDelimitedStrings split the comma list to match RxSearchID; '12-3,45'
        /// searches '123' and '45'. Returns false when nothing matches, otherwise keeps the
        /// distinct ParentRxId values in RxParentId.
        /// </summary>
        private bool ValidateRxNo()
        {
            dt = DB.GetData("select distinct(patientid),ParentRxId from rx_process where  RxSearchID  in (select value from dbo.fn_ParseDelimitedStrings('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "',','))");
            if (dt.Rows.Count > 0)
            {
                RxParentId = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RxParentId = RxParentId + dt.Rows[i]["ParentRxId"].ToString() + ",";
                }
                RxParentId = RxParentId.TrimEnd(',');
            }
            else
            {
                return false;
            }
            return true;
        }
        private void btnGetSearchRx_Click(object sender, EventArgs e)
        {
            getdata(true);
        }
        /// <summary>
        /// showmsg decides only whether 'Invalid' messages appear; focus returns to txtRxNo for a
        /// blank or unknown Rx# either way.
        /// </summary>
        private void getdata(bool showmsg)
        {
            if (!string.IsNullOrEmpty(txtRxNo.Text.Trim()))
            {
                if (!ValidateRxNo())
                {
                    if (showmsg)
                        Validation.v.MsgBox("Invaild Rx #");
                    txtRxNo.Focus();
                    txtRxNo.SelectAll();
                }
                else
                    getreversaldataByID(showmsg);
            }
            else
            {
                if (showmsg)
                    Validation.v.MsgBox("Invaild Rx #");
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }
        /// <summary>
        /// The result is copied into OldRxDt without its SNo column and passed through
        /// ClsGeneral.AutoNumberedTable before binding. Removing SNo works on every call because
        /// Merge adds the column back from dtRxList each time.
        /// </summary>
        private void getreversaldataByID(bool showmsg)
        {
            dtRxList = ObjRxTransmission.GetAllReversalTransmission("ReversalbyRxId", txtRxNo.Text.Trim());
            if (dtRxList.Rows.Count > 0)
            {
                grdRxList.Visible = true;
                OldRxDt.Rows.Clear();
                OldRxDt.Merge(dtRxList);
                OldRxDt.Columns.Remove("SNo");
                grdRxList.DataSource = ClsGeneral.AutoNumberedTable(OldRxDt);
                SetPatientRxColumnWidth();
                label1.Visible = true;
                txtSNo.Visible = true;
                txtSNo.Text = "";
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                label1.Visible = false;
                txtSNo.Visible = false;
                grdRxList.Visible = false;
                grdRxList.DataSource = null;
                if (showmsg)
                    Validation.v.MsgBox("No Record found");
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }
        /// <summary>
        /// Ticking the box switches the header search from Rx# to patient name.
        /// </summary>
        private void chkRx_CheckedChanged(object sender, EventArgs e)
        {
            VisibleGrid(chkRx.Checked);
        }
        /// <summary>
        /// False shows the Rx# box and its Get button; true shows the patient-name SearchCombo and
        /// btnSearch. Either way the grid is emptied and hidden until a new search runs.
        /// </summary>
        private void VisibleGrid(bool IsRxChecked)
        {
            if (!IsRxChecked)
            {
                lblName.Text = "Search by Rx #";
                btnGetSearchRx.Visible = true;
                btnSearch.Visible = false;
                txtPName.TextBox1.Visible = false;
                if (!txtRxNo.Visible)
                {
                    txtRxNo.Visible = true;
                    txtRxNo.BringToFront();
                }
                txtRxNo.Location = new Point(352, 10);
                txtRxNo.Text = "";
                txtRxNo.Focus();
                btnGetSearchRx.Location = new Point(570, 7);
            }
            else
            {
                lblName.Text = "Search by Patient Name";
                btnGetSearchRx.Visible = false;
                btnSearch.Visible = true;
                txtPName.CtrlType = "Patient";
                txtPName.SearchingMember = "PName";
                txtPName.DisplayMember = "PName";
                txtRxNo.Visible = false;
                txtPName.TextBox1.Visible = true;
                btnSearch.Location = new Point(570, 7);
                txtPName.TextBox1.Text = "";
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            grdRxList.DataSource = null;
            grdRxList.Visible = false;
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetReverasalData(true);
        }
        /// <summary>
        /// An empty Tag on txtPName counts as no patient chosen; a set Tag is passed to the
        /// patient-name reversal search.
        /// </summary>
        private void GetReverasalData(bool showmsg)
        {
            if (!string.IsNullOrEmpty(txtPName.Tag.ToString().Trim()))
            {
                getReversaldatabyName(true);
            }
            else
            {
                if (showmsg)
                    Validation.v.MsgBox("Invaild patient name");
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }
        /// <summary>
        /// On a hit the grid shows and focus goes to the find box; on a miss the grid and find box
        /// hide and focus returns to the name box.
        /// </summary>
        private void getReversaldatabyName(bool showmsg)
        {
            dtRxList = ObjRxTransmission.GetAllReversalTransmission("ReversalbyPatientName", txtPName.Tag.ToString().Trim());
            if (dtRxList.Rows.Count > 0)
            {
                grdRxList.Visible = true;
                grdRxList.DataSource = dtRxList;
                SetPatientRxColumnWidth();
                txtSNo.Focus();
                label1.Visible = true;
                txtSNo.Visible = true;
                txtSNo.Text = "";
                txtSNo.Focus();
                txtSNo.Select();
            }
            else
            {
                if (showmsg)
                    Validation.v.MsgBox("No Record Found");
                grdRxList.Visible = false;
                grdRxList.DataSource = null;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
                label1.Visible = false;
                txtSNo.Visible = false;
            }
        }
        /// <summary>
        /// Only digits, commas and the control characters 8, 22 and 3 reach the box; every other
        /// key is swallowed. Enter also runs the Rx# search.
        /// </summary>
        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) & !(e.KeyChar == (char)8) & !(e.KeyChar == ','))
            {
                if (e.KeyChar == (char)22 || e.KeyChar == (char)3)
                    e.Handled = false;
                else
                    e.Handled = true;
            }
            if (e.KeyChar == '\r')
            {
                btnGetSearchRx_Click(btnGetSearchRx, new EventArgs());
            }
        }
        /// <summary>
        /// A click on any cell of a row flips its tick, and its Select and SNo cells are recolored.
        /// </summary>
        private void grdRxList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                grdRxList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(grdRxList.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(grdRxList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    grdRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    grdRxList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    grdRxList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    grdRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    grdRxList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }
        private void btndelete_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// The Leave, Enter and MouseLeave handlers below share lockleaveevents: whichever runs
        /// first after RxTransmit_Enter clears it and skips its own styling.
        /// </summary>
        private void btndelete_Leave(object sender, EventArgs e)
        {
            if (lockleaveevents)
                lockleaveevents = false;
            else
                btndelete_MouseLeave(sender, e);
        }
        private void btndelete_Enter(object sender, EventArgs e)
        {
            if (lockleaveevents)
                lockleaveevents = false;
            else
                btndelete_MouseEnter(sender, e);
        }
        /// <summary>
        /// Reapplies the button's current enabled state through ClsGeneral.EnabledButton, which
        /// resets the hover styling.
        /// </summary>
        private void btndelete_MouseLeave(object sender, EventArgs e)
        {
            if (lockleaveevents)
                lockleaveevents = false;
            else
                ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Acts only in the 'CobQueue' mode and only after the SearchCombo has finished choosing.
        /// It clears the grid, and since a cleared grid has no rows, focus always goes back to the
        /// name box.
        /// </summary>
        private void txtPName_Leave(object sender, EventArgs e)
        {
            if (ClaimType != "CobQueue") return;
            if (txtPName.indication == 3) return;
            if (txtPName.locktextchange) return;
            grdRxList.DataSource = null;
            if (grdRxList.Rows.Count > 0)
            {
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            else
            {
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }
        /// <summary>
        /// Inserts a row at index 0 whose first two columns hold '0' and 'Select', accepts it so it
        /// is not pending, then binds the combo. The table needs at least two columns that take
        /// those values.
        /// </summary>
        private void FillComboInsurance(DataTable dtm, ComboBox cmbname, string dispmem, string valuemem)
        {
            try
            {
                DataRow dr = dtm.NewRow();
                dtm.Rows.InsertAt(dr, 0);
                dtm.Rows[0][0] = "0";
                dtm.Rows[0][1] = "Select";
                dtm.AcceptChanges();
                cmbname.DataSource = dtm;
                cmbname.DisplayMember = dispmem;
                cmbname.ValueMember = valuemem;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "FillComboInsurance", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region Contorl Methods
        /// <summary>
        /// For each name in CtrlNames, finds the control; names starting with 'btn' or 'tab' are
        /// left as they are. Text, combo, masked, date and check box inputs, plus the two GARLADOR
        /// input controls, lose their tab stop and get obj_KeyDown, so Enter moves focus. Text,
        /// combo and masked boxes also get the Enter and Leave color handlers, and text boxes are
        /// forced to upper case.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {
                    Allctrls = Controls.Find(str, true);
                    // Substring(0, 3) and index 0 both work because every name in CtrlNames is at
                    // least three characters long and exists on the form.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (Allctrls.Length == 1)
                    {


                        // Types are compared by their full name, so a subclass of TextBox or
                        // ComboBox gets none of these handlers.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
               Errorlog.WriteError("RxTransmit", "ChangeControlonEnter", e.Message, e);
            }
        }
        /// <summary>
        /// Looks the control up again by name and gives it the current-control back color.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Skips the color reset once when lockleaveevents is armed; otherwise restores the normal
        /// back color.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            if (lockleaveevents)
            {
                lockleaveevents = false;
            }
            else
            {
                Allctrls = Controls.Find(((Control)sender).Name, true);
                if (Allctrls.Length > 0)
                    ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }
        }
        /// <summary>
        /// Every branch sends a synthetic Return to obj_KeyDown, which moves focus to the visible
        /// control after str in CtrlNames, not to str itself. For SearchCombo and NumGARLADORCtrl
        /// the inner text box is passed, so obj_KeyDown looks up the parent's name.
        /// </summary>
        void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "ChangeControlonEnter", ex.Message, ex);
            }
        }
        /// <summary>
        /// Handles keys before controls see them, for the two key-down message ids compared,
        /// matching keys by their Keys.ToString text. Shift+Tab and Tab move along CtrlNames,
        /// Escape posts Close, Return transmits once after RxTransmit_Enter, Alt+F ticks rows by
        /// SNo, and PageUp and PageDown scroll the grid one row. Tab and Shift+Tab are always
        /// consumed, even when the active control is not in the list.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int diff = 0;
            string currentCtrl = "";
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        currentCtrl = str;
                        if (this.ActiveControl != null && currentCtrl.Equals(this.ActiveControl.Name))
                        {
                            
                            // diff is one below the target, because SetFocus moves past its
                            // argument: from index 5 with index 4 visible, diff is 3 and
                            // SetFocus(CtrlNames[3]) lands on 4. -1 means the target is index 0,
                            // focused directly; -2 wraps to the last control.
                            diff = findPreviouscontrolIndex(i);
                            if (diff == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (diff > -2)
                            {
                                SetFocus(CtrlNames[diff]);
                               
                            }
                            else
                            {

                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // The Close delegate is posted instead of called, so the form closes after
                    // this key message has been handled.
                    if (_ForceClose == null)
                        _ForceClose = (() =>
                        {
                            this.Close();
                        });
                    this.BeginInvoke(_ForceClose);
                    return true;
                }
                else if (keyData.ToString().Trim() == "Return")
                {
                    // Return runs btnTransmit_Click only once after RxTransmit_Enter armed
                    // eventcalls; later Return presses go to base handling.
                    if (eventcalls)
                    {
                        eventcalls = false;
                        btnTransmit_Click(btnTransmit, new EventArgs());
                        return true;
                    }
                }

                else if (keyData.ToString().Trim() == "Tab")
                {
                    if (this.ActiveControl != null)
                    {
                        i = 0;
                        foreach (string str in CtrlNames)
                        {
                            currentCtrl = str;
                            if (this.ActiveControl != null && currentCtrl.Equals(this.ActiveControl.Name))
                            {
                                // At the last index, i - (CtrlNames.Length - 1) is 0, so Tab wraps
                                // to the first name; otherwise SetFocus moves to the next visible
                                // control after the current one.
                                if (i == CtrlNames.Length - 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[(i - (CtrlNames.Length - 1))], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    SetFocus(CtrlNames[i]);
                                    return true;
                                }
                            }
                            i++;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // The popup lets the user enter several SNo values. When its Flag is '1', all
                    // ticks are cleared and only the listed rows are ticked and selected.
                    if (grdRxList.Rows.Count > 0 && grdRxList.Visible == true)
                    {
                        objMultipleSearchPopUp = new MultipleSearchPopUp();
                        ClsGeneral.MDIFormSetting(objMultipleSearchPopUp);
                        objMultipleSearchPopUp.MaxRowCount = grdRxList.Rows.Count;
                        ClsGeneral.BackGroundPopup(objMultipleSearchPopUp);
                        grdRxList.EndEdit();
                        if (objMultipleSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in grdRxList.Rows)
                            {
                                dr.Selected = false;
                                dr.Cells["Select"].Value = false;
                            }
                            // The trailing comma is removed so the split gives no empty SNo.
                            string[] arrsno = objMultipleSearchPopUp.SNo.TrimEnd(',').Split(',');
                            if (arrsno.Length > 0)
                            {
                                foreach (string sno in arrsno)
                                {
                                    foreach (DataGridViewRow dr in grdRxList.Rows)
                                    {
                                        if (sno.ToString() == dr.Cells["SNo"].Value.ToString())
                                        {
                                            dr.Selected = true;
                                            dr.Cells["Select"].Value = true;
                                        }
                                    }
                                }
                                // The grid scrolls so the first selected row is at the top.
                                foreach (DataGridViewRow dr in grdRxList.Rows)
                                {
                                    if (dr.Selected)
                                    {
                                        grdRxList.FirstDisplayedScrollingRowIndex = dr.Index;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Moves the top displayed row up by one; both inner branches subtract 1, and
                    // from row 0 it stays at 0.
                    if (grdRxList.Rows.Count > 0)
                    {
                        if (grdRxList.FirstDisplayedScrollingRowIndex > 0)
                        {
                            if (grdRxList.FirstDisplayedScrollingRowIndex >= (grdRxList.Rows.Count - 1))
                            {
                                grdRxList.FirstDisplayedScrollingRowIndex = grdRxList.FirstDisplayedScrollingRowIndex - 1;
                            }
                            else
                            {
                                grdRxList.FirstDisplayedScrollingRowIndex = grdRxList.FirstDisplayedScrollingRowIndex - 1;
                            }
                        }
                        else
                        {
                            grdRxList.FirstDisplayedScrollingRowIndex = 0;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Moves the top displayed row down by one, never past the last row.
                    if (grdRxList.Rows.Count > 0)
                    {
                        if (grdRxList.FirstDisplayedScrollingRowIndex > 0)
                        {
                            if (grdRxList.FirstDisplayedScrollingRowIndex >= (grdRxList.Rows.Count - 1))
                            {
                                grdRxList.FirstDisplayedScrollingRowIndex = grdRxList.Rows.Count - 1;
                            }
                            else
                            {
                                grdRxList.FirstDisplayedScrollingRowIndex = grdRxList.FirstDisplayedScrollingRowIndex + 1;
                            }
                        }
                        else
                        {
                            grdRxList.FirstDisplayedScrollingRowIndex = Math.Min(grdRxList.FirstDisplayedScrollingRowIndex + 1, grdRxList.Rows.Count - 1);
                        }
                    }
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks back from currentIndex to the nearest visible, enabled control and returns its
        /// index minus 1; a TabPage on the way selects the previous tab and the walk goes on. With
        /// 5 hidden and 4 visible, currentIndex 6 gives 3. Reaching index 0 gives -2, which
        /// ProcessCmdKey treats as a wrap to the end.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find((CtrlNames[currentIndex - 1]).ToString(), true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled == true)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)(Allctrls[0])).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)(Allctrls[0])).Parent).SelectedIndex = ((TabControl)((TabPage)(Allctrls[0])).Parent).SelectedIndex - 1;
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
        /// <summary>
        /// Upper-cases the text and puts the caret at the end. The NumGARLADORCtrl branch reads
        /// Allctrls[0] instead of the sender.
        /// </summary>
        void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)(sender)).Text = ((TextBox)(sender)).Text.ToUpper();
                    ((TextBox)(sender)).Select(((TextBox)(sender)).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)(sender)).Text = ((MaskedTextBox)(sender)).Text.ToUpper();
                    ((MaskedTextBox)(sender)).Select(((MaskedTextBox)(sender)).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Select(((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "obj_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses the control after CurrentCtrl in CtrlNames. A hidden or disabled control there
        /// makes the method recurse from that control's name, so focus skips it; names containing
        /// 'tb' get no focus. At the end of the list nothing happens here, since wrapping is done
        /// in ProcessCmdKey.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length > j)
                        {
                            Allctrls = Controls.Find(CtrlNames[j], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            { }
                            else
                            {
                                while (true)
                                {
                                    j = j + 1;
                                    if (Allctrls[0].Visible && Allctrls[0].Enabled == true)
                                    {
                                        if (Allctrls.Length == 1)
                                        {
                                            ClsGeneral.setctrlfocus(Allctrls[0]);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        CurrentCtrl = Allctrls[0].Name;
                                        i = 0;
                                        j = 0;
                                        GetFocusOnNextControl(CurrentCtrl);
                                        break;
                                    }
                                }
                            }
                        }
                        break;
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "GetFocusOnNextControl", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Reacts only to Return. Inner boxes of NumGARLADORCtrl and SearchCombo move focus by
        /// their parent's name; for txtPName, whose SetCtr is dgvSearch, focus moves only while
        /// that result grid is hidden.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (((GARLADOR.Controls.SearchCombo)(((Control)sender).Parent)).SetCtr.Visible == false)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "obj_KeyDown", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets the order for Enter, Tab and Shift+Tab; it follows the designer TabIndex values 1
        /// to 17 with the hidden btnPrint (14) left out. ChangeControlonEnter then wires the
        /// non-button entries.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] {  
                "txtPName",
                "btnGetSearchRx", 
                "chkRx",
                "btnSearch", 
                "btnSelectAll",
                "btnUnSelectAll",    
                "txtSNo", 
                "btnTransmit",
                "chkPrintQ",
                "btnBatchTransmit",
                "btnEditRx",
                "btnPrintLabel",
                "btnRxLogLabel",
                "btnExport",
                "btnDelete",
                "btnCancel", 
                                      };
                ChangeControlonEnter();
            }
            catch (Exception e)
            {
                Errorlog.WriteError("RxTransmit", "EnterChange", e.Message, e);
                Validation.v.MsgBox(e.Message);
            }
        }
        #endregion
        #region Control Event Fire

        /// <summary>
        /// Loads the Patients.
        /// </summary>
        private void LoadPatient()
        {
            txtPName.CtrlType = "Patient";
        }

        /// <summary>
        /// Runs when focus comes back to this form. Only after another screen sets ControlRemoved
        /// does it clear the flag, rebind by mode, close if no rows remain, focus Transmit, and arm
        /// lockleaveevents and eventcalls.
        /// </summary>
        private void RxTransmit_Enter(object sender, System.EventArgs e)
        {
            try
            {
                if (GlobalData.GlobalVariables.ControlRemoved == true)
                {
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    if (ClaimType == "Reversal")
                    {
                        getdata(false);
                    }
                    else
                    {
                        BindAllRx();
                    }
                    if (grdRxList.Rows.Count <= 0)
                        this.Close();
                    this.btnTransmit.Focus();
                    this.btnTransmit.Select();
                    lockleaveevents = true;
                    eventcalls = true;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Hands the grid and progress bar to ClsGeneral.ExportReport under the name
        /// 'TransmitQReport' when there are rows.
        /// </summary>
        void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (grdRxList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(grdRxList, "TransmitQReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Transmit Q", "btnExport_Click", ex.Message, ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
             
        /// <summary>
        /// During a batch this only sets Iscancelpressed, which RunWorkerCompleted checks after the
        /// current Rx is done; otherwise it posts Close.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            if (Isprocessesstarted)
            {
                Iscancelpressed = true;
                return;
            }
            if (_ForceClose == null)
                _ForceClose = (() =>
                {
                    this.Close();
                });
            this.BeginInvoke(_ForceClose);
        }
        /// <summary>
        /// Builds one RefillAction in open mode '2' for each ticked RxID and hands the array to the
        /// ProcessRx parent, starting with the first Rx. ControlRemoved is cleared before
        /// LoadRxForm, and this form closes afterwards.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "RxId");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rxid in arrrxid)
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = rxid;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    mdiparent = ((ProcessRx)this.ParentForm);
                    mdiparent.OpenMode = 2;
                    mdiparent.FromProfile = 1;
                    mdiparent.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    mdiparent.ArrRxIDs = arrRx;
                    mdiparent.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    mdiparent.LoadRxForm();
                    this.Close();
                    mdiparent.SetCursor(false);
                }
            }
            catch
            {
            }
        }
        private void btnEditRx_Click_1(object sender, EventArgs e)
        {
            EditRx();
        }
        /// <summary>
        /// Unlike Transmit, this reads the RxID column, because the removal procedure and the
        /// ttransactions log take Rx ids.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                strcheckedRecordID = GetCheckedDetail("RxID").Replace(",0", "");
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("Invalid Record selected..!!");
                    return;
                }

                DeleteFromTransmitQueue(strcheckedRecordID);
                BindAllRx();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion
        #region Batch Transmit
        /// <summary>
        /// Runs only in Transmission mode. Loads the settings once, needs at least one ticked row,
        /// sizes the progress bar to the tick count, stores the ticked row indexes, shows the rxs
        /// column and starts the worker for the first Rx. RunWorkerCompleted starts it again for
        /// each later one.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (ClaimType.ToUpper().Trim() != "Transmission".ToUpper())
            {
                return;
            }
            try
            {
                Isprocessesstarted = false;
                Iscancelpressed = false;
                ArrRxid = null;
                CurrentIndex = 0;
                progressBar1.Visible = false;
                label2.Visible = false;
                label2.Text = "";
                if (dtMisc == null)
                    dtMisc = DB.GetData("Select  isnull(AutoRefill,0) AutoRefill , isnull(AutoRefillUserID,0) AutoRefillUserID, RSIFilePath,RSISetting ,isnull(FaxSetting,0) as 'FaxSetting' from RX_Miscellaneous");

                if (dtMisc.Rows.Count > 0)
                {
                    string selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "rxid");
                    if (selectedRecord == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        btnBatchTransmit.Focus();
                        return;
                    }
                    progressBar1.Visible = true;
                    label2.Visible = true;
                    // The bar runs from 1 to the number of ticked Rxs, starting at 1, and
                    // RunWorkerCompleted steps it once per Rx.
                    progressBar1.Maximum = (selectedRecord.Split(new char[] { ',' }).Length);
                    progressBar1.Minimum = 1;
                    progressBar1.Value = 1;
                    ArrRxid = new System.Collections.ArrayList();
                    for (int i = 0; !(i > grdRxList.Rows.Count - 1); i++)
                    {
                        if ((bool)grdRxList.Rows[i].Cells["select"].FormattedValue)
                        {
                            ArrRxid.Add(i);
                        }
                    }
                    grdRxList.Columns["rxs"].Visible = true;
                    this.Cursor = Cursors.WaitCursor;
                    backgroundWorker1.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ListMaintainRx", "btnBatchTransmit_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnBatchTransmit.Focus();
            }
        }

        /// <summary>
        /// Handles only the Rx at ArrRxid[CurrentIndex]. CurrentIndex is advanced in
        /// RunWorkerCompleted, not here, so every run must finish before the next one starts.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            if (CurrentIndex > ArrRxid.Count - 1)
            {
                return;
            }
            // The screen's buttons, cursor, grid and labels are read and set on the UI thread
            // through Invoke; the transmission and its status query run on the worker.
            this.Invoke((MethodInvoker)delegate
            {
                btnTransmit.Enabled = false; btnBatchTransmit.Enabled = false;
                this.Cursor = Cursors.WaitCursor;
                btnSelectAll.Enabled = false;
                btnUnSelectAll.Enabled = false;
            });

            // Once this is true, Cancel no longer closes the form but asks the batch to stop.
            Isprocessesstarted = true;

            int i = (int)ArrRxid[CurrentIndex];
            string rxid = "";
            // The row index is fixed before the send, so later grid updates go to the same row
            // even if the user scrolls.
            this.Invoke((MethodInvoker)delegate { rxid = grdRxList.Rows[i].Cells["rxid"].Value.ToString(); });
            objBatchRefill = new RxBatchRefill();
            // RSISetting is upper-cased first, so a stored literal '\r\n' reads '\R\N' and is then
            // turned into a real line break.
            if (objBatchRefill.BatchTransmission(GlobalData.GlobalVariables.UserRID, dtMisc.Rows[0]["RSIFilePath"].ToString(), dtMisc.Rows[0]["RSISetting"].ToString().ToUpper().Trim().Replace("\\R\\N", Environment.NewLine), rxid, ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString), GlobalData.GlobalVariables.SureScriptClientEnabledOnly, GlobalData.GlobalVariables.ActiveTransmission))
                dtrxstatus = DB.GetData("select  rxp.recordid,ms.ShortDesc,rxp.rxstatus from rx_process rxp left join mrxstatus ms on rxp.rxstatus = ms.id where recordid = " + SqlIdList(rxid));
            else
                dtrxstatus = null;
            this.Invoke((MethodInvoker)delegate
            {
                grdRxList.Rows[i].Cells["rxs"].Value = ClsGeneral.GetDataField(dtrxstatus, "ShortDesc", 0);
                // Rx status "3" counts as done: the cell turns blue, the tick is cleared, and the
                // Rx is optionally logged to the print queue with status "10". Any other status,
                // or none when the transmission failed, turns red and stays ticked, so a rerun
                // picks it up.
                if (ClsGeneral.GetDataField(dtrxstatus, "rxstatus", 0) == "3")
                {
                    grdRxList.Rows[i].Cells["rxs"].Style.BackColor = Color.Blue;
                    grdRxList.Rows[i].Cells["select"].Value = false;
                    if (chkPrintQ.Checked)
                    {
                        objPrintingLog = new PrintingLog();
                        objPrintingLog.No = dtrxstatus.Rows[0]["Recordid"].ToString().Trim();
                        objPrintingLog.PatientName = "";
                        objPrintingLog.DrugName = "";
                        objPrintingLog.RxStatus = "10";
                        objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                        objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                        objPrintingLog.AddPrintingLog(objPrintingLog);

                    }
                }
                else
                {
                    grdRxList.Rows[i].Cells["rxs"].Style.BackColor = Color.Red;
                    grdRxList.Rows[i].Cells["select"].Value = true;
                }
                // The status text is read again after the color is set, so the cell shows the Rx's
                // current status even when the transmission returned false.
                grdRxList.Rows[i].Cells["rxs"].Value = ClsGeneral.GetDataField(DB.GetData("select  ms.ShortDesc from rx_process rxp left join mrxstatus ms on rxp.rxstatus = ms.id where recordid = " + SqlIdList(grdRxList.Rows[i].Cells[
                "rxid"].Value.ToString())), "ShortDesc", 0);
                 label2.Visible = true;
                label2.Text = "Processed " + (CurrentIndex + 1).ToString() + " of " + ArrRxid.Count.ToString();
            });
        }
        /// <summary>
        /// Runs after each Rx: the bar steps without passing Maximum, the count shows, and
        /// CurrentIndex moves on. A pending cancel or the end of ArrRxid resets the batch state and
        /// re-enables the buttons; otherwise the worker starts again for the next Rx.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!(progressBar1.Value >= progressBar1.Maximum))
            {
                progressBar1.Value = progressBar1.Value + 1;
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
            }
            label2.Visible = true;
            label2.Text = "Processed " + (CurrentIndex + 1).ToString() + " of " + ArrRxid.Count.ToString();
            CurrentIndex = CurrentIndex + 1;
            if (Iscancelpressed)
            {
                this.Cursor = Cursors.Arrow;
                progressBar1.Visible = false;
                label2.Text = "";
                label2.Visible = false;
                btnTransmit.Enabled = true; btnBatchTransmit.Enabled = true;
                btnSelectAll.Enabled = true;
                btnUnSelectAll.Enabled = true;
                CurrentIndex = 0;
                ArrRxid = null;
                Isprocessesstarted = false;
                Iscancelpressed = false;
                btnBatchTransmit.Focus();
                return;
            }
            else
            {
                if (CurrentIndex <= (ArrRxid.Count - 1))
                {
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    progressBar1.Visible = false;
                    label2.Text = "";
                    label2.Visible = false;
                    btnTransmit.Enabled = true; btnBatchTransmit.Enabled = true;
                    btnSelectAll.Enabled = true;
                    btnUnSelectAll.Enabled = true;
                    CurrentIndex = 0;
                    ArrRxid = null;
                    Isprocessesstarted = false;
                    Iscancelpressed = false;
                    btnBatchTransmit.Focus();
                }
            }
        }
        #endregion
        #region Print Label
        /// <summary>
        /// Prints one label per ticked RxID; blank items from the split are skipped.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "rxid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnPrintLabel.Focus();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                foreach (string rx in selectedRecord.Split(','))
                {
                    if (rx.Trim() == "") continue;
                    PrintLabel("1", rx.Trim());
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "btnPrintLabel_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Picks the label by the patient's labellanguage: '2' prints through NHLabelDesignSetting,
        /// '3' through RxOPUSLabelSetting, and anything else, or no patient row, through the retail
        /// PrintQueue label. Errors from each print call are dropped so the other Rxs still print;
        /// non-numeric arguments return before printing.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!(ClsGeneral.IsNumeric(noofcopies))) return;
                if (!(ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()))) return;
                DataTable Dt = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + SqlIdList(RxID) + ")");
                if (Dt.Rows.Count > 0)
                {
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {

                        if (Dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {

                            try
                            {
                                NHLabelDesignSetting Nhprint = new NHLabelDesignSetting(true);
                                Nhprint.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (Dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {

                            try
                            {
                                RxOPUSLabelSetting Opusset = new RxOPUSLabelSetting();
                                Opusset.printRxOpusLabel("", RxID, false, "");

                            }
                            catch { }
                        }
                        else
                        {

                            try
                            {
                                PrintQueue PrintL = new PrintQueue(false);
                                PrintL.printRetailLabel("", RxID, false, "");
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    try
                    {
                        PrintQueue PrintL = new PrintQueue(false);
                        PrintL.printRetailLabel("", RxID, false, "");
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "PrintLabel", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }
        /// <summary>
        /// Checks that both arguments are numeric, then prints the pharmacy-log label once;
        /// noofcopies is only validated.
        /// </summary>
        private void PrintPhLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!(ClsGeneral.IsNumeric(noofcopies))) return;
                if (!(ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()))) return;

                PharmacyLogLabelSetting Opuslog = new PharmacyLogLabelSetting();
                Opuslog.printPHLabel("", RxID);

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "PrintPhLabel", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }

        /// <summary>
        /// Prints one pharmacy-log label per ticked RxID; blank items from the split are skipped.
        /// </summary>
        private void btnRxLogLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "rxid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnPrintLabel.Focus();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                foreach (string rx in selectedRecord.Split(','))
                {
                    if (rx.Trim() == "") continue;
                    PrintPhLabel("1", rx.Trim());
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "btnRxLogLabel_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Adds a print log entry with RxStatus '10' for each ticked Rx whose own RxStatus is '3'
        /// and whose InsurancePlanID is not '0'; other Rxs are skipped.
        /// </summary>
        private void btnPrintQ_Click(object sender, EventArgs e)
        {

            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "RxId");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                string[] arrrxid = selectedRecord.Split(Convert.ToChar(","));
                DataTable tempdt;
                foreach (string rxid in arrrxid)
                {
                    tempdt = DB.GetData("Select RecordID,RxStatus,InsurancePlanID from Rx_Process where recordid =" + SqlIdList(rxid));
                    if (tempdt.Rows.Count == 1)
                    {


                        if (tempdt.Rows[0]["InsurancePlanID"].ToString().Trim() == "0")
                        {
                            continue;
                        }

                        if (tempdt.Rows[0]["RxStatus"].ToString().Trim() == "3")
                        {
                            objPrintingLog = new PrintingLog();
                            objPrintingLog.No = tempdt.Rows[0]["Recordid"].ToString().Trim();
                            objPrintingLog.PatientName = "";
                            objPrintingLog.DrugName = "";
                            objPrintingLog.RxStatus = "10";
                            objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                            objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                            objPrintingLog.AddPrintingLog(objPrintingLog);

                        }
                    }
                }



            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Column-header clicks hand the grid to ClsGeneral.DgvSortingSetting.
        /// </summary>
        private void grdRxList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(grdRxList);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Disposes the designer component container only on explicit disposal, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Designer layout. All buttons share the btndelete_* hover and focus handlers, grdRxList
        /// gets the click and sort handlers, and the form's Load and Enter events run
        /// RxTransmit_Load and RxTransmit_Enter. btnPrint starts hidden, and txtPName's SetCtr is
        /// dgvSearch, which obj_KeyDown checks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdRxList = new System.Windows.Forms.DataGridView();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRx = new System.Windows.Forms.CheckBox();
            this.btnGetSearchRx = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEditRx = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnBatchTransmit = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnRxLogLabel = new System.Windows.Forms.Button();
            this.chkPrintQ = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grdRxList)).BeginInit();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(66, 570);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(68, 25);
            this.btnUnSelectAll.TabIndex = 6;
            this.btnUnSelectAll.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelectAll, "Unselect All\r\nAlt + U");
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnUnSelectAll.Click += new System.EventHandler(this.button4_Click);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(4, 570);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(55, 25);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.button5_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1007, 570);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(552, 636);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 25);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.button3_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // grdRxList
            // 
            this.grdRxList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRxList.Location = new System.Drawing.Point(8, 63);
            this.grdRxList.Name = "grdRxList";
            this.grdRxList.Size = new System.Drawing.Size(1089, 502);
            this.grdRxList.TabIndex = 16;
            this.grdRxList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdRxList_ColumnHeaderMouseClick);
            this.grdRxList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRxList_CellClick);
            this.grdRxList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRxList_CellContentClick);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmit.Location = new System.Drawing.Point(213, 570);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(158, 25);
            this.btnTransmit.TabIndex = 8;
            this.btnTransmit.Text = "&Transmit Selected Rxs";
            this.toolTip1.SetToolTip(this.btnTransmit, "Transmit Rx\r\nAlt + T");
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnTransmit.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // grpHeader
            // 
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.chkRx);
            this.grpHeader.Controls.Add(this.btnGetSearchRx);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.lblName);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.txtPName);
            this.grpHeader.Controls.Add(this.txtRxNo);
            this.grpHeader.Location = new System.Drawing.Point(8, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1090, 58);
            this.grpHeader.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Crimson;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 767564970;
            this.label2.Text = "--------";
            this.label2.Visible = false;
            // 
            // chkRx
            // 
            this.chkRx.AutoSize = true;
            this.chkRx.Location = new System.Drawing.Point(705, 12);
            this.chkRx.Name = "chkRx";
            this.chkRx.Size = new System.Drawing.Size(141, 17);
            this.chkRx.TabIndex = 3;
            this.chkRx.Text = "Search by Patient Name";
            this.chkRx.UseVisualStyleBackColor = true;
            this.chkRx.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
            // 
            // btnGetSearchRx
            // 
            this.btnGetSearchRx.Location = new System.Drawing.Point(583, 7);
            this.btnGetSearchRx.Name = "btnGetSearchRx";
            this.btnGetSearchRx.Size = new System.Drawing.Size(97, 25);
            this.btnGetSearchRx.TabIndex = 2;
            this.btnGetSearchRx.Text = "&Get Rx";
            this.toolTip1.SetToolTip(this.btnGetSearchRx, "Display Patient\r\nAlt + D");
            this.btnGetSearchRx.UseVisualStyleBackColor = true;
            this.btnGetSearchRx.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnGetSearchRx.Click += new System.EventHandler(this.btnGetSearchRx_Click);
            this.btnGetSearchRx.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnGetSearchRx.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnGetSearchRx.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(108, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(976, 13);
            this.progressBar1.TabIndex = 767564946;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(162, 20);
            this.lblHeader.TabIndex = 31;
            this.lblHeader.Text = "Patient's  Rx Transmit";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(216, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(37, 13);
            this.lblName.TabIndex = 767564937;
            this.lblName.Text = "Rx No";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(852, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(97, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "&Get Rx";
            this.toolTip1.SetToolTip(this.btnSearch, "Display Patient\r\nAlt + D");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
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
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(352, 11);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new System.Drawing.Size(207, 25);
            this.txtPName.TabIndex = 1;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            this.txtPName.Leave += new System.EventHandler(this.txtPName_Leave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(8, 51);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(944, 150);
            this.dgvSearch.TabIndex = 767564935;
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(352, 11);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRxNo.Size = new System.Drawing.Size(207, 20);
            this.txtRxNo.TabIndex = 767564940;
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(141, 575);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 767564933;
            this.label1.Text = "Find";
            this.label1.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(175, 572);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(31, 20);
            this.txtSNo.TabIndex = 7;
            this.txtSNo.Visible = false;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(849, 570);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 25);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnEditRx
            // 
            this.btnEditRx.Location = new System.Drawing.Point(602, 570);
            this.btnEditRx.Name = "btnEditRx";
            this.btnEditRx.Size = new System.Drawing.Size(59, 25);
            this.btnEditRx.TabIndex = 11;
            this.btnEditRx.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEditRx, "Edit Rx");
            this.btnEditRx.UseVisualStyleBackColor = true;
            this.btnEditRx.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnEditRx.Click += new System.EventHandler(this.btnEditRx_Click_1);
            this.btnEditRx.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnEditRx.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnEditRx.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(932, 570);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 25);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnBatchTransmit
            // 
            this.btnBatchTransmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatchTransmit.Location = new System.Drawing.Point(480, 570);
            this.btnBatchTransmit.Name = "btnBatchTransmit";
            this.btnBatchTransmit.Size = new System.Drawing.Size(115, 25);
            this.btnBatchTransmit.TabIndex = 10;
            this.btnBatchTransmit.Text = "Batch &Transmit";
            this.toolTip1.SetToolTip(this.btnBatchTransmit, "Transmit Rx\r\nAlt + T");
            this.btnBatchTransmit.UseVisualStyleBackColor = true;
            this.btnBatchTransmit.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnBatchTransmit.Click += new System.EventHandler(this.button1_Click);
            this.btnBatchTransmit.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnBatchTransmit.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnBatchTransmit.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(668, 570);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(80, 25);
            this.btnPrintLabel.TabIndex = 12;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // btnRxLogLabel
            // 
            this.btnRxLogLabel.Location = new System.Drawing.Point(755, 570);
            this.btnRxLogLabel.Name = "btnRxLogLabel";
            this.btnRxLogLabel.Size = new System.Drawing.Size(87, 25);
            this.btnRxLogLabel.TabIndex = 13;
            this.btnRxLogLabel.Text = "RxLog &Label";
            this.btnRxLogLabel.UseVisualStyleBackColor = true;
            this.btnRxLogLabel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            this.btnRxLogLabel.Click += new System.EventHandler(this.btnRxLogLabel_Click);
            this.btnRxLogLabel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnRxLogLabel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnRxLogLabel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            // 
            // chkPrintQ
            // 
            this.chkPrintQ.AutoSize = true;
            this.chkPrintQ.Location = new System.Drawing.Point(380, 574);
            this.chkPrintQ.Name = "chkPrintQ";
            this.chkPrintQ.Size = new System.Drawing.Size(95, 17);
            this.chkPrintQ.TabIndex = 9;
            this.chkPrintQ.Text = "Send to PrintQ";
            this.chkPrintQ.UseVisualStyleBackColor = true;
            // 
            // RxTransmit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1114, 673);
            this.Controls.Add(this.chkPrintQ);
            this.Controls.Add(this.btnRxLogLabel);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnBatchTransmit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEditRx);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.btnUnSelectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.grdRxList);
            this.Controls.Add(this.grpHeader);
            this.Name = "RxTransmit";
            this.Text = "Profile";
            this.Load += new System.EventHandler(this.RxTransmit_Load);
            this.Enter += new System.EventHandler(this.RxTransmit_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.grdRxList)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
