/*
 * Shows fax history in two tabs: an inbox of received faxes and an outbox of queued outgoing
 * faxes, each in its own grid. Both grids are loaded by getReport, which passes a date range, a
 * status, flags and an SQL filter fragment built from the patient-type and nursing-home combos to
 * GetAllFaxReport, then sets the tab caption to the row count. On load the status and nursing-home
 * combos are filled first, then a queue setting decides which tab opens. Clicking a row toggles
 * its Select cell; the buttons collect the checked IDs as a comma list, update Rx_FaxSentDetails
 * or Rx_FaxReceived one ID at a time, and call getReport again to refresh. Viewing a fax, linking
 * or sending manually opens another form through the ProcessRx parent, so this form only works
 * when hosted in one.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using BelmeRix.E_Fax;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Collections.Generic;

namespace BelmeRix.Reports
{
    public class FaxReport : Form
    {
        #region Controls

        private System.Windows.Forms.DataGridView dgvOutBox;
        private Button btnResend;
        private Button btnDelete;
        private TabControl tabFax;
        private TabPage tabFaxInbox;
        private TabPage tabFaxOutbox;
        private System.Windows.Forms.DataGridView dgvInbox;
        private Button btnDeleteInboxFax;
        private Button btnLinkRx;
        private Button btnUnselect;
        private Button btnSelectAll;
        private Panel grpMonthlyRxAnalysis;
        private CheckBox chkProcessed;
        private GARLADOR.Date dtpTo;
        private Label lblToDate;
        private GARLADOR.Date dtpFrom;
        private Label lblFromDate;
        private Button btnCancel;
        private Button btnGenReport;
        private Label lblHeader;
        private Panel panel1;
        private GARLADOR.Date dtpOutTo;
        private Label label1;
        private GARLADOR.Date dtpOutFrom;
        private Label label3;
        private Label label4;
        private ComboBox cmbStatus;
        private Button btnOutCancel;
        private Button btnOutGenrateReport;
        private Label label5;
        private CheckedComboBox ccbRxStatus;
        private Button BtnManualFax;
        private Button btnManFax;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single data-access object used by every getReport call, for both the inbox and the
        /// outbox queries, for the life of the form.
        /// </summary>
        private GARLADOR.BLL.Reports objreport = new GARLADOR.BLL.Reports();
        private CheckBox chkDelete;
        private ComboBox cmbNursingHome;
        private ComboBox cmbPatType;
        private Label label6;
        private Label label2;
        /// <summary>
        /// Holds the result of the most recent control lookup in obj_KeyDown_Enter or
        /// obj_KeyDown_Leave; each focus change overwrites it and it is read right after being set.
        /// </summary>
        Control[] Allctrls = null;

        /// <summary>
        /// Disposes the designer container when called from Dispose(true), then lets Form release
        /// its handle and child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Builds the layout and wires every event used below. The Inbox tab uses dtpFrom/dtpTo,
        /// chkProcessed and chkDelete; the Outbox tab uses dtpOutFrom/dtpOutTo, cmbStatus,
        /// cmbPatType and cmbNursingHome. cmbPatType holds "Select", "Retail" and "LTC", and
        /// getReport and cmbPatType_SelectedIndexChanged compare against this text, so renaming an
        /// item changes the filtering. btnLinkRx and ccbRxStatus start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvOutBox = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnResend = new System.Windows.Forms.Button();
            this.tabFax = new System.Windows.Forms.TabControl();
            this.tabFaxInbox = new System.Windows.Forms.TabPage();
            this.grpMonthlyRxAnalysis = new System.Windows.Forms.Panel();
            this.chkDelete = new System.Windows.Forms.CheckBox();
            this.btnDeleteInboxFax = new System.Windows.Forms.Button();
            this.BtnManualFax = new System.Windows.Forms.Button();
            this.btnLinkRx = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.chkProcessed = new System.Windows.Forms.CheckBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvInbox = new System.Windows.Forms.DataGridView();
            this.tabFaxOutbox = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPatType = new System.Windows.Forms.ComboBox();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.btnManFax = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.btnOutCancel = new System.Windows.Forms.Button();
            this.btnOutGenrateReport = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.ccbRxStatus = new GARLADOR.CheckedComboBox();
            this.dtpOutTo = new GARLADOR.Date();
            this.dtpOutFrom = new GARLADOR.Date();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutBox)).BeginInit();
            this.tabFax.SuspendLayout();
            this.tabFaxInbox.SuspendLayout();
            this.grpMonthlyRxAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).BeginInit();
            this.tabFaxOutbox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvOutBox
            // 
            this.dgvOutBox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOutBox.Location = new System.Drawing.Point(2, 64);
            this.dgvOutBox.Name = "dgvOutBox";
            this.dgvOutBox.Size = new System.Drawing.Size(1087, 514);
            this.dgvOutBox.TabIndex = 564255;
            this.dgvOutBox.TabStop = false;
            this.dgvOutBox.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOutBox_ColumnHeaderMouseClick);
            this.dgvOutBox.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(957, 31);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(65, 26);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "De&lete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnDelete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnResend
            // 
            this.btnResend.Location = new System.Drawing.Point(888, 31);
            this.btnResend.Name = "btnResend";
            this.btnResend.Size = new System.Drawing.Size(68, 26);
            this.btnResend.TabIndex = 6;
            this.btnResend.Text = "Re&send";
            this.btnResend.UseVisualStyleBackColor = true;
            this.btnResend.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnResend.Click += new System.EventHandler(this.btnResend_Click);
            this.btnResend.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnResend.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnResend.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // tabFax
            // 
            this.tabFax.Controls.Add(this.tabFaxInbox);
            this.tabFax.Controls.Add(this.tabFaxOutbox);
            this.tabFax.Location = new System.Drawing.Point(8, 3);
            this.tabFax.Name = "tabFax";
            this.tabFax.SelectedIndex = 0;
            this.tabFax.Size = new System.Drawing.Size(1104, 604);
            this.tabFax.TabIndex = 564257;
            this.tabFax.SelectedIndexChanged += new System.EventHandler(this.tabFax_SelectedIndexChanged);
            // 
            // tabFaxInbox
            // 
            this.tabFaxInbox.Controls.Add(this.grpMonthlyRxAnalysis);
            this.tabFaxInbox.Controls.Add(this.dgvInbox);
            this.tabFaxInbox.Location = new System.Drawing.Point(4, 22);
            this.tabFaxInbox.Name = "tabFaxInbox";
            this.tabFaxInbox.Padding = new System.Windows.Forms.Padding(3);
            this.tabFaxInbox.Size = new System.Drawing.Size(1096, 578);
            this.tabFaxInbox.TabIndex = 0;
            this.tabFaxInbox.Text = "Inbox";
            this.tabFaxInbox.UseVisualStyleBackColor = true;
            // 
            // grpMonthlyRxAnalysis
            // 
            this.grpMonthlyRxAnalysis.Controls.Add(this.chkDelete);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnDeleteInboxFax);
            this.grpMonthlyRxAnalysis.Controls.Add(this.BtnManualFax);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnLinkRx);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnUnselect);
            this.grpMonthlyRxAnalysis.Controls.Add(this.chkProcessed);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpTo);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnSelectAll);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblToDate);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpFrom);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblFromDate);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnCancel);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnGenReport);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblHeader);
            this.grpMonthlyRxAnalysis.Location = new System.Drawing.Point(0, 3);
            this.grpMonthlyRxAnalysis.Name = "grpMonthlyRxAnalysis";
            this.grpMonthlyRxAnalysis.Size = new System.Drawing.Size(1091, 59);
            this.grpMonthlyRxAnalysis.TabIndex = 564262;
            // 
            // chkDelete
            // 
            this.chkDelete.AutoSize = true;
            this.chkDelete.Location = new System.Drawing.Point(394, 34);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(83, 17);
            this.chkDelete.TabIndex = 4;
            this.chkDelete.Text = "Deleted Fax";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // btnDeleteInboxFax
            // 
            this.btnDeleteInboxFax.Location = new System.Drawing.Point(895, 27);
            this.btnDeleteInboxFax.Name = "btnDeleteInboxFax";
            this.btnDeleteInboxFax.Size = new System.Drawing.Size(97, 29);
            this.btnDeleteInboxFax.TabIndex = 9;
            this.btnDeleteInboxFax.Text = "Delete Fax";
            this.btnDeleteInboxFax.UseVisualStyleBackColor = true;
            this.btnDeleteInboxFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnDeleteInboxFax.Click += new System.EventHandler(this.btnDeleteInboxFax_Click);
            this.btnDeleteInboxFax.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnDeleteInboxFax.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDeleteInboxFax.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // BtnManualFax
            // 
            this.BtnManualFax.Location = new System.Drawing.Point(584, 27);
            this.BtnManualFax.Name = "BtnManualFax";
            this.BtnManualFax.Size = new System.Drawing.Size(116, 29);
            this.BtnManualFax.TabIndex = 6;
            this.BtnManualFax.Text = "Manual &Fax";
            this.BtnManualFax.UseVisualStyleBackColor = true;
            this.BtnManualFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.BtnManualFax.Click += new System.EventHandler(this.BtnManualFax_Click);
            this.BtnManualFax.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.BtnManualFax.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.BtnManualFax.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnLinkRx
            // 
            this.btnLinkRx.Location = new System.Drawing.Point(1011, 2);
            this.btnLinkRx.Name = "btnLinkRx";
            this.btnLinkRx.Size = new System.Drawing.Size(68, 21);
            this.btnLinkRx.TabIndex = 564259;
            this.btnLinkRx.Text = "Link &Rx";
            this.btnLinkRx.UseVisualStyleBackColor = true;
            this.btnLinkRx.Visible = false;
            this.btnLinkRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnLinkRx.Click += new System.EventHandler(this.btnLinkRx_Click);
            this.btnLinkRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnLinkRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnLinkRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(796, 27);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(96, 29);
            this.btnUnselect.TabIndex = 8;
            this.btnUnselect.Text = "Unsel &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // chkProcessed
            // 
            this.chkProcessed.AutoSize = true;
            this.chkProcessed.Location = new System.Drawing.Point(275, 34);
            this.chkProcessed.Name = "chkProcessed";
            this.chkProcessed.Size = new System.Drawing.Size(96, 17);
            this.chkProcessed.TabIndex = 3;
            this.chkProcessed.Text = "Processed Fax";
            this.chkProcessed.UseVisualStyleBackColor = true;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(704, 27);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(88, 29);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(143, 35);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 564262;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(8, 34);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 564260;
            this.lblFromDate.Text = "From";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(996, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 29);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(481, 27);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(100, 29);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(105, 17);
            this.lblHeader.TabIndex = 564253;
            this.lblHeader.Text = "E-Fax History";
            // 
            // dgvInbox
            // 
            this.dgvInbox.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInbox.Location = new System.Drawing.Point(3, 64);
            this.dgvInbox.Name = "dgvInbox";
            this.dgvInbox.Size = new System.Drawing.Size(1088, 513);
            this.dgvInbox.TabIndex = 564256;
            this.dgvInbox.TabStop = false;
            this.dgvInbox.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInbox_ColumnHeaderMouseClick);
            this.dgvInbox.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInbox_CellClick);
            // 
            // tabFaxOutbox
            // 
            this.tabFaxOutbox.Controls.Add(this.panel1);
            this.tabFaxOutbox.Controls.Add(this.dgvOutBox);
            this.tabFaxOutbox.Location = new System.Drawing.Point(4, 22);
            this.tabFaxOutbox.Name = "tabFaxOutbox";
            this.tabFaxOutbox.Padding = new System.Windows.Forms.Padding(3);
            this.tabFaxOutbox.Size = new System.Drawing.Size(1096, 578);
            this.tabFaxOutbox.TabIndex = 1;
            this.tabFaxOutbox.Text = "Outbox";
            this.tabFaxOutbox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbPatType);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.ccbRxStatus);
            this.panel1.Controls.Add(this.btnManFax);
            this.panel1.Controls.Add(this.dtpOutTo);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnResend);
            this.panel1.Controls.Add(this.dtpOutFrom);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbStatus);
            this.panel1.Controls.Add(this.btnOutCancel);
            this.panel1.Controls.Add(this.btnOutGenrateReport);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1087, 60);
            this.panel1.TabIndex = 564265;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(520, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 564267;
            this.label6.Text = "Nursing Home";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(387, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 564266;
            this.label2.Text = "Pat Type";
            // 
            // cmbPatType
            // 
            this.cmbPatType.DropDownHeight = 150;
            this.cmbPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatType.DropDownWidth = 160;
            this.cmbPatType.FormattingEnabled = true;
            this.cmbPatType.IntegralHeight = false;
            this.cmbPatType.Items.AddRange(new object[] {
            "Select",
            "Retail",
            "LTC"});
            this.cmbPatType.Location = new System.Drawing.Point(442, 34);
            this.cmbPatType.Name = "cmbPatType";
            this.cmbPatType.Size = new System.Drawing.Size(73, 21);
            this.cmbPatType.TabIndex = 564265;
            this.cmbPatType.SelectedIndexChanged += new System.EventHandler(this.cmbPatType_SelectedIndexChanged);
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownHeight = 150;
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 160;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.IntegralHeight = false;
            this.cmbNursingHome.Location = new System.Drawing.Point(599, 34);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(96, 21);
            this.cmbNursingHome.TabIndex = 564264;
            // 
            // btnManFax
            // 
            this.btnManFax.Location = new System.Drawing.Point(808, 31);
            this.btnManFax.Name = "btnManFax";
            this.btnManFax.Size = new System.Drawing.Size(79, 26);
            this.btnManFax.TabIndex = 5;
            this.btnManFax.Text = "Manual &Fax";
            this.btnManFax.UseVisualStyleBackColor = true;
            this.btnManFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnManFax.Click += new System.EventHandler(this.btnManFax_Click);
            this.btnManFax.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnManFax.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnManFax.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(130, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 13);
            this.label1.TabIndex = 564262;
            this.label1.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 564260;
            this.label3.Text = "From";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(238, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 564258;
            this.label4.Text = "Fax Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownHeight = 150;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.DropDownWidth = 160;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.IntegralHeight = false;
            this.cmbStatus.Location = new System.Drawing.Point(299, 33);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(84, 21);
            this.cmbStatus.TabIndex = 3;
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // btnOutCancel
            // 
            this.btnOutCancel.Location = new System.Drawing.Point(1023, 31);
            this.btnOutCancel.Name = "btnOutCancel";
            this.btnOutCancel.Size = new System.Drawing.Size(59, 26);
            this.btnOutCancel.TabIndex = 8;
            this.btnOutCancel.Text = "&Cancel";
            this.btnOutCancel.UseVisualStyleBackColor = true;
            this.btnOutCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnOutCancel.Click += new System.EventHandler(this.btnOutCancel_Click);
            this.btnOutCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnOutCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnOutCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // btnOutGenrateReport
            // 
            this.btnOutGenrateReport.Location = new System.Drawing.Point(698, 31);
            this.btnOutGenrateReport.Name = "btnOutGenrateReport";
            this.btnOutGenrateReport.Size = new System.Drawing.Size(109, 26);
            this.btnOutGenrateReport.TabIndex = 4;
            this.btnOutGenrateReport.Text = "&Generate Report";
            this.btnOutGenrateReport.UseVisualStyleBackColor = true;
            this.btnOutGenrateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnOutGenrateReport.Click += new System.EventHandler(this.btnOutGenrateReport_Click);
            this.btnOutGenrateReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnOutGenrateReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnOutGenrateReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 17);
            this.label5.TabIndex = 564253;
            this.label5.Text = "E-Fax History";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(169, 33);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 18);
            this.dtpTo.TabIndex = 2;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(43, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(95, 18);
            this.dtpFrom.TabIndex = 1;
            // 
            // ccbRxStatus
            // 
            this.ccbRxStatus.CheckOnClick = true;
            this.ccbRxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbRxStatus.DropDownHeight = 1;
            this.ccbRxStatus.FormattingEnabled = true;
            this.ccbRxStatus.IntegralHeight = false;
            this.ccbRxStatus.Location = new System.Drawing.Point(894, 4);
            this.ccbRxStatus.Name = "ccbRxStatus";
            this.ccbRxStatus.Size = new System.Drawing.Size(184, 21);
            this.ccbRxStatus.TabIndex = 564263;
            this.ccbRxStatus.ValueSeparator = ", ";
            this.ccbRxStatus.Visible = false;
            // 
            // dtpOutTo
            // 
            this.dtpOutTo.CustomFormat = "MM/dd/yyyy";
            this.dtpOutTo.Direction = "right";
            this.dtpOutTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpOutTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOutTo.Location = new System.Drawing.Point(155, 35);
            this.dtpOutTo.Name = "dtpOutTo";
            this.dtpOutTo.Size = new System.Drawing.Size(79, 18);
            this.dtpOutTo.TabIndex = 2;
            // 
            // dtpOutFrom
            // 
            this.dtpOutFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpOutFrom.Direction = "right";
            this.dtpOutFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpOutFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOutFrom.Location = new System.Drawing.Point(43, 34);
            this.dtpOutFrom.Name = "dtpOutFrom";
            this.dtpOutFrom.Size = new System.Drawing.Size(83, 18);
            this.dtpOutFrom.TabIndex = 1;
            // 
            // FaxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 621);
            this.Controls.Add(this.tabFax);
            this.Name = "FaxReport";
            this.Text = " b";
            this.Load += new System.EventHandler(this.FaxReport_Load);
            this.Enter += new System.EventHandler(this.FaxReport_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FaxReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutBox)).EndInit();
            this.tabFax.ResumeLayout(false);
            this.tabFaxInbox.ResumeLayout(false);
            this.grpMonthlyRxAnalysis.ResumeLayout(false);
            this.grpMonthlyRxAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).EndInit();
            this.tabFaxOutbox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #region Constructor
        public FaxReport()
        {
            // Must run before anything else, because every handler and the Load code reach into
            // the controls it creates.
            InitializeComponent();
            this.Tag = true;
        }
        #endregion

        /// <summary>
        /// Binds cmbNursingHome to the nursing-home table, with an extra "Select All" row at index
        /// 0 that getReport treats as no nursing-home filter.
        /// </summary>
        private void FillNursingHome()
        {
            try
            {
                DataTable dt = new DataTable();
                // Rows with Status 2 or 0 are left out, and the rest are sorted by name so the
                // list is alphabetical after the placeholder.
                dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!= '2' and [Status] != 0 order by nursing_homename");
                if (dt != null)
                {
                    // The placeholder is filled by column position (first column "0", second
                    // "Select All"), so it depends on the table listing RecordId and then
                    // Nursing_HomeName first.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select All";

                    // DataSource is set before DisplayMember/ValueMember; SelectedValue then
                    // returns RecordId, which getReport pastes into its filter.
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }

            }
            catch (Exception ex)
            {
                // When the query fails or returns null, the combo stays empty, and the later
                // SelectedIndex = 0 in Load throws into Load's catch.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSDispillMultiDose", "PopulateNursingHome", ex.Message, ex);
            }
        }
        #region Form Events

        /// <summary>
        /// Fills the lookups, loads both grids and picks the starting tab. The wait cursor is
        /// restored in finally, even on failure.
        /// </summary>
        private void FaxReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Inbox defaults to the last seven days: if CurrentDate is the 15th, From is the
                // 8th and To is the 15th. The outbox pickers keep their own initial values.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                // Must run before any cmbStatus.SelectedValue.ToString() below; until it runs
                // SelectedValue is null. After it, the value is "-1" (ALL).
                FillStatusCombo();
                FillNursingHome();
                // Must follow FillNursingHome: this raises cmbPatType_SelectedIndexChanged, which
                // sets cmbNursingHome.SelectedIndex = 0 and throws if that combo has no rows.
                // Index 0 ("Select") disables the nursing-home combo.
                cmbPatType.SelectedIndex = 0;
                cmbNursingHome.SelectedIndex = 0;
                // isnull makes a NULL setting read as 0. With no settings row at all, the else
                // branch below runs.
                DataTable dt = DB.GetData("select isnull(FaxQueue,0) as 'FaxQueue' from rx_queuesetting");
                if (dt.Rows.Count > 0)
                {
                    // A setting of "0" opens on the Inbox tab. Any other value loads the inbox
                    // first and opens on Outbox.
                    if (dt.Rows[0]["FaxQueue"].ToString().Trim() == "0")
                    {
                        // The outbox load passes the fixed list "0,1,2,3" instead of the combo
                        // value. In FillStatusCombo's mapping that is pending, sent, in progress
                        // and error, leaving out 4 (deleted).
                        getReport(dtpOutFrom.Value, dtpOutTo.Value, "0,1,2,3", chkProcessed.Checked, false, "GetOutBoxFaxReport", false);
                        getReport(dtpFrom.Value, dtpTo.Value, cmbStatus.SelectedValue.ToString(), chkProcessed.Checked, false, "GetInBoxFaxReport", false);
                        tabFax.SelectedIndex = 0;
                    }
                    else
                    {
                        // When one of the two queries returns null, getReport clears both grids,
                        // so whichever call runs second can blank the grid the first call filled.
                        getReport(dtpFrom.Value, dtpTo.Value, cmbStatus.SelectedValue.ToString(), chkProcessed.Checked, false, "GetInBoxFaxReport", false);
                        getReport(dtpOutFrom.Value, dtpOutTo.Value, "0,1,2,3", chkProcessed.Checked, false, "GetOutBoxFaxReport", false);
                        tabFax.SelectedIndex = 1;
                        // Set after both getReport calls, because each of them ends by focusing
                        // dtpFrom.
                        this.dtpOutFrom.Focus();
                        this.dtpOutFrom.Select();
                    }
                }
                else
                {
                    getReport(dtpOutFrom.Value, dtpOutTo.Value, "0,1,2,3", chkProcessed.Checked, false, "GetOutBoxFaxReport", false);
                    getReport(dtpFrom.Value, dtpTo.Value, cmbStatus.SelectedValue.ToString(), chkProcessed.Checked, false, "GetInBoxFaxReport", false);
                    tabFax.SelectedIndex = 0;
                    this.dtpFrom.Focus();
                    this.dtpFrom.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "SetDisplayColumnWidth", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds the status lookup in memory: -1 ALL, 0 PENDING, 1 SENT, 2 IN PROGRESS, 3 ERROR, 4
        /// DELETED. The RecordID value is what getReport receives as its status string.
        /// </summary>
        private void FillStatusCombo()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("RecordID", typeof(int)); dt.Columns.Add("Status", typeof(string));

            DataRow All = dt.NewRow();
            All["RecordID"] = "-1"; All["Status"] = "ALL";
            dt.Rows.InsertAt(All, 0);

            DataRow Pending = dt.NewRow();
            Pending["RecordID"] = "0"; Pending["Status"] = "PENDING";
            dt.Rows.InsertAt(Pending, 1);

            DataRow Sent = dt.NewRow();
            Sent["RecordID"] = "1"; Sent["Status"] = "SENT";
            dt.Rows.InsertAt(Sent, 2);

            DataRow InProgress = dt.NewRow();
            InProgress["RecordID"] = "2"; InProgress["Status"] = "IN PROGRESS";
            dt.Rows.InsertAt(InProgress, 3);

            DataRow Error = dt.NewRow();
            Error["RecordID"] = "3"; Error["Status"] = "ERROR";
            dt.Rows.InsertAt(Error, 4);

            DataRow Deleted = dt.NewRow();
            Deleted["RecordID"] = "4"; Deleted["Status"] = "DELETED";
            dt.Rows.InsertAt(Deleted, 5);

            cmbStatus.DataSource = dt;
            cmbStatus.ValueMember = "RecordID";
            cmbStatus.DisplayMember = "Status";
            cmbStatus.SelectedIndex = 0;

            cmbStatus.DataSource = dt;
            cmbStatus.ValueMember = "RecordID";
            cmbStatus.DisplayMember = "Status";
            cmbStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads one grid, chosen by function ("GetInBoxFaxReport" or "GetOutBoxFaxReport"), and
        /// sets that tab's caption to its row count. IsShowMsg controls whether an empty result is
        /// reported; it is true only for button-driven reloads. Errors are shown and logged, and
        /// focus always returns to dtpFrom.
        /// </summary>
        private void getReport(DateTime dateFrom, DateTime dateTo, string status, bool process, bool IsShowMsg, string function, bool IsDeleted)
        {
            try
            {
                DateTime FromDate = Convert.ToDateTime(dateFrom);
                DateTime ToDate = Convert.ToDateTime(dateTo);
                string custom = "";
                // The filter reads the Outbox-tab combos whichever grid is being loaded, so it
                // also narrows inbox queries.
                if (cmbPatType.Text.Trim().ToLower() == "ltc")
                {
                    if (cmbNursingHome.SelectedIndex > 0 && ClsGeneral.IsNumeric(cmbNursingHome.SelectedValue.ToString().Trim()))
                    {
                        // Applies only when a real nursing home is chosen (index above 0) and its
                        // value is numeric. For example, RecordId 12 gives " and
                        // isnull(Pat.nursingid,'0') = 12 ". With "Select All" nothing is added.
                        custom = " and isnull(Pat.nursingid,'0') = " + cmbNursingHome.SelectedValue.ToString() + " ";
                    }
                }
                else if (cmbPatType.Text.Trim().ToLower() == "Retail".ToLower())
                {
                    // Retail keeps patients with no nursing home (nursingid 0 or NULL). "Select"
                    // leaves custom empty, so no patient-type filter is applied.
                    custom = " and isnull(Pat.nursingid,'0') = 0";
                }

                // The date range is checked before any query runs. If From is a later day than To,
                // both grids and captions stay as they were.
                if (DateTime.Compare(FromDate.Date, ToDate.Date) > 0)
                {
                    v.MsgBox("From Date should not be greater than To Date");
                    return;
                }
                // The raw dateFrom/dateTo are passed, not the .Date values compared above, so any
                // time-of-day part goes through unchanged.
                DataSet ds = objreport.GetAllFaxReport(dateFrom, dateTo, status, process, function, IsDeleted, custom);
                if (ds != null)
                {
                    // Only the first table of the DataSet is used. A function name matching
                    // neither branch changes no grid.
                    if (function == "GetInBoxFaxReport")
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvInbox.DataSource = ds.Tables[0];
                            // Spaces pad the caption; for example, 25 rows gives "  Inbox (25)  ".
                            tabFax.TabPages[0].Text = "  Inbox (" + ds.Tables[0].Rows.Count.ToString() + ")  ";
                            // Column formatting runs only after a non-empty bind, because it looks
                            // up columns by name and those exist only once the grid is bound.
                            SetInBoxColumnWidth();
                        }
                        else
                        {
                            dgvInbox.DataSource = null; tabFax.TabPages[0].Text = "  Inbox (0)  ";
                        }
                        if (!(ds.Tables[0].Rows.Count > 0))
                        {
                            dgvInbox.DataSource = null; tabFax.TabPages[0].Text = "  Inbox (0)  ";
                            // On load IsShowMsg is false, so an empty result just shows "(0)"
                            // without a message box.
                            if (IsShowMsg) v.MsgBox("Record Not Found..!!");
                        }
                    }
                    else if (function == "GetOutBoxFaxReport")
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvOutBox.DataSource = ds.Tables[0];
                            tabFax.TabPages[1].Text = "  Outbox (" + ds.Tables[0].Rows.Count.ToString() + ")  ";
                            SetOutBoxColumnWidth();
                        }
                        else
                        {
                            dgvOutBox.DataSource = null;
                            tabFax.TabPages[1].Text = "  Outbox (0)  ";
                        }
                        if (!(ds.Tables[0].Rows.Count > 0))
                        {
                            dgvOutBox.DataSource = null;
                            tabFax.TabPages[1].Text = "  Outbox (0)  ";
                            if (IsShowMsg) v.MsgBox("Record Not Found..!!");
                        }
                    }
                }
                else
                {
                    // A null DataSet resets both grids and both captions, whichever function was
                    // asked for.
                    dgvInbox.DataSource = null;
                    dgvOutBox.DataSource = null;
                    tabFax.TabPages[0].Text = "  Inbox (0)  ";
                    tabFax.TabPages[1].Text = "  Outbox (0)  ";
                    if (IsShowMsg) v.MsgBox("Record Not Found..!!");
                }
                this.dtpFrom.Focus();
                this.dtpFrom.Select();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "getReport", ex.Message, ex);
            }
            finally
            {
                this.dtpFrom.Focus();
                this.dtpFrom.Select();
            }
        }

        /// <summary>
        /// Formats the outbox grid after each non-empty bind. A column name missing from the query
        /// result makes the indexer throw, which is caught and logged here.
        /// </summary>
        private void SetOutBoxColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvOutBox, true, "", "Auto,SNo,ViewFax,Select,ismultiple,RefReq");
                dgvOutBox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvOutBox.DefaultCellStyle.Font = new Font(dgvOutBox.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                // BatchID, File, RxID, Batch and ismultiple are hidden but still read: BatchID by
                // the resend and delete buttons, the others by the View click. They must stay in
                // the query result.
                dgvOutBox.Columns["BatchID"].Visible = false;
                dgvOutBox.Columns["File"].Visible = false;

                // SNo and Select become narrow, headerless columns; DgvSNoChangeColor and the
                // select-all buttons recolour these two cells to mark checked rows.
                dgvOutBox.Columns["SNo"].Width = 25; dgvOutBox.Columns["SNo"].HeaderText = "";
                dgvOutBox.Columns["Select"].Width = 20; dgvOutBox.Columns["Select"].HeaderText = "";

                dgvOutBox.Columns["Rx#"].Visible = false;
                dgvOutBox.Columns["Rx"].HeaderText = "Rx/Subject";
                dgvOutBox.Columns["RxID"].Visible = false;
                dgvOutBox.Columns["Batch"].Visible = false;
                dgvOutBox.Columns["Rx"].Width = 75;
                dgvOutBox.Columns["DrugName"].Width = 100; dgvOutBox.Columns["DrugName"].HeaderText = "Drug";
                dgvOutBox.Columns["Pname"].HeaderText = "Patient"; dgvOutBox.Columns["Pname"].Width = 100;
                dgvOutBox.Columns["PrescriberName"].Width = 100; dgvOutBox.Columns["PrescriberName"].HeaderText = "Prescriber";
                dgvOutBox.Columns["PrFax"].Width = 70; dgvOutBox.Columns["PrFax"].HeaderText = "Fax#";
                dgvOutBox.Columns["ismultiple"].Visible = false;
                dgvOutBox.Columns["Status"].Width = 75;
                dgvOutBox.Columns["JobID"].Width = 70;
                dgvOutBox.Columns["Date"].Width = 100; dgvOutBox.Columns["Date"].HeaderText = "Queued";
                dgvOutBox.Columns["Start"].Width = 100; dgvOutBox.Columns["Start"].HeaderText = "Started On";
                dgvOutBox.Columns["End"].Width = 100; dgvOutBox.Columns["End"].HeaderText = "Ended On";
                dgvOutBox.Columns["Auto"].Width = 50; dgvOutBox.Columns["Auto"].HeaderText = "AutoSent";
                dgvOutBox.Columns["ViewFax"].Width = 40; dgvOutBox.Columns["ViewFax"].HeaderText = "View";
                dgvOutBox.Columns["RefReq"].Width = 50;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Formats the inbox grid after a non-empty bind, in the same way as the outbox version.
        /// </summary>
        private void SetInBoxColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvInbox, true, "", "SNo,ViewFax,Select,Processed,NoOfPages,Deleted");
                dgvInbox.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvInbox.DefaultCellStyle.Font = new Font(dgvInbox.DefaultCellStyle.Font.FontFamily, 6.75f, System.Drawing.FontStyle.Regular);
                // RecordID and FileName are hidden but required: the delete, link and View
                // handlers read them by name.
                dgvInbox.Columns["RecordID"].Visible = false;
                dgvInbox.Columns["FileName"].Visible = false;

                dgvInbox.Columns["SNo"].Width = 30; dgvInbox.Columns["SNo"].HeaderText = "";
                dgvInbox.Columns["Select"].Width = 35; dgvInbox.Columns["Select"].HeaderText = "";

                dgvInbox.Columns["CallerID"].Width = 60;
                dgvInbox.Columns["CSID"].Width = 60;
                dgvInbox.Columns["NoOfPages"].Width = 50; dgvInbox.Columns["NoOfPages"].HeaderText = "Pages";
                dgvInbox.Columns["SenderName"].Width = 150;
                dgvInbox.Columns["SenderFaxNumber"].Width = 100;
                dgvInbox.Columns["Subject"].Width = 170;
                dgvInbox.Columns["Date"].Width = 120;
                dgvInbox.Columns["ProcessedRxS"].Width = 150;
                dgvInbox.Columns["Deleted"].Width = 50;
                dgvInbox.Columns["Processed"].Width = 60;
                dgvInbox.Columns["ViewFax"].Width = 40; dgvInbox.Columns["ViewFax"].HeaderText = "View";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "SetDisplayColumnWidth", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles outbox clicks. Clicks on the header row or row header (index -1) are ignored.
        /// </summary>
        private void dgvDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Every data-cell click flips the row's Select flag, including a click on
                    // View, so viewing a fax also checks or unchecks its row.
                    dgvOutBox.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvOutBox.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvOutBox.Columns[e.ColumnIndex].Name.ToLower() == "ViewFax".ToLower())
                    {
                        // Builds the file path from BarcodededRxPath plus "\FAX\" plus File; for
                        // example, File "a.tif" gives <BarcodededRxPath>\FAX\a.tif. The Rx, batch,
                        // prescriber and multiple-flag values go to the viewer along with it.
                        DisplayFaxDoument(GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\" + dgvOutBox.Rows[e.RowIndex].Cells["File"].Value.ToString(), dgvOutBox.Rows[e.RowIndex].Cells["RXID"].Value.ToString(), dgvOutBox.Rows[e.RowIndex].Cells["Batch"].Value.ToString(), dgvOutBox.Rows[e.RowIndex].Cells["prescriberName"].Value.ToString(), dgvOutBox.Rows[e.RowIndex].Cells["ismultiple"].Value.ToString());
                    }
                    DgvSNoChangeColor(dgvOutBox);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "dgvDetails_CellClick", ex.Message, ex);
            }
        }

        /// <summary>
        /// Recolours the SNo and Select cells of every row from its Select value. Checked rows get
        /// the marker colour as their selection-highlight colour; unchecked rows get the empty
        /// colour as their normal back colour.
        /// </summary>
        private void DgvSNoChangeColor(DataGridView dgv)
        {
            // Commits any pending cell edit first, so the Select values read below include the
            // click that just happened.
            dgv.EndEdit();
            foreach (DataGridViewRow dgvr in dgv.Rows)
            {
                if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                {
                    dgvr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            dgv.EndEdit();
        }

        /// <summary>
        /// Opens a sent fax image in ImageViewer inside the ProcessRx parent. If the parent is not
        /// a ProcessRx, the cast or the call throws.
        /// </summary>
        private void DisplayFaxDoument(string Filename, string rxid, string batch, string presciber, string Multiple)
        {
            // Existence is checked on the path as given, while the viewer receives the
            // ClsGeneral.LocalPath form of it.
            if (!File.Exists(Filename))
            {
                v.MsgBox("File Not Found..!!");
            }
            else
            {
                ImageViewer iv = new ImageViewer();
                iv.ImagePath = ClsGeneral.LocalPath(Filename);
                iv.FaxRecodID = "";
                iv.rxid = rxid;
                iv.batch = batch;
                iv.prescriber = presciber;
                iv.Multiple = Multiple;
                iv.Focus();
                (
                    ((ProcessRx)this.ParentForm))
                    .LoadForm(iv);
            }
        }

        #endregion

        #region Button Clicks

        /// <summary>
        /// Reloads the inbox with its date range, the status combo value and both checkboxes, and
        /// reports an empty result.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            bool isdelete = false;
            if (chkDelete.Checked) isdelete = true; else isdelete = false;
            getReport(dtpFrom.Value, dtpTo.Value, cmbStatus.SelectedValue.ToString(), chkProcessed.Checked, true, "GetInBoxFaxReport", isdelete);
        }

        #endregion

        #region Button Design

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's own Enabled state back to EnabledButton, so its look is reset to
        /// match whether it is enabled.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #region keydown event

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void FaxReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        #endregion
        #region KeyPress
        /// <summary>
        /// This is use to select from date field navigitaion by pressing enter
        /// Description:
        /// if key value == 13 then it will move cursor to To date
        /// and focus To date field.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }
        /// <summary>
        /// This is use to select type field navigitaion by pressing enter
        /// Description:
        /// if key value == 13 then it will move cursor to the Generate button
        /// and focus it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #endregion

        #region Button Events
        /// <summary>
        /// Puts checked outbox faxes back in the queue, one batch at a time.
        /// </summary>
        private void btnResend_Click(object sender, EventArgs e)
        {
            try
            {
                // GetCheckedDetail returns a comma-separated list of BatchID values from checked
                // rows; the split below relies on that format.
                string BatchIDs = ClsGeneral.GetCheckedDetail(dgvOutBox, "Select", "BatchID");
                if (BatchIDs.Trim() == "")
                { v.MsgBox("No Record Selected"); return; }
                string[] arrBatch = BatchIDs.Split(',');
                string BatchId;
                DataTable dt;
                for (int i = 0; i < arrBatch.Length; i++)
                {
                    BatchId = arrBatch[i];
                    // Blank or non-numeric entries are skipped, so only numeric IDs reach the SQL
                    // that follows.
                    if (BatchId.Trim() == "") continue;
                    if (!ClsGeneral.IsNumeric(BatchId.Trim())) continue;

                    // The lookup returns the batch's age in days, its Rx label and its status
                    // text. A batch with no row is skipped without any message.
                    dt = DB.GetData("Select DATEDIFF(day,CreatedDate,getdate()) as 'DateDiff', isnull(Batch,'') as 'Batch',case status when '4' then 'DELETED'  when '1' then 'SENT' when '2' then 'INPROGRESS' when '3' then 'ERROR' else 'PENDING' end as 'Status'  from Rx_FaxSentDetails where BatchID=" + BatchId);

                    if (dt.Rows.Count > 0)
                    {
                        // Faxes created within the last 10 days need confirmation. For example, a
                        // 4-day-old batch prompts and No skips it; a 15-day-old batch is requeued
                        // without asking.
                        if (Convert.ToInt32(dt.Rows[0]["DateDiff"]) <= 10)
                        {
                            if (v.MsgBoxWarningYesNo("Rx# '" + dt.Rows[0]["Batch"].ToString().Trim() + "'\r\nis already in Fax Queue with Status " + dt.Rows[0]["Status"].ToString() + ".\r\n\r\nwould you like to send this RX# again..?") == DialogResult.No) continue;
                        }
                        // Status 0 (PENDING) with IsDelted 0 and an empty jobid puts the batch
                        // back in the queue as new.
                        DB.GetData("update Rx_FaxSentDetails set status=0 , IsDelted=0, jobid='' where BatchID='" + BatchId.Trim() + "'");

                        // One confirmation message appears for each requeued batch.
                        v.MsgBox("Rx# " + dt.Rows[0]["Batch"].ToString().Trim() + " \r\n\r\n Sent to Fax Queue Successfully..!!");
                    }
                }
                // The refresh uses the status combo value and leaves IsShowMsg off, so an empty
                // outbox does not show a message.
                getReport(dtpOutFrom.Value, dtpOutTo.Value, cmbStatus.SelectedValue.ToString(), false, false, "GetOutBoxFaxReport", false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "btnResend_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Marks checked outbox faxes as deleted after one confirmation that covers all of them.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string BatchIDs = ClsGeneral.GetCheckedDetail(dgvOutBox, "Select", "BatchID");
                if (BatchIDs.Trim() == "")
                { v.MsgBox("No Record Selected"); return; }
                if (v.MsgBoxWarningYesNo("Do you want to delete fax from Queue ?") == DialogResult.No)
                {
                    this.Cursor = Cursors.Arrow; return;
                }
                this.Cursor = Cursors.WaitCursor;
                string[] arrBatch = BatchIDs.Split(',');
                string BatchId;
                for (int i = 0; i < arrBatch.Length; i++)
                {
                    BatchId = arrBatch[i];
                    if (BatchId.Trim() == "") continue;
                    if (!ClsGeneral.IsNumeric(BatchId.Trim())) continue;
                    // Status 4 shows as DELETED in the outbox.
                    DB.GetData("update Rx_FaxSentDetails set status=4,IsDelted=0 where BatchID='" + BatchId.Trim() + "'");

                }
                // The success message appears once, even if every entry was skipped.
                v.MsgBox("Fax Deleted successfully from Fax Queue..!!");
                getReport(dtpOutFrom.Value, dtpOutTo.Value, cmbStatus.SelectedValue.ToString(), false, false, "GetOutBoxFaxReport", false);
                // With no finally block, the cursor is restored both here and in the catch.
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "btnResend_Click", ex.Message, ex);
            }
        }

        /// <summary>
        /// Handles inbox clicks: it toggles the row's Select flag, and a click in the View column
        /// opens the fax for processing.
        /// </summary>
        private void dgvInbox_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvInbox.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvInbox.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvInbox.Columns[e.ColumnIndex].Name.ToLower() == "ViewFax".ToLower())
                    {
                        // An empty FileName and a missing file both show the same message and
                        // return early. The return skips DgvSNoChangeColor, so that row keeps its
                        // old colour until the next click.
                        string filename = dgvInbox.Rows[e.RowIndex].Cells["FileName"].Value.ToString().Trim();
                        if (filename.Trim() == "")
                        {
                            v.MsgBox("Fax Image Not Exist.");
                            btnGenReport.Focus(); btnGenReport.Select();
                            return;
                        }
                        // Incoming images live under BarcodededRxPath\FAX\IncomingFax; for
                        // example, "b.tif" gives <BarcodededRxPath>\FAX\IncomingFax\b.tif.
                        filename = GlobalData.GlobalVariables.BarcodededRxPath + "\\FAX\\IncomingFax\\" + filename;
                        if (!File.Exists(filename))
                        {
                            v.MsgBox("Fax Image Not Exist.");
                            btnGenReport.Focus(); btnGenReport.Select();
                            return;
                        }
                        // Only the row's RecordID reaches the next form; the path checked above is
                        // not passed on.
                        showFaxDetail(dgvInbox.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim(), "Rx_FaxReceived");
                    }
                    DgvSNoChangeColor(dgvInbox);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "dgvInbox_CellClick", ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// Checks every inbox row and paints its SNo and Select cells, without going through
        /// DgvSNoChangeColor. Focus then moves to Generate.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataGridViewRow dgvr in dgvInbox.Rows)
                {
                    dgvr.Cells["Select"].Value = true;
                    dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "btnSelectAll_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnGenReport.Focus(); btnGenReport.Select();
            }
        }

        /// <summary>
        /// Unchecks every inbox row and paints its marker cells with the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                foreach (DataGridViewRow dgvr in dgvInbox.Rows)
                {
                    dgvr.Cells["Select"].Value = false;
                    dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "btnUnselect_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnGenReport.Focus(); btnGenReport.Select();
            }
        }

        /// <summary>
        /// Sends the checked inbox record IDs to SaveRxFromFaxInbox. With several rows checked, the
        /// whole comma-joined string, such as "5,9", is passed as one value.
        /// </summary>
        private void btnLinkRx_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string RecordId = ClsGeneral.GetCheckedDetail(dgvInbox, "Select", "RecordID");
                if (RecordId.Trim() == "")
                {
                    v.MsgBox("Record not Selected..!!");
                    btnGenReport.Focus(); btnGenReport.Select();
                    return;
                }
                showFaxDetail(RecordId, "");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "btnLinkRx_Click", ex.Message, ex);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens SaveRxFromFaxInbox with the given ID inside the ProcessRx parent, which must be
        /// the host form.
        /// </summary>
        private void showFaxDetail(string SelectedRxID, string tableName)
        {
            SaveRxFromFaxInbox sr = new SaveRxFromFaxInbox();
            sr.FaxRecodID = SelectedRxID;
            (((ProcessRx)this.ParentForm)).LoadForm(sr);
        }

        /// <summary>
        /// Marks checked inbox faxes as deleted and reloads the inbox.
        /// </summary>
        private void btnDeleteInboxFax_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The confirmation appears before the selection check, so it shows even when
                // nothing is checked.
                if (v.MsgBoxWarningYesNo("Do you want to delete fax image..!!") == DialogResult.No)
                { this.Cursor = Cursors.Arrow; return; }

                string RecordId = ClsGeneral.GetCheckedDetail(dgvInbox, "Select", "RecordID");
                if (RecordId.Trim() == "")
                {
                    v.MsgBox("Record not Selected..!!");
                    btnGenReport.Focus(); btnGenReport.Select();
                    return;
                }
                string[] arrRecordIDs = RecordId.Split(',');
                string recordid;

                for (int i = 0; i < arrRecordIDs.Length; i++)
                {
                    recordid = arrRecordIDs[i];
                    if (recordid.Trim() == "") continue;
                    if ((recordid.Trim() != "" || recordid.Trim() != "0") && ClsGeneral.IsNumeric(recordid.Trim()))
                    {
                        try
                        {
                            // Sets IsDelete = 1 and keeps the row. Each update's errors are
                            // swallowed, so one failing ID does not stop the rest.
                            DB.GetData("update Rx_FaxReceived set IsDelete=1 where recordid=" + recordid);
                        }
                        catch { }
                    }
                }
                bool isdelete = false;
                if (chkDelete.Checked) isdelete = true; else isdelete = false;
                // The reload keeps the deleted-fax checkbox, so deleted rows drop out unless that
                // box is ticked. If nothing is left, "Record Not Found" is shown.
                getReport(dtpFrom.Value, dtpTo.Value, cmbStatus.SelectedValue.ToString(), chkProcessed.Checked, true, "GetInBoxFaxReport", isdelete);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message); Errorlog.WriteError("FaxReport", "btnDeleteInboxFax_Click", ex.Message, ex);
            }
            finally
            {
                // Runs on every exit, including the early returns, restoring the cursor and moving
                // focus to Generate.
                this.Cursor = Cursors.Arrow;
                btnGenReport.Focus(); btnGenReport.Select();
            }
        }

        private void FaxReport_Enter(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the outbox with the status chosen in the combo. Unlike on load, status "-1"
        /// (ALL) is passed as is.
        /// </summary>
        private void btnOutGenrateReport_Click(object sender, EventArgs e)
        {
            getReport(dtpOutFrom.Value, dtpOutTo.Value, cmbStatus.SelectedValue.ToString(), false, true, "GetOutBoxFaxReport", false);
        }

        private void btnOutCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the manual send form in the ProcessRx parent; btnManFax on the Outbox tab does the
        /// same.
        /// </summary>
        private void BtnManualFax_Click(object sender, EventArgs e)
        {
            ProcessRx processRx = (ProcessRx)this.ParentForm;
            processRx.LoadForm(new E_Fax.SendNewFaxManually());
        }

        private void btnManFax_Click(object sender, EventArgs e)
        {
            ProcessRx processRx = (ProcessRx)this.ParentForm;
            processRx.LoadForm(new E_Fax.SendNewFaxManually());
        }

        /// <summary>
        /// Moves focus to the first date picker of whichever tab is now showing.
        /// </summary>
        private void tabFax_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabFax.SelectedIndex == 1)
            {
                this.dtpOutFrom.Focus();
                this.dtpOutFrom.Select();
            }
            else
            {
                this.dtpFrom.Focus();
                this.dtpFrom.Select();
            }
        }

        /// <summary>
        /// Enables the nursing-home combo only for LTC and always resets it to "Select All", so a
        /// newly chosen type starts with no nursing-home filter.
        /// </summary>
        private void cmbPatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatType.Text.Trim().ToString().ToLower() == "ltc".ToLower())
            {
                cmbNursingHome.Enabled = true;
                cmbNursingHome.SelectedIndex = 0;
            }
            else
            {
                cmbNursingHome.Enabled = false;
                cmbNursingHome.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Any error from the sorting helper is ignored, so a header click cannot interrupt the
        /// user.
        /// </summary>
        private void dgvInbox_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInbox);
            }
            catch { }
        }
        private void dgvOutBox_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvOutBox);
            }
            catch { }
        }
        /// <summary>
        /// Finds the control by name anywhere in the form, takes the first match and applies the
        /// current-control highlight; Leave restores the normal colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

    }
}
