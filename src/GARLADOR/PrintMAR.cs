/*
 * Holds the designer-style field declarations for a Windows Forms form split across partial class
 * files: labels, combo boxes, buttons, panels, grids, a progress bar, a print preview dialog and
 * print document, plus arrays of data tables, data rows and controls. Dispose releases the
 * components container only on an explicit dispose, then always hands off to the base Form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        /// <summary>
        /// Static, so one predicate is shared by every instance of the form rather than held per
        /// window.
        /// </summary>
        private static System.Predicate<string> hl;

        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblIgnoreDcDate;
        private System.Windows.Forms.ComboBox cmbIgnoreDcDate;
        private System.Windows.Forms.Label lblForm;
        private System.Windows.Forms.ComboBox cmbForm;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbNursingHome;        
        private System.Windows.Forms.Label lblFiltersPRN;
        private System.Windows.Forms.ComboBox cmbFiltersPRN;
        private System.Windows.Forms.Label lblTreatment;
        private System.Windows.Forms.ComboBox cmbTreatment;
        private System.Windows.Forms.Label lblDisplayControlFirst;
        private System.Windows.Forms.ComboBox cmbDisplayControls;
        
        private System.Windows.Forms.CheckBox chkSelectTimeRange;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Panel grpTimes;
        private System.Windows.Forms.ComboBox cmbFromTime;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox cmbToTime;
        private System.Windows.Forms.Panel grpPrintMARDetails;
        private Date DtpToDate;
        private Date DtpFromDate;
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Button btnPrintFrofile;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;

        private PrintPreviewDialog printPreviewDialog1;
        private ToolTip toolTip1;
        private DataTable[] arrDataTable;
        private DataRow[] arrPRN;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        /// <summary>
        /// Typed as a plain array of Control, so controls of any kind can be stored in it together.
        /// </summary>
        private Control[] Allctrls;

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnUnselect;
        private DataGridView dgvSearch;

        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Label lblName;
        private DataGridView DGVPName;

        private CheckBox chkOption;
        private ProgressBar progressBar1;
        private Button btnExport;
        private ComboBox cmbSort;
        private Label label2;

        private Button btnPrintOrderSheet;
        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only on an explicit Dispose call; on the finalizer path,
            // managed objects such as the components container must not be touched, and the null
            // check covers a form that never created that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the Form base class still releases its window handle and child
            // controls.
            base.Dispose(disposing);
        }
    }
}
