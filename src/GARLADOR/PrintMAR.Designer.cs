using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
namespace GARLADOR
{
    public partial class PrintMAR : Form
    {
        /// <summary>
        /// Hidden filter controls sit outside the panel; combos share one Enter/Leave handler pair.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARLADOR.PrintMAR));
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblIgnoreDcDate = new System.Windows.Forms.Label();
            this.cmbIgnoreDcDate = new System.Windows.Forms.ComboBox();
            this.lblForm = new System.Windows.Forms.Label();
            this.cmbForm = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblFiltersPRN = new System.Windows.Forms.Label();
            this.cmbFiltersPRN = new System.Windows.Forms.ComboBox();
            this.lblTreatment = new System.Windows.Forms.Label();
            this.cmbTreatment = new System.Windows.Forms.ComboBox();
            this.lblDisplayControlFirst = new System.Windows.Forms.Label();
            this.cmbDisplayControls = new System.Windows.Forms.ComboBox();
            this.chkSelectTimeRange = new System.Windows.Forms.CheckBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.grpTimes = new System.Windows.Forms.Panel();
            this.cmbFromTime = new System.Windows.Forms.ComboBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.cmbToTime = new System.Windows.Forms.ComboBox();
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.btnPrintOrderSheet = new System.Windows.Forms.Button();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnPrintFrofile = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.chkOption = new System.Windows.Forms.CheckBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DtpToDate = new Date();
            this.DtpFromDate = new Date();
            this.grpPrintMARDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(6, 53);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(145, 53);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "To";
            // 
            // lblIgnoreDcDate
            // 
            this.lblIgnoreDcDate.AutoSize = true;
            this.lblIgnoreDcDate.Location = new System.Drawing.Point(886, 334);
            this.lblIgnoreDcDate.Name = "lblIgnoreDcDate";
            this.lblIgnoreDcDate.Size = new System.Drawing.Size(84, 13);
            this.lblIgnoreDcDate.TabIndex = 4;
            this.lblIgnoreDcDate.Text = "Ignore D.C Date";
            this.lblIgnoreDcDate.Visible = false;
            // 
            // cmbIgnoreDcDate
            // 
            this.cmbIgnoreDcDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIgnoreDcDate.FormattingEnabled = true;
            this.cmbIgnoreDcDate.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbIgnoreDcDate.Location = new System.Drawing.Point(889, 350);
            this.cmbIgnoreDcDate.Name = "cmbIgnoreDcDate";
            this.cmbIgnoreDcDate.Size = new System.Drawing.Size(100, 21);
            this.cmbIgnoreDcDate.TabIndex = 2;
            this.cmbIgnoreDcDate.Visible = false;
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.BackColor = System.Drawing.Color.Transparent;
            this.lblForm.Location = new System.Drawing.Point(461, 25);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(30, 13);
            this.lblForm.TabIndex = 6;
            this.lblForm.Text = "Form";
            // 
            // cmbForm
            // 
            this.cmbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbForm.DropDownWidth = 90;
            this.cmbForm.FormattingEnabled = true;
            this.cmbForm.Location = new System.Drawing.Point(495, 23);
            this.cmbForm.MaximumSize = new System.Drawing.Size(150, 0);
            this.cmbForm.Name = "cmbForm";
            this.cmbForm.Size = new System.Drawing.Size(141, 21);
            this.cmbForm.TabIndex = 3;
            this.cmbForm.Leave += new System.EventHandler(this.cmbForm_Leave);
            this.cmbForm.Enter += new System.EventHandler(this.cmbForm_Enter);
            this.cmbForm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbForm_KeyPress);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(2, 28);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(74, 13);
            this.lblNursingHome.TabIndex = 8;
            this.lblNursingHome.Text = "Nursing Home";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(86, 24);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(257, 21);
            this.cmbNursingHome.TabIndex = 1;
            this.cmbNursingHome.SelectedIndexChanged += new System.EventHandler(this.cmbNursingHome_SelectedIndexChanged);
            this.cmbNursingHome.Leave += new System.EventHandler(this.cmbForm_Leave);
            this.cmbNursingHome.Enter += new System.EventHandler(this.cmbForm_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            // 
            // lblFiltersPRN
            // 
            this.lblFiltersPRN.AutoSize = true;
            this.lblFiltersPRN.BackColor = System.Drawing.Color.Transparent;
            this.lblFiltersPRN.Location = new System.Drawing.Point(641, 27);
            this.lblFiltersPRN.Name = "lblFiltersPRN";
            this.lblFiltersPRN.Size = new System.Drawing.Size(30, 13);
            this.lblFiltersPRN.TabIndex = 10;
            this.lblFiltersPRN.Text = "PRN";
            // 
            // cmbFiltersPRN
            // 
            this.cmbFiltersPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltersPRN.FormattingEnabled = true;
            this.cmbFiltersPRN.Items.AddRange(new object[] {
            "All",
            "Non PRN",
            "Only PRN"});
            this.cmbFiltersPRN.Location = new System.Drawing.Point(675, 23);
            this.cmbFiltersPRN.Name = "cmbFiltersPRN";
            this.cmbFiltersPRN.Size = new System.Drawing.Size(72, 21);
            this.cmbFiltersPRN.TabIndex = 4;
            this.cmbFiltersPRN.SelectedIndexChanged += new System.EventHandler(this.cmbFiltersPRN_SelectedIndexChanged);
            this.cmbFiltersPRN.Leave += new System.EventHandler(this.cmbForm_Leave);
            this.cmbFiltersPRN.Enter += new System.EventHandler(this.cmbForm_Enter);
            this.cmbFiltersPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFiltersPRN_KeyPress);
            // 
            // lblTreatment
            // 
            this.lblTreatment.AutoSize = true;
            this.lblTreatment.Location = new System.Drawing.Point(910, 191);
            this.lblTreatment.Name = "lblTreatment";
            this.lblTreatment.Size = new System.Drawing.Size(55, 13);
            this.lblTreatment.TabIndex = 12;
            this.lblTreatment.Text = "Treatment";
            this.lblTreatment.Visible = false;
            // 
            // cmbTreatment
            // 
            this.cmbTreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTreatment.FormattingEnabled = true;
            this.cmbTreatment.Items.AddRange(new object[] {
            "All Prescriptions",
            "Only Treatment",
            "Non Treatment"});
            this.cmbTreatment.Location = new System.Drawing.Point(888, 157);
            this.cmbTreatment.Name = "cmbTreatment";
            this.cmbTreatment.Size = new System.Drawing.Size(100, 21);
            this.cmbTreatment.TabIndex = 5;
            this.cmbTreatment.Visible = false;
            // 
            // lblDisplayControlFirst
            // 
            this.lblDisplayControlFirst.AutoSize = true;
            this.lblDisplayControlFirst.Location = new System.Drawing.Point(885, 285);
            this.lblDisplayControlFirst.Name = "lblDisplayControlFirst";
            this.lblDisplayControlFirst.Size = new System.Drawing.Size(104, 13);
            this.lblDisplayControlFirst.TabIndex = 14;
            this.lblDisplayControlFirst.Text = "Display Controls First";
            this.lblDisplayControlFirst.Visible = false;
            // 
            // cmbDisplayControls
            // 
            this.cmbDisplayControls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayControls.FormattingEnabled = true;
            this.cmbDisplayControls.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDisplayControls.Location = new System.Drawing.Point(886, 310);
            this.cmbDisplayControls.Name = "cmbDisplayControls";
            this.cmbDisplayControls.Size = new System.Drawing.Size(100, 21);
            this.cmbDisplayControls.TabIndex = 7;
            this.cmbDisplayControls.Visible = false;
            // 
            // chkSelectTimeRange
            // 
            this.chkSelectTimeRange.AutoSize = true;
            this.chkSelectTimeRange.Location = new System.Drawing.Point(950, 268);
            this.chkSelectTimeRange.Name = "chkSelectTimeRange";
            this.chkSelectTimeRange.Size = new System.Drawing.Size(15, 14);
            this.chkSelectTimeRange.TabIndex = 8;
            this.chkSelectTimeRange.UseVisualStyleBackColor = true;
            this.chkSelectTimeRange.Visible = false;
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(523, 48);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(90, 23);
            this.btnGenReport.TabIndex = 12;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate the Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // grpTimes
            // 
            this.grpTimes.Location = new System.Drawing.Point(924, 219);
            this.grpTimes.Name = "grpTimes";
            this.grpTimes.Size = new System.Drawing.Size(46, 30);
            this.grpTimes.TabIndex = 9;
            this.grpTimes.Visible = false;
            // 
            // cmbFromTime
            // 
            this.cmbFromTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromTime.FormattingEnabled = true;
            this.cmbFromTime.Items.AddRange(new object[] {
            "12:00 AM",
            "12:30 AM",
            "01:00 AM",
            "01:30 AM",
            "02:00 AM",
            "02:30 AM",
            "03:00 AM",
            "03:30 AM",
            "04:00 AM",
            "04:30 AM",
            "05:00 AM",
            "05:30 AM",
            "06:00 AM",
            "06:30 AM",
            "07:00 AM",
            "07:30 AM",
            "08:00 AM",
            "08:30 AM",
            "09:00 AM",
            "09:30 AM",
            "10:00 AM",
            "10:30 AM",
            "11:00 AM",
            "11:30 AM",
            "12:00 PM",
            "12:30 PM",
            "01:00 PM",
            "01:30 PM",
            "02:00 PM",
            "02:30 PM",
            "03:00 PM",
            "03:30 PM",
            "04:00 PM",
            "04:30 PM",
            "05:00 PM",
            "05:30 PM",
            "06:00 PM",
            "06:30 PM",
            "07:00 PM",
            "07:30 PM",
            "08:00 PM",
            "08:30 PM",
            "09:00 PM",
            "09:30 PM",
            "10:00 PM",
            "10:30 PM",
            "11:00 PM",
            "11:30 PM"});
            this.cmbFromTime.Location = new System.Drawing.Point(835, 23);
            this.cmbFromTime.Name = "cmbFromTime";
            this.cmbFromTime.Size = new System.Drawing.Size(74, 21);
            this.cmbFromTime.TabIndex = 5;
            this.cmbFromTime.Leave += new System.EventHandler(this.cmbForm_Leave);
            this.cmbFromTime.Enter += new System.EventHandler(this.cmbForm_Enter);
            this.cmbFromTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFromTime_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Location = new System.Drawing.Point(753, 27);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(75, 13);
            this.lblFrom.TabIndex = 17;
            this.lblFrom.Text = "Timings : From";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.BackColor = System.Drawing.Color.Transparent;
            this.lblTo.Location = new System.Drawing.Point(914, 28);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 19;
            this.lblTo.Text = "To ";
            // 
            // cmbToTime
            // 
            this.cmbToTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToTime.FormattingEnabled = true;
            this.cmbToTime.Items.AddRange(new object[] {
            "12:00 AM",
            "12:30 AM",
            "01:00 AM",
            "01:30 AM",
            "02:00 AM",
            "02:30 AM",
            "03:00 AM",
            "03:30 AM",
            "04:00 AM",
            "04:30 AM",
            "05:00 AM",
            "05:30 AM",
            "06:00 AM",
            "06:30 AM",
            "07:00 AM",
            "07:30 AM",
            "08:00 AM",
            "08:30 AM",
            "09:00 AM",
            "09:30 AM",
            "10:00 AM",
            "10:30 AM",
            "11:00 AM",
            "11:30 AM",
            "12:00 PM",
            "12:30 PM",
            "01:00 PM",
            "01:30 PM",
            "02:00 PM",
            "02:30 PM",
            "03:00 PM",
            "03:30 PM",
            "04:00 PM",
            "04:30 PM",
            "05:00 PM",
            "05:30 PM",
            "06:00 PM",
            "06:30 PM",
            "07:00 PM",
            "07:30 PM",
            "08:00 PM",
            "08:30 PM",
            "09:00 PM",
            "09:30 PM",
            "10:00 PM",
            "10:30 PM",
            "11:00 PM",
            "11:30 PM"});
            this.cmbToTime.Location = new System.Drawing.Point(938, 24);
            this.cmbToTime.Name = "cmbToTime";
            this.cmbToTime.Size = new System.Drawing.Size(71, 21);
            this.cmbToTime.TabIndex = 6;
            this.cmbToTime.Leave += new System.EventHandler(this.cmbForm_Leave);
            this.cmbToTime.Enter += new System.EventHandler(this.cmbForm_Enter);
            this.cmbToTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbToTime_KeyPress);
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.btnPrintOrderSheet);
            this.grpPrintMARDetails.Controls.Add(this.cmbSort);
            this.grpPrintMARDetails.Controls.Add(this.label2);
            this.grpPrintMARDetails.Controls.Add(this.btnExport);
            this.grpPrintMARDetails.Controls.Add(this.btnSelectAll);
            this.grpPrintMARDetails.Controls.Add(this.btnUnselect);
            this.grpPrintMARDetails.Controls.Add(this.progressBar1);
            this.grpPrintMARDetails.Controls.Add(this.btnPrintFrofile);
            this.grpPrintMARDetails.Controls.Add(this.btnPrint);
            this.grpPrintMARDetails.Controls.Add(this.chkOption);
            this.grpPrintMARDetails.Controls.Add(this.txtPName);
            this.grpPrintMARDetails.Controls.Add(this.lblName);
            this.grpPrintMARDetails.Controls.Add(this.cmbFromTime);
            this.grpPrintMARDetails.Controls.Add(this.DtpToDate);
            this.grpPrintMARDetails.Controls.Add(this.DtpFromDate);
            this.grpPrintMARDetails.Controls.Add(this.txtSNo);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.cmbToTime);
            this.grpPrintMARDetails.Controls.Add(this.cmbFiltersPRN);
            this.grpPrintMARDetails.Controls.Add(this.cmbNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.cmbForm);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Controls.Add(this.btnReport);
            this.grpPrintMARDetails.Controls.Add(this.label4);
            this.grpPrintMARDetails.Controls.Add(this.lblFrom);
            this.grpPrintMARDetails.Controls.Add(this.lblTo);
            this.grpPrintMARDetails.Controls.Add(this.lblToDate);
            this.grpPrintMARDetails.Controls.Add(this.lblFromDate);
            this.grpPrintMARDetails.Controls.Add(this.lblFiltersPRN);
            this.grpPrintMARDetails.Controls.Add(this.lblNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.lblForm);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(8, 4);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1090, 76);
            this.grpPrintMARDetails.TabIndex = 1;
            // 
            // btnPrintOrderSheet
            // 
            this.btnPrintOrderSheet.Location = new System.Drawing.Point(703, 48);
            this.btnPrintOrderSheet.Name = "btnPrintOrderSheet";
            this.btnPrintOrderSheet.Size = new System.Drawing.Size(136, 23);
            this.btnPrintOrderSheet.TabIndex = 14;
            this.btnPrintOrderSheet.Text = "Print Or&der Sheet";
            this.toolTip1.SetToolTip(this.btnPrintOrderSheet, "Print MAR Report\r\nAlt + P");
            this.btnPrintOrderSheet.UseVisualStyleBackColor = true;
            this.btnPrintOrderSheet.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrintOrderSheet.Click += new System.EventHandler(this.btnPrintOrderSheet_Click);
            this.btnPrintOrderSheet.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintOrderSheet.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintOrderSheet.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "Drug",
            "Time"});
            this.cmbSort.Location = new System.Drawing.Point(449, 49);
            this.cmbSort.MaximumSize = new System.Drawing.Size(150, 0);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(71, 21);
            this.cmbSort.TabIndex = 11;
            this.cmbSort.Leave += new System.EventHandler(this.cmbForm_Leave);
            this.cmbSort.Enter += new System.EventHandler(this.cmbForm_Enter);
            this.cmbSort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSort_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(403, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 767564967;
            this.label2.Text = "Sort By";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(954, 48);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(62, 23);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(280, 47);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(52, 23);
            this.btnSelectAll.TabIndex = 9;
            this.btnSelectAll.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All NH\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSelectAll_KeyPress);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(337, 47);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(62, 23);
            this.btnUnselect.TabIndex = 10;
            this.btnUnselect.Text = "&UnSel All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnUnselect_KeyPress);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(348, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(649, 12);
            this.progressBar1.TabIndex = 767564965;
            this.progressBar1.Visible = false;
            // 
            // btnPrintFrofile
            // 
            this.btnPrintFrofile.Location = new System.Drawing.Point(840, 48);
            this.btnPrintFrofile.Name = "btnPrintFrofile";
            this.btnPrintFrofile.Size = new System.Drawing.Size(113, 23);
            this.btnPrintFrofile.TabIndex = 15;
            this.btnPrintFrofile.Text = "Print Su&mmary";
            this.toolTip1.SetToolTip(this.btnPrintFrofile, "Print Profile\r\nAlt + M");
            this.btnPrintFrofile.UseVisualStyleBackColor = true;
            this.btnPrintFrofile.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrintFrofile.Click += new System.EventHandler(this.btnPrintFrofile_Click_1);
            this.btnPrintFrofile.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintFrofile.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintFrofile.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(615, 48);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 23);
            this.btnPrint.TabIndex = 13;
            this.btnPrint.Text = "&Print MAR";
            this.toolTip1.SetToolTip(this.btnPrint, "Print MAR Report\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new System.Drawing.Point(348, 24);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new System.Drawing.Size(110, 17);
            this.chkOption.TabIndex = 2;
            this.chkOption.Text = "Search by Patient";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkOption_KeyPress);
            this.chkOption.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(39, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564950;
            this.lblName.Text = "Patient ";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1045, 24);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(39, 20);
            this.txtSNo.TabIndex = 16;
            this.txtSNo.Leave += new System.EventHandler(this.txtSNo_Leave);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1018, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(92, 20);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Print MAR\'s";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(197, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(110, 23);
            this.btnReport.TabIndex = 12;
            this.btnReport.Text = "Test &Report";
            this.toolTip1.SetToolTip(this.btnReport, "Test Report\r\nAlt + R");
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Visible = false;
            this.btnReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            this.btnReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1014, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767564947;
            this.label4.Text = "Find";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(883, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Select Time Range";
            this.label1.Visible = false;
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
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(8, 83);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1090, 535);
            this.dgvSearch.TabIndex = 86;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(432, 270);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(118, 78);
            this.DGVPName.TabIndex = 767564913;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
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
            this.txtPName.Location = new System.Drawing.Point(86, 24);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.Size = new System.Drawing.Size(205, 20);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(170, 49);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(104, 20);
            this.DtpToDate.TabIndex = 8;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(39, 49);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(104, 20);
            this.DtpFromDate.TabIndex = 7;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // PrintMAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 673);
            this.Controls.Add(this.DGVPName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Controls.Add(this.cmbTreatment);
            this.Controls.Add(this.cmbIgnoreDcDate);
            this.Controls.Add(this.lblIgnoreDcDate);
            this.Controls.Add(this.cmbDisplayControls);
            this.Controls.Add(this.lblTreatment);
            this.Controls.Add(this.lblDisplayControlFirst);
            this.Controls.Add(this.grpTimes);
            this.Controls.Add(this.chkSelectTimeRange);
            this.Name = "PrintMAR";
            this.Text = "PrintMAR";
            this.Load += new System.EventHandler(this.PrintMAR_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintMAR_KeyDown);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
