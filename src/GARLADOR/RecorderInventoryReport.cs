/*
 * Shows a reorder inventory report for a chosen date range and an optional set of drugs. report
 * sends both dates and the comma-separated record IDs in DrugIdNDC to
 * objDrug.ReOrderInventoryReport. The first table it returns goes to dgvList on the sale tab, and
 * the second goes to dgvROL on the ROL tab. Typing in txtDrug fills DGVSearch, and Sel All adds
 * the checked IDs to DrugIdNDC, which the next Generate uses. Printing hides the columns the user
 * did not pick and lists them in AllVisibleColumns, and the EndPrint handler shows them again, so
 * those two steps must run in that order. Flag, set by the rights check, decides whether Print is
 * enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Form for the reorder report; its controls are only built when the rights check in the
    /// constructor passes.
    /// </summary>
    public class RecorderInventoryReport : Form
    {
        #region Component Designer generated code

        /// <summary>
        /// Holds components created against it, such as toolTip1, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the constructor skipped InitializeComponent after a
            // failed rights check, so the null test keeps Dispose from throwing in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, nests them all inside grpHeader and wires their events. DGVSearch
        /// and lstDrug start hidden and are laid over the tabs when shown. Most buttons share the
        /// btnCancel_Enter, btnCancel_Leave, btnCancel_MouseEnter and btnPrintReport_MouseLeave
        /// handlers, so hover and keyboard focus highlight any of them the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARLADOR.RecorderInventoryReport));
            this.grpHeader = new System.Windows.Forms.Panel();
            this.tabSaleData = new System.Windows.Forms.TabControl();
            this.tabSale = new System.Windows.Forms.TabPage();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.tabROL = new System.Windows.Forms.TabPage();
            this.dgvROL = new System.Windows.Forms.DataGridView();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lstDrug = new System.Windows.Forms.ListBox();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.DGVSearch = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHeader.SuspendLayout();
            this.tabSaleData.SuspendLayout();
            this.tabSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tabROL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvROL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            //             
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.tabSaleData);
            this.grpHeader.Controls.Add(this.btnReset);
            this.grpHeader.Controls.Add(this.btnUnselectAll);
            this.grpHeader.Controls.Add(this.btnSelectAll);
            this.grpHeader.Controls.Add(this.lstDrug);
            this.grpHeader.Controls.Add(this.txtDrug);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.btnGetData);
            this.grpHeader.Controls.Add(this.DtpToDate);
            this.grpHeader.Controls.Add(this.DtpFromDate);
            this.grpHeader.Controls.Add(this.lblToDate);
            this.grpHeader.Controls.Add(this.lblFromDate);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnPrintReport);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.DGVSearch);
            this.grpHeader.Location = new System.Drawing.Point(12, 8);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1110, 591);
            this.grpHeader.TabIndex = 96;
            // 
            // tabSaleData
            // 
            this.tabSaleData.Controls.Add(this.tabSale);
            this.tabSaleData.Controls.Add(this.tabROL);
            this.tabSaleData.Location = new System.Drawing.Point(0, 64);
            this.tabSaleData.Name = "tabSaleData";
            this.tabSaleData.SelectedIndex = 0;
            this.tabSaleData.Size = new System.Drawing.Size(1105, 500);
            this.tabSaleData.TabIndex = 767564962;
            this.tabSaleData.SelectedIndexChanged += new System.EventHandler(this.tabSaleData_SelectedIndexChanged);
            // 
            // tabSale
            // 
            this.tabSale.Controls.Add(this.dgvList);
            this.tabSale.Location = new System.Drawing.Point(4, 22);
            this.tabSale.Name = "tabSale";
            this.tabSale.Padding = new System.Windows.Forms.Padding(3);
            this.tabSale.Size = new System.Drawing.Size(1097, 474);
            this.tabSale.TabIndex = 0;
            this.tabSale.Text = "Sale Data";
            this.tabSale.UseVisualStyleBackColor = true;
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 5);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1090, 466);
            this.dgvList.TabIndex = 564259;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // tabROL
            // 
            this.tabROL.Controls.Add(this.dgvROL);
            this.tabROL.Location = new System.Drawing.Point(4, 22);
            this.tabROL.Name = "tabROL";
            this.tabROL.Padding = new System.Windows.Forms.Padding(3);
            this.tabROL.Size = new System.Drawing.Size(1097, 474);
            this.tabROL.TabIndex = 1;
            this.tabROL.Text = "ROL Data";
            this.tabROL.UseVisualStyleBackColor = true;
            // 
            // dgvROL
            // 
            this.dgvROL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvROL.Location = new System.Drawing.Point(3, 5);
            this.dgvROL.Name = "dgvROL";
            this.dgvROL.Size = new System.Drawing.Size(1069, 465);
            this.dgvROL.TabIndex = 767564962;
            this.dgvROL.TabStop = false;
            this.dgvROL.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvROL_ColumnHeaderMouseClick);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(635, 35);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 25);
            this.btnReset.TabIndex = 767564960;
            this.btnReset.Text = "Reset &Drug";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnReset.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnReset.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnReset.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(807, 36);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(85, 25);
            this.btnUnselectAll.TabIndex = 767564959;
            this.btnUnselectAll.Text = "&Unsel All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click_1);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(740, 36);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(63, 25);
            this.btnSelectAll.TabIndex = 767564958;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lstDrug
            //             
            this.lstDrug.BackColor = System.Drawing.Color.Silver;
            this.lstDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDrug.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDrug.ForeColor = System.Drawing.Color.Black;
            this.lstDrug.FormattingEnabled = true;
            this.lstDrug.HorizontalScrollbar = true;
            this.lstDrug.Location = new System.Drawing.Point(104, 56);
            this.lstDrug.Name = "lstDrug";
            this.lstDrug.Size = new System.Drawing.Size(361, 15);
            this.lstDrug.TabIndex = 767564956;
            this.lstDrug.Visible = false;
            // 
            // txtDrug
            // 
            this.txtDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug.Location = new System.Drawing.Point(109, 35);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(185, 20);
            this.txtDrug.TabIndex = 767564954;
            this.txtDrug.TextChanged += new System.EventHandler(this.txtDrug_TextChanged);
            this.txtDrug.MouseLeave += new System.EventHandler(this.txtDrug_MouseLeave);
            this.txtDrug.MouseHover += new System.EventHandler(this.txtDrug_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 767564955;
            this.label1.Text = "Drug Name / DIN";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(551, 35);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(80, 25);
            this.btnGetData.TabIndex = 2;
            this.btnGetData.Text = "&Generate";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGetData.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(455, 35);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(90, 20);
            this.DtpToDate.TabIndex = 1;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(332, 35);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(90, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(427, 39);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 767564953;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(297, 39);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 767564952;
            this.lblFromDate.Text = "From";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(214, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(808, 14);
            this.progressBar1.TabIndex = 767564951;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(955, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 25);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(896, 36);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(55, 25);
            this.btnPrintReport.TabIndex = 3;
            this.btnPrintReport.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintReport, "Print Summary\r\nAlt + P");
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(189, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Reorder Inventory Report";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1029, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // DGVSearch
            // 
            this.DGVSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSearch.Location = new System.Drawing.Point(-2, 33);
            this.DGVSearch.Name = "DGVSearch";
            this.DGVSearch.Size = new System.Drawing.Size(1096, 416);
            this.DGVSearch.TabIndex = 767564957;
            this.DGVSearch.TabStop = false;
            this.DGVSearch.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // RecorderInventoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 611);
            this.Controls.Add(this.grpHeader);
            this.Name = "RecorderInventoryReport";
            this.Text = "RecorderInventoryReport";
            this.Load += new System.EventHandler(this.RecorderInventoryReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecorderInventoryReport_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.tabSaleData.ResumeLayout(false);
            this.tabSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tabROL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvROL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintReport;
        /// <summary>
        /// Sale grid bound to dt; column 0 stays editable while onlyread locks the other columns.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvList;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnGetData;
        /// <summary>
        /// Date pickers use the custom GARLADOR.Date control; report compares their Value
        /// properties and sends them as MM/dd/yyyy strings.
        /// </summary>
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        /// <summary>
        /// Hover list that shows the names of the drugs currently in DrugIdNDC.
        /// </summary>
        private System.Windows.Forms.ListBox lstDrug;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Search results for txtDrug, with a Select checkbox column that Sel All and Unsel All act
        /// on.
        /// </summary>
        private System.Windows.Forms.DataGridView DGVSearch;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// The name of the selected tab decides which grid Print, Export and EndPrint work on.
        /// </summary>
        private System.Windows.Forms.TabControl tabSaleData;
        private System.Windows.Forms.TabPage tabSale;
        private System.Windows.Forms.TabPage tabROL;
        private System.Windows.Forms.DataGridView dgvROL;
        private System.Windows.Forms.Control[] Allctrls;
        #endregion

        #region Variable & Object

        /// <summary>
        /// Source of the report dataset.
        /// </summary>
        GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        // A private member only visible inside this class
        NumericTextBox objValidateTextBox = new NumericTextBox();

        /// <summary>
        /// First table of the last report call; bound to dgvList.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dt1 = new DataTable();
        private string strGenDrug = string.Empty;
        private string strDName = "";
        private string strClass = "";
        private string strVendor = "";
        private string strLastFillDate = "";
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights; the Load handler's finally block
        /// reads it to enable or disable Print.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Second table of the last report call, extended with an OrderQty column before it is
        /// bound to dgvROL.
        /// </summary>
        private DataTable dtROL = new DataTable();
        /// <summary>
        /// Comma-separated names of the columns PrintReport hid; printDocument1_EndPrint reads it
        /// to show them again.
        /// </summary>
        private string AllVisibleColumns = "";
        /// <summary>
        /// Comma-separated drug record IDs used as the report filter and as the IN list in
        /// GetNDCList; an empty string means no drug filter.
        /// </summary>
        private string DrugIdNDC = "";

        #endregion

        /// <summary>
        /// Tag keeps the boolean result of the rights check. When the check fails, Close is called
        /// before InitializeComponent, so the form has no controls.
        /// </summary>
        public RecorderInventoryReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and written to the error log; the form is
                // still constructed.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RecorderInventoryReport", "RecorderInventoryReport", ex.Message, ex);
            }
        }

        #region Button Event
        /// <summary>
        /// Runs the rights check again, which shows the not-authorised message when it fails, and
        /// then closes the form on both paths.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckUserRights())
                {
                    Close();
                    return;
                }
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RecorderInventoryReport", "btnCancel_Click", ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Sets Flag as a side effect. Only "FullAccess" or "ReadOnly" pass; any other value,
        /// including an empty one, shows the message and returns false. An exception also returns
        /// false, so a failed lookup denies access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("29"); 
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RecorderInventoryReport", "CheckUserRights", ex.Message, ex);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hides the search grid and moves it to its position, sets both dates to
        /// GlobalData.GlobalVariables.CurrentDate and loads the report once. The outer finally runs
        /// even when the inner catch has handled an error, so Print is always set from Flag and the
        /// cursor is always restored.
        /// </summary>
        private void RecorderInventoryReport_Load(object sender, EventArgs e)
        {            
            try
            {
                try
                {                    
                    showSearchControl(false);
                    DGVSearch.BringToFront();
                    tabSaleData.SelectedTab = tabSale;
                    DGVSearch.Location = new System.Drawing.Point(16, 140);
                    Cursor.Current = Cursors.WaitCursor;
                    DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                    DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                    DefaultSettings();
                    // Passing false suppresses the "No Record found." message, so opening the form
                    // on a day without data stays quiet.
                    report(false);                   
                    btnPrintReport.Focus();
                    btnPrintReport.Select();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "RecorderInventoryReport_Load", ex.Message, ex);                
                }
            }
            finally
            {
                // ReadOnly users can view and export but not print; EnabledButton also restyles
                // the button to match its disabled state.
                if (Flag == "ReadOnly")
                {
                    btnPrintReport.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrintReport }, false);
                }
                else
                {
                    btnPrintReport.Enabled = true;
                }
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Starts at index 1 so column 0 stays editable while every other column is locked. For
        /// example, with 10 columns, columns 1 to 9 become read-only. It only touches dgvList.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvList.Columns.Count; i++)
                {
                    dgvList.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "onlyread", ex.Message, ex);
            }
        }

        private void DefaultSettings()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "DefaultSettings", ex.Message, ex);
            }
        }

        /// <summary>
        /// The column names must match those returned by the first report table; a missing name
        /// throws, and the error is shown and logged. ReadOnly is set to false on the whole grid so
        /// that onlyread can leave column 0 editable.
        /// </summary>
        private void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "AWP,QOH,QtyUsed,AWP,Pkg Size", "SNo");
                dgvList.ReadOnly = false;
                dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Drug Name"].Width = 200;
                dgvList.Columns["Class"].Width = 50;
                dgvList.Columns["Pkg Size"].Width = 50;
                dgvList.Columns["DIN"].Width = 70;
                dgvList.Columns["QOH"].Width = 45;
                dgvList.Columns["QtyUsed"].Width = 45;
                dgvList.Columns["AWP"].Width = 40;
                dgvList.Columns["Generic"].Width = 60;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "gridwidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Sizes the ROL grid, including the OrderQty column that report adds. It runs when the ROL
        /// tab is selected, not when the data is loaded.
        /// </summary>
        private void gridwidthROL()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvROL, false, "QOH,Pkg Size", "SNo");
                dgvROL.Columns["SNo"].Width = 30;
                dgvROL.Columns["SNo"].HeaderText = "";
                dgvROL.Columns["Drug Name"].Width = 200;
                dgvROL.Columns["Class"].Width = 50;
                dgvROL.Columns["Pkg Size"].Width = 50;
                dgvROL.Columns["NDC"].Width = 70;
                dgvROL.Columns["QOH"].Width = 45;
                dgvROL.Columns["MinQty"].Width = 45;
                dgvROL.Columns["MaxQty"].Width = 45;
                dgvROL.Columns["AWP"].Width = 40;
                dgvROL.Columns["Generic"].Width = 60;
                dgvROL.Columns["OrderQty"].Width = 60;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "gridwidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs the report with the "No Record found." message enabled.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                report(true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnGenReport_Click", ex.Message, ex);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets cell 0 to false on every row of dgvList.
        /// </summary>
        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells[0].Value = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnUnSelectAll_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void RecorderInventoryReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "RecorderInventoryReport_KeyDown", ex.Message, ex);
            }
        }

        /// <summary>
        /// Validates the date range, fetches the dataset and binds both grids. The dataset must
        /// hold at least two tables, because Tables[1] is read without a check. Each grid is
        /// cleared separately when its own table is empty.
        /// </summary>
        private void report(bool ShowMsg)
        {
            try
            {
                DataSet myDataSet = new DataSet();
                // Compares the full DateTime values, so two pickers on the same day with different
                // times can still fail this test.
                if (DtpFromDate.Value > DtpToDate.Value)
                {
                    Validation.v.MsgBox("From Date should be less than To date.");
                    return;
                }
                // An empty DrugIdNDC sends an empty filter; otherwise the comma-separated ID list
                // is passed as is.
                if (DrugIdNDC == "")
                {
                    myDataSet = objDrug.ReOrderInventoryReport(DtpFromDate.Value.ToString("MM/dd/yyyy"), DtpToDate.Value.ToString("MM/dd/yyyy"), "");                
                }
                else
                {
                    myDataSet = objDrug.ReOrderInventoryReport(DtpFromDate.Value.ToString("MM/dd/yyyy"), DtpToDate.Value.ToString("MM/dd/yyyy"), DrugIdNDC);                
                }

                if (myDataSet != null)
                {                    
                    dt = myDataSet.Tables[0];
                    dtROL = myDataSet.Tables[1];
                    if (dt.Rows.Count > 0)
                    {                        
                        dgvList.Visible = true;
                        dgvList.DataSource = dt;                      
                        btnPrintReport.Focus();
                        btnPrintReport.Select();                        
                        gridwidth();
                        onlyread();
                    }
                    else
                    {
                        dgvList.DataSource = null;
                        // The message is shown only for user-started runs, not for the automatic
                        // load in the Load handler.
                        if (ShowMsg) Validation.v.MsgBox("No Record found.");
                    }

                    if (dtROL.Rows.Count > 0)
                    {
                        // OrderQty starts as a text copy of MaxQty. For example, a row with MaxQty
                        // 24 gets OrderQty "24"; a null MaxQty gives an empty string.
                        dtROL.Columns.Add("OrderQty", typeof(string));
                        foreach (DataRow dr in dtROL.Rows)
                        {
                            dr["OrderQty"] = dr["MaxQty"].ToString();
                        }
                        dgvROL.Visible = true;
                        dgvROL.DataSource = dtROL;
                        btnPrintReport.Focus();
                        btnPrintReport.Select();
                        onlyread();
                    }
                    else
                    {
                        dgvROL.DataSource = null;
                    }
                }
                else
                {
                    dgvList.DataSource = null;
                    if (ShowMsg) Validation.v.MsgBox("No Record found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "report", ex.Message, ex);          
            }
        }

        /// <summary>
        /// Handler wired to the Cancel button; it closes the form without a rights check.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnCancel_Click_1", ex.Message, ex);
            }
        }

        /// <summary>
        /// Hides each visible column whose name is not in visiblecolumns and appends that name to
        /// AllVisibleColumns. For example, with "Drug Name,QOH" chosen and SNo, Drug Name, QOH and
        /// AWP visible, SNo and AWP are hidden and the list becomes "SNo,AWP,". DgvPrinting then
        /// prepares printDocument1 from the trimmed grid, and the preview opens.
        /// printDocument1_EndPrint shows the columns again after printing.
        /// </summary>
        private void PrintReport(string visiblecolumns, DataGridView dgvPrint)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Reset first so names hidden in an earlier print are not carried into this one.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvPrint.Columns)
                {
                    if (dgvPrint.Columns[dc.Name].Visible == true)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvPrint.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvPrint, printDocument1, "Reorder Report Summary", "", "");

                // A new preview dialog is built on each print, with a fixed 850 by 600 size and
                // 100% zoom.
                PrintPreviewDialog ppd = new PrintPreviewDialog() { Document = printDocument1, Width = 850, Height = 600, PrintPreviewControl = { Zoom = 1 } };
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "PrintReport", ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs only if either grid has rows. It asks PrintSelectPopup for up to 8 columns from the
        /// grid of the current tab, then prints that same grid. An empty selectedcolumns after the
        /// popup ends the handler without printing.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0 || dgvROL.Rows.Count>0)
                {
                    PrintSelectPopup print;
                    print = new PrintSelectPopup();
                    // Tab names are compared case-insensitively; the same test appears in Export,
                    // EndPrint and the tab change handler.
                    if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                    {
                        print.originalGRDView = dgvROL;
                    }
                    else
                    {
                        print.originalGRDView = dgvList;
                    }
                    ClsGeneral.MDIFormSetting(print);
                    print.maxcolallowed = 8;
                    print.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(print);
                    if (print.selectedcolumns == "") return;
                    try
                    {                        
                        if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                        {
                            PrintReport(print.selectedcolumns, dgvROL);
                        }
                        else
                        {
                            PrintReport(print.selectedcolumns, dgvList);
                        }

                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        GARLADOR.BLL.Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Display..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnPrintReport_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// ClsGeneral.MyDataGridViewPrinter keeps the position between pages; HasMorePages is set
        /// only when it reports more to draw, so the default false ends the job.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RecorderInventoryReport", "printDocument1_PrintPage", ex.Message, ex);
            }
            finally
            { }
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus reuses the hover highlight so tabbing onto a button looks the same as
        /// pointing at it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus reuses the mouse-leave handler, which restores the look from the button's
        /// own Enabled state.
        /// </summary>
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnPrintReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// The sender is cast to Button, so this handler must only be wired to buttons.
        /// </summary>
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Re-applies the style that matches Enabled, so a disabled Print button keeps its disabled
        /// look after the pointer leaves.
        /// </summary>
        private void btnPrintReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // The grid printed is the one of the tab shown, as Print chose it.
            DataGridView dgvPrinted = tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower() ? dgvROL : dgvList;
            // Only hidden columns named in AllVisibleColumns become visible again; columns hidden
            // for other reasons stay hidden.
            foreach (DataGridViewColumn dc in dgvPrinted.Columns)
            {
                if (dgvPrinted.Columns[dc.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvPrinted.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid of the current tab through ClsGeneral.ExportReport, which reports
        /// progress on progressBar1. The success message appears only when the export returns true.
        /// Errors are logged and shown as the full exception text, and the finally block restores
        /// the cursor.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                {
                    if (dgvROL.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvROL, "ReorderInventoryManagment", progressBar1))
                        {
                            Validation.v.MsgBox("Report Exported Successfully..!!");
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                    }
                }
                else
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvList, "ReorderInventoryManagment", progressBar1))
                        {
                            Validation.v.MsgBox("Report Exported Successfully..!!");
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Reorder Inventory Managment", "btnExport_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.ToString());
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Hides the search grid first so it does not cover the refreshed results, then runs the
        /// report with messages enabled.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            showSearchControl(false);
            report(true);
        }

        /// <summary>
        /// Enter moves focus from the From date to the To date, and from the To date to Generate.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                DtpToDate.Focus();
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnGetData.Focus();
            }
        }

        #region Drug Name

        /// <summary>
        /// Each text change queries the active drugs whose name starts with the trimmed text and
        /// binds the result to DGVSearch. Apostrophes are doubled for the SQL literal, so "O'Br"
        /// becomes like 'O''Br%'. When nothing matches, the grid is hidden.
        /// </summary>
        private void txtDrug_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDrug.Text == "")
                {
                    showSearchControl(false);
                }

                // Unbinds the old results before the new query so a failed query does not leave
                // stale rows.
                if (DGVSearch.DataSource != null) DGVSearch.DataSource = null;

                DataTable dt;

                dt = GARLADOR.BLL.DB.GetData("select recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP as AWP,Manufacturer from rx_drug" + " where Active_Drug = '1' and Drug_Name like '" + txtDrug.Text.Trim().Replace("'", "''") + "%'");
                if (dt.Rows.Count > 0)
                {
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;
                    // The Select column is not in the query; the code relies on DgvSetting called
                    // with true to add it. Column lookups by name are case-insensitive, so
                    // "Recordid" finds the query's recordid column.
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "");
                    DGVSearch.Columns["Recordid"].Visible = false;
                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 30;
                    DGVSearch.Columns["DrugName"].Width = 250;
                    DGVSearch.Columns["NDC"].Width = 70;
                    DGVSearch.Columns["AWP"].Width = 80;
                    DGVSearch.Columns["Manufacturer"].Width = 150;
                }
                else
                {
                    showSearchControl(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ReorderInventoryReports", "txtDrug_TextChanged", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void showSearchControl(bool isShow)
        {
            DGVSearch.Visible = isShow;
        }

        /// <summary>
        /// Rebuilds the list of selected drug names on hover and shows it only when it has items.
        /// </summary>
        private void txtDrug_MouseHover(object sender, EventArgs e)
        {
            GetNDCList();
            if (lstDrug.Items.Count > 0)
            {
                lstDrug.Visible = true;
                lstDrug.BringToFront();
                lstDrug.AutoSize = true;
            }
        }

        /// <summary>
        /// Loads the names for the IDs in DrugIdNDC with an IN list. distinct makes an ID appended
        /// twice by repeated Sel All show once. When DrugIdNDC is empty, the list keeps whatever it
        /// was bound to before.
        /// </summary>
        private void GetNDCList()
        {
            try
            {
                if (DrugIdNDC != "")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData("select distinct Recordid,drug_name from rx_drug where recordid in (" + DrugIdNDC + ")");
                    lstDrug.DataSource = dt;
                    lstDrug.DisplayMember = "drug_name";
                    lstDrug.ValueMember = "Recordid";
                    lstDrug.BringToFront();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "GetListValue", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Checks every search row and then appends all checked RecordIDs to the filter, keeping
        /// IDs picked in earlier searches. For example, if DrugIdNDC is "12" and GetCheckedDetail
        /// yields "30,31", the filter becomes "12,30,31".
        /// </summary>
        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DGVSearch.Rows)
                {
                    dr.Cells["Select"].Value = true;
                }

                if (DrugIdNDC != "")
                    DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                else
                    DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");

                ChangeRowColor();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "btnSelectAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Clears the checks and the whole DrugIdNDC, including IDs picked in earlier searches that
        /// are no longer shown.
        /// </summary>
        private void btnUnselectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in DGVSearch.Rows)
                {
                    dr.Cells["Select"].Value = false;
                }

                DrugIdNDC = "";
                ChangeRowColor();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "btnUnselectAll_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Colours checked rows sky blue and the rest with ClsGeneral.GridSNoEmptyColor; the
        /// "select" lookup is case-insensitive like the other column lookups.
        /// </summary>
        private void ChangeRowColor()
        {
            foreach (DataGridViewRow dr in DGVSearch.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    dr.DefaultCellStyle.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        private void txtDrug_MouseLeave(object sender, EventArgs e)
        {
            lstDrug.Visible = false;
        }

        /// <summary>
        /// Clears the drug filter so the next Generate covers all drugs, and unbinds the hover
        /// list.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            DrugIdNDC = "";
            lstDrug.DataSource = null;
        }

        /// <summary>
        /// Moves the search grid to the same spot and brings it to front on either tab. When the
        /// ROL tab is shown with rows, gridwidthROL sizes its columns, since report does not.
        /// Errors here are logged without a message.
        /// </summary>
        private void tabSaleData_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                {
                    DGVSearch.BringToFront();
                    tabSaleData.SelectedTab = tabROL;
                    DGVSearch.Location = new System.Drawing.Point(16, 145);
                 }
                else
                {
                    DGVSearch.BringToFront();
                    tabSaleData.SelectedTab = tabSale;
                    DGVSearch.Location = new System.Drawing.Point(16, 145);
               }

                if (tabSaleData.SelectedTab == null) return;

                if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                {
                    if (dgvROL.Rows.Count > 0 && dgvROL != null)
                    {
                        gridwidthROL();
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MonthlyRxAnalysis", "tabDailyRxAnlysis_SelectedIndexChanged", ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the shared sorting setup after a header click; any exception is ignored so
        /// sorting never interrupts the user.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            { }

        }

        private void dgvROL_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvROL);
            }
            catch
            { }
        }
    }
}
