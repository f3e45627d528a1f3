/*
 * Holds the instance state of the ProcessRx window: data tables, references to helper objects,
 * worker threads, printing and scanning state, and the controls, timers, tooltips and menu items
 * that make up its surface. Most fields are null or default until something assigns them. Only
 * four objects are created along with the form: DtMaster, objPrintingLog, objTransmissionLog and
 * GARLADORServiceRef. Every field belongs to one form instance except ao, which is static and so
 * shared by all open ProcessRx windows.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

using AdvancedPOS.BLL;
using CrystalDecisions.CrystalReports.Engine;

using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR.Controls;
using Microsoft.Office.Interop.Word;
using GARLADORCustomControl;
using System.Drawing.Printing;
using BelmeRix;
using System.Linq.Expressions;
using TemplateParser;
using SerializeIT;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
       
        #region variables



        #region Form Objects, Threads

        /// <summary>
        /// Has no initializer, so it is null until assigned, and any use has to check for that
        /// first.
        /// </summary>
        EditRx objEditRx;
        /// <summary>
        /// Created empty along with the form, with no columns and no rows, so it is never null;
        /// columns have to be defined, or the table replaced, before rows can be added.
        /// </summary>
        System.Data.DataTable DtMaster = new System.Data.DataTable();
        /// <summary>
        /// Unlike DtMaster, this table starts explicitly null, so code that reads it has to handle
        /// null where reading DtMaster does not.
        /// </summary>
        System.Data.DataTable DtDefaultRxSettings = null;
        SearchOnlineDrug objSearchOnline = null;
        Rx_Reason frmReason = null;
        Rx_Display objRx_Display = null;
        /// <summary>
        /// A manually created thread that runs apart from the UI thread; WinForms controls belong
        /// to the thread that created them, so code on this thread must go through Invoke or
        /// BeginInvoke to touch any control below.
        /// </summary>
        System.Threading.Thread Thread_FillCombo;

        /// <summary>
        /// Each ProcessRx builds its own instance at construction, so two open windows never share
        /// these two objects.
        /// </summary>
        GARLADOR.BLL.PrintingLog objPrintingLog = new GARLADOR.BLL.PrintingLog();
        GARLADOR.BLL.RxTransmission objTransmissionLog = new GARLADOR.BLL.RxTransmission();

        /// <summary>
        /// Null until filled, and separate from the ctrls array declared further down even though
        /// both hold controls.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;//All controls in Advance Rx form(recursive in nature)
        string[] CtrlNames;// name of controls to be used for auto complete

        SearchPopUp objSearchPopUp = null;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        InsurancePlan objInsurancePlan = null;

        System.Data.DataTable dtRxgroupid = null;

        /// <summary>
        /// The two image threads follow the same rule as Thread_FillCombo: any work on them that
        /// updates picBoxScanRx, picDrugImage or other controls has to be marshalled back to the UI
        /// thread.
        /// </summary>
        System.Threading.Thread threadScannedImage = null;
        System.Threading.Thread threadDrugImage = null;

        Drug_Interaction druginteraction = null;

        /// <summary>
        /// Separate from DtTemp4 declared below; C# is case sensitive, so the two names refer to
        /// different fields holding different tables.
        /// </summary>
        System.Data.DataTable dttemp4 = null;

        /// <summary>
        /// Constructed when the form is constructed, so its constructor runs for every ProcessRx
        /// even if no service call is ever made.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
        /// <summary>
        /// This field, strrxid and OldRxID start as empty strings rather than null, so Length and
        /// string methods can be called on them before any assignment.
        /// </summary>
        string InactiveReasonforInactivecurrentRx = "";
        /// <summary>
        /// Public and mutable: other classes can replace the array or change its elements, and it
        /// stays null until someone assigns it.
        /// </summary>
        public RefillAction[] ArrRxIDs;
        Rx_ProfileOption objRx_ProfileOption = null;
        /// <summary>
        /// A Crystal Reports ReportDocument; it is null until assigned, and the class is
        /// disposable, so it holds report engine resources until disposed.
        /// </summary>
        ReportDocument crReportDocument;
       
        /// <summary>
        /// Null until assigned.
        /// </summary>
        BelmeRix.Profile.RefillRequest obj;
        /// <summary>
        /// Distinct from dttemp4 above despite the matching spelling; see that field.
        /// </summary>
        System.Data.DataTable DtTemp4 = null;
        HoldRx objHoldRx = null;

        string strrxid = "";
        string OldRxID = "";
        RxBillingView objRxBillingView = null;
        /// <summary>
        /// A second control array, independent of Allctrls; assigning one does not change the
        /// other.
        /// </summary>
        System.Windows.Forms.Control[] ctrls;
        /// <summary>
        /// Declared as a DataSet, a container that can hold several tables, not a single DataTable
        /// like the other dt-named fields.
        /// </summary>
        DataSet dtCountRx = null;

        Notification notifForm = null;

        #endregion

        #region Printing, Scanning


        /// <summary>
        /// Bitmap is IDisposable and holds GDI+ memory; whoever assigns a new image here owns the
        /// disposal of the one it replaces.
        /// </summary>
        System.Drawing.Bitmap memoryImage;
        /// <summary>
        /// Explicitly null. A PrintDocument prints nothing by itself: Print raises PrintPage once
        /// per page, so a handler has to be attached before Print is called, and it sets
        /// HasMorePages to ask for another page.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDoc1 = null;

        /// <summary>
        /// Starts at zero along with the form.
        /// </summary>
        int checkPrint = 0;
        /// <summary>
        /// Has no initializer, so it is null rather than empty; calling string methods on it before
        /// assignment throws NullReferenceException.
        /// </summary>
        string str;

        /// <summary>
        /// This is the delegate type that Image.GetThumbnailImage takes as its abort callback.
        /// Being static, one value is shared by every ProcessRx, and with no initializer it is null
        /// until assigned.
        /// </summary>
        private static System.Drawing.Image.GetThumbnailImageAbort ao;

        #endregion

        #region Validation Controls
        /// <summary>
        /// Both arrow controls are plain Buttons with private access.
        /// </summary>
        private System.Windows.Forms.Button btnleftarrowRXPGreater;
        private System.Windows.Forms.Button btnrightarrowRXPLess;
        /// <summary>
        /// Written as GARLADOR.Date in full; the unqualified Date fields below bind to the same
        /// type, because members of the enclosing GARLADOR namespace are found before the imported
        /// namespaces.
        /// </summary>
        GARLADOR.Date dtExpDate;
        #endregion

        #region Controls
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// Declared as a Panel, not a GroupBox, so it draws no caption text; the same holds for the
        /// other groupBox-named fields.
        /// </summary>
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.Button btnsearchiconPres;
        /// <summary>
        /// Public, like txtPatient and txtDrug, so other classes can read and replace these fields;
        /// replacing a field does not swap the control actually held in the form's Controls
        /// collection.
        /// </summary>
        public GARLADOR.Controls.SearchComboNew txtPrescriber;
        private System.Windows.Forms.ComboBox cmbPrintonMar;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button btnsearchiconPatient;
        public GARLADOR.Controls.SearchComboNew txtPatient;
        private System.Windows.Forms.Panel groupBox12;
        private GARLADOR.Controls.NumGARLADORCtrl txtDays;
        private System.Windows.Forms.TextBox txtSig;
        private System.Windows.Forms.Label lblTotalCaption;
        private System.Windows.Forms.Label lblCostCaption;
        private System.Windows.Forms.ComboBox cmbBasisOfCost;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.TextBox txtQtyFilled;
        private GARLADOR.Controls.NumGARLADORCtrl txtTotal;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Panel groupBox5;
        private System.Windows.Forms.TextBox txtQtyOrdered;
        private System.Windows.Forms.Button btnsearchiconSig;
        private System.Windows.Forms.Button btnsearchiconDrug;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtSigInfo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblQtyOrderedCaption;
        private System.Windows.Forms.Label lblSigInfoCaption;
        private System.Windows.Forms.Label lblDawCaption;
        private System.Windows.Forms.Label lblDrugCaption;
        private System.Windows.Forms.Label lblRefillsCaption;
        private System.Windows.Forms.Label lblQtyFilledCaption;
        public GARLADOR.Controls.SearchComboNew txtDrug;
        private System.Windows.Forms.Label lblDaysCaption;
        public System.Windows.Forms.Button btnAdd;
        private GARLADOR.Controls.NumGARLADORCtrl txtLabelPrint;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Panel panelRx;
        private System.Windows.Forms.Panel groupBox6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnSaveSend;
        private System.Windows.Forms.ComboBox cmbInsPlan;
        private GARLADOR.Controls.NumGARLADORCtrl txtCost;
        private GARLADOR.Controls.NumGARLADORCtrl txtFees;
        private System.Windows.Forms.ComboBox cmbRxOrigin;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Uses the custom MyDataGrivView type, while dgvRefillHistory below is a plain
        /// DataGridView.
        /// </summary>
        private GARLADOR.Controls.MyDataGrivView DGVsearch;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.TabPage tbPrior;
        private System.Windows.Forms.TabPage tbNursingHome;
        private System.Windows.Forms.ComboBox cmbRxDispenseStatus;
        private System.Windows.Forms.ComboBox cmbRxStatus;
        /// <summary>
        /// Declared as a Button despite its label-style name, as is lblDispStatus below.
        /// </summary>
        private System.Windows.Forms.Button lblRxStatus;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnSaveRx;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnTransToPrintQueue;
        public System.Windows.Forms.PictureBox picBoxScanRx;
        private System.Windows.Forms.TextBox txtEzmarRxRecordID;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Label lblControlClass;
        private System.Windows.Forms.Label lblPersonCode;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.Label lblCardID;
        private System.Windows.Forms.Label lblPAddress;
        private System.Windows.Forms.Label lblDOB;
        /// <summary>
        /// Binds to GARLADOR.Date, the same type as dtExpDate, as do dtWrittenDate, dtDiscardAfter
        /// and dtpServiceDate.
        /// </summary>
        private Date dtFillDate;
        public System.Windows.Forms.Button btnTotalRx;
        private System.Windows.Forms.PictureBox picDrugImage;
        public System.Windows.Forms.Button btnTech;
        public System.Windows.Forms.Button btnBal;
        private System.Windows.Forms.Button btnsearchiconInsPlan;
        private System.Windows.Forms.Label lblPAddress2;
        private System.Windows.Forms.Label lblpphone;
        private Date dtWrittenDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.Label lblInsPhone;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblPrescriberFax;
        private System.Windows.Forms.Label lblDea;
        private System.Windows.Forms.Label lblPresAddress2;
        private System.Windows.Forms.Label lblPresAddress;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnPendingStatus;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may update
        /// controls directly, but the window cannot respond to input while the handler runs; the
        /// same applies to timer_SureScript and timer1.
        /// </summary>
        private System.Windows.Forms.Timer timerRx1;
        private System.Windows.Forms.Timer timer_SureScript;
        /// <summary>
        /// Four separate ToolTip components; each keeps its own per-control text and its own delay
        /// settings, so a control can have different tips in different ToolTip instances.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.ToolTip toolTip3;
        private System.Windows.Forms.ToolTip toolTip4;
        private System.Windows.Forms.Button btnRemarksPatient;
        private System.Windows.Forms.Button btnRemarksIns;
        private System.Windows.Forms.Button btnRemarksPrescriber;
        private System.Windows.Forms.Button btnViewSigInfo;
        private System.Windows.Forms.Button btnSavenPrintLabel;
        /// <summary>
        /// A standard DataGridView, unlike DGVsearch.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvRefillHistory;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.CheckBox chkHold;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtRefill;
        /// <summary>
        /// Public, unlike lblRxStatus, so other classes can change its text or state.
        /// </summary>
        public System.Windows.Forms.Button lblDispStatus;
        private System.Windows.Forms.CheckBox chkAutoRefill;
        private System.Windows.Forms.CheckBox chkProfileOnly;
        private System.Windows.Forms.Label lblAutotransmit;
        private System.Windows.Forms.Button btnDocScan;
        private System.Windows.Forms.Label lblPatStatus;
        private System.Windows.Forms.Label lblERx;
        private System.Windows.Forms.TextBox txtCopay;
        private System.Windows.Forms.Label lblCopay;
        /// <summary>
        /// Declared as a TextBox, not a Label, so it supports text selection and editing unless it
        /// is made read-only.
        /// </summary>
        private System.Windows.Forms.TextBox lblNDC;
        private System.Windows.Forms.Panel pannelRightTool;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnrefill;
        private System.Windows.Forms.Button btnTransmitQ;
        private System.Windows.Forms.Button btnUnbilledRejQ;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelContainer;
        private System.Windows.Forms.Button btnAutoTrans;
        private System.Windows.Forms.Button btnAllRx;
        private System.Windows.Forms.Button btnAutoRefill;
        private System.Windows.Forms.Button btnPendingQ;
        private System.Windows.Forms.Button btnlabelPrint;
        private System.Windows.Forms.Button btnRxVerification;
        private System.Windows.Forms.Button btnDUR;
        private System.Windows.Forms.Button btnEligibilityVeri;
        private System.Windows.Forms.Button btnVerifyRejQ;
        private System.Windows.Forms.Button btnTransferRx;
        private System.Windows.Forms.Button btnRx;
        /// <summary>
        /// A NotifyIcon shows in the notification area only while Visible is true, and it can stay
        /// there after the window closes unless it is hidden or disposed.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a pool thread; control updates belong in
        /// ProgressChanged or RunWorkerCompleted, which run on the thread that started the worker
        /// when that is the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPharmacyCaption;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblMfg;
        private System.Windows.Forms.Label lblRemarksCaption;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button btnScanDelete;
        private System.Windows.Forms.TextBox txtProfit;
        private System.Windows.Forms.Label lblProfit;
        private System.Windows.Forms.TextBox txtAcqCost;
        private System.Windows.Forms.Label lblAcqCost;
        private System.Windows.Forms.Button btnSavenPrintRxLogLabel;
        private System.Windows.Forms.Button btnInvoiceCount;
        private Date dtDiscardAfter;
        private System.Windows.Forms.Label lblDiscardAfter;
        /// <summary>
        /// Follows the same threading rule as backgroundWorker1: DoWork must not touch controls
        /// directly.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backworkerSureScript;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control or shown explicitly;
        /// toolClose and showToolStripMenuItem are two of the item fields declared next to it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.Label lblBrandName;
        private System.Windows.Forms.Button btnFaxQ;
        /// <summary>
        /// Public, so its Checked state can be read or set from outside this form.
        /// </summary>
        public System.Windows.Forms.CheckBox chkAutoRefReq;
        private System.Windows.Forms.Button btnNextScan;
        private System.Windows.Forms.Button btnPreviousScan;
        private System.Windows.Forms.Label lblscanpage;
        private System.Windows.Forms.ComboBox cmbDiscardAfter;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbeMar;
        private System.Windows.Forms.Button btnLtcRefReq;
        private System.Windows.Forms.Label lblCoB;
        private System.Windows.Forms.ComboBox cmbControlClass;
        private System.Windows.Forms.Label lblClassCaption;
        /// <summary>
        /// Public like picBoxScanRx, so other classes can set its image or visibility.
        /// </summary>
        public System.Windows.Forms.PictureBox picEduPrint;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel grpHeader;
        /// <summary>
        /// txtmarkup, txtssFee and txtDisc use NumGARLADORCtrl, as do txtCost, txtFees and
        /// txtTotal, while txtCopay, txtProfit and txtAcqCost are plain TextBoxes.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtmarkup;
        private System.Windows.Forms.Label lblMarkupCaption;
        private GARLADOR.Controls.NumGARLADORCtrl txtssFee;
        private System.Windows.Forms.Label lblSSFeeCaption;
        private System.Windows.Forms.ComboBox cmbDaw;
        private System.Windows.Forms.Label lblSigCaption;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtTotalQtyAuth;
        private GARLADOR.Controls.NumGARLADORCtrl txtDisc;
        private System.Windows.Forms.TextBox txtTotalQtyRem;
        private System.Windows.Forms.Label lbldisc;
        private System.Windows.Forms.Button btnOrderDrug;
        private System.Windows.Forms.Label lblStatusCaption;
        private System.Windows.Forms.Label labelCostBasis;
        private System.Windows.Forms.ComboBox cmbCostBasis;
        private System.Windows.Forms.Button btnReversalRx;
        private Date dtpServiceDate;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Declaring a ToolStripMenuItem field does not place it in a menu; an item appears only
        /// once it is added to a strip's Items or to a parent item's DropDownItems, and that
        /// nesting is not expressed by the order of these fields.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuFile;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuPatient;
        private System.Windows.Forms.ToolStripMenuItem patientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergePatientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elogibilityVerificationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patientReferialMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem centralStorePatientSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendMassMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuPrescriber;
        private System.Windows.Forms.ToolStripMenuItem prescriberFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergePrescriberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem searchOnlinePrescriberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDrug;
        private System.Windows.Forms.ToolStripMenuItem drugFileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem searchOnlineDrugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priceCheckToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem drugCompoundMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compoundDrugIngredientPrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuInsurancePlan;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem rejectMessageMasterToolStripMenuItem1;
        /// <summary>
        /// A ToolStripSeparator follows the same rule as the menu items: it draws a divider only
        /// where it has been inserted into an item collection.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem rxSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mscSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem miscellaneousToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem backUpDataToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mARSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxOPUSLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pharmacyLogLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nHLabelSettingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mTSLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cSETLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oPUSLogLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retailCassetteLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compoundLabelSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mARSetting2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mARSettingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem phicianOrderSheetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem homeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuRxProfile;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDisplayProfile;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuPrintProfile;
        private System.Windows.Forms.ToolStripMenuItem tlStripMenuItem49;
        private System.Windows.Forms.ToolStripMenuItem rxProcessingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoRefillQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmitQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem unbilledRejectedQToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pendingQToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem labelPrintQToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem allRxQToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem autoRefillQToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verificationQueueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem automaticTransmitQueueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem batchRefillToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem transferRxToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem reversalRxToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rxDURToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyRejectedQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fAXQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem priceCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testClaimToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxKeySureScriptMessageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productVerficationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rejectMessageMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuReports;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDisplayProfileListing;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDisplayPrescriberListing;
        private System.Windows.Forms.ToolStripMenuItem mergedPrescriberToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem patienToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergedPatientToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem drugListinToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem insuranceListingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sentFaxReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuSummary;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDrSummary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem tlstripprescriberUsageSummary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuPatientUsageSummary;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem RxReportsMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem dailyLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailyRXAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monthlyRxAnalysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem paidPrescriptionLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profitReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem holdPrescriptionLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lossMakingRxsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripAutoRefillRxReportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allRxQueueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem paymentStatusReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nonPaidReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentHistoryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem patientInterectionCheckToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingRxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem smsFacilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pastDueReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem coPaymentReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patientReferenceReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newBusinessAddedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkScanRxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingChargeAccPaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingDrugImprintReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listChargeAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listChargeAccPaymentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vFIHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxCompoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendDrugInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MedicationVerificationReportmenuitem;
        private System.Windows.Forms.ToolStripMenuItem nursingHomeCopayReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem discontinuedRxReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactivePatientReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugHistoryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inactiveRxReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugTrackingReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patientChangeHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugAWPACQCostReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuRefillReminder;
        private System.Windows.Forms.ToolStripMenuItem drugDispenseReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stockReturnWillCallReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDurPrescription;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDeletedRxReport;
        private System.Windows.Forms.ToolStripMenuItem getRxStatusReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem49;
        private System.Windows.Forms.ToolStripMenuItem rxHistoryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxChangedHistoryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuTransferedRxReport;
        private System.Windows.Forms.ToolStripMenuItem InterStoreTransferInRxtoolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem InterStoreTransferOutRxReporttoolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem viewRequestResponseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem autoRefillTransmittedReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retailPriceChangeHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuBilling;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuInsuranceBillingReport;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuPaymentReconcillation;
        private System.Windows.Forms.ToolStripMenuItem switchUsesReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailyTramitedRecordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuInventory;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuInventoryUpdate;
        private System.Windows.Forms.ToolStripMenuItem inventoryTypeMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuVendorFile;
        private System.Windows.Forms.ToolStripMenuItem regularInventoryManagmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferDrugQuantityToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuRecorderReport;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuMarcoticInventoryManagement;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem returnInventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orderInventoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuAccountReceivables;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuChargeAccountStatement;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuAccountBalance;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountDetailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setChargeAccountOpeningBalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuGroupAccountBalance;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountGroupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountTransactionTransferToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentReceiveReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountStatementHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentHistoryToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem missingChargeAccPaymentReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccountListingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chargeAccPaymentHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vFIHistoryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem chargeAccHistoryReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem patientOverdueBalanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDispenseDriver;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuDeliveryPrescription;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem deliveryLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem changeDeliveryStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deliveryTempToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deliveryReportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deliveryAgentMasterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuNurHomeManagement;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuNursingHome;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuNursingHomeFromManager;
        private System.Windows.Forms.ToolStripMenuItem defalutPriceStructureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuPrintMAR;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuNursingHomeRxLog;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuNursingHomeListing;
        private System.Windows.Forms.ToolStripMenuItem multiDosePackagingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MTSMultiDose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem ezMarRefillRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ezmarDeliveryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToEzmarMailBoxToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem goToEzmarMailBoxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem goToEzmarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tlstripMenuAdminstration;
        private System.Windows.Forms.ToolStripMenuItem addUpdateUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changePasswordToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem userRightsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem labelDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxCOBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eSignToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showResponceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showResponse2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pMPReportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pMPReportSendManuallyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pMPReportSentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem missingPDMPReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backUpDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drugPriceUpdateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem automaticDrugPriceUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualDrugPriceUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vendorInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSentPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewReceivedInvoiceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invoiceUpdatedHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wholesalerInvoiceImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sigisItemUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iMedicareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem netrxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxNetPriceListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importMckessonCatalogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem40;
        private System.Windows.Forms.ToolStripMenuItem refillRequestToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewReceivedMessageToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem viewSentRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addPrescriberToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempRequestToolStripMenuItem1;
        /// <summary>
        /// These menu items are ordinary ToolStripMenuItem fields; their field names say nothing
        /// about what their Click handlers do.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tlpTimer;
        private System.Windows.Forms.ToolStripMenuItem eMarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewEMarSentMessagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ticketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quickSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printScreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewFacilityReceivedMessagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elderMarkTestRequestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iVRTestingToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem iVRReceivedMessageaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rxProductBarcodeMatchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eldermarkRxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wiaScannerTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reconcile835ToolStripMenuItem;
        /// <summary>
        /// Declaring this field last has no effect on layout; docking and z-order follow the order
        /// in which controls are added to the form's Controls collection.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        #endregion




        #endregion
    }
}
