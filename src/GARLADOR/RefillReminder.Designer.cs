using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GARLADOR
{
    partial class RefillReminder
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbRefill = new System.Windows.Forms.ComboBox();
            this.lblRefill = new System.Windows.Forms.Label();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.btnSendText = new System.Windows.Forms.Button();
            this.cmbPRN = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblFiltersPRN = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.cmbMAr = new System.Windows.Forms.ComboBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.chkDrug = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPatient = new System.Windows.Forms.ComboBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblStatusToDisplay = new System.Windows.Forms.Label();
            this.tabDailyRxAnlysis = new System.Windows.Forms.TabControl();
            this.tabpageDetails = new System.Windows.Forms.TabPage();
            this.btnQuickRefill = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnFillRefill = new System.Windows.Forms.Button();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.tabPageSumary = new System.Windows.Forms.TabPage();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnFax = new System.Windows.Forms.Button();
            this.BtnRefill = new System.Windows.Forms.Button();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.tabPageRequireRefillRequest = new System.Windows.Forms.TabPage();
            this.btnRequireUnsellect = new System.Windows.Forms.Button();
            this.btnRequireSelect = new System.Windows.Forms.Button();
            this.btnRequireCancel = new System.Windows.Forms.Button();
            this.dgvRequiredDetail = new System.Windows.Forms.DataGridView();
            this.btnRequiredFax = new System.Windows.Forms.Button();
            this.btnRequiredRefill = new System.Windows.Forms.Button();
            this.dgvRequiredSummary = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.dtpLastFill = new GARLADOR.Date();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            this.tabDailyRxAnlysis.SuspendLayout();
            this.tabpageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.tabPageSumary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabPageRequireRefillRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtDays);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label5);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbRefill);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblRefill);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbLTCName);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblNursingHome);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSendText);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPRN);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFiltersPRN);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintSummary);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbMAr);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkActive);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPatientType);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label3);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label2);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpLastFill);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPatient);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblStatusToDisplay);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(14, 3);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1103, 79);
            this.grpUnbilledPrescriptionLog.TabIndex = 77;
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(354, 53);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(65, 20);
            this.txtDays.TabIndex = 767564988;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(316, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 767564989;
            this.label5.Text = "Days";
            // 
            // cmbRefill
            // 
            this.cmbRefill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefill.DropDownWidth = 80;
            this.cmbRefill.FormattingEnabled = true;
            this.cmbRefill.Items.AddRange(new object[] {
            "All",
            ">= 1 Refill",
            "< 1 Refill"});
            this.cmbRefill.Location = new System.Drawing.Point(185, 2);
            this.cmbRefill.Name = "cmbRefill";
            this.cmbRefill.Size = new System.Drawing.Size(27, 21);
            this.cmbRefill.TabIndex = 767564986;
            this.cmbRefill.Visible = false;
            this.cmbRefill.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRefill.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRefill_KeyPress);
            // 
            // lblRefill
            // 
            this.lblRefill.AutoSize = true;
            this.lblRefill.Location = new System.Drawing.Point(185, 5);
            this.lblRefill.Name = "lblRefill";
            this.lblRefill.Size = new System.Drawing.Size(30, 13);
            this.lblRefill.TabIndex = 767564987;
            this.lblRefill.Text = "Refill";
            this.lblRefill.Visible = false;
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(845, 24);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(253, 21);
            this.cmbLTCName.TabIndex = 5;
            this.cmbLTCName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLTCName_KeyPress);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(812, 28);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564985;
            this.lblNursingHome.Text = "LTC";
            // 
            // btnSendText
            // 
            this.btnSendText.Location = new System.Drawing.Point(697, 50);
            this.btnSendText.Name = "btnSendText";
            this.btnSendText.Size = new System.Drawing.Size(103, 27);
            this.btnSendText.TabIndex = 12;
            this.btnSendText.Text = "&Send Text";
            this.toolTip1.SetToolTip(this.btnSendText, "Send Text\r\nAlt + t");
            this.btnSendText.UseVisualStyleBackColor = true;
            this.btnSendText.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSendText.Click += new System.EventHandler(this.btnSendText_Click);
            this.btnSendText.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSendText_KeyPress);
            this.btnSendText.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendText.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // cmbPRN
            // 
            this.cmbPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRN.FormattingEnabled = true;
            this.cmbPRN.Items.AddRange(new object[] {
            "All",
            "Non PRN",
            "Only PRN"});
            this.cmbPRN.Location = new System.Drawing.Point(203, 53);
            this.cmbPRN.Name = "cmbPRN";
            this.cmbPRN.Size = new System.Drawing.Size(105, 21);
            this.cmbPRN.TabIndex = 8;
            this.cmbPRN.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPRN.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPRN_KeyPress);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(925, 50);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(86, 27);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export In Excel \r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblFiltersPRN
            // 
            this.lblFiltersPRN.AutoSize = true;
            this.lblFiltersPRN.BackColor = System.Drawing.Color.Transparent;
            this.lblFiltersPRN.Location = new System.Drawing.Point(167, 57);
            this.lblFiltersPRN.Name = "lblFiltersPRN";
            this.lblFiltersPRN.Size = new System.Drawing.Size(30, 13);
            this.lblFiltersPRN.TabIndex = 767564984;
            this.lblFiltersPRN.Text = "PRN";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(580, 50);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(113, 27);
            this.btnGenReport.TabIndex = 11;
            this.btnGenReport.Text = "Gen&erate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(694, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Mar Type";
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(804, 50);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(117, 27);
            this.btnPrintSummary.TabIndex = 13;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // cmbMAr
            // 
            this.cmbMAr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMAr.DropDownWidth = 80;
            this.cmbMAr.FormattingEnabled = true;
            this.cmbMAr.Items.AddRange(new object[] {
            "All",
            "Mar Only",
            "Non Mar"});
            this.cmbMAr.Location = new System.Drawing.Point(751, 24);
            this.cmbMAr.Name = "cmbMAr";
            this.cmbMAr.Size = new System.Drawing.Size(58, 21);
            this.cmbMAr.TabIndex = 6;
            this.cmbMAr.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMAr.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMAr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMAr_KeyPress);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Location = new System.Drawing.Point(424, 55);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(72, 17);
            this.chkActive.TabIndex = 9;
            this.chkActive.Text = "Active Rx";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkActive_KeyPress);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(631, 24);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(59, 21);
            this.cmbPatientType.TabIndex = 4;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1015, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(559, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Patient Type";
            // 
            // chkDrug
            // 
            this.chkDrug.AutoSize = true;
            this.chkDrug.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDrug.Location = new System.Drawing.Point(498, 55);
            this.chkDrug.Name = "chkDrug";
            this.chkDrug.Size = new System.Drawing.Size(72, 17);
            this.chkDrug.TabIndex = 10;
            this.chkDrug.Text = "Narcotic :";
            this.chkDrug.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDrug.UseVisualStyleBackColor = true;
            this.chkDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDrug_KeyPress);
            this.chkDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(239, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(859, 12);
            this.progressBar1.TabIndex = 82;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 4);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(132, 15);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "REFILL REMINDER\r\n";
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.DropDownWidth = 120;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(37, 53);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(124, 21);
            this.cmbPlan.TabIndex = 7;
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Plan";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(299, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Last Fill";
            // 
            // cmbPatient
            // 
            this.cmbPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatient.DropDownWidth = 120;
            this.cmbPatient.FormattingEnabled = true;
            this.cmbPatient.ItemHeight = 13;
            this.cmbPatient.Items.AddRange(new object[] {
            "All",
            "Refill Reminder Only",
            "Auto Refill Rx",
            "Non-Auto Refill Rx"});
            this.cmbPatient.Location = new System.Drawing.Point(483, 24);
            this.cmbPatient.Name = "cmbPatient";
            this.cmbPatient.Size = new System.Drawing.Size(72, 21);
            this.cmbPatient.TabIndex = 3;
            this.cmbPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatient_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(182, 28);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(13, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "&&";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(4, 28);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(73, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "Ref Due B/W";
            // 
            // lblStatusToDisplay
            // 
            this.lblStatusToDisplay.AutoSize = true;
            this.lblStatusToDisplay.Location = new System.Drawing.Point(449, 28);
            this.lblStatusToDisplay.Name = "lblStatusToDisplay";
            this.lblStatusToDisplay.Size = new System.Drawing.Size(31, 13);
            this.lblStatusToDisplay.TabIndex = 37;
            this.lblStatusToDisplay.Text = "Type";
            // 
            // tabDailyRxAnlysis
            // 
            this.tabDailyRxAnlysis.Controls.Add(this.tabpageDetails);
            this.tabDailyRxAnlysis.Controls.Add(this.tabPageSumary);
            this.tabDailyRxAnlysis.Controls.Add(this.tabPageRequireRefillRequest);
            this.tabDailyRxAnlysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabDailyRxAnlysis.ItemSize = new System.Drawing.Size(250, 25);
            this.tabDailyRxAnlysis.Location = new System.Drawing.Point(13, 84);
            this.tabDailyRxAnlysis.Name = "tabDailyRxAnlysis";
            this.tabDailyRxAnlysis.SelectedIndex = 0;
            this.tabDailyRxAnlysis.Size = new System.Drawing.Size(1108, 537);
            this.tabDailyRxAnlysis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDailyRxAnlysis.TabIndex = 16;
            this.tabDailyRxAnlysis.TabStop = false;
            this.tabDailyRxAnlysis.SelectedIndexChanged += new System.EventHandler(this.tabDailyRxAnlysis_SelectedIndexChanged);
            // 
            // tabpageDetails
            // 
            this.tabpageDetails.Controls.Add(this.btnQuickRefill);
            this.tabpageDetails.Controls.Add(this.btnUnselectAll);
            this.tabpageDetails.Controls.Add(this.btnSelect);
            this.tabpageDetails.Controls.Add(this.btnEdit);
            this.tabpageDetails.Controls.Add(this.btnFillRefill);
            this.tabpageDetails.Controls.Add(this.dgvDetails);
            this.tabpageDetails.Location = new System.Drawing.Point(4, 29);
            this.tabpageDetails.Name = "tabpageDetails";
            this.tabpageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageDetails.Size = new System.Drawing.Size(1100, 504);
            this.tabpageDetails.TabIndex = 0;
            this.tabpageDetails.Text = "Refillable Now";
            this.tabpageDetails.UseVisualStyleBackColor = true;
            // 
            // btnQuickRefill
            // 
            this.btnQuickRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuickRefill.Location = new System.Drawing.Point(778, 474);
            this.btnQuickRefill.Name = "btnQuickRefill";
            this.btnQuickRefill.Size = new System.Drawing.Size(116, 27);
            this.btnQuickRefill.TabIndex = 21;
            this.btnQuickRefill.Text = "&Quick Refill";
            this.toolTip1.SetToolTip(this.btnQuickRefill, "Quick Refill\r\nAlt + Q");
            this.btnQuickRefill.UseVisualStyleBackColor = true;
            this.btnQuickRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnQuickRefill.Click += new System.EventHandler(this.btnQuickRefill_Click);
            this.btnQuickRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnQuickRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnQuickRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(343, 474);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(106, 27);
            this.btnUnselectAll.TabIndex = 18;
            this.btnUnselectAll.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselectAll, "Unselect All\r\nAlt + U");
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(206, 474);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(106, 27);
            this.btnSelect.TabIndex = 17;
            this.btnSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelect, "Select All NH\r\nAlt + S");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(480, 474);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(120, 27);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit \r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnFillRefill
            // 
            this.btnFillRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFillRefill.Location = new System.Drawing.Point(631, 474);
            this.btnFillRefill.Name = "btnFillRefill";
            this.btnFillRefill.Size = new System.Drawing.Size(116, 27);
            this.btnFillRefill.TabIndex = 20;
            this.btnFillRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.btnFillRefill, "Fill Refill\r\nAlt + R");
            this.btnFillRefill.UseVisualStyleBackColor = true;
            this.btnFillRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnFillRefill.Click += new System.EventHandler(this.btnFillRefill_Click);
            this.btnFillRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnFillRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnFillRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dgvDetails
            // 
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(1, 1);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(1098, 470);
            this.dgvDetails.TabIndex = 564251;
            this.dgvDetails.TabStop = false;
            this.dgvDetails.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetails_ColumnHeaderMouseClick);
            this.dgvDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetails_MouseClick);
            this.dgvDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellClick);
            // 
            // tabPageSumary
            // 
            this.tabPageSumary.Controls.Add(this.chkSelectAll);
            this.tabPageSumary.Controls.Add(this.btnFax);
            this.tabPageSumary.Controls.Add(this.BtnRefill);
            this.tabPageSumary.Controls.Add(this.dgvSummary);
            this.tabPageSumary.Location = new System.Drawing.Point(4, 29);
            this.tabPageSumary.Name = "tabPageSumary";
            this.tabPageSumary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSumary.Size = new System.Drawing.Size(1100, 504);
            this.tabPageSumary.TabIndex = 1;
            this.tabPageSumary.Text = "Require Refill Request";
            this.tabPageSumary.UseVisualStyleBackColor = true;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(532, 475);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(85, 21);
            this.chkSelectAll.TabIndex = 2;
            this.chkSelectAll.Text = "Select All";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFax.Location = new System.Drawing.Point(677, 472);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(120, 27);
            this.btnFax.TabIndex = 3;
            this.btnFax.Text = "&Fax";
            this.toolTip1.SetToolTip(this.btnFax, "Fax \r\nAlt + F");
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click);
            this.btnFax.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnFax.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // BtnRefill
            // 
            this.BtnRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnRefill.Location = new System.Drawing.Point(828, 472);
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.Size = new System.Drawing.Size(116, 27);
            this.BtnRefill.TabIndex = 4;
            this.BtnRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.BtnRefill, "Fill Refill\r\nAlt + R");
            this.BtnRefill.UseVisualStyleBackColor = true;
            this.BtnRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.BtnRefill.Click += new System.EventHandler(this.BtnRefill_Click);
            this.BtnRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.BtnRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.BtnRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(1, 2);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1099, 468);
            this.dgvSummary.TabIndex = 564252;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            this.dgvSummary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellClick);
            // 
            // tabPageRequireRefillRequest
            // 
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequireUnsellect);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequireSelect);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequireCancel);
            this.tabPageRequireRefillRequest.Controls.Add(this.dgvRequiredDetail);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequiredFax);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequiredRefill);
            this.tabPageRequireRefillRequest.Controls.Add(this.dgvRequiredSummary);
            this.tabPageRequireRefillRequest.Location = new System.Drawing.Point(4, 29);
            this.tabPageRequireRefillRequest.Name = "tabPageRequireRefillRequest";
            this.tabPageRequireRefillRequest.Size = new System.Drawing.Size(1100, 504);
            this.tabPageRequireRefillRequest.TabIndex = 2;
            this.tabPageRequireRefillRequest.Text = "Require Refill Request Summary";
            this.tabPageRequireRefillRequest.UseVisualStyleBackColor = true;
            // 
            // btnRequireUnsellect
            // 
            this.btnRequireUnsellect.Location = new System.Drawing.Point(360, 468);
            this.btnRequireUnsellect.Name = "btnRequireUnsellect";
            this.btnRequireUnsellect.Size = new System.Drawing.Size(106, 27);
            this.btnRequireUnsellect.TabIndex = 767564932;
            this.btnRequireUnsellect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnRequireUnsellect, "Unselect All\r\nAlt + U");
            this.btnRequireUnsellect.UseVisualStyleBackColor = true;
            this.btnRequireUnsellect.Visible = false;
            this.btnRequireUnsellect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRequireUnsellect.Click += new System.EventHandler(this.btnUnsellect_Click);
            this.btnRequireUnsellect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequireUnsellect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequireUnsellect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnRequireSelect
            // 
            this.btnRequireSelect.Location = new System.Drawing.Point(223, 468);
            this.btnRequireSelect.Name = "btnRequireSelect";
            this.btnRequireSelect.Size = new System.Drawing.Size(106, 27);
            this.btnRequireSelect.TabIndex = 767564931;
            this.btnRequireSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnRequireSelect, "Select All NH\r\nAlt + S");
            this.btnRequireSelect.UseVisualStyleBackColor = true;
            this.btnRequireSelect.Visible = false;
            this.btnRequireSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRequireSelect.Click += new System.EventHandler(this.btnRequireSelect_Click);
            this.btnRequireSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequireSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequireSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnRequireCancel
            // 
            this.btnRequireCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRequireCancel.Location = new System.Drawing.Point(783, 468);
            this.btnRequireCancel.Name = "btnRequireCancel";
            this.btnRequireCancel.Size = new System.Drawing.Size(107, 27);
            this.btnRequireCancel.TabIndex = 767564930;
            this.btnRequireCancel.Text = "Ba&ck";
            this.btnRequireCancel.UseVisualStyleBackColor = true;
            this.btnRequireCancel.Visible = false;
            this.btnRequireCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRequireCancel.Click += new System.EventHandler(this.btnRequireCancel_Click);
            this.btnRequireCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequireCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequireCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dgvRequiredDetail
            // 
            this.dgvRequiredDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRequiredDetail.Location = new System.Drawing.Point(4, 3);
            this.dgvRequiredDetail.Name = "dgvRequiredDetail";
            this.dgvRequiredDetail.Size = new System.Drawing.Size(1091, 459);
            this.dgvRequiredDetail.TabIndex = 767564929;
            this.dgvRequiredDetail.TabStop = false;
            this.dgvRequiredDetail.Visible = false;
            this.dgvRequiredDetail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequiredDetail_ColumnHeaderMouseClick);
            this.dgvRequiredDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequiredDetail_CellClick);
            // 
            // btnRequiredFax
            // 
            this.btnRequiredFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRequiredFax.Location = new System.Drawing.Point(494, 468);
            this.btnRequiredFax.Name = "btnRequiredFax";
            this.btnRequiredFax.Size = new System.Drawing.Size(120, 27);
            this.btnRequiredFax.TabIndex = 767564928;
            this.btnRequiredFax.Text = "&Fax";
            this.toolTip1.SetToolTip(this.btnRequiredFax, "Fax \r\nAlt + F");
            this.btnRequiredFax.UseVisualStyleBackColor = true;
            this.btnRequiredFax.Visible = false;
            this.btnRequiredFax.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRequiredFax.Click += new System.EventHandler(this.btnRequiredFax_Click);
            this.btnRequiredFax.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequiredFax.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequiredFax.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnRequiredRefill
            // 
            this.btnRequiredRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRequiredRefill.Location = new System.Drawing.Point(645, 468);
            this.btnRequiredRefill.Name = "btnRequiredRefill";
            this.btnRequiredRefill.Size = new System.Drawing.Size(116, 27);
            this.btnRequiredRefill.TabIndex = 767564927;
            this.btnRequiredRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.btnRequiredRefill, "Fill Refill\r\nAlt + R");
            this.btnRequiredRefill.UseVisualStyleBackColor = true;
            this.btnRequiredRefill.Visible = false;
            this.btnRequiredRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRequiredRefill.Click += new System.EventHandler(this.btnRequiredRefill_Click);
            this.btnRequiredRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequiredRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequiredRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dgvRequiredSummary
            // 
            this.dgvRequiredSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRequiredSummary.Location = new System.Drawing.Point(3, 2);
            this.dgvRequiredSummary.Name = "dgvRequiredSummary";
            this.dgvRequiredSummary.Size = new System.Drawing.Size(1093, 494);
            this.dgvRequiredSummary.TabIndex = 564253;
            this.dgvRequiredSummary.TabStop = false;
            this.dgvRequiredSummary.Visible = false;
            this.dgvRequiredSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequiredSummary_CellDoubleClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            this.printDocument2.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_EndPrint);
            // 
            // dtpLastFill
            // 
            this.dtpLastFill.CustomFormat = "yyyy-MM-dd";
            this.dtpLastFill.Direction = "right";
            this.dtpLastFill.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpLastFill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLastFill.Location = new System.Drawing.Point(344, 25);
            this.dtpLastFill.Name = "dtpLastFill";
            this.dtpLastFill.Size = new System.Drawing.Size(99, 18);
            this.dtpLastFill.TabIndex = 2;
            this.dtpLastFill.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            this.dtpLastFill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpLastFill_KeyPress);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(198, 25);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(80, 25);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // RefillReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1124, 634);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.tabDailyRxAnlysis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefillReminder";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RefillReminder";
            this.Load += new System.EventHandler(this.RefillReminder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RefillReminder_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            this.tabDailyRxAnlysis.ResumeLayout(false);
            this.tabpageDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.tabPageSumary.ResumeLayout(false);
            this.tabPageSumary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabPageRequireRefillRequest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private System.Windows.Forms.ComboBox cmbPatient;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblStatusToDisplay;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabDailyRxAnlysis;
        private System.Windows.Forms.TabPage tabpageDetails;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.TabPage tabPageSumary;
        private System.Windows.Forms.CheckBox chkDrug;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.Button BtnRefill;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnFillRefill;
        private System.Windows.Forms.Button btnQuickRefill;
        private Date dtpLastFill;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSendText;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.ComboBox cmbMAr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbPRN;
        private System.Windows.Forms.Label lblFiltersPRN;
        private System.Windows.Forms.TabPage tabPageRequireRefillRequest;
        private System.Windows.Forms.Button btnRequiredFax;
        private System.Windows.Forms.Button btnRequiredRefill;
        private System.Windows.Forms.DataGridView dgvRequiredSummary;
        private System.Windows.Forms.DataGridView dgvRequiredDetail;
        private System.Windows.Forms.Button btnRequireCancel;
        private System.Windows.Forms.Button btnRequireUnsellect;
        private System.Windows.Forms.Button btnRequireSelect;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbRefill;
        private System.Windows.Forms.Label lblRefill;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label5;
    }
}
