namespace BelmeRix.Reports
{
    partial class MissingRx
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
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnFax = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRefill = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpMonthlyRxAnalysis = new System.Windows.Forms.Panel();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.paClass = new System.Windows.Forms.Panel();
            this.chkDrug1 = new System.Windows.Forms.CheckBox();
            this.chkDrug3 = new System.Windows.Forms.CheckBox();
            this.chkDrug2 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbPRN = new System.Windows.Forms.ComboBox();
            this.lblFiltersPRN = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbMAr = new System.Windows.Forms.ComboBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dtpFrom = new GARLADOR.Date();
            this.dtpTo = new GARLADOR.Date();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.grpMonthlyRxAnalysis.SuspendLayout();
            this.paClass.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(272, 51);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(100, 25);
            this.btnGenReport.TabIndex = 7;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnGenReport_KeyPress);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(804, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnCancel_KeyPress);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // dgvDetails
            // 
            this.dgvDetails.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(21, 85);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(1076, 533);
            this.dgvDetails.TabIndex = 564251;
            this.dgvDetails.TabStop = false;
            this.dgvDetails.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetails_ColumnHeaderMouseClick);
            this.dgvDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellClick);
            this.dgvDetails.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDetails_DataError);
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFax.Location = new System.Drawing.Point(730, 51);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(69, 25);
            this.btnFax.TabIndex = 12;
            this.btnFax.Text = "&Fax";
            this.toolTip1.SetToolTip(this.btnFax, "Fax \r\nAlt + F");
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click);
            this.btnFax.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnFax_KeyPress);
            this.btnFax.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(564, 51);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(77, 25);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit \r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnEdit_KeyPress);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnRefill
            // 
            this.btnRefill.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefill.Location = new System.Drawing.Point(646, 51);
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.Size = new System.Drawing.Size(79, 25);
            this.btnRefill.TabIndex = 11;
            this.btnRefill.Text = "Re&fill";
            this.toolTip1.SetToolTip(this.btnRefill, "Edit \r\nAlt + E");
            this.btnRefill.UseVisualStyleBackColor = true;
            this.btnRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnRefill.Click += new System.EventHandler(this.btnRefill_Click);
            this.btnRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRefill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnRefill_KeyPress);
            this.btnRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(471, 51);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(88, 25);
            this.btnUnselectAll.TabIndex = 9;
            this.btnUnselectAll.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselectAll, "Unselect All\r\nAlt + U");
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselectAll.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnUnselectAll_KeyPress);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(377, 51);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(89, 25);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelect, "Select All NH\r\nAlt + S");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSelect_KeyPress);
            this.btnSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(9, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(94, 17);
            this.lblHeader.TabIndex = 564253;
            this.lblHeader.Text = "Missing Rx#";
            // 
            // grpMonthlyRxAnalysis
            // 
            this.grpMonthlyRxAnalysis.Controls.Add(this.txtDays);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label2);
            this.grpMonthlyRxAnalysis.Controls.Add(this.paClass);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label8);
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbPRN);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblFiltersPRN);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnUnselectAll);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnSelect);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnRefill);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnEdit);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnFax);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label6);
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbPatientType);
            this.grpMonthlyRxAnalysis.Controls.Add(this.progressBar1);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label3);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnPrint);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label1);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label4);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnCancel);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnGenReport);
            this.grpMonthlyRxAnalysis.Controls.Add(this.lblHeader);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label5);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpFrom);
            this.grpMonthlyRxAnalysis.Controls.Add(this.dtpTo);
            this.grpMonthlyRxAnalysis.Controls.Add(this.btnExport);
            this.grpMonthlyRxAnalysis.Controls.Add(this.label7);
            this.grpMonthlyRxAnalysis.Controls.Add(this.cmbMAr);
            this.grpMonthlyRxAnalysis.Location = new System.Drawing.Point(21, 5);
            this.grpMonthlyRxAnalysis.Name = "grpMonthlyRxAnalysis";
            this.grpMonthlyRxAnalysis.Size = new System.Drawing.Size(1076, 79);
            this.grpMonthlyRxAnalysis.TabIndex = 564254;
            // 
            // txtDays
            // 
            this.txtDays.Location = new System.Drawing.Point(760, 28);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(41, 20);
            this.txtDays.TabIndex = 5;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(830, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 17);
            this.label2.TabIndex = 564255;
            this.label2.Text = "__";
            this.label2.Visible = false;
            // 
            // paClass
            // 
            this.paClass.BackColor = System.Drawing.Color.White;
            this.paClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paClass.Controls.Add(this.chkDrug1);
            this.paClass.Controls.Add(this.chkDrug3);
            this.paClass.Controls.Add(this.chkDrug2);
            this.paClass.Location = new System.Drawing.Point(9, 51);
            this.paClass.Name = "paClass";
            this.paClass.Size = new System.Drawing.Size(258, 22);
            this.paClass.TabIndex = 6;
            // 
            // chkDrug1
            // 
            this.chkDrug1.AutoSize = true;
            this.chkDrug1.Location = new System.Drawing.Point(4, 2);
            this.chkDrug1.Name = "chkDrug1";
            this.chkDrug1.Size = new System.Drawing.Size(63, 17);
            this.chkDrug1.TabIndex = 0;
            this.chkDrug1.Text = "Regular";
            this.chkDrug1.UseVisualStyleBackColor = true;
            this.chkDrug1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDrug1_KeyPress);
            // 
            // chkDrug3
            // 
            this.chkDrug3.AutoSize = true;
            this.chkDrug3.Location = new System.Drawing.Point(152, 2);
            this.chkDrug3.Name = "chkDrug3";
            this.chkDrug3.Size = new System.Drawing.Size(76, 17);
            this.chkDrug3.TabIndex = 2;
            this.chkDrug3.Text = "Controlled ";
            this.chkDrug3.UseVisualStyleBackColor = true;
            this.chkDrug3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDrug3_KeyPress);
            // 
            // chkDrug2
            // 
            this.chkDrug2.AutoSize = true;
            this.chkDrug2.Location = new System.Drawing.Point(76, 2);
            this.chkDrug2.Name = "chkDrug2";
            this.chkDrug2.Size = new System.Drawing.Size(66, 17);
            this.chkDrug2.TabIndex = 1;
            this.chkDrug2.Text = "Narcotic";
            this.chkDrug2.UseVisualStyleBackColor = true;
            this.chkDrug2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDrug2_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(724, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 767564936;
            this.label8.Text = "Days";
            // 
            // cmbPRN
            // 
            this.cmbPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRN.FormattingEnabled = true;
            this.cmbPRN.Items.AddRange(new object[] {
            "All",
            "Non PRN",
            "Only PRN"});
            this.cmbPRN.Location = new System.Drawing.Point(635, 28);
            this.cmbPRN.Name = "cmbPRN";
            this.cmbPRN.Size = new System.Drawing.Size(84, 21);
            this.cmbPRN.TabIndex = 4;
            this.cmbPRN.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPRN.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPRN_KeyPress);
            // 
            // lblFiltersPRN
            // 
            this.lblFiltersPRN.AutoSize = true;
            this.lblFiltersPRN.BackColor = System.Drawing.Color.Transparent;
            this.lblFiltersPRN.Location = new System.Drawing.Point(601, 32);
            this.lblFiltersPRN.Name = "lblFiltersPRN";
            this.lblFiltersPRN.Size = new System.Drawing.Size(30, 13);
            this.lblFiltersPRN.TabIndex = 767564933;
            this.lblFiltersPRN.Text = "PRN";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(318, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 564260;
            this.label6.Text = "Patient Type";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Retail",
            "Ltc",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(392, 28);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(72, 21);
            this.cmbPatientType.TabIndex = 2;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(109, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(697, 9);
            this.progressBar1.TabIndex = 564256;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(830, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 17);
            this.label3.TabIndex = 564258;
            this.label3.Text = "--";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(873, 51);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(64, 25);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnPrint_KeyPress);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(816, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 17);
            this.label1.TabIndex = 564254;
            this.label1.Text = "--";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(172, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "To ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 39;
            this.label5.Text = "From";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(942, 51);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 25);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnExport_KeyPress);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(471, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 564262;
            this.label7.Text = "Mar Type";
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
            this.cmbMAr.Location = new System.Drawing.Point(528, 28);
            this.cmbMAr.Name = "cmbMAr";
            this.cmbMAr.Size = new System.Drawing.Size(68, 21);
            this.cmbMAr.TabIndex = 3;
            this.cmbMAr.SelectedIndexChanged += new System.EventHandler(this.cmbMAr_SelectedIndexChanged);
            this.cmbMAr.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMAr.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMAr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMAr_KeyPress);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowDrop = true;
            this.dtpFrom.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpFrom.Checked = false;
            this.dtpFrom.CustomFormat = "MMMM  yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dtpFrom.Location = new System.Drawing.Point(42, 30);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(118, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpTo.CustomFormat = "MMMM  yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(198, 30);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpTo.RightToLeftLayout = true;
            this.dtpTo.ShowUpDown = true;
            this.dtpTo.Size = new System.Drawing.Size(111, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // MissingRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 645);
            this.Controls.Add(this.dgvDetails);
            this.Controls.Add(this.grpMonthlyRxAnalysis);
            this.Name = "MissingRx";
            this.Text = "MissingRx";
            this.Load += new System.EventHandler(this.MissingRx_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MissingRx_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.grpMonthlyRxAnalysis.ResumeLayout(false);
            this.grpMonthlyRxAnalysis.PerformLayout();
            this.paClass.ResumeLayout(false);
            this.paClass.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpMonthlyRxAnalysis;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbMAr;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRefill;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.ComboBox cmbPRN;
        private System.Windows.Forms.Label lblFiltersPRN;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel paClass;
        private System.Windows.Forms.CheckBox chkDrug1;
        private System.Windows.Forms.CheckBox chkDrug3;
        private System.Windows.Forms.CheckBox chkDrug2;
        private System.Windows.Forms.TextBox txtDays;
    }
}
