/*
 * Declares, for a Windows Forms window, the control fields (panels, labels, text boxes, combo
 * boxes, buttons, a progress bar, a tooltip and data grids with their checkbox and text columns),
 * along with working fields for tables, arrays and helper objects, and releases the form's
 * component container when it is disposed. Control fields and the DataTable, array and cell fields
 * start as null. The business, popup, print-queue, refill-request and label-setting objects are
 * created by field initializers on every new instance, before any constructor body runs.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BelmeRix.Profile;

namespace GARLADOR
{
    public partial class profile : Form
    {
        /// <summary>
        /// These control fields have no initializers, so each one is null until an instance is
        /// created and assigned to it, and touching one before that throws a
        /// NullReferenceException.
        /// </summary>
        private System.Windows.Forms.Panel grpPatientProfileDetails;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label lblPageing;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.TextBox txtCellPhone;
        private System.Windows.Forms.Label lblCell;
        private System.Windows.Forms.TextBox txtWorkPhone;
        private System.Windows.Forms.Label lblWorkPhone;
        private System.Windows.Forms.TextBox txtHomePhone;
        private System.Windows.Forms.Label lbllHomePhone;
        private System.Windows.Forms.TextBox txtPAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblName;
        private Date DtpDOB;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.DataGridView DGVPName;
        /// <summary>
        /// Unlike most controls here, this grid is public, as are txtSNo, txtViewHis and the three
        /// copy-count text boxes, so code outside the class can read and change them directly.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvPatient;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnUnselectall;
        private System.Windows.Forms.Button btnselectall1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button BtnRefill;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtViewHis;
        private System.Windows.Forms.Button btnPendingQue;
        /// <summary>
        /// These are column objects, not grids. A column only shows data after it is added to a
        /// grid's Columns collection, and its values are reached through that grid's rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn parentrxid_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn RxPrintID_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn FillDate_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrugName_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ref_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plan_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Days_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Copay_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn RxS_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dis_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Prescriber_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rxid_Refills;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordID_Refills;
        private System.Windows.Forms.CheckBox chkSearchByRxID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.Button btnLabelPrint;
        private System.Windows.Forms.Button btnMTSWeekly;
        private System.Windows.Forms.Button btnQuickRefill;
        private System.Windows.Forms.Label lblLTC;
        private System.Windows.Forms.Button btnNewRx;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtNHNoOfCopy;
        public System.Windows.Forms.TextBox txtNoOfCopyRetail;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtMtsCopy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblPatStatus;
        private System.Windows.Forms.Panel pnlPatient;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectCOL;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.Label lblAge;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCompoundLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblTotalDue;
        private System.Windows.Forms.Label lblTotalThisMOnthPayment;
        private System.Windows.Forms.Label lblTotalTillLastMonth;
        private System.Windows.Forms.Button btnPrintRxLog;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnReverseRx;

        #region - Global Varibales -

        #region - Variable for Focus on Required Controls -
        /// <summary>
        /// Both objects are built by field initializers, so each form instance gets its own pair as
        /// soon as it is constructed, even if they are never used.
        /// </summary>
        global::GARLADOR.BLL.Patients objPatient = new global::GARLADOR.BLL.Patients();
        global::GARLADOR.BLL.Rxprocessing objRx = new global::GARLADOR.BLL.Rxprocessing();
        /// <summary>
        /// None of these tables is initialized here, so code that reads them before loading must
        /// allow for null rather than for an empty table.
        /// </summary>
        System.Data.DataTable dSRxList;
        System.Data.DataTable Tempdataset;
        System.Data.DataTable Rxstatus;
        System.Data.DataTable RxDeliveryStatus;
        System.Data.DataTable dtControClassInformation;

        /// <summary>
        /// Allctrls and CtrlNames are separate arrays with no declared link between them. Any code
        /// that pairs a control with a name by index needs both arrays to have the same length and
        /// order.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        string[] CtrlNames;
        System.Data.DataTable DtRefills;

        ProfileHistory objProfileHistory;
        #endregion

        #region - Variable for Pending Que  -
        string[] arrrxid;

        RefillAction[] arrRx;

        System.Data.DataRow[] dtrows;
        /// <summary>
        /// Created once per form with the other initializers, so the same request object is shared
        /// by everything that uses it during the form's lifetime.
        /// </summary>
        BelmeRix.Profile.RefillRequest obj = new BelmeRix.Profile.RefillRequest();

        System.Data.DataTable DtTemp4;
        #endregion


        /// <summary>
        /// The main window the profile is shown in (its parent form), taken when an Rx is opened
        /// there for refill or edit.
        /// </summary>
        ProcessRx frmRx;
        /// <summary>
        /// This popup is created once with the form and reused for its whole lifetime.
        /// </summary>
        ProfilePopUp objProfilePopUp = new ProfilePopUp();

        /// <summary>
        /// The cell is a reference and starts null. Rectangle is a struct, so cellDisplayRect
        /// instead starts as an all-zero rectangle (X=0, Y=0, Width=0, Height=0) and is never null.
        /// </summary>
        System.Windows.Forms.DataGridViewCell cell;
        System.Drawing.Rectangle cellDisplayRect;

        DataTable[] arrDataTable;
        /// <summary>
        /// Created with the form, so one print queue instance lasts for the whole life of the
        /// window.
        /// </summary>
        PrintQueue objPrintQueue = new PrintQueue();

        DataRow[] drMaster;
        DataTable DtGeneric; 

        /// <summary>
        /// Built eagerly like the other helper objects, so its constructor runs for every profile
        /// form that is opened.
        /// </summary>
        BelmeRix.Administration.NHLabelDesignSetting objNHLabel = new BelmeRix.Administration.NHLabelDesignSetting();

        #endregion

        /// <summary>
        /// This stays null unless a container is assigned to it, and Dispose checks for that before
        /// using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposal runs in two steps: first the owned component container, then the Form's own
        /// cleanup. Keeping this order releases the components before the base class tears down the
        /// window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The disposing flag is true for an explicit Dispose call and false on the
                // finalizer path. Managed components are released only in the first case, because
                // during finalization they may already have been collected.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // This is reached for both values of disposing, so the Form always gets to release
                // its window handle and child controls, whether or not a component container was
                // present.
                base.Dispose(disposing);
            }
            catch { }
        }        
    }
}
