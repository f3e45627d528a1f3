namespace GARLADOR
{
    partial class RxAutoRefillReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.cmbAutoRefillType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkNonHold = new System.Windows.Forms.CheckBox();
            this.cmbPRN = new System.Windows.Forms.ComboBox();
            this.lblFiltersPRN = new System.Windows.Forms.Label();
            this.cmbRefill = new System.Windows.Forms.ComboBox();
            this.lblRefill = new System.Windows.Forms.Label();
            this.btnAddtoAutoRefill = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMARType = new System.Windows.Forms.ComboBox();
            this.cmpPatType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.ChkNonAutoRefillRx = new System.Windows.Forms.CheckBox();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnexport = new System.Windows.Forms.Button();
            this.chkOption = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.txtPatientName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbAutoRefillType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtDays);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkNonHold);
            this.groupBox1.Controls.Add(this.cmbPRN);
            this.groupBox1.Controls.Add(this.lblFiltersPRN);
            this.groupBox1.Controls.Add(this.cmbRefill);
            this.groupBox1.Controls.Add(this.lblRefill);
            this.groupBox1.Controls.Add(this.btnAddtoAutoRefill);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbMARType);
            this.groupBox1.Controls.Add(this.cmpPatType);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblTotal);
            this.groupBox1.Controls.Add(this.ChkNonAutoRefillRx);
            this.groupBox1.Controls.Add(this.dtpTo);
            this.groupBox1.Controls.Add(this.lblTo);
            this.groupBox1.Controls.Add(this.dtpFrom);
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.Controls.Add(this.btnexport);
            this.groupBox1.Controls.Add(this.chkOption);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Controls.Add(this.cmbLTCName);
            this.groupBox1.Controls.Add(this.txtPatientName);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.lblNursingHome);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(9, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1092, 84);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // cmbAutoRefillType
            // 
            this.cmbAutoRefillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoRefillType.DropDownWidth = 80;
            this.cmbAutoRefillType.FormattingEnabled = true;
            this.cmbAutoRefillType.Items.AddRange(new object[] {
            "Select",
            "Auto Refill",
            "Auto Refill Req",
            "Both"});
            this.cmbAutoRefillType.Location = new System.Drawing.Point(728, 53);
            this.cmbAutoRefillType.Name = "cmbAutoRefillType";
            this.cmbAutoRefillType.Size = new System.Drawing.Size(101, 21);
            this.cmbAutoRefillType.TabIndex = 767564985;
            this.cmbAutoRefillType.Leave += new System.EventHandler(this.txtDrugName_Leave);
            this.cmbAutoRefillType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoRefillType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoRefillType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAutoRefillType_KeyPress);
            this.cmbAutoRefillType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(640, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 767564986;
            this.label6.Text = "Auto Refill Type";
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(518, 53);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(38, 20);
            this.txtDays.TabIndex = 10;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(481, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 767564984;
            this.label2.Text = "Days";
            // 
            // chkNonHold
            // 
            this.chkNonHold.AutoSize = true;
            this.chkNonHold.Location = new System.Drawing.Point(888, 28);
            this.chkNonHold.Name = "chkNonHold";
            this.chkNonHold.Size = new System.Drawing.Size(87, 17);
            this.chkNonHold.TabIndex = 5;
            this.chkNonHold.Text = "Non-Hold Rx";
            this.chkNonHold.UseVisualStyleBackColor = true;
            this.chkNonHold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkNonHold_KeyPress);
            // 
            // cmbPRN
            // 
            this.cmbPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRN.FormattingEnabled = true;
            this.cmbPRN.Items.AddRange(new object[] {
            "All",
            "Non PRN",
            "Only PRN"});
            this.cmbPRN.Location = new System.Drawing.Point(398, 53);
            this.cmbPRN.Name = "cmbPRN";
            this.cmbPRN.Size = new System.Drawing.Size(77, 21);
            this.cmbPRN.TabIndex = 9;
            this.cmbPRN.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPRN.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPRN_KeyPress);
            // 
            // lblFiltersPRN
            // 
            this.lblFiltersPRN.AutoSize = true;
            this.lblFiltersPRN.BackColor = System.Drawing.Color.Transparent;
            this.lblFiltersPRN.Location = new System.Drawing.Point(364, 57);
            this.lblFiltersPRN.Name = "lblFiltersPRN";
            this.lblFiltersPRN.Size = new System.Drawing.Size(30, 13);
            this.lblFiltersPRN.TabIndex = 767564982;
            this.lblFiltersPRN.Text = "PRN";
            // 
            // cmbRefill
            // 
            this.cmbRefill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefill.DropDownWidth = 80;
            this.cmbRefill.FormattingEnabled = true;
            this.cmbRefill.Items.AddRange(new object[] {
            "All",
            "Non Zero Refill",
            "Zero Refill"});
            this.cmbRefill.Location = new System.Drawing.Point(278, 53);
            this.cmbRefill.Name = "cmbRefill";
            this.cmbRefill.Size = new System.Drawing.Size(81, 21);
            this.cmbRefill.TabIndex = 8;
            this.cmbRefill.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRefill.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRefill_KeyPress);
            // 
            // lblRefill
            // 
            this.lblRefill.AutoSize = true;
            this.lblRefill.Location = new System.Drawing.Point(243, 57);
            this.lblRefill.Name = "lblRefill";
            this.lblRefill.Size = new System.Drawing.Size(30, 13);
            this.lblRefill.TabIndex = 767564980;
            this.lblRefill.Text = "Refill";
            // 
            // btnAddtoAutoRefill
            // 
            this.btnAddtoAutoRefill.Location = new System.Drawing.Point(833, 51);
            this.btnAddtoAutoRefill.Name = "btnAddtoAutoRefill";
            this.btnAddtoAutoRefill.Size = new System.Drawing.Size(114, 24);
            this.btnAddtoAutoRefill.TabIndex = 12;
            this.btnAddtoAutoRefill.Text = "Add to AutoRefill";
            this.toolTip1.SetToolTip(this.btnAddtoAutoRefill, "Export\r\nAlt + E");
            this.btnAddtoAutoRefill.UseVisualStyleBackColor = true;
            this.btnAddtoAutoRefill.Click += new System.EventHandler(this.btnAddtoAutoRefill_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 767564977;
            this.label4.Text = "MarType";
            // 
            // cmbMARType
            // 
            this.cmbMARType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMARType.DropDownWidth = 80;
            this.cmbMARType.FormattingEnabled = true;
            this.cmbMARType.Items.AddRange(new object[] {
            "All",
            "Mar Only",
            "Non Mar"});
            this.cmbMARType.Location = new System.Drawing.Point(179, 53);
            this.cmbMARType.Name = "cmbMARType";
            this.cmbMARType.Size = new System.Drawing.Size(59, 21);
            this.cmbMARType.TabIndex = 7;
            this.cmbMARType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMARType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMARType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMARType_KeyPress);
            // 
            // cmpPatType
            // 
            this.cmpPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatType.DropDownWidth = 80;
            this.cmpPatType.FormattingEnabled = true;
            this.cmpPatType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmpPatType.Location = new System.Drawing.Point(59, 53);
            this.cmpPatType.Name = "cmpPatType";
            this.cmpPatType.Size = new System.Drawing.Size(59, 21);
            this.cmpPatType.TabIndex = 6;
            this.cmpPatType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmpPatType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmpPatType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmpPatType_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 767564975;
            this.label5.Text = "PatType";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(981, 30);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(53, 13);
            this.lblTotal.TabIndex = 767564973;
            this.lblTotal.Text = "Total Rx -";
            // 
            // ChkNonAutoRefillRx
            // 
            this.ChkNonAutoRefillRx.AutoSize = true;
            this.ChkNonAutoRefillRx.Location = new System.Drawing.Point(495, 29);
            this.ChkNonAutoRefillRx.Name = "ChkNonAutoRefillRx";
            this.ChkNonAutoRefillRx.Size = new System.Drawing.Size(113, 17);
            this.ChkNonAutoRefillRx.TabIndex = 2;
            this.ChkNonAutoRefillRx.Text = "Non-Auto Refill Rx";
            this.ChkNonAutoRefillRx.UseVisualStyleBackColor = true;
            this.ChkNonAutoRefillRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChkNonAutoRefillRx_KeyPress);
            this.ChkNonAutoRefillRx.CheckedChanged += new System.EventHandler(this.ChkNonAutoRefillRx_CheckedChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(783, 26);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 18);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(757, 28);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 767564971;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(655, 26);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 18);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(619, 28);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 767564970;
            this.lblFrom.Text = "From";
            // 
            // btnexport
            // 
            this.btnexport.Location = new System.Drawing.Point(950, 51);
            this.btnexport.Name = "btnexport";
            this.btnexport.Size = new System.Drawing.Size(66, 24);
            this.btnexport.TabIndex = 13;
            this.btnexport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnexport, "Export\r\nAlt + E");
            this.btnexport.UseVisualStyleBackColor = true;
            this.btnexport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnexport.Click += new System.EventHandler(this.btnexport_Click);
            this.btnexport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnexport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnexport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new System.Drawing.Point(381, 29);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new System.Drawing.Size(108, 17);
            this.chkOption.TabIndex = 1;
            this.chkOption.Text = "Search ByPatient";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkOption_KeyPress);
            this.chkOption.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1022, 51);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(64, 24);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(562, 51);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(74, 24);
            this.btnSearchRx.TabIndex = 11;
            this.btnSearchRx.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearchRx, "Search Interection Alt + S");
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(85, 26);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(290, 21);
            this.cmbLTCName.TabIndex = 0;
            this.cmbLTCName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLTCName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLTCName_KeyPress);
            // 
            // txtPatientName
            // 
            this.txtPatientName.AllowThreading = 0;
            this.txtPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatientName.CtrlType = "";
            this.txtPatientName.DatabaseName = "";
            this.txtPatientName.DirectSearch = true;
            this.txtPatientName.DisplayMember = "PName";
            this.txtPatientName.Filter = "";
            this.txtPatientName.HidenMember = "Recordid";
            this.txtPatientName.LoadProfileData = false;
            this.txtPatientName.Location = new System.Drawing.Point(85, 27);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Password = "";
            this.txtPatientName.Query = "";
            this.txtPatientName.QueryName = "";
            this.txtPatientName.SearchingMember = "PName";
            this.txtPatientName.ServerName = "";
            this.txtPatientName.SetCtr = this.dataGridView1;
            this.txtPatientName.Size = new System.Drawing.Size(290, 21);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Tag = "";
            this.txtPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientName.TotalRowAllowed = 10;
            this.txtPatientName.UserId = "";
            this.txtPatientName.ValueMember = "Recordid";
            this.txtPatientName.x = 0;
            this.txtPatientName.XMLFieldDisplay = "";
            this.txtPatientName.XmlFilePath = "";
            this.txtPatientName.y = 0;
            this.txtPatientName.Leave += new System.EventHandler(this.txtDrugName_Leave);
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(940, 500);
            this.dataGridView1.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(253, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(629, 13);
            this.progressBar1.TabIndex = 767564967;
            this.progressBar1.Visible = false;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(5, 31);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(74, 13);
            this.lblNursingHome.TabIndex = 767564942;
            this.lblNursingHome.Text = "Nursing Home";
            this.lblNursingHome.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(21, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 564257;
            this.label1.Text = "Patient";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 18);
            this.label3.TabIndex = 564259;
            this.label3.Text = "Auto Refill Rx Log";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage_1);
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(9, 95);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1092, 494);
            this.dgvDisplayPrint.TabIndex = 564266;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick);
            // 
            // RxAutoRefillReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1112, 622);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvDisplayPrint);
            this.Controls.Add(this.dataGridView1);
            this.Name = "RxAutoRefillReport";
            this.Text = "RxAutoRefill";
            this.Load += new System.EventHandler(this.RetailPriceChangeReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RetailPriceChangeReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearchRx;
        private GARLADOR.Controls.SearchCombo txtPatientName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.CheckBox chkOption;
        private System.Windows.Forms.Button btnexport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.CheckBox ChkNonAutoRefillRx;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbMARType;
        private System.Windows.Forms.ComboBox cmpPatType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnAddtoAutoRefill;
        private System.Windows.Forms.ComboBox cmbRefill;
        private System.Windows.Forms.Label lblRefill;
        private System.Windows.Forms.ComboBox cmbPRN;
        private System.Windows.Forms.Label lblFiltersPRN;
        private System.Windows.Forms.CheckBox chkNonHold;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAutoRefillType;
        private System.Windows.Forms.Label label6;
    }
}
