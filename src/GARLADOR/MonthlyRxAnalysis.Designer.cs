namespace GARLADOR
{
    partial class MonthlyRxAnalysis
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
            this.cmbFromMonth = new System.Windows.Forms.ComboBox();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.txtfrom = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbToMonth = new System.Windows.Forms.ComboBox();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpMonthlyRxAnalysis = new System.Windows.Forms.Panel();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbChartType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.tabDailyRxAnlysis = new System.Windows.Forms.TabControl();
            this.Details = new System.Windows.Forms.TabPage();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.Summary = new System.Windows.Forms.TabPage();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.Chart = new System.Windows.Forms.TabPage();
            this.ChartViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.panel1 = new System.Windows.Forms.Panel();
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
            this.grpMonthlyRxAnalysis.SuspendLayout();
            this.tabDailyRxAnlysis.SuspendLayout();
            this.Details.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.Chart.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbFromMonth
            // 
            this.cmbFromMonth.FormattingEnabled = true;
            this.cmbFromMonth.Location = new System.Drawing.Point(820, 7);
            this.cmbFromMonth.Name = "cmbFromMonth";
            this.cmbFromMonth.Size = new System.Drawing.Size(85, 21);
            this.cmbFromMonth.TabIndex = 0;
            this.cmbFromMonth.Visible = false;
            // 
            // txtTo
            // 
            this.txtTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTo.Location = new System.Drawing.Point(866, 20);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(50, 20);
            this.txtTo.TabIndex = 3;
            this.txtTo.Visible = false;
            // 
            // txtfrom
            // 
            this.txtfrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtfrom.Location = new System.Drawing.Point(770, 17);
            this.txtfrom.Name = "txtfrom";
            this.txtfrom.Size = new System.Drawing.Size(50, 20);
            this.txtfrom.TabIndex = 1;
            this.txtfrom.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(188, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "MONTHLY RX ANALYSIS";
            // 
            // cmbToMonth
            // 
            this.cmbToMonth.FormattingEnabled = true;
            this.cmbToMonth.Location = new System.Drawing.Point(922, 20);
            this.cmbToMonth.Name = "cmbToMonth";
            this.cmbToMonth.Size = new System.Drawing.Size(85, 21);
            this.cmbToMonth.TabIndex = 2;
            this.cmbToMonth.Visible = false;
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(782, 45);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(97, 27);
            this.btnPrintSummary.TabIndex = 1;
            this.btnPrintSummary.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(984, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 27);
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
            // grpMonthlyRxAnalysis
            // 
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbSelect);
            this.grpMonthlyRxAnalysis.Controls.Add(this.progressBar1);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label2);
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbChartType);
            this.grpMonthlyRxAnalysis.Controls.Add(this.txtTo);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label1);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblHeader);
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbToMonth);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpTo);
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbFromMonth);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblTo);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpFrom);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblFrom);
            this.grpMonthlyRxAnalysis.Controls.Add(this.txtfrom);
            this.grpMonthlyRxAnalysis.Location = new System.Drawing.Point(13, 5);
            this.grpMonthlyRxAnalysis.Name = "grpMonthlyRxAnalysis";
            this.grpMonthlyRxAnalysis.Size = new System.Drawing.Size(1078, 34);
            this.grpMonthlyRxAnalysis.TabIndex = 77;
            // 
            // cmbSelect
            // 
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Items.AddRange(new object[] {
            "Select",
            "All Status",
            "Paid & Transmitted",
            "On Hold",
            "Profile Only"});
            this.cmbSelect.Location = new System.Drawing.Point(631, 7);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(119, 21);
            this.cmbSelect.TabIndex = 2;
            this.cmbSelect.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSelect.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSelect_KeyPress);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(954, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(115, 20);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(756, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 78;
            this.label2.Text = "Chart Type :";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.FormattingEnabled = true;
            this.cmbChartType.Items.AddRange(new object[] {
            "Bar Graph",
            "Line Graph"});
            this.cmbChartType.Location = new System.Drawing.Point(828, 7);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(119, 21);
            this.cmbChartType.TabIndex = 3;
            this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
            this.cmbChartType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChartType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChartType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbChartType_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(555, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Rx# Status :";
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpTo.CustomFormat = "MMMM";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(408, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpTo.RightToLeftLayout = true;
            this.dtpTo.ShowUpDown = true;
            this.dtpTo.Size = new System.Drawing.Size(142, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(381, 11);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To ";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowDrop = true;
            this.dtpFrom.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpFrom.Checked = false;
            this.dtpFrom.CustomFormat = "MMMM";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dtpFrom.Location = new System.Drawing.Point(234, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(142, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2013, 12, 31, 6, 34, 53, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(198, 11);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(619, 45);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(159, 27);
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
            // tabDailyRxAnlysis
            // 
            this.tabDailyRxAnlysis.Controls.Add(this.Details);
            this.tabDailyRxAnlysis.Controls.Add(this.Summary);
            this.tabDailyRxAnlysis.Controls.Add(this.Chart);
            this.tabDailyRxAnlysis.ItemSize = new System.Drawing.Size(200, 25);
            this.tabDailyRxAnlysis.Location = new System.Drawing.Point(13, 44);
            this.tabDailyRxAnlysis.Name = "tabDailyRxAnlysis";
            this.tabDailyRxAnlysis.SelectedIndex = 0;
            this.tabDailyRxAnlysis.Size = new System.Drawing.Size(1081, 514);
            this.tabDailyRxAnlysis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDailyRxAnlysis.TabIndex = 79;
            this.tabDailyRxAnlysis.TabStop = false;
            this.tabDailyRxAnlysis.SelectedIndexChanged += new System.EventHandler(this.tabDailyRxAnlysis_SelectedIndexChanged);
            // 
            // Details
            // 
            this.Details.Controls.Add(this.dgvDetails);
            this.Details.Location = new System.Drawing.Point(4, 29);
            this.Details.Name = "Details";
            this.Details.Padding = new System.Windows.Forms.Padding(3);
            this.Details.Size = new System.Drawing.Size(1073, 481);
            this.Details.TabIndex = 0;
            this.Details.Text = "Details";
            this.Details.UseVisualStyleBackColor = true;
            // 
            // dgvDetails
            // 
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(2, 4);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(1068, 471);
            this.dgvDetails.TabIndex = 564250;
            this.dgvDetails.TabStop = false;
            this.dgvDetails.Sorted += new System.EventHandler(this.dgvDetails_Sorted);
            this.dgvDetails.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetails_ColumnHeaderMouseClick);
            // 
            // Summary
            // 
            this.Summary.Controls.Add(this.dgvSummary);
            this.Summary.Location = new System.Drawing.Point(4, 29);
            this.Summary.Name = "Summary";
            this.Summary.Padding = new System.Windows.Forms.Padding(3);
            this.Summary.Size = new System.Drawing.Size(1073, 481);
            this.Summary.TabIndex = 1;
            this.Summary.Text = "Summary";
            this.Summary.UseVisualStyleBackColor = true;
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(2, 4);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1068, 474);
            this.dgvSummary.TabIndex = 564251;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // Chart
            // 
            this.Chart.Controls.Add(this.ChartViewer);
            this.Chart.Location = new System.Drawing.Point(4, 29);
            this.Chart.Name = "Chart";
            this.Chart.Size = new System.Drawing.Size(1073, 481);
            this.Chart.TabIndex = 2;
            this.Chart.Text = " Chart ";
            this.Chart.UseVisualStyleBackColor = true;
            // 
            // ChartViewer
            // 
            this.ChartViewer.ActiveViewIndex = -1;
            this.ChartViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChartViewer.DisplayGroupTree = false;
            this.ChartViewer.DisplayStatusBar = false;
            this.ChartViewer.DisplayToolbar = false;
            this.ChartViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChartViewer.EnableDrillDown = false;
            this.ChartViewer.Location = new System.Drawing.Point(0, 0);
            this.ChartViewer.Name = "ChartViewer";
            this.ChartViewer.SelectionFormula = "";
            this.ChartViewer.ShowCloseButton = false;
            this.ChartViewer.ShowExportButton = false;
            this.ChartViewer.ShowGotoPageButton = false;
            this.ChartViewer.ShowGroupTreeButton = false;
            this.ChartViewer.ShowPageNavigateButtons = false;
            this.ChartViewer.ShowPrintButton = false;
            this.ChartViewer.ShowRefreshButton = false;
            this.ChartViewer.ShowTextSearchButton = false;
            this.ChartViewer.ShowZoomButton = false;
            this.ChartViewer.Size = new System.Drawing.Size(1073, 481);
            this.ChartViewer.TabIndex = 0;
            this.ChartViewer.ViewTimeSelectionFormula = "";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(883, 45);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(97, 27);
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
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            this.printDocument2.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_EndPrint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.lblAWP);
            this.panel1.Controls.Add(this.lblNetProfit);
            this.panel1.Controls.Add(this.lblRx);
            this.panel1.Controls.Add(this.lblAcqCost);
            this.panel1.Controls.Add(this.lblFee);
            this.panel1.Controls.Add(this.lblTotal);
            this.panel1.Controls.Add(this.lblCopay);
            this.panel1.Location = new System.Drawing.Point(13, 564);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1081, 31);
            this.panel1.TabIndex = 564309;
            this.panel1.Visible = false;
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
            // MonthlyRxAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 607);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpMonthlyRxAnalysis);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrintSummary);
            this.Controls.Add(this.btnGenReport);
            this.Controls.Add(this.tabDailyRxAnlysis);
            this.Name = "MonthlyRxAnalysis";
            this.Text = "MonthlyRxAnalysis";
            this.Load += new System.EventHandler(this.MonthlyRxAnalysis_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MonthlyRxAnalysis_KeyDown);
            this.grpMonthlyRxAnalysis.ResumeLayout(false);
            this.grpMonthlyRxAnalysis.PerformLayout();
            this.tabDailyRxAnlysis.ResumeLayout(false);
            this.Details.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.Summary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.Chart.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbFromMonth;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel grpMonthlyRxAnalysis;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.TextBox txtfrom;
        private System.Windows.Forms.ComboBox cmbToMonth;
        private System.Windows.Forms.TabControl tabDailyRxAnlysis;
        private System.Windows.Forms.TabPage Details;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.TabPage Summary;
        private System.Windows.Forms.Label label1;
        private Date dtpTo;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.ComboBox cmbChartType;
        private System.Windows.Forms.Label label2;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TabPage Chart;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer ChartViewer;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbSelect;
        private System.Windows.Forms.Panel panel1;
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
