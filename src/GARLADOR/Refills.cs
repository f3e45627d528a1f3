/*
 * Declares the state of a Windows Forms window: its child controls (grids, text boxes, labels,
 * buttons, a tooltip), grid column objects, several data tables and business-layer helpers, plus
 * the disposal logic. A few fields are created together with the form, while the rest stay null
 * until they are assigned. Disposal releases the component container first and then hands off to
 * the base Form.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BelmeRix.Administration;
using BelmeRix.Profile;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class Refills : Form
    {

        /// <summary>
        /// Both business-layer helpers are constructed as part of the form's own construction, so
        /// they exist before any event handler runs and are shared by every method of the class.
        /// </summary>
        Patients objPatient = new Patients();
        Rxprocessing objRx = new Rxprocessing();
        private System.Windows.Forms.Panel grpPatientProfileDetails;
        internal GARLADOR.Controls.SearchCombo txtPName;
        public DataGridView dgvPatient;
        private Panel groupBox1;
        private System.Windows.Forms.Label lblLTC;
        private Button btnUnselectall;
        private Button btnselectall1;
        private Button btnEdit;
        /// <summary>
        /// Starts as an empty DataTable rather than null, so code that reads rows or columns from
        /// it before it is filled sees zero rows instead of throwing.
        /// </summary>
        private DataTable dSRxList = new DataTable();
        private Button btnSearch;
        private ComboBox cmbGender;
        private Label lblPageing;
        private TextBox txtRemark;
        private Label lblRemark;
        private Label lblGender;
        private Label lblDOB;
        private TextBox txtCellPhone;
        private Label lblCell;
        private TextBox txtWorkPhone;
        private Label lblWorkPhone;
        private TextBox txtHomePhone;
        private Label lbllHomePhone;
        private TextBox txtPAddress;
        private Label lblAddress;
        private Label lblName;
        private Date DtpDOB;
       
        private DataGridView DGVPName;
        private Button BtnRefill;
        private Button btnSelectAll;
        private Button btnCancel;
        /// <summary>
        /// Unlike the tables initialised inline, these two tables hold null until something assigns
        /// them.
        /// </summary>
        private DataTable Tempdataset;
        private DataTable dtControClassInformation;
        private Label lblHeader;
        private Control[] Allctrls;
        private string[] CtrlNames;
        private ToolTip toolTip1;
        private Label label3;
        public TextBox txtSNo;
        private Label label1;
        public TextBox txtViewHis;
        private Button btnPendingQue;
        private Button btnFax;
        private Button btnLabelPrint;
        private Button btnMTSWeekly;
        private Button btnQuickRefill;
        private DataTable DtRefills = new DataTable();
        /// <summary>
        /// Explicitly null, so calling a member on it before assignment throws a
        /// NullReferenceException.
        /// </summary>
        private ProfileHistory objProfileHistory = null;
        private string[] arrrxid;
        private RefillAction[] arrRx;
        private DataRow[] dtrows;
        private BelmeRix.Profile.RefillRequest obj;
        private DataTable DtTemp4 = new DataTable();
        /// <summary>
        /// Column objects are kept as fields so code can refer to them directly rather than looking
        /// them up by index or name.
        /// </summary>
        private DataGridViewCheckBoxColumn Select_Refills;
        private DataGridViewTextBoxColumn parentrxid_Refills;
        private DataGridViewTextBoxColumn SNo_Refills;
        private DataGridViewTextBoxColumn RxPrintID_Refills;
        private DataGridViewTextBoxColumn FillDate_Refills;
        private DataGridViewTextBoxColumn DrugName_Refills;
        private DataGridViewTextBoxColumn Qty_Refills;
        private DataGridViewTextBoxColumn Ref_Refills;
        private DataGridViewTextBoxColumn Plan_Refills;
        private DataGridViewTextBoxColumn Days_Refills;
        private DataGridViewTextBoxColumn Total_Refills;
        private DataGridViewTextBoxColumn Copay_Refills;
        private DataGridViewTextBoxColumn RxS_Refills;
        private DataGridViewTextBoxColumn Dis_Refills;
        private DataGridViewTextBoxColumn Prescriber_Refills;
        private DataGridViewTextBoxColumn Rxid_Refills;
        private DataGridViewTextBoxColumn RecordID_Refills;
        private ProcessRx frmRx;
        private ProfilePopUp objProfilePopUp;
        private DataGridViewCell cell;
        private System.Drawing.Rectangle cellDisplayRect;
        private CheckBox chkSearchByRxID;
        private DataGridViewTextBoxColumn SNo;
        /// <summary>
        /// The report document and the multi-drug report object both start null, so code using them
        /// has to assign or check them first.
        /// </summary>
        private ReportDocument crReportDocument = null;
        private BelmeRix.MultiDrugRefillRequest objMultiReport = null;
        private DataTable[] arrDataTable;
        private Button btnNewRx;
        private Rx_ProfileOption objRx_ProfileOption;
        private Button btnDelete;
        private PrintQueue objPrintQueue;
        private Label label2;
        public TextBox txtNHNoOfCopy;
        public TextBox txtNoOfCopyRetail;
        private DataRow[] drMaster;
        private Label label4;
        public TextBox txtMtsCopy;
        private Label label5;
        private DataTable DtGeneric=new DataTable();
        private Label lblPatStatus;
        private NHLabelDesignSetting objNHLabel;
        private Panel pnlPatient;
        private DataGridViewCheckBoxColumn SelectCOL;
        private DataGridViewCheckBoxColumn Select;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false (the finalizer path), managed objects must not be touched,
            // so the container is released only on explicit disposal. The null check covers a form
            // whose container was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whatever the flag is, so the base Form always gets to release its own window
            // handle and controls.
            base.Dispose(disposing);
        }
    }
}
