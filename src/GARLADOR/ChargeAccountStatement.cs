using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GlobalData;
using GARLADOR.Account_Receivables;
using GARLADOR.Data.Utilities;
using GARLADOR.DataAccess;
using GARLADOR.InterStore;
using GARLADORUtils;
using Microsoft.VisualBasic;
using PharmaSys;

namespace GARLADOR
{
    public partial class ChargeAccountStatement : Form
    {
        private Panel grpDetails;
        private Label lblPatientName;
        private Button btnEmail;
        private Button btnPrint;
        private Label label1;
        private Button btnGenStatement;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private ComboBox cmbPatientType;
        private ComboBox cmbLTCName;
        private Button btnCancel;
        private Button btnPrintSummary;
        private DataGridView DGVsearchDrug;
        private Button btnUnselect;
        private Button BtnPrintPreview;
        private Button btnViewDetail;
        private ToolTip toolTip1;
        private Label label3;
        private TextBox txtSNo;
        private Label label2;
        private Button btnNonZero;
        private Button btnExport;
        private ProgressBar progressBar1;
        private Label label5;
        private Label lblNursingHome;
        private Panel grpDisplay;
        private TextBox txtRemarks;
        private Label label4;
        private Label lblTotalBal;
        private Label lblRecord;
        private Label lblFamCount;
        private DataGridView dgvDisplayPrint;
        private ComboBox cmbGroup;
        private Label lblTo;
        private Date dtpTo;
        private Date dtpFrom;
        private Label lblFrom;
        private Button btnVFIStatement;
        private CheckBox chkMergeAccount;
        private ComboBox cmbBillingMode;
        private Label label7;
        private Label label8;
        private ComboBox cmbSelectionMode;
        private Label lblTotalPayment;
        private Label lblTotalAmountDue;
        private Label lblPayment;
        private Label lblCurrentCharges;
        private Label lblTotalPrevious;
        private ComboBox cmbPayment;
        private Label label6;
        private ComboBox cmbCharges;
        private Label label12;
        private ComboBox cmbPreviousBalance;
        private Label label13;
        private Label label9;
        private Control[] Allctrls;
        private ReportDocument crReportDocument;
        private DataTable dtSuccLog;
        ChargeAccViewStatement objChargeAccViewStatement;
        /// <summary>
        /// Created with the form, so it is never null; dtVFI below starts as null until it is
        /// assigned.
        /// </summary>
        DataTable DTVFIStatements = new DataTable();
        DataTable dtVFI;

        /// <summary>
        /// Dispose(true) comes from Dispose() or the form closing; Dispose(false) comes from the
        /// finalizer, where other managed objects may already be finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only created when the designer adds a non-control component such as
            // toolTip1, so it can be null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always called last, even when components is null, so the base Form still releases
            // its window handle and child controls.
            base.Dispose(disposing);
        }
    }
}
