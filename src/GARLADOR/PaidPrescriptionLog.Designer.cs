namespace GARLADOR
{
	partial class PaidPrescriptionLog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblHeader = new System.Windows.Forms.Label();
			this.dtpTo = new Date();
			this.lblTo = new System.Windows.Forms.Label();
			this.dtpFrom = new Date();
			this.lblFrom = new System.Windows.Forms.Label();
			this.chkPaidByIns = new System.Windows.Forms.CheckBox();
			this.lblPlan = new System.Windows.Forms.Label();
			this.pnlDisplayInfo = new System.Windows.Forms.Panel();
			this.chkTransmitted = new System.Windows.Forms.CheckBox();
			this.chkPaidCash = new System.Windows.Forms.CheckBox();
			this.lblDisplay = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.cmbPlan = new System.Windows.Forms.ComboBox();
			this.btnPrintSummary = new System.Windows.Forms.Button();
			this.btnGenReport = new System.Windows.Forms.Button();
			this.tabPaidPrescriptionTab = new System.Windows.Forms.TabControl();
			this.Report = new System.Windows.Forms.TabPage();
			this.dgvReport = new System.Windows.Forms.DataGridView();
			this.Summary = new System.Windows.Forms.TabPage();
			this.dgvSummary = new System.Windows.Forms.DataGridView();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnExport = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printDocument2 = new System.Drawing.Printing.PrintDocument();
			this.pnlSummaryDetails = new System.Windows.Forms.Panel();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.lblAWP = new System.Windows.Forms.Label();
			this.lblNetProfit = new System.Windows.Forms.Label();
			this.lblRx = new System.Windows.Forms.Label();
			this.lblAcqCost = new System.Windows.Forms.Label();
			this.lblFee = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lblCopay = new System.Windows.Forms.Label();
			this.pnlDisplayInfo.SuspendLayout();
			this.grpUnbilledPrescriptionLog.SuspendLayout();
			this.tabPaidPrescriptionTab.SuspendLayout();
			this.Report.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
			this.Summary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
			this.pnlSummaryDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeader.Location = new System.Drawing.Point(4, 5);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(199, 17);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "PAID PRESCRIPTION LOG";
			// 
			// dtpTo
			// 
			this.dtpTo.CustomFormat = "yyyy-MM-dd";
			this.dtpTo.Direction = "right";
			this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTo.Location = new System.Drawing.Point(416, 6);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(103, 18);
			this.dtpTo.TabIndex = 1;
			this.dtpTo.Value = new System.DateTime(2011, 11, 23, 0, 0, 0, 0);
			this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(393, 9);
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
			this.dtpFrom.Location = new System.Drawing.Point(255, 6);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(103, 18);
			this.dtpFrom.TabIndex = 0;
			this.dtpFrom.Value = new System.DateTime(2011, 11, 23, 0, 0, 0, 0);
			this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSize = true;
			this.lblFrom.Location = new System.Drawing.Point(223, 9);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(30, 13);
			this.lblFrom.TabIndex = 39;
			this.lblFrom.Text = "From";
			// 
			// chkPaidByIns
			// 
			this.chkPaidByIns.AutoSize = true;
			this.chkPaidByIns.Location = new System.Drawing.Point(254, 2);
			this.chkPaidByIns.Name = "chkPaidByIns";
			this.chkPaidByIns.Size = new System.Drawing.Size(82, 17);
			this.chkPaidByIns.TabIndex = 2;
			this.chkPaidByIns.Text = "Paid- By Ins";
			this.chkPaidByIns.UseVisualStyleBackColor = true;
			this.chkPaidByIns.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.chkPaidByIns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPaidByIns_KeyPress);
			this.chkPaidByIns.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			// 
			// lblPlan
			// 
			this.lblPlan.AutoSize = true;
			this.lblPlan.Location = new System.Drawing.Point(537, 9);
			this.lblPlan.Name = "lblPlan";
			this.lblPlan.Size = new System.Drawing.Size(28, 13);
			this.lblPlan.TabIndex = 37;
			this.lblPlan.Text = "Plan";
			// 
			// pnlDisplayInfo
			// 
			this.pnlDisplayInfo.BackColor = System.Drawing.Color.White;
			this.pnlDisplayInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlDisplayInfo.Controls.Add(this.chkPaidByIns);
			this.pnlDisplayInfo.Controls.Add(this.chkTransmitted);
			this.pnlDisplayInfo.Controls.Add(this.chkPaidCash);
			this.pnlDisplayInfo.Controls.Add(this.lblDisplay);
			this.pnlDisplayInfo.Location = new System.Drawing.Point(722, 5);
			this.pnlDisplayInfo.Name = "pnlDisplayInfo";
			this.pnlDisplayInfo.Size = new System.Drawing.Size(350, 22);
			this.pnlDisplayInfo.TabIndex = 4;
			// 
			// chkTransmitted
			// 
			this.chkTransmitted.AutoSize = true;
			this.chkTransmitted.Location = new System.Drawing.Point(153, 1);
			this.chkTransmitted.Name = "chkTransmitted";
			this.chkTransmitted.Size = new System.Drawing.Size(81, 17);
			this.chkTransmitted.TabIndex = 1;
			this.chkTransmitted.Text = "Transmitted";
			this.chkTransmitted.UseVisualStyleBackColor = true;
			this.chkTransmitted.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.chkTransmitted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkTransmitted_KeyPress);
			this.chkTransmitted.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			// 
			// chkPaidCash
			// 
			this.chkPaidCash.AutoSize = true;
			this.chkPaidCash.Location = new System.Drawing.Point(62, 2);
			this.chkPaidCash.Name = "chkPaidCash";
			this.chkPaidCash.Size = new System.Drawing.Size(74, 17);
			this.chkPaidCash.TabIndex = 0;
			this.chkPaidCash.Text = "Paid Cash";
			this.chkPaidCash.UseVisualStyleBackColor = true;
			this.chkPaidCash.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.chkPaidCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPaidCash_KeyPress);
			this.chkPaidCash.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			// 
			// lblDisplay
			// 
			this.lblDisplay.AutoSize = true;
			this.lblDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisplay.Location = new System.Drawing.Point(-1, 3);
			this.lblDisplay.Name = "lblDisplay";
			this.lblDisplay.Size = new System.Drawing.Size(44, 13);
			this.lblDisplay.TabIndex = 41;
			this.lblDisplay.Text = "Display:";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(832, 57);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(130, 27);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "&Cancel";
			this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
			this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
			this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
			// 
			// grpUnbilledPrescriptionLog
			// 
			this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.pnlDisplayInfo);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpTo);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFrom);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
			this.grpUnbilledPrescriptionLog.Controls.Add(this.lblPlan);
			this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(13, 5);
			this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
			this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1085, 46);
			this.grpUnbilledPrescriptionLog.TabIndex = 73;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(7, 30);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(1065, 12);
			this.progressBar1.TabIndex = 83;
			this.progressBar1.Visible = false;
			// 
			// cmbPlan
			// 
			this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPlan.FormattingEnabled = true;
			this.cmbPlan.Location = new System.Drawing.Point(569, 6);
			this.cmbPlan.Name = "cmbPlan";
			this.cmbPlan.Size = new System.Drawing.Size(148, 21);
			this.cmbPlan.TabIndex = 2;
			this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
			this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
			this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
			// 
			// btnPrintSummary
			// 
			this.btnPrintSummary.Location = new System.Drawing.Point(557, 57);
			this.btnPrintSummary.Name = "btnPrintSummary";
			this.btnPrintSummary.Size = new System.Drawing.Size(130, 27);
			this.btnPrintSummary.TabIndex = 1;
			this.btnPrintSummary.Text = "&Print Summary";
			this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
			this.btnPrintSummary.UseVisualStyleBackColor = true;
			this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
			this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
			this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
			this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
			this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
			// 
			// btnGenReport
			// 
			this.btnGenReport.Location = new System.Drawing.Point(420, 57);
			this.btnGenReport.Name = "btnGenReport";
			this.btnGenReport.Size = new System.Drawing.Size(130, 27);
			this.btnGenReport.TabIndex = 0;
			this.btnGenReport.Text = "&Generate Report";
			this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
			this.btnGenReport.UseVisualStyleBackColor = true;
			this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
			this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
			this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
			this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
			this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
			// 
			// tabPaidPrescriptionTab
			// 
			this.tabPaidPrescriptionTab.Controls.Add(this.Report);
			this.tabPaidPrescriptionTab.Controls.Add(this.Summary);
			this.tabPaidPrescriptionTab.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPaidPrescriptionTab.ItemSize = new System.Drawing.Size(200, 25);
			this.tabPaidPrescriptionTab.Location = new System.Drawing.Point(12, 58);
			this.tabPaidPrescriptionTab.Name = "tabPaidPrescriptionTab";
			this.tabPaidPrescriptionTab.SelectedIndex = 0;
			this.tabPaidPrescriptionTab.Size = new System.Drawing.Size(1085, 501);
			this.tabPaidPrescriptionTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabPaidPrescriptionTab.TabIndex = 76;
			this.tabPaidPrescriptionTab.TabStop = false;
			this.tabPaidPrescriptionTab.SelectedIndexChanged += new System.EventHandler(this.tabPaidPrescriptionTab_SelectedIndexChanged);
			// 
			// Report
			// 
			this.Report.Controls.Add(this.dgvReport);
			this.Report.Location = new System.Drawing.Point(4, 29);
			this.Report.Name = "Report";
			this.Report.Padding = new System.Windows.Forms.Padding(3);
			this.Report.Size = new System.Drawing.Size(1077, 468);
			this.Report.TabIndex = 0;
			this.Report.Text = "Report";
			this.Report.UseVisualStyleBackColor = true;
			// 
			// dgvReport
			// 
			this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvReport.Location = new System.Drawing.Point(2, 2);
			this.dgvReport.Name = "dgvReport";
			this.dgvReport.Size = new System.Drawing.Size(1075, 460);
			this.dgvReport.TabIndex = 564250;
			this.dgvReport.TabStop = false;
			this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
			// 
			// Summary
			// 
			this.Summary.Controls.Add(this.dgvSummary);
			this.Summary.Location = new System.Drawing.Point(4, 29);
			this.Summary.Name = "Summary";
			this.Summary.Padding = new System.Windows.Forms.Padding(3);
			this.Summary.Size = new System.Drawing.Size(1077, 468);
			this.Summary.TabIndex = 1;
			this.Summary.Text = " Summary";
			this.Summary.UseVisualStyleBackColor = true;
			// 
			// dgvSummary
			// 
			this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSummary.Location = new System.Drawing.Point(2, 2);
			this.dgvSummary.Name = "dgvSummary";
			this.dgvSummary.Size = new System.Drawing.Size(1075, 461);
			this.dgvSummary.TabIndex = 564251;
			this.dgvSummary.TabStop = false;
			this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(694, 57);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(130, 27);
			this.btnExport.TabIndex = 2;
			this.btnExport.Text = "&Export";
			this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
			this.btnExport.UseVisualStyleBackColor = true;
			this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
			this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
			this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// printDocument2
			// 
			this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
			// 
			// pnlSummaryDetails
			// 
			this.pnlSummaryDetails.Controls.Add(this.label18);
			this.pnlSummaryDetails.Controls.Add(this.label19);
			this.pnlSummaryDetails.Controls.Add(this.label20);
			this.pnlSummaryDetails.Controls.Add(this.label21);
			this.pnlSummaryDetails.Controls.Add(this.label22);
			this.pnlSummaryDetails.Controls.Add(this.label23);
			this.pnlSummaryDetails.Controls.Add(this.label24);
			this.pnlSummaryDetails.Controls.Add(this.label25);
			this.pnlSummaryDetails.Controls.Add(this.lblAWP);
			this.pnlSummaryDetails.Controls.Add(this.lblNetProfit);
			this.pnlSummaryDetails.Controls.Add(this.lblRx);
			this.pnlSummaryDetails.Controls.Add(this.lblAcqCost);
			this.pnlSummaryDetails.Controls.Add(this.lblFee);
			this.pnlSummaryDetails.Controls.Add(this.lblTotal);
			this.pnlSummaryDetails.Controls.Add(this.lblCopay);
			this.pnlSummaryDetails.Location = new System.Drawing.Point(12, 560);
			this.pnlSummaryDetails.Name = "pnlSummaryDetails";
			this.pnlSummaryDetails.Size = new System.Drawing.Size(1083, 31);
			this.pnlSummaryDetails.TabIndex = 564310;
			this.pnlSummaryDetails.Visible = false;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label18.Location = new System.Drawing.Point(5, 9);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(48, 13);
			this.label18.TabIndex = 564266;
			this.label18.Text = "Totals :";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.ForeColor = System.Drawing.Color.Navy;
			this.label19.Location = new System.Drawing.Point(783, 8);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(56, 13);
			this.label19.TabIndex = 564265;
			this.label19.Text = "Net Profit :";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = System.Drawing.Color.Navy;
			this.label20.Location = new System.Drawing.Point(604, 8);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(55, 13);
			this.label20.TabIndex = 564264;
			this.label20.Text = "Acq Cost :";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.ForeColor = System.Drawing.Color.Navy;
			this.label21.Location = new System.Drawing.Point(473, 8);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(35, 13);
			this.label21.TabIndex = 564263;
			this.label21.Text = "Total :";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.ForeColor = System.Drawing.Color.Navy;
			this.label22.Location = new System.Drawing.Point(300, 9);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(53, 13);
			this.label22.TabIndex = 564262;
			this.label22.Text = "Pat Paid :";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.ForeColor = System.Drawing.Color.Navy;
			this.label23.Location = new System.Drawing.Point(965, 9);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(31, 13);
			this.label23.TabIndex = 564261;
			this.label23.Text = "Fee :";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.ForeColor = System.Drawing.Color.Navy;
			this.label24.Location = new System.Drawing.Point(149, 8);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(51, 13);
			this.label24.TabIndex = 564260;
			this.label24.Text = "Ins Paid :";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.ForeColor = System.Drawing.Color.Navy;
			this.label25.Location = new System.Drawing.Point(60, 8);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(25, 13);
			this.label25.TabIndex = 564259;
			this.label25.Text = "Rx :";
			// 
			// lblAWP
			// 
			this.lblAWP.AutoSize = true;
			this.lblAWP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAWP.ForeColor = System.Drawing.Color.Navy;
			this.lblAWP.Location = new System.Drawing.Point(200, 8);
			this.lblAWP.Name = "lblAWP";
			this.lblAWP.Size = new System.Drawing.Size(30, 13);
			this.lblAWP.TabIndex = 564253;
			this.lblAWP.Text = "AWP";
			// 
			// lblNetProfit
			// 
			this.lblNetProfit.AutoSize = true;
			this.lblNetProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNetProfit.ForeColor = System.Drawing.Color.Navy;
			this.lblNetProfit.Location = new System.Drawing.Point(836, 8);
			this.lblNetProfit.Name = "lblNetProfit";
			this.lblNetProfit.Size = new System.Drawing.Size(50, 13);
			this.lblNetProfit.TabIndex = 564258;
			this.lblNetProfit.Text = "Net Profit";
			// 
			// lblRx
			// 
			this.lblRx.AutoSize = true;
			this.lblRx.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRx.ForeColor = System.Drawing.Color.Navy;
			this.lblRx.Location = new System.Drawing.Point(82, 8);
			this.lblRx.Name = "lblRx";
			this.lblRx.Size = new System.Drawing.Size(19, 13);
			this.lblRx.TabIndex = 564252;
			this.lblRx.Text = "Rx";
			// 
			// lblAcqCost
			// 
			this.lblAcqCost.AutoSize = true;
			this.lblAcqCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAcqCost.ForeColor = System.Drawing.Color.Navy;
			this.lblAcqCost.Location = new System.Drawing.Point(656, 8);
			this.lblAcqCost.Name = "lblAcqCost";
			this.lblAcqCost.Size = new System.Drawing.Size(49, 13);
			this.lblAcqCost.TabIndex = 564257;
			this.lblAcqCost.Text = "Acq Cost";
			// 
			// lblFee
			// 
			this.lblFee.AutoSize = true;
			this.lblFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFee.ForeColor = System.Drawing.Color.Navy;
			this.lblFee.Location = new System.Drawing.Point(993, 9);
			this.lblFee.Name = "lblFee";
			this.lblFee.Size = new System.Drawing.Size(25, 13);
			this.lblFee.TabIndex = 564254;
			this.lblFee.Text = "Fee";
			// 
			// lblTotal
			// 
			this.lblTotal.AutoSize = true;
			this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotal.ForeColor = System.Drawing.Color.Navy;
			this.lblTotal.Location = new System.Drawing.Point(505, 8);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(29, 13);
			this.lblTotal.TabIndex = 564256;
			this.lblTotal.Text = "Total";
			// 
			// lblCopay
			// 
			this.lblCopay.AutoSize = true;
			this.lblCopay.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCopay.ForeColor = System.Drawing.Color.Navy;
			this.lblCopay.Location = new System.Drawing.Point(352, 9);
			this.lblCopay.Name = "lblCopay";
			this.lblCopay.Size = new System.Drawing.Size(37, 13);
			this.lblCopay.TabIndex = 564255;
			this.lblCopay.Text = "Copay";
			// 
			// PaidPrescriptionLog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1104, 607);
			this.Controls.Add(this.pnlSummaryDetails);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnGenReport);
			this.Controls.Add(this.btnPrintSummary);
			this.Controls.Add(this.tabPaidPrescriptionTab);
			this.Controls.Add(this.grpUnbilledPrescriptionLog);
			this.Name = "PaidPrescriptionLog";
			this.Text = "PaidPrescriptionLog";
			this.Load += new System.EventHandler(this.PaidPrescriptionLog_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaidPrescriptionLog_KeyPress);
			this.pnlDisplayInfo.ResumeLayout(false);
			this.pnlDisplayInfo.PerformLayout();
			this.grpUnbilledPrescriptionLog.ResumeLayout(false);
			this.grpUnbilledPrescriptionLog.PerformLayout();
			this.tabPaidPrescriptionTab.ResumeLayout(false);
			this.Report.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
			this.Summary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
			this.pnlSummaryDetails.ResumeLayout(false);
			this.pnlSummaryDetails.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label lblHeader;
		private Date dtpTo;
		private System.Windows.Forms.Label lblTo;
		private Date dtpFrom;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.CheckBox chkPaidByIns;
		private System.Windows.Forms.Label lblPlan;
		private System.Windows.Forms.Panel pnlDisplayInfo;
		private System.Windows.Forms.CheckBox chkTransmitted;
		private System.Windows.Forms.CheckBox chkPaidCash;
		private System.Windows.Forms.Label lblDisplay;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
		private System.Windows.Forms.Button btnGenReport;
		private System.Windows.Forms.Button btnPrintSummary;
		private System.Windows.Forms.TabControl tabPaidPrescriptionTab;
		private System.Windows.Forms.TabPage Report;
		private System.Windows.Forms.TabPage Summary;
		private System.Windows.Forms.DataGridView dgvReport;
		private System.Windows.Forms.ComboBox cmbPlan;
		private System.Windows.Forms.DataGridView dgvSummary;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Drawing.Printing.PrintDocument printDocument2;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Panel pnlSummaryDetails;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label lblAWP;
		private System.Windows.Forms.Label lblNetProfit;
		private System.Windows.Forms.Label lblRx;
		private System.Windows.Forms.Label lblAcqCost;
		private System.Windows.Forms.Label lblFee;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Label lblCopay;
	}
}
