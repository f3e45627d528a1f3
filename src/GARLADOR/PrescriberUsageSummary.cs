/*
 * Builds and shows a prescriber usage report for a date range, optionally narrowed by prescriber,
 * plan, city and zip. The constructor checks user rights and seeds the date pickers, and Load
 * fills the plan list and wires the key handlers. Generate Report validates the dates,
 * GetDynamicQuery turns the inputs into a WHERE clause for the Reports object, and the returned
 * table is bound to dgvList with fixed widths and computed totals. Print hides the unselected
 * columns and EndPrint restores them through the shared AllVisibleColumns string, while Export and
 * sorting hand the grid to ClsGeneral helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace GARLADOR
{
    /// <summary>
    /// Report form whose grid, dgvList, is filled only by GenReport; printing, export and sorting
    /// all work on whatever that grid currently holds.
    /// </summary>
    public class PrescriberUsageSummary : System.Windows.Forms.Form
    {

        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel grpPatientUsageSummary;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cmbPlan;
        private GARLADOR.Controls.SearchCombo txtPrescriber;
        private System.Windows.Forms.DataGridView dgvList;
        /// <summary>
        /// Results list for the prescriber search box: the designer assigns it to
        /// txtPrescriber.SetCtr, and it sits at the same spot as progressBar1.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvsearchGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.ComboBox cmbSort;
        /// <summary>
        /// Scratch result of Controls.Find, reused by the Enter and Leave highlight handlers.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Scratch results used by GetDynamicQuery to find txt1 and txt2 by name.
        /// </summary>
        private System.Windows.Forms.Control[] ctrltxt;
        private System.Windows.Forms.TextBox txt;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Disposes the designer's component container, which holds toolTip1, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Controls
        /// <summary>
        /// Creates and places the controls and wires their events. The date values set here are
        /// replaced by the constructor. The input fields share the obj_KeyDown_Enter and
        /// obj_KeyDown_Leave highlight handlers, and the four buttons share the btnGenReport hover
        /// and focus handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLastName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpPatientUsageSummary = new System.Windows.Forms.Panel();
            this.lblSort = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblZip = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.txtPrescriber = new GARLADOR.Controls.SearchCombo();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.grpPatientUsageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(262, 37);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(85, 13);
            this.lblLastName.TabIndex = 91;
            this.lblLastName.Text = "Prescriber Name";
            this.lblLastName.Click += new System.EventHandler(this.lblLastName_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(550, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Plan";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // grpPatientUsageSummary
            // 
            this.grpPatientUsageSummary.Controls.Add(this.lblSort);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.cmbSort);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.cmbPlan);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.txtPrescriber);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.txt1);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.lblZip);
            this.grpPatientUsageSummary.Controls.Add(this.txt2);
            this.grpPatientUsageSummary.Controls.Add(this.lblCity);
            this.grpPatientUsageSummary.Controls.Add(this.lblLastName);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Controls.Add(this.label3);
            this.grpPatientUsageSummary.Location = new System.Drawing.Point(13, 5);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new System.Drawing.Size(1091, 92);
            this.grpPatientUsageSummary.TabIndex = 83;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Location = new System.Drawing.Point(1007, 9);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(47, 13);
            this.lblSort.TabIndex = 107;
            this.lblSort.Text = "Sort By :";
            this.lblSort.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 71);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(326, 12);
            this.progressBar1.TabIndex = 105;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Location = new System.Drawing.Point(625, 61);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 27);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Location = new System.Drawing.Point(1002, 4);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(81, 21);
            this.cmbSort.TabIndex = 106;
            this.cmbSort.Visible = false;
            this.cmbSort.SelectedIndexChanged += new System.EventHandler(this.cmbSort_SelectedIndexChanged);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(2, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(244, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "PRESCRIBER USAGE SUMMARY";
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(584, 33);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(141, 21);
            this.cmbPlan.TabIndex = 3;
            this.cmbPlan.SelectedIndexChanged += new System.EventHandler(this.cmbPlan_SelectedIndexChanged);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(746, 61);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(126, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(15, 71);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(930, 474);
            this.DgvsearchGrid.TabIndex = 753576772;
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(502, 61);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(114, 27);
            this.btnPrintSummary.TabIndex = 7;
            this.btnPrintSummary.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // txt1
            // 
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Location = new System.Drawing.Point(977, 32);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(106, 20);
            this.txt1.TabIndex = 5;
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt1_KeyPress);
            this.txt1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(355, 61);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(138, 27);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(949, 35);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(22, 13);
            this.lblZip.TabIndex = 103;
            this.lblZip.Text = "Zip";
            // 
            // txt2
            // 
            this.txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2.Location = new System.Drawing.Point(758, 33);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(184, 20);
            this.txt2.TabIndex = 4;
            this.txt2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt2_KeyPress);
            this.txt2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(730, 36);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 102;
            this.lblCity.Text = "City";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(142, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            this.lblTo.Click += new System.EventHandler(this.lblTo_Click);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 40);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(13, 99);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1091, 463);
            this.dgvList.TabIndex = 85;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.AllowThreading = ((byte)(0));

            this.txtPrescriber.BackColor = System.Drawing.Color.Transparent;
            this.txtPrescriber.CtrlType = "";
            this.txtPrescriber.DatabaseName = "";
            this.txtPrescriber.DirectSearch = true;
            this.txtPrescriber.DisplayMember = "Name";
            this.txtPrescriber.Filter = "";
            this.txtPrescriber.HidenMember = "RecordID";
            this.txtPrescriber.LoadProfileData = false;
            this.txtPrescriber.Location = new System.Drawing.Point(356, 34);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Password = "";
            this.txtPrescriber.Query = "";
            this.txtPrescriber.QueryName = "";
            this.txtPrescriber.SearchingMember = "";
            this.txtPrescriber.ServerName = "";
            this.txtPrescriber.SetCtr = this.DgvsearchGrid;
            this.txtPrescriber.Size = new System.Drawing.Size(189, 23);
            this.txtPrescriber.TabIndex = 2;
            this.txtPrescriber.Tag = "";

            this.txtPrescriber.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPrescriber.TotalRowAllowed = 10;
            this.txtPrescriber.UserId = "";
            this.txtPrescriber.ValueMember = "RecordId";
            this.txtPrescriber.x = 50;
            this.txtPrescriber.XMLFieldDisplay = "";
            this.txtPrescriber.XmlFilePath = "";
            this.txtPrescriber.y = 40;
            this.txtPrescriber.Load += new System.EventHandler(this.txtPrescriber_Load);
            this.txtPrescriber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPrescriber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dtpTo
            // 

            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(168, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(90, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 

            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(47, 37);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(90, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // PrescriberUsageSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1113, 618);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Controls.Add(this.DgvsearchGrid);
            this.Name = "PrescriberUsageSummary";
            this.Text = "PrescriberUsageSummary";
            this.Load += new System.EventHandler(this.PrescriberUsageSummary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriberUsageSummary_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Form object creation
        GARLADOR.BLL.Prescriber objPrescriber = new GARLADOR.BLL.Prescriber();
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        GARLADOR.BLL.Insurance objIns = new GARLADOR.BLL.Insurance();
        /// <summary>
        /// Used only for its OnKeyPress handler, which Load attaches to the zip box txt1.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Rebuilt from scratch on every GetDynamicQuery call, so no filter from an earlier report
        /// carries over.
        /// </summary>
        string dynamicquery = string.Empty;
        #endregion

        #region Constructor
        public PrescriberUsageSummary()
        {
            try
            {
                // Tag keeps the boolean result of the rights check. On denial the form closes
                // before InitializeComponent runs, so no controls are built.
                Tag = CheckUserRights();
                if (!(bool)(Tag))
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // Default range runs from one month before the application's current date to
                    // that date.
                    dtpFrom.Text = Convert.ToString(GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString());
                    dtpTo.Text = Convert.ToString(GlobalData.GlobalVariables.CurrentDate.ToShortDateString());
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "PrescriberUsageSummary", ex.Message, ex);
                ex.Message.MsgBox();
            }
        }
        #endregion

        #region "Security"
        private bool CheckUserRights()
        {
            try
            {
                // Rights are looked up by the code "209". Any value other than the two accepted
                // strings shows the message and returns false.
                Flag = ClsGeneral.GetUserRights("209");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    "You are not Authorized. \n\r Please contact your Administrator".MsgBox();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "CheckUserRights", ex.Message, ex);
                ex.Message.MsgBox();
                // A failed lookup counts as denied, so the form closes.
                return false;
            }
        }
        #endregion



        #region Function
        private void FillPlanCombo()
        {
            try
            {
                DataTable dt;
                // The placeholder row is only added when the insurance list has at least one row.
                // With an empty list the combo stays unbound and SelectedIndex stays at -1, so
                // GetDynamicQuery adds no plan filter.
                dt = objIns.List();
                if (dt.Rows.Count > 0)
                {
                    DataRow dr;
                    dr = dt.NewRow();

                    // The row goes to index 0 with id "0" and "All Plan" in the third column.
                    // AcceptChanges marks it unchanged. Selecting index 0 is what GetDynamicQuery
                    // reads as "no plan filter".
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][2] = "All Plan";
                    dt.AcceptChanges();
                    cmbPlan.DataSource = dt;
                    cmbPlan.DisplayMember = "PlanCode";
                    cmbPlan.ValueMember = "RecordID";
                    cmbPlan.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "FillPlanCombo", ex.Message, ex);
                ex.Message.MsgBox();
            }
        }
        #endregion



        #region "Form Events"
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Searches the whole control tree (searchAllChildren true) for the sender's name and
            // highlights the first match, so controls nested in the panel are found too.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Load Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrescriberUsageSummary_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Enter inside the search box's inner text box moves focus to the plan combo,
                // continuing the Enter-key chain set up in the KeyPress region.
                txtPrescriber.TextBox1.KeyPress += new KeyPressEventHandler(txtPrescriber_KeyPress);
                txtPrescriber.TextBox1.Width = txtPrescriber.Width;

                dtpFrom.Focus();
                FillPlanCombo();
                // Overrides the empty CtrlType set by the designer so the search box works on
                // prescribers.
                txtPrescriber.CtrlType = "prescriber";
                // Attaches the numeric key filter to the zip box. The designer has already
                // attached txt1_KeyPress, and both run on each key.
                txt1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "PrescriberUsageSummary_Load", ex.Message, ex);
                ex.Message.MsgBox();
            }
        }
        #endregion
        /// <summary>
        /// Shows the sort controls and binds the column list only once, the first time DataSource
        /// is null. Later calls keep the existing list and only reset DisplayMember.
        /// </summary>
        public void GetAllColumnData(DataTable dt)
        {
            try
            {
                    cmbSort.Visible = true;
                    lblSort.Visible = true;
                    if (cmbSort.DataSource == null)
                    {
                        cmbSort.DataSource = ClsGeneral.GetAllColumn(dt);
                    }
                    cmbSort.DisplayMember = "Columns";
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
            }
        }
        private void btnGenReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Moving focus to the first field runs the Leave handler of the field being
                // edited, so its highlight is reset before the report runs.
                dtpFrom.Focus();
                dtpFrom.Select();
                DateTime startdate = Convert.ToDateTime(dtpFrom.Text);
                DateTime enddate = Convert.ToDateTime(dtpTo.Text);
                // Compare returns a positive value only when From is later than To. Equal dates
                // are accepted and give a one-day report.
                if (DateTime.Compare(startdate, enddate) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                }
                else
                {
                    // The finally block puts the default cursor back even if GenReport fails.
                    Cursor.Current = Cursors.WaitCursor;
                    GenReport();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "btnGenReport_Click", ex.Message, ex);
                ex.Message.MsgBox();
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        #region "Create Dynamic Query"
        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";

                // Both Fill_Date and the picker dates go through varchar style 101 and back to
                // datetime, which drops the time of day. A fill at any time on the To day
                // therefore still falls within the inclusive range.
                dynamicquery = " Where convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) ";

                // The prescriber filter needs both a Tag value (the id used in the clause) and
                // non-blank text in the search box. If the box has been cleared, a leftover Tag is
                // ignored.
                if (txtPrescriber.Tag.ToString() != "" && txtPrescriber.Tag.ToString() != null && txtPrescriber.TextBox1.Text.Trim() != "")
                {
                    dynamicquery = dynamicquery + " and PrescriberId =" + txtPrescriber.Tag.ToString();
                }
                // Index 0 is the inserted "All Plan" row and -1 means no list, so only a real plan
                // adds a PlanID condition.
                if (cmbPlan.SelectedIndex > 0)
                {
                    dynamicquery = dynamicquery + " and PlanID=" + cmbPlan.SelectedValue.ToString();
                }

                // Finds txt1 and txt2 by name: i = 0 gives txt1, filtered as Zip, and i = 1 gives
                // txt2, filtered as City. Each is a contains-style LIKE match with single quotes
                // doubled. For example, zip "021" adds "and Zip like '%021%'".
                for (int i = 0; i < 2; i++)
                {
                    ctrltxt = this.Controls.Find("txt" + Convert.ToString(i + 1), true);
                    txt = (TextBox)ctrltxt[0];
                    if (txt.Text.Trim()!= "")
                    {
                        if (i == 0)
                        {
                            dynamicquery += " and Zip like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }
                        else if (i == 1)
                        {
                            dynamicquery += " and City like '%" + txt.Text.Trim().Replace("'", "''") + "%'";
                        }
                    }
                }
                return dynamicquery;
            }
            catch
            {
                return "";
            }
        }
        #endregion
        #region GenReport
        DataSet dsSummary = new DataSet();
        public void GenReport()
        {

            try
            {
                // Repeats the date check, because GenReport is public and can be called without
                // going through the button handler.
                DateTime startdate = Convert.ToDateTime(dtpFrom.Text);
                DateTime enddate = Convert.ToDateTime(dtpTo.Text);
                if (DateTime.Compare(startdate, enddate) > 0)
                {
                    MessageBox.Show("From Date should be less than To Date");
                }
                else
                {
                    dsSummary.Clear();
                    objReport.DynamicQuery = GetDynamicQuery();
                    dsSummary = objReport.PrescriberSummary();

                    if (dsSummary != null)
                    {
                        // An empty result only shows a message and leaves the previous report in
                        // the grid.
                        if (dsSummary.Tables[0].Rows.Count > 0)
                        {
                            dgvList.DataSource = dsSummary.Tables[0];
                            setgridwidth();
                        }
                        else
                        {
                            "NO Record Found".MsgBox();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "GenReport", ex.Message, ex);
                ex.Message.MsgBox();
            }

        }

        private void setgridwidth()
        {
            try
            {
                // The column names passed here and below must match the columns returned by
                // PrescriberSummary. A missing name makes the Columns indexer throw, which the
                // catch below logs.
                ClsGeneral.DgvSetting(dgvList, false, "Refills,NewRefills,Total", "SNo,State");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 6.75f, FontStyle.Regular);
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["PrescriberName"].Width = 200;
                dgvList.Columns["Address"].Width = 250;
                dgvList.Columns["City"].Width = 100;
                dgvList.Columns["State"].Width = 60;
                dgvList.Columns["Zip"].Width = 60;
                dgvList.Columns["Phone"].Width = 90;
                dgvList.Columns["Refills"].Width = 70;
                dgvList.Columns["NewRefills"].Width = 100;
                dgvList.Columns["Total"].Width = 100;
                // Total is recomputed on the grid as Refills + NewRefills for each row, for
                // example 3 and 5 give 8. A null or non-numeric cell makes the loop throw partway
                // through.
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    dgvList.Rows[i].Cells["Total"].Value = Convert.ToInt32(dgvList.Rows[i].Cells["Refills"].Value.ToString()) + Convert.ToInt32(dgvList.Rows[i].Cells["NewRefills"].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "setgridwidth", ex.Message, ex);
                ex.Message.MsgBox();
            }
        }
        #endregion

        #region "Form Events"

        /// <summary>
        /// Close This Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnCancel_Leave(object sender, System.EventArgs e)
        {
        }

        private void btnPrintSummary_Click(object sender,System.EventArgs e)
        {
            // Prints only when the grid has rows. The popup gets the grid and a cap of 8 columns,
            // and after it returns, selectedcolumns lists the chosen columns; an empty string
            // means nothing was chosen, so nothing prints.
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup PrintSelectPopup = new PrintSelectPopup();
                PrintSelectPopup.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(PrintSelectPopup);
                PrintSelectPopup.maxcolallowed = 8;
                PrintSelectPopup.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(PrintSelectPopup);
                if (PrintSelectPopup.selectedcolumns == "")return;

                try
                {
                    PrintPrescriberSummary(PrintSelectPopup.selectedcolumns);
                }
                catch (Exception ex)
                {
                    ex.Message.MsgBox();
                    GARLADOR.BLL.Errorlog.WriteError("PrescriberUsageSummary", "btnPrintSummary_Click", ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Comma-separated names of the columns hidden for printing. EndPrint reads it to show them
        /// again, so it must not be reset between printing and EndPrint.
        /// </summary>
        string AllVisibleColumns = "";
        private void PrintPrescriberSummary(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // A column counts as selected when its name appears anywhere in visiblecolumns.
                // Columns that were already hidden are never recorded, so they stay hidden after
                // printing.
                foreach (DataGridViewColumn dc in dgvList.Columns)
                {
                    if (dgvList.Columns[dc.Name].Visible)
                    {
                        if (!(visiblecolumns.Contains(dc.Name)))
                        {
                            dgvList.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                // Sets up the shared grid printer with the title and both dates as MM/dd/yyyy,
                // then shows a preview that raises PrintPage and EndPrint on printDocument1.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Prescriber Usage Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                ClsGeneral.BackGroundPopup(new PrintPreviewDialog
                {
                    Document = printDocument1,
                    Width = 850,
                    Height = 600,
                    PrintPreviewControl = { Zoom = 1d }
                });
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                GARLADOR.BLL.Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex);
            }
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain. Setting HasMorePages makes
                // PrintDocument raise PrintPage again for the next page.
                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                GARLADOR.BLL.Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex);
            }
        }
        /// <summary>
        /// Shows again only the columns that PrintPrescriberSummary hid, found with the same
        /// substring match on AllVisibleColumns.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgvList.Columns)
            {
                if (!dgvList.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvList.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a button reached with Tab looks the same as
        /// one under the mouse.
        /// </summary>
        private void btnGenReport_Enter(object sender, System.EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, System.EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, System.EventArgs e)
        {
            // Resets the button's look to match its current Enabled state, undoing the hover
            // highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true.
                    // progressBar1 is passed so the helper can report progress.
                    if (ClsGeneral.ExportReport(dgvList, "PrescriberUsageSummery", progressBar1)) "Prescriber Usage Summery Report Exported Successfully..!!".MsgBox();
                }
                else
                {
                    "Record not found.".MsgBox();
                }
            }
            catch (Exception ex)
            {
                ex.Message.MsgBox();
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PrescriberUsageSummery", "btnExport_Click", ex.Message, ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The combo index is shifted by one, so entry 0 sorts by grid column 1, and the
                // grid's current SortOrder is kept. Errors, such as an index past the last column,
                // are swallowed.
                ClsGeneral.SortingGrid(dgvList, dgvList.Columns[cmbSort.SelectedIndex + 1], dgvList.SortOrder);
            }
            catch { }
            finally { Cursor.Current = Cursors.Default; }

        }
        #endregion


        #region "KeyPress"
        /// <summary>
        /// Enter moves focus through the fields in order: From, To, prescriber, plan, city (txt2),
        /// zip (txt1), then Generate Report.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtPrescriber.Focus();
                txtPrescriber.Select();
            }

        }
        private void txtPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbPlan.Focus();
                cmbPlan.Select();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txt2.Focus();
                txt2.Select();
            }
        }

        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txt1.Focus();
                txt1.Select();
            }
        }

        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        #endregion



        #region "Grid Events"

        /// <summary>
        /// Form KeyDown Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrescriberUsageSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form the same way Cancel does.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        #endregion

        private void txtPrescriber_Load(object sender, EventArgs e)
        {

        }

        private void txt1_TextChanged(object sender, EventArgs e)
        {

        }

        private void lblLastName_Click(object sender, EventArgs e)
        {

        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblTo_Click(object sender, EventArgs e)
        {

        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any column-header click hands the grid to the shared sort settings. Errors are
                // swallowed, so a failed sort leaves the grid as it was.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
    }
}
