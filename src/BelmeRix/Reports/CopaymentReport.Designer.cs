namespace BelmeRix.Reports
{
    partial class CopaymentReport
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
            this.grpPatientUsageSummary = new System.Windows.Forms.Panel();
            this.chkCopayAlert = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLtc = new System.Windows.Forms.ComboBox();
            this.lblPatientType = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.chkPatient = new System.Windows.Forms.CheckBox();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.labChargeAcc = new System.Windows.Forms.Label();
            this.dgvPatientSearch = new System.Windows.Forms.DataGridView();
            this.cmbChargeAcc = new System.Windows.Forms.ComboBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.lblAllTotal = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCaRx = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpPatientUsageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPatientUsageSummary
            // 
            this.grpPatientUsageSummary.Controls.Add(this.chkCopayAlert);
            this.grpPatientUsageSummary.Controls.Add(this.label1);
            this.grpPatientUsageSummary.Controls.Add(this.cmbLtc);
            this.grpPatientUsageSummary.Controls.Add(this.lblPatientType);
            this.grpPatientUsageSummary.Controls.Add(this.cmbPatientType);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Controls.Add(this.txtAmount);
            this.grpPatientUsageSummary.Controls.Add(this.lblAmount);
            this.grpPatientUsageSummary.Controls.Add(this.chkPatient);
            this.grpPatientUsageSummary.Controls.Add(this.lblPatientName);
            this.grpPatientUsageSummary.Controls.Add(this.labChargeAcc);
            this.grpPatientUsageSummary.Controls.Add(this.txtPatienName);
            this.grpPatientUsageSummary.Controls.Add(this.cmbChargeAcc);
            this.grpPatientUsageSummary.Location = new System.Drawing.Point(12, 7);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new System.Drawing.Size(1091, 65);
            this.grpPatientUsageSummary.TabIndex = 86;
            // 
            // chkCopayAlert
            // 
            this.chkCopayAlert.AutoSize = true;
            this.chkCopayAlert.Location = new System.Drawing.Point(156, 40);
            this.chkCopayAlert.Name = "chkCopayAlert";
            this.chkCopayAlert.Size = new System.Drawing.Size(77, 17);
            this.chkCopayAlert.TabIndex = 7;
            this.chkCopayAlert.Text = "CopayAlert";
            this.chkCopayAlert.UseVisualStyleBackColor = true;
            this.chkCopayAlert.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkCopayAlert_KeyPress);
            this.chkCopayAlert.CheckedChanged += new System.EventHandler(this.chkCopayAlert_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(680, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "LTC";
            // 
            // cmbLtc
            // 
            this.cmbLtc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLtc.DropDownWidth = 250;
            this.cmbLtc.FormattingEnabled = true;
            this.cmbLtc.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmbLtc.Location = new System.Drawing.Point(712, 8);
            this.cmbLtc.Name = "cmbLtc";
            this.cmbLtc.Size = new System.Drawing.Size(97, 21);
            this.cmbLtc.TabIndex = 4;
            this.cmbLtc.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLtc.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLtc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLtc_KeyPress);
            // 
            // lblPatientType
            // 
            this.lblPatientType.AutoSize = true;
            this.lblPatientType.Location = new System.Drawing.Point(554, 12);
            this.lblPatientType.Name = "lblPatientType";
            this.lblPatientType.Size = new System.Drawing.Size(47, 13);
            this.lblPatientType.TabIndex = 99;
            this.lblPatientType.Text = "PatType";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(606, 8);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(68, 21);
            this.cmbPatientType.TabIndex = 3;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(365, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 25);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(600, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(104, 25);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(712, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(372, 12);
            this.progressBar1.TabIndex = 93;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(114, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Copay Tracker";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(239, 36);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(109, 25);
            this.btnGenReport.TabIndex = 8;
            this.btnGenReport.Text = "Get &Data";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(481, 36);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(102, 25);
            this.btnPrintSummary.TabIndex = 10;
            this.btnPrintSummary.Text = "&Print";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(982, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(102, 18);
            this.dtpTo.TabIndex = 6;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            this.dtpTo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(959, 12);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(851, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(102, 18);
            this.dtpFrom.TabIndex = 5;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.dtpFrom.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(815, 12);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(494, 8);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(55, 20);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(447, 11);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(43, 13);
            this.lblAmount.TabIndex = 96;
            this.lblAmount.Text = "Amount";
            // 
            // chkPatient
            // 
            this.chkPatient.AutoSize = true;
            this.chkPatient.Location = new System.Drawing.Point(379, 9);
            this.chkPatient.Name = "chkPatient";
            this.chkPatient.Size = new System.Drawing.Size(62, 17);
            this.chkPatient.TabIndex = 1;
            this.chkPatient.Text = "Patient ";
            this.chkPatient.UseVisualStyleBackColor = true;
            this.chkPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkPatient.CheckedChanged += new System.EventHandler(this.chkPatient_CheckedChanged);
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(161, 12);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(71, 13);
            this.lblPatientName.TabIndex = 91;
            this.lblPatientName.Text = "Patient Name";
            this.lblPatientName.Visible = false;
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(239, 8);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.dgvPatientSearch;
            this.txtPatienName.Size = new System.Drawing.Size(133, 21);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = ((short)(10));
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.Visible = false;
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            this.txtPatienName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtPatienName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatienName_KeyPress);
            this.txtPatienName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // labChargeAcc
            // 
            this.labChargeAcc.AutoSize = true;
            this.labChargeAcc.Location = new System.Drawing.Point(147, 12);
            this.labChargeAcc.Name = "labChargeAcc";
            this.labChargeAcc.Size = new System.Drawing.Size(84, 13);
            this.labChargeAcc.TabIndex = 94;
            this.labChargeAcc.Text = "Charge Account";
            // 
            // dgvPatientSearch
            // 
            this.dgvPatientSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientSearch.Location = new System.Drawing.Point(12, 66);
            this.dgvPatientSearch.Name = "dgvPatientSearch";
            this.dgvPatientSearch.Size = new System.Drawing.Size(921, 540);
            this.dgvPatientSearch.TabIndex = 89;
            this.dgvPatientSearch.TabStop = false;
            this.dgvPatientSearch.Visible = false;
            // 
            // cmbChargeAcc
            // 
            this.cmbChargeAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAcc.FormattingEnabled = true;
            this.cmbChargeAcc.Items.AddRange(new object[] {
            "Only Charge Account",
            "Non Charge Account",
            "Both"});
            this.cmbChargeAcc.Location = new System.Drawing.Point(239, 8);
            this.cmbChargeAcc.Name = "cmbChargeAcc";
            this.cmbChargeAcc.Size = new System.Drawing.Size(133, 21);
            this.cmbChargeAcc.TabIndex = 90;
            this.cmbChargeAcc.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChargeAcc.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChargeAcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbChargeAcc_KeyPress);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(12, 73);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1091, 472);
            this.dgvList.TabIndex = 88;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // grpTotal
            // 
            this.grpTotal.Controls.Add(this.lblAllTotal);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblCaRx);
            this.grpTotal.Controls.Add(this.lblCopay);
            this.grpTotal.Location = new System.Drawing.Point(12, 546);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1091, 38);
            this.grpTotal.TabIndex = 98;
            this.grpTotal.Visible = false;
            // 
            // lblAllTotal
            // 
            this.lblAllTotal.AutoSize = true;
            this.lblAllTotal.Location = new System.Drawing.Point(43, 13);
            this.lblAllTotal.Name = "lblAllTotal";
            this.lblAllTotal.Size = new System.Drawing.Size(54, 13);
            this.lblAllTotal.TabIndex = 3;
            this.lblAllTotal.Text = "All Total :-";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(972, 13);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "Total";
            // 
            // lblCaRx
            // 
            this.lblCaRx.AutoSize = true;
            this.lblCaRx.Location = new System.Drawing.Point(829, 13);
            this.lblCaRx.Name = "lblCaRx";
            this.lblCaRx.Size = new System.Drawing.Size(33, 13);
            this.lblCaRx.TabIndex = 1;
            this.lblCaRx.Text = "CaRx";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Location = new System.Drawing.Point(666, 13);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(37, 13);
            this.lblCopay.TabIndex = 0;
            this.lblCopay.Text = "Copay";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // CopaymentReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1158, 630);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.dgvPatientSearch);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Name = "CopaymentReport";
            this.Text = "CopaymentReport";
            this.Load += new System.EventHandler(this.CopaymentReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CopaymentReport_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpPatientUsageSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Label lblPatientName;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridView dgvPatientSearch;
        private System.Windows.Forms.Label labChargeAcc;
        private System.Windows.Forms.ComboBox cmbChargeAcc;
        private System.Windows.Forms.CheckBox chkPatient;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCaRx;
        private System.Windows.Forms.Label lblCopay;
        private System.Windows.Forms.Label lblAllTotal;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label lblPatientType;
        private System.Windows.Forms.ComboBox cmbLtc;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkCopayAlert;
    }
}
