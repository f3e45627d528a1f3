namespace GARLADOR
{
    partial class ProfitReport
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
            this.lblDigCode = new System.Windows.Forms.Label();
            this.grpProfitReport = new System.Windows.Forms.Panel();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbChartType = new System.Windows.Forms.ComboBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lblRxNo = new System.Windows.Forms.Label();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.txtSearch1 = new GARLADOR.Controls.SearchCombo();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.txtSearch3 = new GARLADOR.Controls.SearchCombo();
            this.txtSearch2 = new GARLADOR.Controls.SearchCombo();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.tabpageGrid = new System.Windows.Forms.TabControl();
            this.tabPageSummary = new System.Windows.Forms.TabPage();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.tabPageDetails = new System.Windows.Forms.TabPage();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.tabPatientWise = new System.Windows.Forms.TabPage();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.tabLTCWise = new System.Windows.Forms.TabPage();
            this.dgvLtcWise = new System.Windows.Forms.DataGridView();
            this.tabChart = new System.Windows.Forms.TabPage();
            this.ChartViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblStatusToDisplay = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAWP = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.pnlTotal = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblInsPaid = new System.Windows.Forms.Label();
            this.lblNetProfit = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.lblNetCost = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.grpProfitReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            this.tabpageGrid.SuspendLayout();
            this.tabPageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabPageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.tabPatientWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            this.tabLTCWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLtcWise)).BeginInit();
            this.tabChart.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDigCode
            // 
            this.lblDigCode.AutoSize = true;
            this.lblDigCode.Location = new System.Drawing.Point(5, 35);
            this.lblDigCode.Name = "lblDigCode";
            this.lblDigCode.Size = new System.Drawing.Size(81, 13);
            this.lblDigCode.TabIndex = 91;
            this.lblDigCode.Text = "Diagnosis Code";
            this.lblDigCode.Visible = false;
            this.lblDigCode.Click += new System.EventHandler(this.lblDigCode_Click);
            // 
            // grpProfitReport
            // 
            this.grpProfitReport.Controls.Add(this.cmbPatientType);
            this.grpProfitReport.Controls.Add(this.label3);
            this.grpProfitReport.Controls.Add(this.progressBar1);
            this.grpProfitReport.Controls.Add(this.lblHeader);
            this.grpProfitReport.Controls.Add(this.cmbChartType);
            this.grpProfitReport.Controls.Add(this.btnGenReport);
            this.grpProfitReport.Controls.Add(this.btnPrintSummary);
            this.grpProfitReport.Controls.Add(this.btnCancel);
            this.grpProfitReport.Controls.Add(this.label1);
            this.grpProfitReport.Controls.Add(this.txt2);
            this.grpProfitReport.Controls.Add(this.lblDigCode);
            this.grpProfitReport.Controls.Add(this.lblRxNo);
            this.grpProfitReport.Controls.Add(this.txt1);
            this.grpProfitReport.Controls.Add(this.txtSearch1);
            this.grpProfitReport.Controls.Add(this.txtSearch3);
            this.grpProfitReport.Controls.Add(this.txtSearch2);
            this.grpProfitReport.Controls.Add(this.cmb1);
            this.grpProfitReport.Controls.Add(this.cmb2);
            this.grpProfitReport.Controls.Add(this.tabpageGrid);
            this.grpProfitReport.Controls.Add(this.lblPrescriber);
            this.grpProfitReport.Controls.Add(this.lblNursingHome);
            this.grpProfitReport.Controls.Add(this.lblPlan);
            this.grpProfitReport.Controls.Add(this.lblPatient);
            this.grpProfitReport.Controls.Add(this.dtpTo);
            this.grpProfitReport.Controls.Add(this.lblTo);
            this.grpProfitReport.Controls.Add(this.dtpFrom);
            this.grpProfitReport.Controls.Add(this.lblFrom);
            this.grpProfitReport.Controls.Add(this.lblStatusToDisplay);
            this.grpProfitReport.Location = new System.Drawing.Point(13, 5);
            this.grpProfitReport.Name = "grpProfitReport";
            this.grpProfitReport.Size = new System.Drawing.Size(1086, 532);
            this.grpProfitReport.TabIndex = 81;
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmbPatientType.Location = new System.Drawing.Point(551, 31);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(55, 21);
            this.cmbPatientType.TabIndex = 112;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            this.cmbPatientType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(479, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 113;
            this.label3.Text = "Patient Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 56);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1074, 12);
            this.progressBar1.TabIndex = 111;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(133, 17);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "PROFIT REPORT";
            // 
            // cmbChartType
            // 
            this.cmbChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChartType.FormattingEnabled = true;
            this.cmbChartType.Items.AddRange(new object[] {
            "Bar Chart",
            "Line Chart"});
            this.cmbChartType.Location = new System.Drawing.Point(930, 31);
            this.cmbChartType.Name = "cmbChartType";
            this.cmbChartType.Size = new System.Drawing.Size(149, 21);
            this.cmbChartType.TabIndex = 9;
            this.cmbChartType.SelectedIndexChanged += new System.EventHandler(this.cmbChartType_SelectedIndexChanged);
            this.cmbChartType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChartType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChartType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbChartType_KeyPress);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(668, 73);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(129, 26);
            this.btnGenReport.TabIndex = 10;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(806, 73);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(73, 26);
            this.btnPrintSummary.TabIndex = 11;
            this.btnPrintSummary.Text = "&Print ";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "\r\nPrint Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(889, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(81, 26);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(868, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 110;
            this.label1.Text = "Chart Type";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // txt2
            // 
            this.txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2.Location = new System.Drawing.Point(92, 31);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(31, 20);
            this.txt2.TabIndex = 5;
            this.txt2.Visible = false;
            this.txt2.TextChanged += new System.EventHandler(this.txt2_TextChanged);
            this.txt2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt2_KeyPress);
            this.txt2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblRxNo
            // 
            this.lblRxNo.AutoSize = true;
            this.lblRxNo.Location = new System.Drawing.Point(164, 35);
            this.lblRxNo.Name = "lblRxNo";
            this.lblRxNo.Size = new System.Drawing.Size(27, 13);
            this.lblRxNo.TabIndex = 109;
            this.lblRxNo.Text = "Rx#";
            this.lblRxNo.Click += new System.EventHandler(this.lblRxNo_Click);
            // 
            // txt1
            // 
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Location = new System.Drawing.Point(195, 31);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(80, 20);
            this.txt1.TabIndex = 6;
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt1_KeyPress);
            this.txt1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtSearch1
            // 
            this.txtSearch1.AllowThreading = 0;
            this.txtSearch1.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch1.CtrlType = "";
            this.txtSearch1.DatabaseName = "";
            this.txtSearch1.DirectSearch = true;
            this.txtSearch1.DisplayMember = "DrugName";
            this.txtSearch1.Filter = "";
            this.txtSearch1.HidenMember = "RecordID";
            this.txtSearch1.LoadProfileData = false;
            this.txtSearch1.Location = new System.Drawing.Point(422, 6);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Password = "";
            this.txtSearch1.Query = "";
            this.txtSearch1.QueryName = "";
            this.txtSearch1.SearchingMember = "DrugName,NDC_ProductId";
            this.txtSearch1.ServerName = "";
            this.txtSearch1.SetCtr = this.DgvsearchGrid;
            this.txtSearch1.Size = new System.Drawing.Size(230, 23);
            this.txtSearch1.TabIndex = 2;
            this.txtSearch1.Tag = "";
            this.txtSearch1.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch1.TotalRowAllowed = 10;
            this.txtSearch1.UserId = "";
            this.txtSearch1.ValueMember = "RecordId";
            this.txtSearch1.x = 50;
            this.txtSearch1.XMLFieldDisplay = "";
            this.txtSearch1.XmlFilePath = "";
            this.txtSearch1.y = 40;
            this.txtSearch1.Load += new System.EventHandler(this.txtSearch1_Load);
            this.txtSearch1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearch1.Enter += new System.EventHandler(this.txtSearch1_Enter);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(19, 93);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(921, 496);
            this.DgvsearchGrid.TabIndex = 753576771;
            // 
            // txtSearch3
            // 
            this.txtSearch3.AllowThreading = 0;
            this.txtSearch3.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch3.CtrlType = "";
            this.txtSearch3.DatabaseName = "";
            this.txtSearch3.DirectSearch = true;
            this.txtSearch3.DisplayMember = "Name";
            this.txtSearch3.Filter = "";
            this.txtSearch3.HidenMember = "RecordID";
            this.txtSearch3.LoadProfileData = false;
            this.txtSearch3.Location = new System.Drawing.Point(930, 6);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.Password = "";
            this.txtSearch3.Query = "";
            this.txtSearch3.QueryName = "";
            this.txtSearch3.SearchingMember = "";
            this.txtSearch3.ServerName = "";
            this.txtSearch3.SetCtr = this.DgvsearchGrid;
            this.txtSearch3.Size = new System.Drawing.Size(149, 23);
            this.txtSearch3.TabIndex = 4;
            this.txtSearch3.Tag = "";
            this.txtSearch3.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch3.TotalRowAllowed = 10;
            this.txtSearch3.UserId = "";
            this.txtSearch3.ValueMember = "RecordId";
            this.txtSearch3.x = 50;
            this.txtSearch3.XMLFieldDisplay = "";
            this.txtSearch3.XmlFilePath = "";
            this.txtSearch3.y = 40;
            this.txtSearch3.Load += new System.EventHandler(this.txtSearch3_Load);
            this.txtSearch3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearch3.Enter += new System.EventHandler(this.txtSearch3_Enter_1);
            // 
            // txtSearch2
            // 
            this.txtSearch2.AllowThreading = 0;
            this.txtSearch2.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch2.CtrlType = "";
            this.txtSearch2.DatabaseName = "";
            this.txtSearch2.DirectSearch = true;
            this.txtSearch2.DisplayMember = "PName";
            this.txtSearch2.Filter = "";
            this.txtSearch2.HidenMember = "RecordID,ChargeAccount";
            this.txtSearch2.LoadProfileData = false;
            this.txtSearch2.Location = new System.Drawing.Point(705, 6);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.Password = "";
            this.txtSearch2.Query = "";
            this.txtSearch2.QueryName = "";
            this.txtSearch2.SearchingMember = "";
            this.txtSearch2.ServerName = "";
            this.txtSearch2.SetCtr = this.DgvsearchGrid;
            this.txtSearch2.Size = new System.Drawing.Size(160, 23);
            this.txtSearch2.TabIndex = 3;
            this.txtSearch2.Tag = "";
            this.txtSearch2.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch2.TotalRowAllowed = 10;
            this.txtSearch2.UserId = "";
            this.txtSearch2.ValueMember = "RecordId";
            this.txtSearch2.x = 50;
            this.txtSearch2.XMLFieldDisplay = "";
            this.txtSearch2.XmlFilePath = "";
            this.txtSearch2.y = 40;
            this.txtSearch2.Load += new System.EventHandler(this.txtSearch2_Load);
            this.txtSearch2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSearch2.Enter += new System.EventHandler(this.txtSearch2_Enter_1);
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Location = new System.Drawing.Point(310, 31);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(165, 21);
            this.cmb1.TabIndex = 7;
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.cmb1_SelectedIndexChanged);
            this.cmb1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb1_KeyPress);
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.DropDownWidth = 250;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(647, 31);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(218, 21);
            this.cmb2.TabIndex = 8;
            this.cmb2.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            this.cmb2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb2_KeyPress);
            // 
            // tabpageGrid
            // 
            this.tabpageGrid.Controls.Add(this.tabPageSummary);
            this.tabpageGrid.Controls.Add(this.tabPageDetails);
            this.tabpageGrid.Controls.Add(this.tabPatientWise);
            this.tabpageGrid.Controls.Add(this.tabLTCWise);
            this.tabpageGrid.Controls.Add(this.tabChart);
            this.tabpageGrid.ItemSize = new System.Drawing.Size(130, 25);
            this.tabpageGrid.Location = new System.Drawing.Point(1, 72);
            this.tabpageGrid.Name = "tabpageGrid";
            this.tabpageGrid.SelectedIndex = 0;
            this.tabpageGrid.Size = new System.Drawing.Size(1084, 460);
            this.tabpageGrid.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabpageGrid.TabIndex = 108;
            this.tabpageGrid.TabStop = false;
            this.tabpageGrid.SelectedIndexChanged += new System.EventHandler(this.tabpageGrid_SelectedIndexChanged);
            // 
            // tabPageSummary
            // 
            this.tabPageSummary.Controls.Add(this.dgvSummary);
            this.tabPageSummary.Location = new System.Drawing.Point(4, 29);
            this.tabPageSummary.Name = "tabPageSummary";
            this.tabPageSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSummary.Size = new System.Drawing.Size(1076, 427);
            this.tabPageSummary.TabIndex = 1;
            this.tabPageSummary.Text = "SUMMARY";
            this.tabPageSummary.UseVisualStyleBackColor = true;
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.ColumnHeadersVisible = false;
            this.dgvSummary.Location = new System.Drawing.Point(0, 3);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1076, 421);
            this.dgvSummary.TabIndex = 1;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.Controls.Add(this.dgvReport);
            this.tabPageDetails.Location = new System.Drawing.Point(4, 29);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetails.Size = new System.Drawing.Size(1076, 427);
            this.tabPageDetails.TabIndex = 0;
            this.tabPageDetails.Text = "RX SUMMARY ";
            this.tabPageDetails.UseVisualStyleBackColor = true;
            // 
            // dgvReport
            // 
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(0, 1);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(1074, 430);
            this.dgvReport.TabIndex = 0;
            this.dgvReport.TabStop = false;
            this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            // 
            // tabPatientWise
            // 
            this.tabPatientWise.Controls.Add(this.dgvPatientWise);
            this.tabPatientWise.Location = new System.Drawing.Point(4, 29);
            this.tabPatientWise.Name = "tabPatientWise";
            this.tabPatientWise.Size = new System.Drawing.Size(1076, 427);
            this.tabPatientWise.TabIndex = 4;
            this.tabPatientWise.Text = "PATIENT SUMMARY ";
            this.tabPatientWise.UseVisualStyleBackColor = true;
            // 
            // dgvPatientWise
            // 
            this.dgvPatientWise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientWise.Location = new System.Drawing.Point(1, 0);
            this.dgvPatientWise.Name = "dgvPatientWise";
            this.dgvPatientWise.Size = new System.Drawing.Size(1074, 427);
            this.dgvPatientWise.TabIndex = 2;
            this.dgvPatientWise.TabStop = false;
            // 
            // tabLTCWise
            // 
            this.tabLTCWise.Controls.Add(this.dgvLtcWise);
            this.tabLTCWise.Location = new System.Drawing.Point(4, 29);
            this.tabLTCWise.Name = "tabLTCWise";
            this.tabLTCWise.Size = new System.Drawing.Size(1076, 427);
            this.tabLTCWise.TabIndex = 3;
            this.tabLTCWise.Text = "LTC SUMMARY";
            this.tabLTCWise.UseVisualStyleBackColor = true;
            // 
            // dgvLtcWise
            // 
            this.dgvLtcWise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLtcWise.Location = new System.Drawing.Point(0, 0);
            this.dgvLtcWise.Name = "dgvLtcWise";
            this.dgvLtcWise.Size = new System.Drawing.Size(1074, 427);
            this.dgvLtcWise.TabIndex = 1;
            this.dgvLtcWise.TabStop = false;
            // 
            // tabChart
            // 
            this.tabChart.Controls.Add(this.ChartViewer);
            this.tabChart.Location = new System.Drawing.Point(4, 29);
            this.tabChart.Name = "tabChart";
            this.tabChart.Size = new System.Drawing.Size(1076, 427);
            this.tabChart.TabIndex = 2;
            this.tabChart.Text = "CHART";
            this.tabChart.UseVisualStyleBackColor = true;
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
            this.ChartViewer.Size = new System.Drawing.Size(1076, 427);
            this.ChartViewer.TabIndex = 1;
            this.ChartViewer.ViewTimeSelectionFormula = "";
            // 
            // lblPrescriber
            // 
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Location = new System.Drawing.Point(871, 11);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Size = new System.Drawing.Size(54, 13);
            this.lblPrescriber.TabIndex = 105;
            this.lblPrescriber.Text = "Prescriber";
            this.lblPrescriber.Click += new System.EventHandler(this.lblPrescriber_Click);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(613, 35);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 102;
            this.lblNursingHome.Text = "LTC";
            this.lblNursingHome.Click += new System.EventHandler(this.lblNursingHome_Click);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(279, 35);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 88;
            this.lblPlan.Text = "Plan";
            this.lblPlan.Click += new System.EventHandler(this.lblPlan_Click);
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(658, 11);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 85;
            this.lblPatient.Text = "Patient";
            this.lblPatient.Click += new System.EventHandler(this.lblPatient_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(305, 6);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(80, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(281, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            this.lblTo.Click += new System.EventHandler(this.lblTo_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(194, 6);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(80, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(161, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            this.lblFrom.Click += new System.EventHandler(this.lblFrom_Click);
            // 
            // lblStatusToDisplay
            // 
            this.lblStatusToDisplay.AutoSize = true;
            this.lblStatusToDisplay.Location = new System.Drawing.Point(388, 11);
            this.lblStatusToDisplay.Name = "lblStatusToDisplay";
            this.lblStatusToDisplay.Size = new System.Drawing.Size(30, 13);
            this.lblStatusToDisplay.TabIndex = 37;
            this.lblStatusToDisplay.Text = "Drug";
            this.lblStatusToDisplay.Click += new System.EventHandler(this.lblStatusToDisplay_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(992, 78);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(85, 26);
            this.btnExport.TabIndex = 0;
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
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(335, 640);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 564261;
            this.label6.Text = "Fee :";
            this.label6.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(414, 640);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 564260;
            this.label5.Text = "AWP :";
            this.label5.Visible = false;
            // 
            // lblAWP
            // 
            this.lblAWP.AutoSize = true;
            this.lblAWP.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAWP.ForeColor = System.Drawing.Color.Navy;
            this.lblAWP.Location = new System.Drawing.Point(447, 640);
            this.lblAWP.Name = "lblAWP";
            this.lblAWP.Size = new System.Drawing.Size(30, 13);
            this.lblAWP.TabIndex = 564253;
            this.lblAWP.Text = "AWP";
            this.lblAWP.Visible = false;
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFee.ForeColor = System.Drawing.Color.Navy;
            this.lblFee.Location = new System.Drawing.Point(363, 640);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(25, 13);
            this.lblFee.TabIndex = 564254;
            this.lblFee.Text = "Fee";
            this.lblFee.Visible = false;
            // 
            // pnlTotal
            // 
            this.pnlTotal.Controls.Add(this.label18);
            this.pnlTotal.Controls.Add(this.label19);
            this.pnlTotal.Controls.Add(this.label20);
            this.pnlTotal.Controls.Add(this.label21);
            this.pnlTotal.Controls.Add(this.label22);
            this.pnlTotal.Controls.Add(this.label23);
            this.pnlTotal.Controls.Add(this.label24);
            this.pnlTotal.Controls.Add(this.label25);
            this.pnlTotal.Controls.Add(this.lblInsPaid);
            this.pnlTotal.Controls.Add(this.lblNetProfit);
            this.pnlTotal.Controls.Add(this.lblRx);
            this.pnlTotal.Controls.Add(this.lblAcqCost);
            this.pnlTotal.Controls.Add(this.lblNetCost);
            this.pnlTotal.Controls.Add(this.lblTotal);
            this.pnlTotal.Controls.Add(this.lblCopay);
            this.pnlTotal.Location = new System.Drawing.Point(12, 539);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(1087, 31);
            this.pnlTotal.TabIndex = 753576772;
            this.pnlTotal.Visible = false;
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
            this.label19.Location = new System.Drawing.Point(924, 9);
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
            this.label20.Location = new System.Drawing.Point(596, 8);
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
            this.label21.Location = new System.Drawing.Point(465, 8);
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
            this.label23.Location = new System.Drawing.Point(767, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 13);
            this.label23.TabIndex = 564261;
            this.label23.Text = "Net Cost :";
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
            // lblInsPaid
            // 
            this.lblInsPaid.AutoSize = true;
            this.lblInsPaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPaid.ForeColor = System.Drawing.Color.Navy;
            this.lblInsPaid.Location = new System.Drawing.Point(200, 8);
            this.lblInsPaid.Name = "lblInsPaid";
            this.lblInsPaid.Size = new System.Drawing.Size(45, 13);
            this.lblInsPaid.TabIndex = 564253;
            this.lblInsPaid.Text = "Ins Paid";
            // 
            // lblNetProfit
            // 
            this.lblNetProfit.AutoSize = true;
            this.lblNetProfit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetProfit.ForeColor = System.Drawing.Color.Navy;
            this.lblNetProfit.Location = new System.Drawing.Point(977, 9);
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
            this.lblAcqCost.Location = new System.Drawing.Point(648, 8);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Size = new System.Drawing.Size(49, 13);
            this.lblAcqCost.TabIndex = 564257;
            this.lblAcqCost.Text = "Acq Cost";
            // 
            // lblNetCost
            // 
            this.lblNetCost.AutoSize = true;
            this.lblNetCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetCost.ForeColor = System.Drawing.Color.Navy;
            this.lblNetCost.Location = new System.Drawing.Point(816, 10);
            this.lblNetCost.Name = "lblNetCost";
            this.lblNetCost.Size = new System.Drawing.Size(44, 13);
            this.lblNetCost.TabIndex = 564254;
            this.lblNetCost.Text = "NetCost";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblTotal.Location = new System.Drawing.Point(497, 8);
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
            // ProfitReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 579);
            this.Controls.Add(this.pnlTotal);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.grpProfitReport);
            this.Controls.Add(this.DgvsearchGrid);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblAWP);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblFee);
            this.Name = "ProfitReport";
            this.Text = " ";
            this.Load += new System.EventHandler(this.ProfitReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitReport_KeyDown);
            this.grpProfitReport.ResumeLayout(false);
            this.grpProfitReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            this.tabpageGrid.ResumeLayout(false);
            this.tabPageSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabPageDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.tabPatientWise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            this.tabLTCWise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLtcWise)).EndInit();
            this.tabChart.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDigCode;
        private System.Windows.Forms.Panel grpProfitReport;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Label lblPatient;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblStatusToDisplay;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Label lblPrescriber;
        private System.Windows.Forms.TabControl tabpageGrid;
        private System.Windows.Forms.TabPage tabPageDetails;
        private System.Windows.Forms.TabPage tabPageSummary;
        private System.Windows.Forms.Label lblRxNo;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.ComboBox cmb2;
        private GARLADOR.Controls.SearchCombo txtSearch1;
        private GARLADOR.Controls.SearchCombo txtSearch3;
        private GARLADOR.Controls.SearchCombo txtSearch2;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.DataGridView DgvsearchGrid;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.TabPage tabChart;
        private System.Windows.Forms.DataGridView dgvSummary;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer ChartViewer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbChartType;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblAWP;
        private System.Windows.Forms.Label lblFee;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel pnlTotal;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblInsPaid;
        private System.Windows.Forms.Label lblNetProfit;
        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.Label lblAcqCost;
        private System.Windows.Forms.Label lblNetCost;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblCopay;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabLTCWise;
        private System.Windows.Forms.DataGridView dgvLtcWise;
        private System.Windows.Forms.TabPage tabPatientWise;
        private System.Windows.Forms.DataGridView dgvPatientWise;
    }
}
